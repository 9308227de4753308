/*
 * Checks how a ProductCategory is flattened into a product view by ToProductView, how its
 * CacheMarker is derived from UpdatedAt, and how ProductCategoryTagsModel parses its two JSON tag
 * strings. Each test builds its own objects, so no state is shared between tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrilaLio.SelfCheckout.Entities.Models;
using BrilaLio.SelfCheckout.Entities.ViewModels;
using Newtonsoft.Json;

namespace BrilaLio.SelfCheckout.Entities.Tests
{
    /// <summary>Categories and their tags.</summary>
    public class ProductCategoryTests
    {
        [Fact]
        public void FlattensACategoryWithItsNamesTagsAndCacheMarker()
        {
            // Two random language ids. The view keys names by the Guid's string form, which is why
            // the lookup below uses uk.ToString().
            Guid en = Guid.NewGuid(), uk = Guid.NewGuid();
            var updatedAt = new DateTime(2026, 5, 1, 12, 0, 0, DateTimeKind.Utc);
            // Inherited tags give one "a" and own tags give "a" and "b". AllTags keeps the
            // repeated "a", so the expected sequence is a, a, b, with inherited tags first.
            var tags = new ProductCategoryTagsModel(new ProductCategoryTagsDbModel { InheritTags = "[{\"Key\":\"a\"}]", OwnTags = "[{\"Key\":\"a\"},{\"Key\":\"b\"}]" });
            var category = new ProductCategory
            {
                Id = Guid.NewGuid(),
                ParentId = Guid.NewGuid(),
                CustomId = "c1",
                Image = "img",
                UpdatedAt = updatedAt,
                Tags = tags,
                Names = new List<ProductCategoryLocalizedName> { new ProductCategoryLocalizedName { LanguageId = en, CategoryName = "Milk" }, new ProductCategoryLocalizedName { LanguageId = uk, CategoryName = "Молоко" } }
            };

            var view = category.ToProductView();

            Assert.Equal((category.Id, category.ParentId, "c1", "img"), (view.Id, view.ParentId, view.CustomId, view.Image));
            Assert.Equal("Молоко", view.Names[uk.ToString()]);
            Assert.Equal(2, view.Names.Count);
            // CacheMarker is UpdatedAt as Unix seconds, and the expected value here is computed
            // the same way.
            Assert.Equal(new DateTimeOffset(updatedAt).ToUnixTimeSeconds(), view.CacheMarker);
            // The view holds the same tags model, not a copy, so a change to one shows in the
            // other.
            Assert.Same(tags, view.Tags);
            Assert.Equal(new[] { "a", "a", "b" }, view.Tags.AllTags.Select(t => t.Key));
        }

        [Fact]
        public void CacheMarkerOfAnUnsetUpdateIsNowAndLaterUpdatesGiveLargerMarkers()
        {
            // A category with no UpdatedAt yields the current time, so the marker must fall
            // between two readings taken before and after it.
            var before = DateTimeOffset.Now.ToUnixTimeSeconds();
            var marker = new ProductCategory().CacheMarker;
            Assert.InRange(marker, before, DateTimeOffset.Now.ToUnixTimeSeconds());

            var earlier = new ProductCategory { UpdatedAt = new DateTime(2026, 1, 1, 0, 0, 0, DateTimeKind.Utc) };
            var later = new ProductCategory { UpdatedAt = new DateTime(2026, 1, 1, 0, 0, 1, DateTimeKind.Utc) };
            // Two updates one second apart give markers exactly one apart, so the marker has a
            // resolution of seconds.
            Assert.Equal(1, later.CacheMarker - earlier.CacheMarker);
        }

        [Fact]
        public void DuplicateLanguagesThrow()
        {
            var language = Guid.NewGuid();
            var category = new ProductCategory();
            category.Names.Add(new ProductCategoryLocalizedName { LanguageId = language, CategoryName = "a" });
            category.Names.Add(new ProductCategoryLocalizedName { LanguageId = language, CategoryName = "b" });

            // The view's name lookup is keyed by language, so a repeated LanguageId throws
            // ArgumentException instead of keeping one of the names.
            Assert.Throws<ArgumentException>(() => category.ToProductView());
        }

        [Fact]
        public void EmptyTagTextGivesEmptyListsAndMalformedJsonThrows()
        {
            // Whitespace and null tag text both count as no tags, and every list comes out empty
            // rather than null.
            var tags = new ProductCategoryTagsModel(new ProductCategoryTagsDbModel { OwnTags = " ", InheritTags = null });
            Assert.Empty(tags.OwnTags);
            Assert.Empty(tags.InheritTags);
            Assert.Empty(tags.AllTags);

            // Parsing happens in the constructor, and the Newtonsoft exception for truncated JSON
            // escapes it.
            Assert.ThrowsAny<JsonException>(() => new ProductCategoryTagsModel(new ProductCategoryTagsDbModel { OwnTags = "[{" }));
        }
    }
}
