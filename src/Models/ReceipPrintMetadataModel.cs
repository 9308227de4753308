/*
 * Page width, height and PDF path for a printed receipt; the two-argument constructor sets size
 * only, leaving PdfPath null.
 */
using BrilaLio.SelfCheckout.Utils;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class ReceipPrintMetadataModel
    {
        public int Width { get; set; }
        public int Height { get; set; }
        public string PdfPath { get; set; }

        public ReceipPrintMetadataModel()
        { }

        public ReceipPrintMetadataModel(int width, int height)
        {
            Width = width;
            Height = height;
        }
    }
}
