namespace BrilaLio.SelfCheckout.Entities.Models
{
    /// <summary>
    /// Wrapper for real-time messages exchanged with terminals. Data holds an untyped payload, so
    /// the receiver has to know its shape.
    /// </summary>
    public class WsMintProtocolData
    {
        /// <summary>
        /// Говорит о том от кого этот запрос
        /// </summary>
        public string ClientId { get; set; }
        /// <summary>
        /// передается, если сообщение не нуждается в ожидании ответа
        /// Используется для подтверждения о том что клиент понял какое сообщение от него хотят
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// Заполненное данными сообщение
        /// </summary>
        public object Data { get; set; }
    }
}
