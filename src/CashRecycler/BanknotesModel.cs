/*
 * Holds a map from a denomination label to a note count. It can start empty, wrap a dictionary it
 * is given, or be built from a channel list plus per-channel counts. That third constructor walks
 * each channel, looks up the channel's count by number through the private switch, and adds an
 * entry only when the count is positive.
 */
using BrilaLio.SelfCheckout.Entities.ControlScales;
using System;
using System.Collections.Generic;

namespace BrilaLio.SelfCheckout.Entities.CashRecycler
{
    public class BanknotesModel
    {
        public Dictionary<string, int> Banknotes { get; set; }

        public BanknotesModel()
        {
            Banknotes = new Dictionary<string, int>();
        }

        public BanknotesModel(Dictionary<string, int> dictionary)
        {
            // Keeps a reference to the given dictionary, so later changes through either reference
            // are seen by both.
            Banknotes = dictionary;
        }

        public BanknotesModel(List<ChannelData> channelDatas, int multiplier, SmartPayoutChannelInfo channelInfo)
        {
            Banknotes = new Dictionary<string, int>();
            foreach(var channelData in channelDatas)
            {
                var count = GetChannelValue(channelData.Channel, channelInfo);
                // The key is Value divided by multiplier, using integer division, followed by the
                // three currency characters. For example, Value 50000 with multiplier 100 and
                // currency RUB gives "500 RUB". Add throws if two channels produce the same key.
                if(count > 0) Banknotes.Add(String.Format("{0} {1}", channelData.Value/multiplier, new String(channelData.Currency)), count);
            }
        }

        /// <summary>
        /// Channel numbers outside 1 to 16 return 0, so the constructor skips them.
        /// </summary>
        private int GetChannelValue(byte channel, SmartPayoutChannelInfo info)
        {
            switch (channel)
            {
                case 1: return info.Channel1Count;
                case 2: return info.Channel2Count;
                case 3: return info.Channel3Count;
                case 4: return info.Channel4Count;
                case 5: return info.Channel5Count;
                case 6: return info.Channel6Count;
                case 7: return info.Channel7Count;
                case 8: return info.Channel8Count;
                case 9: return info.Channel9Count;
                case 10: return info.Channel10Count;
                case 11: return info.Channel11Count;
                case 12: return info.Channel12Count;
                case 13: return info.Channel13Count;
                case 14: return info.Channel14Count;
                case 15: return info.Channel15Count;
                case 16: return info.Channel16Count;
                default: return 0;
            }
        }
    }
}
