/*
 * Keeps product view models in order alongside a Hashtable keyed by product Id, so a product is
 * found by Guid without a scan. The overridden Collection hooks keep the table in step on every
 * insert, replace, remove and clear.
 */
using BrilaLio.SelfCheckout.Entities.ViewModels;
using System;
using System.Collections;
using System.Collections.ObjectModel;

namespace BrilaLio.SelfCheckout.Entities
{
    public class IndexedProductList : Collection<ProductViewModel>
    {
        private readonly Hashtable _indexedTable = new Hashtable();
        public ProductViewModel this[Guid id]
        {
            get => _indexedTable[id] as ProductViewModel;
            // Adds an entry only when the Id is new, so if two products share an Id the first
            // stays indexed and removing either one drops the key.
            set
            {
                if (!_indexedTable.ContainsKey(id))
                {
                    _indexedTable.Add(id, value);
                }
            }
        }

        protected override void RemoveItem(int index)
        {
            var productModel = Items[index];
            _indexedTable.Remove(productModel.Id);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            _indexedTable.Clear();
            base.ClearItems();
        }

        protected override void SetItem(int index, ProductViewModel item)
        {
            _indexedTable.Remove(Items[index].Id);
            this[item.Id] = item;
            base.SetItem(index, item);
        }

        protected override void InsertItem(int index, ProductViewModel item)
        {
            this[item.Id] = item;
            base.InsertItem(index, item);
        }

        /// <summary>
        /// Re-adding through Add runs InsertItem, which restores the table entry. For A, B, C,
        /// moving A gives B, C, A; a model that is not in the list returns false.
        /// </summary>
        public bool MoveItemToEnd(ProductViewModel model)
        {
            int index = IndexOf(model);
            if (index == -1)
            {
                return false;
            }
            ProductViewModel currentRow = this[index];
            RemoveItem(index);
            Add(currentRow);
            return true;
        }

        /// <summary>
        /// An index outside the list throws ArgumentOutOfRangeException; otherwise this always
        /// returns true.
        /// </summary>
        public bool MoveItemToEnd(int index)
        {
            ProductViewModel currentRow = this[index];
            RemoveItem(index);
            Add(currentRow);
            return true;
        }

        /// <summary>
        /// An unknown Id does nothing; otherwise the mark is cleared in place and the product keeps
        /// its position.
        /// </summary>
        public void RemoveSecurityMark(Guid productId)
        {
            if (!(_indexedTable[productId] is ProductViewModel productModel))
            {
                return;
            }

            productModel.HasSecurityMark = false;
        }

        public void RemoveProduct(Guid productId)
        {
            if (!(_indexedTable[productId] is ProductViewModel productModel))
            {
                return;
            }

            Remove(productModel);
        }
    }
}
