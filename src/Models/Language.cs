/*
 * Holds a language's Id together with two names for it.
 */
using System;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class Language
    {
        public Guid Id { get; set; }
        public string LanguageName { get; set; }
        public string FriendlyName { get; set; }
    }
}
