/*
 * Stores a note count for each of sixteen numbered channels, plus ids and the times the cash box
 * was inserted and removed. Constructors fill the counts through a private switch that maps a
 * channel number to its property. They take either one channel's data or a list of values in
 * channel order. BanknotesModel reads these counts back by channel number with a matching switch,
 * so both switches must cover the same channels. CashboxRemovedAt is nullable, unlike
 * CashboxInsertedAt.
 */
using BrilaLio.SelfCheckout.Entities.CashRecycler;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrilaLio.SelfCheckout.Entities.ControlScales
{
    public class SmartPayoutChannelInfo
    {
        public int Id { get; set; }

        public int DeviceId { get; set; }
        
        public int Channel1Count { get; set; }

        public int Channel2Count { get; set; }

        public int Channel3Count { get; set; }

        public int Channel4Count { get; set; }

        public int Channel5Count { get; set; }

        public int Channel6Count { get; set; }

        public int Channel7Count { get; set; }

        public int Channel8Count { get; set; }

        public int Channel9Count { get; set; }

        public int Channel10Count { get; set; }

        public int Channel11Count { get; set; }

        public int Channel12Count { get; set; }

        public int Channel13Count { get; set; }

        public int Channel14Count { get; set; }

        public int Channel15Count { get; set; }

        public int Channel16Count { get; set; }

        public DateTime CashboxInsertedAt { get; set; }

        public DateTime? CashboxRemovedAt { get; set; }

        public SmartPayoutChannelInfo()
        {}

        /// <summary>
        /// Sets only the given channel's count to 1 and leaves all others at zero; for example,
        /// channel 5 gives Channel5Count = 1. A null argument throws NullReferenceException.
        /// </summary>
        public SmartPayoutChannelInfo(ChannelData channel)
        {
            SetChannelValue(channel.Channel, 1);
        }

        /// <summary>
        /// Element i goes to channel i+1, so [3, 0, 7] sets channels 1 to 3. Entries past the
        /// sixteenth match no case and are ignored, and the byte cast wraps after 255.
        /// </summary>
        public SmartPayoutChannelInfo(List<int> values)
        {
            for (int i = 0; i < values.Count(); i++)
            {
                SetChannelValue((byte)(i+1), values[i]);
            }
        }

        /// <summary>
        /// Numbers outside 1 to 16 match no case and change nothing.
        /// </summary>
        private void SetChannelValue(byte channel, int value)
        {
            switch (channel)
            {
                case 1: Channel1Count = value;
                    break;
                case 2: Channel2Count = value;
                    break;
                case 3:
                    Channel3Count = value;
                    break;
                case 4:
                    Channel4Count = value;
                    break;
                case 5:
                    Channel5Count = value;
                    break;
                case 6:
                    Channel6Count = value;
                    break;
                case 7:
                    Channel7Count = value;
                    break;
                case 8:
                    Channel8Count = value;
                    break;
                case 9:
                    Channel9Count = value;
                    break;
                case 10:
                    Channel10Count = value;
                    break;
                case 11:
                    Channel11Count = value;
                    break;
                case 12:
                    Channel12Count = value;
                    break;
                case 13:
                    Channel13Count = value;
                    break;
                case 14:
                    Channel14Count = value;
                    break;
                case 15:
                    Channel15Count = value;
                    break;
                case 16:
                    Channel16Count = value;
                    break;
            }
        }
    }
}
