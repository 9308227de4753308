/*
 * Holds a category's own and inherited tags, each as one string.
 */
namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class ProductCategoryTagsDbModel
    {
        public string OwnTags {get;set;}
        public string InheritTags { get; set; }
    }
}
