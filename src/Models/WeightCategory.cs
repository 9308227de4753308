/*
 * Named weight category with an integer delta weight and a category type.
 */
using BrilaLio.SelfCheckout.Entities.Enums;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class WeightCategory
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int DeltaWeight { get; set; }
        public WeightCategoryType WeightCategoryType { get; set; }
    }
}
