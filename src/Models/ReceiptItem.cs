/*
 * One line of a receipt with product identity, weights, quantity, prices, discount, tax and UKTZED
 * data and excise stamps; Quantities formats quantity and refunds for display, and the copy
 * constructor duplicates an item with its own excise list.
 */
using BrilaLio.SelfCheckout.Entities.Enums;
using System;
using System.Collections.Generic;
using BrilaLio.SelfCheckout.Utils;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    /// <summary>
    /// Prices, Discount and TotalPrice are stored as given; no member here derives one from
    /// another.
    /// </summary>
    public class ReceiptItem
    {
        /// <summary>
        /// Id позиции
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Id чека
        /// </summary>
        public Guid ReceiptId { get; set; }

        /// <summary>
        /// Article number
        /// </summary>
        public string ProductCode { get; set; }

        /// <summary>
        /// Id товара
        /// </summary>
        public Guid ProductId { get; set; }

        /// <summary>
        /// Название позиции
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// Вес штрихкода
        /// </summary>
        public int ProductWeight { get; set; }

        /// <summary>
        /// Итого вес
        /// </summary>
        public int ProductCalculatedWeight { get; set; }

        /// <summary>
        /// Единица веса(шт, кг, грамм)
        /// </summary>
        public ProductWeightType ProductWeightType { get; set; }
        
        /// <summary>
        /// Штрихкод
        /// </summary>
        public string ProductBarcode { get; set; }

        /// <summary>
        /// Количество
        /// </summary>
        public decimal ProductQuantity { get; set; }

        /// <summary>
        /// Цена покупки со скидкой
        /// </summary>
        public decimal ProductPrice { get; set; }

        /// <summary>
        /// Полная цена
        /// </summary>
        public decimal FullPrice { get; set; }

        /// <summary>
        /// Скидка в деньгах
        /// </summary>
        public decimal Discount { get; set; }

        /// <summary>
        /// Описание скидки
        /// </summary>
        public string DiscountDescription { get; set; }

        /// <summary>
        /// Сумма товарной позиции
        /// </summary>
        public decimal TotalPrice { get; set; }

        /// <summary>
        /// Налоговая группа 
        /// </summary>
        public string TaxGroup { get; set; }

        /// <summary>
        /// Количество возвратов
        /// </summary>
        public decimal RefundsCount { get; set; }

        /// <summary>
        /// УКТВЭД-код
        /// </summary>
        public string Uktzed { get; set; }

        /// <summary>
        /// Признак необходимости печатать УКТВЭД на чеке
        /// </summary>
        public bool IsUktzedNeedToPrint { get; set; }

        /// <summary>
        /// Список номеров акцизных марок, проверенных и применённых для текущего товара (для печати чека или аннулирования)
        /// </summary>
        public List<string> Excises { get; set; }
        
        /// <summary>
        /// Признак необходимости выводить акциз на чек
        /// </summary>
        public bool IsExciseNeed { get; set; }

        /// <summary>
        /// Штрих код для печати
        /// </summary>
        public string Barcode { get; set; }

        /// <summary>
        /// Read-only display text, rebuilt on each read.
        /// </summary>
        public string Quantities
        {
            get
            {
                // Both decimals are cast to int, dropping fractions: quantity 2.75 with no refunds
                // shows "2"; quantity 3 with 1 refund shows "3 / 1"; a refund count of 0.5 is
                // above zero and shows "3 / 0".
                return ((int)ProductQuantity) + (RefundsCount > 0 ? $" / {(int)RefundsCount}" : "");
            }
        }

        /// <summary>
        /// Leaves Excises null; the copy constructor then gives the copy a null list too.
        /// </summary>
        public ReceiptItem()
        { }

        /// <summary>
        /// Конструктор-клонинг
        /// </summary>
        /// <param name="item"></param>
        public ReceiptItem(ReceiptItem item)
        {
            // Copies field by field into a new item; item must not be null.
            Id = item.Id;
            ReceiptId = item.ReceiptId;
            ProductId = item.ProductId;
            ProductCode = item.ProductCode;
            ProductName = item.ProductName;
            ProductWeight = item.ProductWeight;
            ProductCalculatedWeight = item.ProductCalculatedWeight;
            ProductWeightType = item.ProductWeightType;
            ProductBarcode = item.ProductBarcode;
            ProductQuantity = item.ProductQuantity;
            ProductPrice = item.ProductPrice;
            FullPrice = item.FullPrice;
            Discount = item.Discount;
            DiscountDescription = item.DiscountDescription;
            TotalPrice = item.TotalPrice;
            TaxGroup = item.TaxGroup;
            RefundsCount = item.RefundsCount;
            Uktzed = item.Uktzed;
            IsUktzedNeedToPrint = item.IsUktzedNeedToPrint;
            // Gets a new list with the same stamps, so adding or removing stamps on the copy
            // leaves the source list unchanged; a null Excises stays null.
            Excises = item.Excises == null ? null : new List<string>(item.Excises);
            IsExciseNeed = item.IsExciseNeed;
            Barcode = item.Barcode;
        }
    }
}
