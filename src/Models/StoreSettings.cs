/*
 * Holds a store's configuration for self-checkout terminals: branding and contact details,
 * currency, weight checks, timing thresholds, language lists, and payment and UI switches. A
 * second constructor copies most values from a view model. Event colors are kept as a raw JSON
 * string, and each time that string is assigned it is parsed into a list of flag-status colors.
 * EventColorConverter does the parsing: it builds each entry from its Status, Color and HexColor
 * members.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BrilaLio.SelfCheckout.Entities.ApplicationService.FlagLamp;
using BrilaLio.SelfCheckout.Entities.Enums;
using BrilaLio.SelfCheckout.Entities.ViewModels;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class StoreSettings
    {
        public Guid Id { get; set; }
        public string TradeMark { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string TIN { get; set; }
        public string Logo { get; set; }
        public string Theme { get; set; }
        public string Currency { get; set; }
        public bool? MaxRetailPriceUsage { get; set; }
        public float? BagWeightLimit { get; set; }
        public TerminalAdminAuthType TerminalAdminAuthType { get; set; }
        public TimeSpan CloseDayWarningTriggerTime { get; set; }
        public TimeSpan TimeToShowTimerWindowForClient { get; set; }
        public TimeSpan StopSellingAlcoholWarningTriggerTime { get; set; }
        public bool? IsConfirmedWeightUpdate { get; set; }
        public int? ConfirmedWeightAttempts { get; set; }
        public bool? AudioInformation { get; set; }
        public decimal MinimumCashPayment { get; set; }

        public Guid DefaultLanguage { get; set; }

        public string LanguageName { get; set; }

        public Guid DocumentLanguage { get; set; }

        public string DocumentLanguageName { get; set; }

        public string AvailableTerminalLanguages { get; set; }

        public string AvailableAdminUILanguages { get; set; }

        public int VideoFileSizeLimit { get; set; }

        public bool IsPhoneClientSearchOn { get; set; }

        public bool IsBonusesPaymentActive { get; set; }

        public bool IsDepositPayInPaymentActive { get; set; }

        public bool IsBagListBtnEnabled { get; set; }

        public bool PromptBagListDialog { get; set; }

        public bool IsFaceIdPaymentActive { get; set; }
        public int CheckWeightTimeout { get; set; }
        public string Advertisement { get; set; }
        public int TopProductsCount { get; set; }
        public TopProductsMode TopProductsMode { get; set; }

        public VoiceGender VoiceGender { get; set; }

        /// <summary>
        /// Backing store for EventColors; it is declared as a private auto-property rather than a
        /// plain field.
        /// </summary>
        private string _eventColors { get; set; }

        /// <summary>
        /// Written only by the EventColors setter, so it follows the last JSON assigned there: null
        /// when that string is null, the parsed list on success, and an empty list when parsing
        /// throws.
        /// </summary>
        public List<EventColor> FlagStatusColors { get; private set; }
        public string EventColors
        {
            get { return _eventColors; }
            // The raw string is stored before parsing, so the getter returns exactly what was
            // assigned even if parsing fails.
            set
            {
                _eventColors = value;
                // Any exception from deserialization or the converter is swallowed and becomes an
                // empty list. An example is a status name that Enum.Parse rejects. The exception
                // never propagates out of the property setter.
                try
                {
                    FlagStatusColors = _eventColors != null
                        ? JsonConvert.DeserializeObject<List<EventColor>>(_eventColors,
                            new EventColorConverter())
                        : null;
                }
                catch (Exception)
                {
                    FlagStatusColors = new List<EventColor>();
                }
            }
        }

        public string TimeRestricted { get; set; }

        /// <summary>
        /// Leaves every property at its default; FlagStatusColors stays null until EventColors is
        /// set.
        /// </summary>
        public StoreSettings()
        {
        }

        /// <summary>
        /// settings must not be null, since its members are read directly. AudioInformation,
        /// LanguageName, DocumentLanguage, DocumentLanguageName and CheckWeightTimeout are not
        /// taken from it and keep their defaults.
        /// </summary>
        public StoreSettings(StoreSettingsViewModel settings)
        {
            this.Id = settings.Id;
            this.TradeMark = settings.TradeMark;
            this.Name = settings.Name;
            this.Address = settings.Address;
            this.Email = settings.Email;
            this.Phone = settings.Phone;
            this.TIN = settings.TIN;
            this.Logo = settings.Logo;
            this.Theme = settings.Theme;
            this.Currency = settings.Currency;
            this.MaxRetailPriceUsage = settings.MaxRetailPriceUsage;
            this.BagWeightLimit = settings.BagWeightLimit;
            this.TerminalAdminAuthType = settings.TerminalAdminAuthType;
            this.CloseDayWarningTriggerTime = settings.CloseDayWarningTriggerTime;
            this.StopSellingAlcoholWarningTriggerTime = settings.StopSellingAlcoholWarningTriggerTime;
            this.IsConfirmedWeightUpdate = settings.IsConfirmedWeightUpdate;
            this.ConfirmedWeightAttempts = settings.ConfirmedWeightAttempts;
            this.TopProductsCount = settings.TopProductsCount;
            this.TopProductsMode = settings.TopProductsMode;
            this.TimeToShowTimerWindowForClient = settings.TimeToShowTimerWindowForClient;
            this.MinimumCashPayment = settings.MinimumCashPayment;
            this.DefaultLanguage = settings.DefaultLanguage;
            this.AvailableAdminUILanguages = settings.AvailableAdminUILanguages;
            this.AvailableTerminalLanguages = settings.AvailableTerminalLanguages;
            this.VideoFileSizeLimit = settings.VideoFileSizeLimit;
            IsPhoneClientSearchOn = settings.IsPhoneClientSearchOn;
            // TimeRestricted is reset to an empty string rather than taken from the view model.
            TimeRestricted = "";
            Advertisement = settings.Advertisement;
            IsPhoneClientSearchOn= settings.IsPhoneClientSearchOn;
            IsDepositPayInPaymentActive = settings.IsDepositPayInPaymentActive;
            IsBonusesPaymentActive = settings.IsBonusesPaymentActive;
            IsBagListBtnEnabled = settings.IsBagListBtnEnabled;
            PromptBagListDialog = settings.PromptBagListDialog;
            IsFaceIdPaymentActive = settings.IsFaceIdPaymentActive;
            VoiceGender = settings.VoiceGender;
            // Assigned last and through the property setter, so FlagStatusColors is parsed from
            // the copied JSON here too.
            EventColors = settings.EventColors;
        }
    }

    /// <summary>
    /// Newtonsoft converter used by the EventColors setter; Create turns one JSON object into an
    /// EventColor by reading its members by name.
    /// </summary>
    public class EventColorConverter : JsonCreationConverter<EventColor>
    {
        /// <summary>
        /// Status is parsed with Enum.Parse, which is case-sensitive in this overload, accepts
        /// numeric strings, and throws on an unknown name.
        /// </summary>
        protected override EventColor Create(Type objectType, JObject jObject)
        {
            var status = jObject["Status"].Value<string>();
            var colorSetting = jObject["Color"].Value<string>();
            var hexSetting = jObject["HexColor"].Value<string>();

            var eventColor = new EventColor { Status = (FlagStatus)Enum.Parse(typeof(FlagStatus), status), HexColor = hexSetting };

            // Color takes precedence over HexColor. A non-empty Color is parsed as a serialized
            // System.Drawing.Color. Otherwise a non-empty HexColor is converted by HexToColor.
            // Otherwise the result is Color.Empty. HexColor itself is stored as given in every
            // case.
            if (!string.IsNullOrEmpty(colorSetting))
            {
                // A bare value is wrapped so it parses as a JSON string: Red becomes "Red". Inner
                // quotes are removed first. A value quoted at either end is passed on unchanged.
                if (!colorSetting.StartsWith("\"") && !colorSetting.EndsWith("\""))
                {
                    colorSetting = colorSetting.Replace("\"", string.Empty);
                    colorSetting = "\"" + colorSetting + "\"";
                }
                eventColor.Color = JsonConvert.DeserializeObject<System.Drawing.Color>(colorSetting);
            }
            else if (string.IsNullOrEmpty(colorSetting) && !string.IsNullOrEmpty(hexSetting))
            {
                eventColor.Color = EventColor.HexToColor(hexSetting);
            }
            else
            {
                eventColor.Color = System.Drawing.Color.Empty;
            }
            return eventColor;
        }
    }
}
