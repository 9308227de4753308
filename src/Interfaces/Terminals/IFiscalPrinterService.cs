using BrilaLio.SelfCheckout.Entities.Enums;
using BrilaLio.SelfCheckout.Entities.FiscalPrinter;
using BrilaLio.SelfCheckout.Entities.Models;
using BrilaLio.SelfCheckout.Entities.ViewModels;
using System;
using System.Collections.Generic;

namespace BrilaLio.SelfCheckout.Entities.Interfaces.Terminals
{
    /// <summary>
    /// Interface for operating with device[fiscal printer].
    /// </summary>
    public interface IFiscalPrinterService : IDeviceService
    {
        /// <summary>
        /// Notifies about response from the device.
        /// </summary>
        Action<IFiscalPrinterResponse> OnFiscalPrinterResponse { get; set; }

        /// <summary>
        /// Sends a request to print a receipt to the device.
        /// </summary>
        /// <param name="receipt">The receipt that should be printed.</param>
        string PrintReceipt(ReceiptViewModel receipt);

        /// <summary>
        /// Sends a request to copy the last receipt to the device.
        /// </summary>
        bool CopyReceipt();

        /// <summary>
        /// Sends a request to print a service receipt to the device.
        /// </summary>
        bool PrintServiceReceipt(List<ReceiptText> texts);

        /// <summary>
        /// Sends a request to setup receipt parameters.
        /// </summary>
        bool SetupReceipt(Fp3530TReceiptConfiguration configuration);

        /// <summary>
        /// Sends a request to setup printer parameters.
        /// </summary>
        bool SetupPrinter();

        /// <summary>
        /// Sends a request to setup type of paper width.
        /// </summary>
        bool SetupPaperWidth(FiscalPrinterPaperWidthEnum width);

        /// <summary>
        /// Sets time to device.
        /// </summary>
        bool SetupTime(DateTime time);

        /// <summary>
        /// Reads last fiscal receipt number.
        /// </summary>
        /// <returns>Last receipt`s number.</returns>
        string GetLastReceiptNumber();

        /// <summary>
        /// Reads the device current date and time.
        /// </summary>
        DateTime? GetCurrentFiscalPrinterDate();

        /// <summary>
        /// Print report result without blocking the cashier.
        /// </summary>
        bool XReport();

        /// <summary>
        /// Print x report result with blocking the cashier.
        /// </summary>
        bool ZReport();

        /// <summary>
        /// Print report of products for cashier.
        /// </summary>
        bool ArticleReport();

        /// <summary>
        /// Print result destroy all filing receipts, then block cashier.
        /// </summary>
        bool ObliterateFiscalReceipt();

        /// <summary>
        /// Send request to opening drawer.
        /// </summary>
        /// <param name="moneyMovingModel">Top value - income, down value - outcome.</param>
        bool MoneyMoving(MoneyMovingModel moneyMovingModel);

        /// <summary>
        /// Send request to get all reports for date time period.
        /// </summary>
        bool FullReportByDate(DateTime startDate, DateTime? endDateTime);

        /// <summary>
        /// Send requset to start new receipt like return
        /// </summary>
        string ReturnReceipt(ReceiptViewModel receipt);

        /// <summary>
        /// Clears every article programmed into the fiscal printer's memory; no receipt or report
        /// is printed.
        /// </summary>
        void DeleteAllProgrammingArticles();

        /// <summary>
        /// Fiscalizes the given receipt on the device and returns a string result, as PrintReceipt
        /// and ReturnReceipt do.
        /// </summary>
        string FiscalizeReceipt(ReceiptViewModel receipt);

        /// <summary>
        /// Tells whether the printer is able to open a new receipt now; check it before
        /// PrintReceipt or FiscalizeReceipt.
        /// </summary>
        bool CanOpenReceipt();
    }
}
