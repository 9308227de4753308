/*
 * Describes a dialog window: caption, text, buttons, whether an answer is required, and an input
 * type with its settings. The parameterless constructor gives empty strings, an empty button list
 * and no required answer. The other constructor stores the given values, and the list exactly as
 * passed. Neither constructor sets Type or InputSettings, so both stay at their defaults.
 */
using System;
using System.Collections.Generic;
using BrilaLio.SelfCheckout.Entities.Enums;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class CustomWindowModel
    {
        public CustomWindowModel()
        {
            Caption =string.Empty;
            Text = string.Empty;
            Buttons = new List<CustomWindowButton>();
            AnswerRequired = false;
        }
        
        public CustomWindowModel(string caption, string text, List<CustomWindowButton> buttons, bool answerRequired = false)
        {
            Caption = caption;
            Text = text;
            Buttons = buttons;
            AnswerRequired = answerRequired;
        }
        
        public string Caption { get; set; }
        public string Text { get; set; }
        public bool AnswerRequired { get; set; }
        public CustomWindowInputType Type { get; set; }
        public CustomWindowInputSettings InputSettings { get; set; }
        public List<CustomWindowButton> Buttons { get; set; }
    }
}
