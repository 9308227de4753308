/*
 * Receipt printer device. It prints a ready-made PDF file given by path and feeds paper by a count
 * of lines, and both calls report success as a bool. PaperWidth gives the width as an int.
 */
namespace BrilaLio.SelfCheckout.Entities.Interfaces.Devices
{
    public interface IReceiptPrinter : IBaseDevice
    {
        int PaperWidth { get; }
        /// <summary>
        /// Print to receipt printer document in PDF format
        /// </summary>
        /// <param name="pdfPath"> Path to printed pdf document document</param>
        /// <returns></returns>
        bool Print(string pdfPath);

        /// <summary>
        /// Feed paper to lines
        /// </summary>
        /// <param name="lines">Lines count</param>
        /// <returns></returns>
        bool FeedLines(int lines);
    }
}
