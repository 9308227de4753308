/*
 * Weight readings compared by their total: setting Weights caches the sum of Weight plus
 * DeltaWeight as an int, and both the hash code and equality use only that sum.
 */
using System.Collections.Generic;
using System.Linq;

namespace BrilaLio.SelfCheckout.Entities.ViewModels
{
    public class WeightCollection
    {
        private List<WeightInfo> _weights;
        private int _sum;

        public List<WeightInfo> Weights
        {
            get => _weights;
            set
            {
                _weights = value;
                // The cast is applied to the total after summing, so any fractional part of the
                // sum is truncated toward zero; a null list gives 0.
                _sum = _weights == null ? 0 : (int)_weights.Sum(s => s.Weight + s.DeltaWeight);
            }
        }

        public override int GetHashCode()
        {
            return _sum;
        }

        /// <summary>
        /// Collections with equal sums are equal even when their readings differ, e.g. {4, 6} and
        /// {10}; editing the list in place after assignment leaves the cached sum unchanged.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as WeightCollection;
            return (other != null && other.GetHashCode() == this.GetHashCode());
        }
    }
}
