/*
 * Flat record joining a receipt with its terminal, customer and one payment so that a single row
 * carries all of them; the payment fields have the same names and types as in ReceiptPayment.
 */
using System;
using BrilaLio.SelfCheckout.Entities.Enums;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    /// <summary>
    /// Чек с субсущностями (ПУ, скидка, клиент, Платеж)
    /// </summary>
    public class ReceiptFullModel
    {
        public Guid Id { get; set; } /// Id чека
        public Guid TerminalId { get; set; } /// Id ПУ
        public ReceiptStatusType Status { get; set; } /// Статус чека
        public string FiscalNumber { get; set; } /// Фискальный номер чека
        public string CustomId { get; set; } /// Id чека из 1С
        /// <summary>
        /// Amount, Discount and TotalAmount are stored separately; nothing here derives one from
        /// the others.
        /// </summary>
        public decimal Amount { get; set; } /// Сумма чека
        public decimal Discount { get; set; } /// Скидка
        public decimal TotalAmount { get; set; } /// Общая сумма чека
        public DateTime CreatedAt { get; set; } /// Дата создания
        public DateTime UpdatedAt { get; set; } /// Дата редактирования
        public Guid CustomerId { get; set; } /// ID клиента
        public string CardNumber { get; set; } /// Номер карты клиента
        public string CustomerName { get; set; } /// Имя клиента
        /// <summary>
        /// DiscountPercent is a double while the money fields are decimal.
        /// </summary>
        public double DiscountPercent { get; set; } /// Процент скидки
        public decimal Bonuses { get; set; } /// Бонусы по карте
        public decimal Wallet { get; set; } /// Деньги на карте клиента
        public Guid PaymentId { get; set; } /// ID Платежа
        public Guid ReceiptId { get; set; } /// Id чека
        public PaymentType PaymentType { get; set; } /// Тип оплаты (наличные, карта, деньги на карте клиента)
        public decimal CashPayIn { get; set; } /// Внесено наличкой
        public decimal CashPayOut { get; set; } /// Возвращено наличкой
        public decimal PosPayIn { get; set; } /// Сумма платежа
        public decimal PosPaid { get; set; } /// Оплачено картой 
        public decimal PosAddAmount { get; set; } /// Внесено с карты
        public decimal DepositPayIn { get; set; } /// Внесено с депозита
        /// <summary>
        /// Computed on each read and never stored; PosPaid, PosAddAmount and CashPayOut are left
        /// out, e.g. 50 cash, 30 card and 20 deposit give 100 even when change was paid out.
        /// </summary>
        public decimal TotalPayIn => CashPayIn + PosPayIn + DepositPayIn; /// Clear Money (Реальна сума внесена на кассу)
        public string CardPan { get; set; } /// Маскированный номер карты
        public bool? IsPayOutSuccess { get; set; } /// Результат проведения каждого из Payment
        public string TransactionId { get; set; } /// RowIndex в Ecr
        public string TransactionCode { get; set; } /// InputCode в Ecr
        public string TransactionStatus { get; set; } /// Статус транзакции в Ecr (Корректная или аварийная)
        /// <summary>
        /// PaymentCreatedAt is the payment's own time, kept apart from the receipt's CreatedAt.
        /// </summary>
        public DateTime PaymentCreatedAt { get; set; } /// Дата и время создания платежа
        public string DisplayName { get; set; } /// Название чека для вывода на Pos
        public bool IsTransferred { get; set; } // Статус передачи чека
        public long InvoiceNumber { get; set; } /// Номер рахунку по порядку
        public DateTime? TransferredAt { get; set; } // Дата передачи чека
    }
}
