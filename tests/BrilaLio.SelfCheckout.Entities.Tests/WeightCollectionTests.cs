/*
 * Tests WeightCollection equality, which the assertions show is based on the truncated sum of
 * Weight plus DeltaWeight over its Weights list. Of builds a collection from (weight, delta)
 * pairs. The second test shows that the sum is taken when Weights is assigned, not when the list
 * changes later.
 */
using System.Collections.Generic;
using BrilaLio.SelfCheckout.Entities.ViewModels;

namespace BrilaLio.SelfCheckout.Entities.Tests
{
    /// <summary>Comparing weight collections.</summary>
    public class WeightCollectionTests
    {
        private static WeightCollection Of(params (double weight, double delta)[] weights)
        {
            var list = new List<WeightInfo>();
            foreach (var (weight, delta) in weights)
            {
                list.Add(new WeightInfo { Weight = weight, DeltaWeight = delta });
            }
            return new WeightCollection { Weights = list };
        }

        [Fact]
        public void CollectionsWithTheSameTruncatedSumAreEqual()
        {
            // 10.6 + 0 + 10.2 + 0.1 = 20.9 truncates to 20, and 15 + 5.5 = 20.5 also gives 20, so
            // a equals b.
            var a = Of((10.6, 0), (10.2, 0.1));
            var b = Of((15, 5.5));

            Assert.Equal(20, a.GetHashCode());
            Assert.True(a.Equals(b));
            Assert.False(a.Equals(Of((21, 0))));
            // Null and an object of another type compare unequal.
            Assert.False(a.Equals(null));
            Assert.False(a.Equals("20"));
        }

        [Fact]
        public void SumIsTakenWhenWeightsAreReplacedOnly()
        {
            var collection = Of((5, 0));
            // Adding 7 after the assignment leaves the hash at 5.
            collection.Weights.Add(new WeightInfo { Weight = 7 });
            Assert.Equal(5, collection.GetHashCode());

            // A null list counts as 0 and equals a new, empty collection.
            collection.Weights = null;
            Assert.Equal(0, collection.GetHashCode());
            Assert.True(collection.Equals(new WeightCollection()));
        }
    }
}
