/*
 * Category record of auto-properties with no constructor, so ParentId, Tags and the Names
 * dictionary all stay null until a caller assigns them.
 */
using System;
using System.Collections.Generic;

namespace BrilaLio.SelfCheckout.Entities.ViewModels
{
    public class ProductCategoryViewModel
    {
        public Guid Id { get; set; }
        public string CustomId { get; set; }
        public Guid? ParentId { get; set; }
        public string Image { get; set; }
        public ProductCategoryTagsModel Tags { get; set; }
        public Dictionary<string, string> Names { get; set; }
        public long CacheMarker { get; set; }
    }
}
