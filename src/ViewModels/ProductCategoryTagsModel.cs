/*
 * Turns the JSON tag text of a ProductCategoryTagsDbModel into tag lists. The parameterless
 * constructor leaves all three lists null.
 */
using Newtonsoft.Json;
using BrilaLio.SelfCheckout.Entities.Models;
using System.Collections.Generic;

namespace BrilaLio.SelfCheckout.Entities.ViewModels
{
    public class ProductCategoryTagsModel
    {
        public List<Tag> OwnTags { get; set; }
        public List<Tag> InheritTags { get; set; }
        public List<Tag> AllTags { get; set; }

        public ProductCategoryTagsModel(ProductCategoryTagsDbModel dbModel)
        {
            // Null, empty or whitespace text gives an empty list, while malformed JSON makes
            // JsonConvert throw.
            OwnTags = !string.IsNullOrWhiteSpace(dbModel.OwnTags)
               ? JsonConvert.DeserializeObject<List<Tag>>(dbModel.OwnTags)
               : new List<Tag>();

            InheritTags = !string.IsNullOrWhiteSpace(dbModel.InheritTags)
               ? JsonConvert.DeserializeObject<List<Tag>>(dbModel.InheritTags)
               : new List<Tag>();

            // Inherited tags come first, then own tags, and duplicates are kept: inherited [a] and
            // own [a, b] give [a, a, b].
            AllTags = new List<Tag>(InheritTags);
            AllTags.AddRange(OwnTags);
        }

        public ProductCategoryTagsModel()
        {
        }
    }
}
