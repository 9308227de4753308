/*
 * A product category with parent link, per-language names, image and tags, which ToProductView
 * flattens into a ProductCategoryViewModel carrying a CacheMarker built from UpdatedAt.
 */
using BrilaLio.SelfCheckout.Entities.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class ProductCategory
    {
        public Guid Id { get; set; }
        public Guid? ParentId { get; set; }
        public string Name { get; set; }
        public List<ProductCategoryLocalizedName> Names { get; set; }
        public string Language { get; set; }
        public string CustomId { get; set; }
        public string Image { get; set; }
        public bool HasChildren { get; set; }
        public bool HasProducts { get; set; }

        /// <summary>
        /// Unix seconds of UpdatedAt, so a category updated later yields a larger marker.
        /// </summary>
        public long CacheMarker
        {
            get
            {
                if (UpdatedAt == DateTime.MinValue)
                {
                    // An unset UpdatedAt returns the current time, so the marker differs between
                    // reads taken in different seconds.
                    return DateTimeOffset.Now.ToUnixTimeSeconds();
                }
                // A Local or Unspecified UpdatedAt is read with the machine's local offset, a Utc
                // one with zero offset.
                return new DateTimeOffset(UpdatedAt).ToUnixTimeSeconds();
            }
        }

        public string LocalizedNames { get; set; }
        public DateTime UpdatedAt { get; set; }
        public ProductCategoryTagsModel Tags { get; set; }


        public ProductCategory()
        {
            // Names starts empty, not null, so ToProductView can run on a new instance.
            Names = new List<ProductCategoryLocalizedName>();
        }

        public ProductCategoryViewModel ToProductView()
        {
            // Names are keyed by LanguageId strings; two entries with the same LanguageId make
            // ToDictionary throw ArgumentException.
            return new ProductCategoryViewModel
            {
                Id = this.Id,
                CustomId = this.CustomId,
                ParentId = this.ParentId,
                Image = this.Image,
                Tags = this.Tags,
                Names = this.Names.ToDictionary(x => x.LanguageId.ToString(), x => x.CategoryName),
                CacheMarker = CacheMarker
            };
        }
    }
}
