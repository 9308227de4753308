/*
 * Declares the names of real-time messages as public string constants, so every sender and
 * listener spells them the same way. The class holds no state and runs no code; callers read
 * ApplicationServiceConstants.Name. Nearly every value starts with sc_as_. The exceptions are Ping
 * and GLORYTEST, whose values are their own identifiers.
 */
namespace BrilaLio.SelfCheckout.Entities {
    /// <summary>
    /// These are const fields, so the compiler copies each value into every assembly that reads it,
    /// and a changed value only takes effect there after a rebuild. Identifiers can be renamed
    /// freely, but the text is what peers match, so editing a value cuts off any peer still using
    /// the old text.
    /// </summary>
    public class ApplicationServiceConstants {
        /// <summary>
        /// A value is not always its identifier rewritten: StoreConfigResult is
        /// sc_as_set_store_settings and SetFlagStatusResult ends in _cmd. Read a value here rather
        /// than deriving it from a name.
        /// </summary>
        public const string BarcodeScannerResult = "sc_as_BarcodeScannerChanged_result";
        public const string ControlScaleResult = "sc_as_ControlWeightChanged_result";
        public const string TerminalInfoResult = "sc_as_GetInfoAboutTerminal_result";
        public const string ReceiptPrintingResult = "sc_as_printing_result";
        public const string PrintLastReceiptResult = "sc_as_print_last_receipt_result";
        public const string StoreConfigResult = "sc_as_set_store_settings";
        public const string TerminalConfigResult = "sc_as_SetTerminalConfiguration_result";
        public const string TerminalDeviceInitResult = "sc_as_SetTerminalDeviceInit_result";
        public const string SetFlagStatusResult = "sc_as_set_flag_status_cmd";
        /// <summary>
        /// OpetRecyclerRotatorResult and OpetCashBoxResult stay spelled as written; both values
        /// start with sc_as_cash_recycler_open_.
        /// </summary>
        public const string OpetRecyclerRotatorResult = "sc_as_cash_recycler_open_rotor_cmd";
        public const string OpetCashBoxResult = "sc_as_cash_recycler_open_cash_box_cmd";
        /// <summary>
        /// These two values end in an underscore instead of a closing word, unlike every other
        /// value in the class.
        /// </summary>
        public const string PartOfBigDataReceivingResult = "sc_as_big_receiving_";
        public const string PartOfBigDataReceivedResult = "sc_as_big_received_";
        public const string ErrorResult = "sc_as_ErrorHandler_result";
        public const string PayReceiptResult = "sc_as_PayReceipt_result";
        /// <summary>
        /// The control weight results share the mixed-case value stem sc_as_ControlWeight_, except
        /// ControlScaleErrorResult, whose value uses sc_as_Control_scale_ instead.
        /// </summary>
        public const string ControlWeightIsAddingResult = "sc_as_ControlWeight_is_adding_result";
        public const string ControlWeightCanWeighResult = "sc_as_ControlWeight_can_weigh_result";
        public const string ControlWeightSetCurrentWeightResult = "sc_as_ControlWeight_set_current_weigh_result";
        public const string ControlScaleClearResult = "sc_as_ControlWeight_weigh_clear_result";
        public const string ControlWeightCurrentWeightsResult = "sc_as_ControlWeight_current_weights_result";
        public const string ControlWeightMultipleProductsResult = "sc_as_ControlWeight_multiple_products_result";
        public const string ControlWeightRemoveProductsResult = "sc_as_ControlWeight_remove_product_result";
        public const string ControlScaleRestoringStateResult = "sc_as_ControlWeight_restoring_state_result";
        public const string ControlScaleErrorResult = "sc_as_Control_scale_error_result";
        public const string AddProductResult = "sc_as_add_product_result";
        /// <summary>
        /// Session lifecycle values for start, restore, stop and products taken.
        /// </summary>
        public const string OnStartSessionResult = "sc_as_on_start_session_result";
        public const string OnRestoreSessionResult = "sc_as_on_restore_session_result";
        public const string OnStopSessionResult = "sc_as_on_stop_session_result";
        public const string OnProducutsTakenResult = "sc_as_on_products_taken_result";
        /// <summary>
        /// Most cash recycler and payment values from here down have no _result suffix, so no rule
        /// adds or strips it to turn an identifier into its value.
        /// </summary>
        public const string CashRecyclerHandler = "sc_as_cash_recycler_handler";
        public const string SmartPayoutReportResult = "sc_as_smart_payout_report_result";
        public const string GLORYTEST = "GLORYTEST";
        public const string InventoryBeforeMoneyUploading = "sc_as_inventory_before_money_uploading";
        public const string FinishMoneyUploading = "sc_as_finish_money_uploading";
        public const string FinishMoneyCollection = "sc_as_finish_money_collection";
        public const string CancelPay = "sc_as_cancel_pay";
        public const string CashInResponse = "sc_as_cash_in_response";
        public const string PayFinshed = "sc_as_pay_finish";
        public const string GetCashRecyclerStatus = "sc_as_get_cash_recycler_status";
        public const string ResetDevice = "sc_as_reset_device";
        public const string OnChangedWarningTypeResult = "sc_as_changed_warning_type_result";
        public const string OnCashRecyclerMoneyDataCollected = "sc_as_cash_recycler_data_collected";
        public const string OnPayoutResponse = "sc_as_payout_response";
        public const string OnPosPayComplete = "sc_as_pos_pay_complete";
        /// <summary>
        /// Product list changes have two values, one for the ordinary list and one for the admin
        /// list.
        /// </summary>
        public const string OnGetTerminalConfigurationResult = "sc_as_on_get_terminal_configuration_result";
        public const string OnProductsListChangeResult = "sc_as_on_products_changed_result";
        public const string OnAdminProductsListChangeResult = "sc_as_on_admin_products_changed_result";
        public const string OnReceiptChangedResult = "sc_as_on_receipt_changed_result";
        public const string OnCanGetReceiptResult = "sc_as_on_can_get_receipt_result";
        public const string OnRestoreBuySessionResult = "sc_as_on_restore_buy_session_result";
        public const string OnRestorePaymentSessionResult = "sc_as_on_restore_buy_session_result";
        /// <summary>
        /// The day close warning value lacks the on_ that its neighbours carry:
        /// sc_as_close_day_warning_trigger.
        /// </summary>
        public const string OnTerminalAdminSessionStarted = "sc_as_on_terminal_admin_session_started";
        public const string OnCloseDayTrigger = "sc_as_on_close_day_trigger";
        public const string OnCloseDayWarningTrigger = "sc_as_close_day_warning_trigger";
        public const string OnPosStatusChangedResult = "sc_as_on_pos_status_changed_result";
        public const string OnControlScaleStatus = "sc_as_on_control_scale_status";
        public const string OnGetCustomerResult = "sc_as_on_get_customer_result";
        /// <summary>
        /// Discount problems are split into two values: one for a bad discount barcode and one for
        /// a product that cannot take the discount.
        /// </summary>
        public const string OnIncorrectDiscountBarcode = "sc_as_on_incorrect_discount_barcode";
        public const string OnIncorrectProductForDiscount = "sc_as_on_incorrect_product_discount";
        public const string OnShiftChangedResult = "sc_as_on_shift_changed_result";
        public const string OnIsShiftValid = "sc_as_on_is_shift_valid";
        public const string OnSessionProductTagWarning = "sc_as_on_session_product_tag_warning";
        public const string OnGetProductForAcquaintedResult = "sc_as_on_get_product_for_acquainted_result";
        public const string OnProductNotFound = "sc_as_on_product_not_found";
        public const string OnScanningIsForbidden = "sc_as_on_scanning_is_forbidden";
        public const string OnNeedRefreshCashRecyclerData = "sc_as_on_need_refresh_cash_recycler_data";
        public const string OnFiscalPrinterErrorResult = "sc_as_on_fiscal_printer_error";
        /// <summary>
        /// Keep the values of OnInitReconect and OnControlScalesZeroBalanceChanged letter for
        /// letter as written, since peers match the exact text.
        /// </summary>
        public const string OnInitReconect = "sc_as_on_init_reconect";
        public const string OnTerminalLockedStatusChanged = "sc_as_on_terminal_locked_status_changed";
        public const string OnTerminalLockInformationChanged = "sc_as_on_terminal_lock_information_changed";
        public const string OnControlScalesWeightChanged = "sc_as_on_control_scales_weight_changed";
        public const string OnControlScalesZeroBalanceChanged = "sc_as_on_control_scales_zero_balace_changed";
        public const string OnSessionProductEvent = "sc_as_on_session_product_event";
        public const string OnDeviceStatusUpdate = "sc_as_on_device_status_update";
        public const string OnWeightProductAdded = "sc_as_on_weight_product_added";
        public const string OnUserScalesResult = "sc_as_on_user_scales_result";
        public const string OnCriticalDeviceError = "sc_as_on_critical_device_error_result";
        public const string OnInvalidLicense = "sc_as_on_invalid_license";
        public const string OnFilesUploaded = "sc_as_on_files_uploaded";
        public const string OnSuccessProductTagsValidation = "sc_as_on_success_product_tags_validation";
        public const string OnAvailablePaymentMethodsChange = "sc_as_on_available_payment_methods_change";
        public const string OnCashRecyclerBusy = "sc_as_on_cash_recycler_busy";
        public const string OnGetProductForWeighing = "sc_as_on_get_product_for_weighing";
        /// <summary>
        /// The three master checkout values share the stem sc_as_on_master_checkout_. The first
        /// value is a prefix of the second, so only an exact comparison tells those two apart.
        /// </summary>
        public const string OnMasterCheckoutException = "sc_as_on_master_checkout_exception";
        public const string OnMasterCheckoutExceptionLockCheckout = "sc_as_on_master_checkout_exception_lock_checkout";
        public const string OnMasterCheckoutRestoreReceipt = "sc_as_on_master_checkout_restore_receipt";
        public const string OnHasRequiredProducts = "sc_as_on_has_required_products";
        public const string OnShowCustomWindow = "sc_as_on_show_custom_window";

        public const string Ping = "Ping";

        // ExciseControl
        public const string OnNeedExciseScanned = "sc_as_on_need_excise_scanned";

        // Методы получения данных для контроллера корректировки
        public const string OnGetCustomerByPhoneNumber = "sc_as_on_get_customer_byphonenumber";
        /// <summary>
        /// The lookup names down to OnAnotherAttempt cover customers, products, categories,
        /// receipts and refunds. Receipt by id and receipt by number are separate values, so each
        /// request pairs with its own name.
        /// </summary>
        public const string OnFindProduct = "sc_as_on_find_product";
        public const string OnGetCategories = "sc_as_on_get_categories";
        public const string OnGetProductsByCategoryId = "sc_as_on_get_products_bycategoryid";
        public const string OnGetTopProducts = "sc_as_on_get_top_products";
        public const string OnUpdateProductWeightByBarcode = "sc_as_on_update_product_weight_bybarcode";
        public const string OnGetReceiptById = "sc_as_on_get_receipt_byid";
        public const string OnGetReceiptByNumber = "sc_as_on_get_receipt_bynumber";
        public const string OnRefundReceipt = "sc_as_on_refund_receipt";
        public const string OnAnotherAttempt = "sc_as_on_another_attempt";

        /// <summary>
        /// Refund lookups have their own pair of values, and the two differ in style:
        /// forrefund_bynumber against for_refund_by_id.
        /// </summary>
        public const string OnGetReceiptForRefundByNumber = "sc_as_on_get_receipt_forrefund_bynumber";
        public const string OnGetReceiptForRefundById = "sc_as_on_get_receipt_for_refund_by_id";

        /// <summary>
        /// sc_as_on_get_receipt is a prefix of several other values, such as
        /// sc_as_on_get_receipt_byid, so only a full comparison tells them apart.
        /// </summary>
        public const string OnGetReceipt = "sc_as_on_get_receipt";
        public const string OnPrintReceipt = "sc_as_on_print_receipt";

        /// <summary>
        /// The value for OnTerminalAdminUserInfo writes userinfo as one word.
        /// </summary>
        public const string OnGetCurrentShiftForTerminal = "sc_as_on_get_current_shift_for_terminal";
        public const string OnTerminalAdminUserInfo = "sc_as_on_terminal_admin_userinfo";

        /// <summary>
        /// GetReceiptShortInfoForSpecificDate has no On prefix in its identifier, yet its value
        /// carries on_ like its neighbours.
        /// </summary>
        public const string OnGetBags = "sc_as_on_get_bags";
        public const string GetReceiptShortInfoForSpecificDate = "sc_as_on_get_receipt_short_info_by_date";
        public const string OnGetAllTerminals = "sc_as_on_get_all_terminals";
        public const string OnGetShortReceiptsByNumberAndTerminalId = "sc_as_on_get_short_receipts_by_number_and_terminal_id";

        // Состояние присутствия человека
        public const string OnHandDetected = "sc_as_on_hand_detected";

        // Взаимодействие с терминалом
        public const string ConnectionIdResponse = "sc_as_connection_id_resp";
    }

}
