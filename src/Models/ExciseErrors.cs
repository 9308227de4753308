/*
 * Result of checking one excise stamp: a success flag and an error message.
 */
namespace BrilaLio.SelfCheckout.Entities.Models
{
    /// <summary>
    /// Модель даних для результатів перевірки марки акцизу
    /// </summary>
    public class ExciseErrors
    {
        public bool CheckResult { get; set; } //True - акцизна марка оброблена, False - під час обробки виникли помилки
        public string ErrorMessage { get; set; } //Повідомлення про помилку

        /// <summary>
        /// Defaults to a failed check with an empty, non-null message, so an unfilled result never
        /// reads as success.
        /// </summary>
        public ExciseErrors()
        {
            CheckResult = false;
            ErrorMessage = string.Empty;
        }

        public ExciseErrors(bool result, string message)
        {
            CheckResult = result;
            ErrorMessage = message;
        }
    }
}
