/*
 * Pins down the arithmetic of the cash recycler accounting types: banknote counts per channel,
 * channel count info, cash box and upload sums, the emptying report text, and the poll and command
 * status wrappers. Each fact builds its models directly, with no device, so every asserted number
 * is a worked example of a conversion rule.
 */
using System;
using System.Collections.Generic;
using BrilaLio.SelfCheckout.Entities.CashRecycler;
using BrilaLio.SelfCheckout.Entities.ControlScales;
using BrilaLio.SelfCheckout.Entities.Enums;

namespace BrilaLio.SelfCheckout.Entities.Tests
{
    /// <summary>Accounting for a cash recycler's money.</summary>
    public class CashRecyclerAccountingTests
    {
        /// <summary>
        /// Every test channel uses the EUR currency, so the labels built from it end in EUR.
        /// </summary>
        private static ChannelData Channel(byte channel, int value) => new ChannelData { Channel = channel, Value = value, Currency = "EUR".ToCharArray() };

        [Fact]
        public void CountsBanknotesPerChannel()
        {
            var info = new SmartPayoutChannelInfo(new List<int> { 3, 0, 2 });
            var channels = new List<ChannelData> { Channel(1, 1000), Channel(2, 2000), Channel(3, 5000), Channel(17, 10000) };

            // With multiplier 100, channel 1's value 1000 gives the label 10 EUR with count 3 and
            // channel 3 gives 50 EUR with count 2; channel 2 has count 0 and is left out, and
            // channel 17 has no count at all.
            var model = new BanknotesModel(channels, 100, info);

            Assert.Equal(new Dictionary<string, int> { ["10 EUR"] = 3, ["50 EUR"] = 2 }, model.Banknotes);
        }

        [Fact]
        public void BanknotesRejectAZeroMultiplierAndTwoChannelsWithOneLabel()
        {
            var info = new SmartPayoutChannelInfo(new List<int> { 1, 1 });

            // A zero multiplier divides by zero, and two channels that both yield the label 10 EUR
            // throw ArgumentException.
            Assert.Throws<DivideByZeroException>(() => new BanknotesModel(new List<ChannelData> { Channel(1, 1000) }, 0, info));
            Assert.Throws<ArgumentException>(() => new BanknotesModel(new List<ChannelData> { Channel(1, 1000), Channel(2, 1000) }, 100, info));
        }

        [Fact]
        public void ChannelInfoFromOneChannelOrAListIgnoresChannelsOutsideOneToSixteen()
        {
            // The single-channel constructor counts one note in that channel, so channel 16 gives
            // Channel16Count 1 and leaves Channel1Count at 0, while channel 0 sets no count.
            var single = new SmartPayoutChannelInfo(Channel(16, 0));
            Assert.Equal(1, single.Channel16Count);
            Assert.Equal(0, single.Channel1Count);

            var outside = new SmartPayoutChannelInfo(Channel(0, 0));
            Assert.Equal(0, outside.Channel1Count + outside.Channel16Count);

            var values = new List<int>();
            for (int i = 1; i <= 17; i++)
            {
                values.Add(i);
            }
            // From a list, the value at index i becomes the count for channel i+1, so the values 1
            // to 17 give Channel1Count 1 and Channel16Count 16.
            var fromList = new SmartPayoutChannelInfo(values);
            Assert.Equal(1, fromList.Channel1Count);
            Assert.Equal(16, fromList.Channel16Count);
        }

        [Fact]
        public void SumsTheCashBoxAndTheUpload()
        {
            var status = new CashRecyclerStatus();
            status.CashBoxStatus.Add(new MoneyModel { Denomination = "50 EUR", Count = 3 });
            status.CashBoxStatus.Add(new MoneyModel { Denomination = "20 EUR", Count = 2 });
            // CashBoxCount adds the counts, 3+2=5, and CasBoxTotalSum multiplies each
            // denomination's number by its count, 3×50+2×20=190.
            Assert.Equal(5, status.CashBoxCount);
            Assert.Equal(190m, status.CasBoxTotalSum);

            var upload = new MoneyUploadingResponse();
            upload.InsertedMoney.Add(new DenominationModel { Denomination = "10 EUR", Count = 2 });
            upload.AvaliableMoney.Add(new DenominationModel { Denomination = "5 EUR", Count = 1 });
            // Both inserted and available money count: TotalSum is 2×10+1×5=25 and TotalCount is
            // 2+1=3.
            Assert.Equal(25, upload.TotalSum);
            Assert.Equal(3, upload.TotalCount);

            status.CashBoxStatus.Add(new MoneyModel { Denomination = "EUR", Count = 1 });
            // A denomination with no leading number is accepted when added but makes the sum throw
            // FormatException when it is read.
            Assert.Throws<FormatException>(() => status.CasBoxTotalSum);
        }

        [Fact]
        public void EmptyingResultListsOnlyPositiveCounts()
        {
            var result = new PayoutEmptyingResult
            {
                TotalNotesInPayout = 4,
                NotesCounts = new Dictionary<string, int> { ["10 EUR"] = 3, ["20 EUR"] = 0, ["50 EUR"] = 1 },
                NotRecognizedNotesCount = 2
            };

            // The lines are joined with \r\n, and the 20 EUR entry, with count 0, gets no line.
            Assert.Equal("Total notes in payout: 4\r\n3 x 10 EUR moved to cashbox\r\n1 x 50 EUR moved to cashbox\r\nNumber of not recognized notes: 2", result.ToString());
            result.NotesCounts = null;
            // With NotesCounts null no exception is thrown; only the total line and the
            // not-recognized line remain.
            Assert.Equal("Total notes in payout: 4\r\nNumber of not recognized notes: 2", result.ToString());
        }

        [Fact]
        public void PollArgsCarryThePollResponseAndStatusTellsOfAnException()
        {
            var data = Channel(2, 500);
            // EsspPollArgs hands out the very Data object of the poll response, as Assert.Same
            // checks, along with its reject status and command report.
            var args = new EsspPollArgs(new PollResponse { Data = data, NoteRejectStatus = NoteRejectStatus.ChannelInhibit, CommandReport = "ok" });
            Assert.Same(data, args.Data);
            Assert.Equal(NoteRejectStatus.ChannelInhibit, args.NoteRejectStatus);
            Assert.Equal("ok", args.CommandReport);

            var response = new CommandStatusResponse { Exception = new InvalidOperationException() };
            // HasException follows the Exception property as it changes: true while it is set and
            // false once it is null.
            Assert.True(response.HasException);
            response.Exception = null;
            Assert.False(response.HasException);
        }
    }
}
