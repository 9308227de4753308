/*
 * Result of moving payout notes to the cash box, with a text summary built by ToString. The
 * summary gives the total, one line per denomination with a positive count, and the count of
 * unrecognized notes, separated by CRLF.
 */
using System.Collections.Generic;

namespace BrilaLio.SelfCheckout.Entities.CashRecycler
{
    public class PayoutEmptyingResult
    {
        public int TotalNotesInPayout { get; set; }
        public Dictionary<string, int> NotesCounts { get; set; }
        public int NotRecognizedNotesCount { get; set; }

        public PayoutEmptyingResult()
        {
            NotesCounts = new Dictionary<string, int>();
        }

        public override string ToString()
        {
            var result = $"Total notes in payout: {TotalNotesInPayout}\r\n";
            // A null NotesCounts is treated as empty instead of throwing.
            foreach(var note in NotesCounts ?? new Dictionary<string, int>())
            {
                // Zero or negative counts produce no line; for example, an entry "10 EUR" with
                // count 0 is skipped.
                if (note.Value <= 0) continue;
                result += $"{note.Value} x {note.Key} moved to cashbox\r\n";
            }
            result += $"Number of not recognized notes: {NotRecognizedNotesCount}";
            return result;
        }
    }
}
