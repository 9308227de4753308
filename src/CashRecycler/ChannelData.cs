namespace BrilaLio.SelfCheckout.Entities.CashRecycler
{
    /// <summary>
    /// Description of one recycler channel as reported by the device, with its value, channel
    /// number, currency and level.
    /// </summary>
    public class ChannelData
    {
        public int Value;
        public byte Channel;
        public char[] Currency; //3 byte array contain ISO funds code (ASCII)(RUB or USD or EUR or BYN)
        public int Level;
        public bool Recycling;
        public bool IsLastRecognized;


        /// <summary>
        /// Allocates the three-character currency buffer, so a channel with no data still gives a
        /// label of three null characters instead of throwing.
        /// </summary>
        public ChannelData()
        {
            Value = 0;
            Channel = 0;

            Currency = new char[3];
            Level = 0;
            Recycling = false;
        }
    }
}
