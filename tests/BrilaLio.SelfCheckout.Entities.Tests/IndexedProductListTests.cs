/*
 * Checks that IndexedProductList keeps its id index in step with its order through adds, moves,
 * removals, replacement and Clear, and that unknown ids change nothing. It also checks that
 * ListWithDataChangedEvent raises OnDataChanged from AddItem but not from Add.
 */
using System;
using System.Linq;
using BrilaLio.SelfCheckout.Entities;
using BrilaLio.SelfCheckout.Entities.ViewModels;

namespace BrilaLio.SelfCheckout.Entities.Tests
{
    /// <summary>A basket's product list indexed by product id.</summary>
    public class IndexedProductListTests
    {
        /// <summary>
        /// Products start marked so that clearing the mark can be seen, and passing an id lets two
        /// products share one.
        /// </summary>
        private static ProductViewModel P(Guid? id = null) => new ProductViewModel { Id = id ?? Guid.NewGuid(), HasSecurityMark = true };

        [Fact]
        public void IndexesMovesAndRemovesProductsById()
        {
            ProductViewModel a = P(), b = P(), c = P();
            var list = new IndexedProductList { a, b, c };

            Assert.Same(b, list[b.Id]);
            // Moving by model turns a,b,c into b,c,a and a is still found by id; moving position 0
            // then moves b, giving c,a,b.
            Assert.True(list.MoveItemToEnd(a));
            Assert.Equal(new[] { b, c, a }, list);
            Assert.Same(a, list[a.Id]);

            Assert.True(list.MoveItemToEnd(0));
            Assert.Equal(new[] { c, a, b }, list);

            // Clearing the mark changes the product in place and leaves it at its position.
            list.RemoveSecurityMark(a.Id);
            Assert.False(a.HasSecurityMark);
            Assert.Equal(1, list.IndexOf(a));

            list.RemoveProduct(c.Id);
            Assert.Equal(new[] { a, b }, list);
            // A removed id looks up as null instead of throwing.
            Assert.Null(list[c.Id]);
        }

        [Fact]
        public void UnknownIdsAndModelsChangeNothing()
        {
            ProductViewModel a = P();
            var list = new IndexedProductList { a };

            // A model not in the list returns false and unknown ids are ignored; only an
            // out-of-range position throws.
            Assert.False(list.MoveItemToEnd(P()));
            list.RemoveProduct(Guid.NewGuid());
            list.RemoveSecurityMark(Guid.NewGuid());

            Assert.Single(list);
            Assert.True(a.HasSecurityMark);
            Assert.Throws<ArgumentOutOfRangeException>(() => list.MoveItemToEnd(1));
        }

        [Fact]
        public void SharedIdKeepsFirstIndexedAndRemovingEitherDropsKey()
        {
            var id = Guid.NewGuid();
            ProductViewModel first = P(id), second = P(id);
            var list = new IndexedProductList { first, second };

            // With a shared id the index keeps the first product added, yet removing the second
            // drops the key, so first stays in the list but can no longer be found by id.
            Assert.Same(first, list[id]);
            list.Remove(second);
            Assert.Null(list[id]);
            Assert.Single(list);
        }

        [Fact]
        public void ReplaceAndClearKeepTheIndexInStep()
        {
            ProductViewModel a = P(), b = P(), updatedA = P(a.Id);
            var list = new IndexedProductList { a };

            // Setting a slot re-indexes it: the same id now points at the new product, while a
            // different id removes the old key.
            list[0] = updatedA;
            Assert.Same(updatedA, list[a.Id]);
            list[0] = b;
            Assert.Null(list[a.Id]);
            Assert.Same(b, list[b.Id]);

            list.Clear();
            Assert.Null(list[b.Id]);
        }

        [Fact]
        public void OnlyAddItemRaisesDataChangedWithItsFlag()
        {
            var flags = new System.Collections.Generic.List<bool>();
            var list = new ListWithDataChangedEvent<int> { OnDataChanged = flags.Add };

            list.AddItem(1);
            list.AddItem(2, false);
            list.Add(3);

            // Add raises no event, and AddItem passes its optional flag, true by default, to the
            // handler.
            Assert.Equal(new[] { true, false }, flags);
            Assert.Equal(new[] { 1, 2, 3 }, list.ToArray());
        }
    }
}
