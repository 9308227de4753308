/*
 * Incoming category data: optional parent, names as a string-keyed dictionary, image as a Base64
 * string and tags as a list.
 */
using System;
using System.Collections.Generic;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class ProductCategoryCreateModel
    {
        public Guid Id { get; set; }
        public Guid? ParentId { get; set; }
        public Dictionary<string, string> Names { get; set; }
        public string Base64Image { get; set; }
        public List<string> Tags { get; set; }
    }
}
