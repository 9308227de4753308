/*
 * Receipt layout settings for the fiscal printer: header, department and footer text, a list of
 * ReceiptText footers with fonts, and a two-dimensional byte logo.
 */
using System.Collections.Generic;
using BrilaLio.SelfCheckout.Entities.Models;

namespace BrilaLio.SelfCheckout.Entities.FiscalPrinter
{
    public class MariaReceiptConfiguration : IFiscalReceiptConfiguration
    {
        public string Header { get; set; }
        public string Department { get; set; }
        public string Footer { get; set; }
        public List<ReceiptText> Footers { get; set; }
        public byte[,] Logo { get; set; }
    }
}
