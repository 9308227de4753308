/*
 * Store settings form model checked with data annotations: required fields, pattern checks on
 * email, phone, TIN and bag weight limit, plus flags, limits, timings and template strings for
 * terminals and receipts. EventColors holds raw JSON, and setting it parses the text into
 * EventColorModel, which only that setter can change.
 */
using System;
using System.ComponentModel.DataAnnotations;
using BrilaLio.SelfCheckout.Entities.Enums;
using BrilaLio.SelfCheckout.Entities.Models;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace BrilaLio.SelfCheckout.Entities.ViewModels
{
    public class StoreSettingsViewModel
    {
        public Guid Id { get; set; }

        [Required(ErrorMessage = "Trade Mark is required")]
        public string TradeMark { get; set; }

        [Required(ErrorMessage = "Name is required")]
        public string Name { get; set; }

        [Required(ErrorMessage = "Address is required")]
        public string Address { get; set; }

        [Required(ErrorMessage = "Email is required")]
        [RegularExpression(@"^[\d\w\._\-]+@([\d\w\._\-]+\.)+[\w]+$", ErrorMessage = "Email is invalid")]
        public string Email { get; set; }

        /// <summary>
        /// Needs 10 to 14 digits, each with up to one separator from - _ ( ) : = + or space before
        /// and after it, plus an optional leading plus and surrounding whitespace; +1 (555)
        /// 123-4567 has 11 digits and passes.
        /// </summary>
        [Required(ErrorMessage = "Phone is required")]
        [RegularExpression(@"^(\s*)?(\+)?([- _():=+]?\d[- _():=+]?){10,14}(\s*)?$", ErrorMessage = "Use correct phone format")]
        public string Phone { get; set; }

        /// <summary>
        /// The pattern admits digits, parentheses, plus and minus in any order and count; the empty
        /// input it would match is already rejected by Required.
        /// </summary>
        [Required(ErrorMessage = "TIN is required")]
        [RegularExpression("^[0-9()+-]*$", ErrorMessage = "Use only numbers for the TIN format")]
        public string TIN { get; set; }

        [Required(ErrorMessage = "Logo is required")]
        public string Logo { get; set; }

        public string Theme { get; set; }

        public string Advertisement { get; set; }

        [Required(ErrorMessage = "Currency is required")]
        public string Currency { get; set; }

        public bool IsPhoneClientSearchOn { get; set; }

        public bool IsBonusesPaymentActive { get; set; }

        public bool IsBagListBtnEnabled { get; set; }

        public bool IsDepositPayInPaymentActive { get; set; }
        public bool MaxRetailPriceUsage { get; set; }

        /// <summary>
        /// The pattern runs on the float's string form in the current culture, so whole values such
        /// as 15 pass, while 2.5 or a negative value fails.
        /// </summary>
        [RegularExpression("^[0-9]*$", ErrorMessage = "Use only digits for the Bag Weight Limit format")]
        public float BagWeightLimit { get; set; }

        public decimal MinimumCashPayment { get; set; }

        [Required(ErrorMessage = "Language is required")]
        public Guid DefaultLanguage { get; set; }

        public string LanguageName { get; set; }

        public string AvailableTerminalLanguages { get; set; }
        public string AvailableAdminUILanguages { get; set; }

        public int VideoFileSizeLimit { get; set; }

        public string ReceiptTemplate { get; set; }

        public string ReceiptStyleSheet { get; set; }

        public string ReceiptItemTemplate { get; set; }

        public string ReceiptSummaryTemplate { get; set; }

        public TerminalAdminAuthType TerminalAdminAuthType { get; set; }

        public string TerminalAdminAuthTypeName { get; set; }

        public TimeSpan CloseDayWarningTriggerTime { get; set; }

        public TimeSpan TimeToShowTimerWindowForClient { get; set; }

        public TimeSpan StopSellingAlcoholWarningTriggerTime { get; set; }

        public bool IsConfirmedWeightUpdate { get; set; }

        public int ConfirmedWeightAttempts { get; set; }

        public bool AudioInformation { get; set; }

        public int TopProductsCount { get; set; }

        public int CheckWeightTimeout { get; set; }

        public TopProductsMode TopProductsMode { get; set; }

        public bool PromptBagListDialog { get; set; }

        public bool IsFaceIdPaymentActive { get; set; }
        public VoiceGender VoiceGender { get; set; }

        /// <summary>
        /// Private backing store for EventColors; only the EventColors setter writes it.
        /// </summary>
        private string _eventColors { get; set; }
        public List<EventColor> EventColorModel { get; private set; }

        /// <summary>
        /// Setting this parses the JSON with Json.NET into EventColorModel, and null clears the
        /// model; malformed JSON throws from the setter after _eventColors has already taken the
        /// new text.
        /// </summary>
        public string EventColors
        {
            get => _eventColors;
            set
            {
                _eventColors = value;
                if (_eventColors != null)
                    EventColorModel = JsonConvert.DeserializeObject<List<EventColor>>(_eventColors);
                else
                    EventColorModel = null;
            }
        }

        public string TimeRestricted { get; set; }
        /// <summary>
        /// Set directly and not derived from EventColors.
        /// </summary>
        public List<EventColor> FlagStatusColors { get; set; }
    }
}
