/*
 * Only AddItem raises OnDataChanged, passing its flag; List<T>.Add and the other base methods add
 * items without notice.
 */
using System;
using System.Collections.Generic;

namespace BrilaLio.SelfCheckout.Entities
{
    public class ListWithDataChangedEvent<T> : List<T>
    {
        public Action<bool> OnDataChanged { get; set; }

        public void AddItem(T item, bool shouldInvokePropertyChange = true)
        {
            base.Add(item);
            OnDataChanged?.Invoke(shouldInvokePropertyChange);
        }
    }
}
