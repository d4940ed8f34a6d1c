/*
 * Gathers the values a printer template fills in as flat fields: shop, table, order and serial
 * numbers, order and settle times, cashier and person count, money totals and payment details,
 * member data, delivery and status text, goods lines, tips and the target printer. Amounts are
 * doubles and both times are nullable, so a missing time stays null instead of default(DateTime).
 */
using System;
using System.Collections.Generic;

namespace Selvania.Model
{
    public class PrinterTemplateData
    {
        /// <summary>
        /// GoodsList and Tips start as empty lists, so looping over them on a new instance yields
        /// no rows instead of throwing.
        /// </summary>
        public List<GoodsInfo> GoodsList { get; set; } = new List<GoodsInfo>();
        public string ShopName { get; set; }
        public string Title { get; set; }
        public string TableNo { get; set; }
        public string OrderNo { get; set; }
        public string SerialNo { get; set; }
        public DateTime? OrderTime { get; set; }
        public string Cashier { get; set; }
        public int PersonNum { get; set; }
        public double GoodsTatolCount { get; set; }
        public double GoodsTatol { get; set; }
        public double OriginalPrice { get; set; }
        public double Coupon { get; set; }
        public double WipeZero { get; set; }
        public double Freight { get; set; }
        public string PaymentMethod { get; set; }
        public string PaymentStatus { get; set; }
        public double PaidIn { get; set; }
        public double Change { get; set; }
        public DateTime? SettleTime { get; set; }
        public string Note { get; set; }
        public string MemberName { get; set; }
        public string MemberCardNo { get; set; }
        public double AvailableAmount { get; set; }
        public double MemberConsumption { get; set; }
        public double Integral { get; set; }
        public double IntegralSum { get; set; }
        public string PhoneOfMember { get; set; }
        public string AddressOfMember { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }
        public string DeliveryMethod { get; set; }
        public string DiscountType { get; set; }
        public string OrderStatus { get; set; }
        public string NumberOfDishes { get; set; }
        public List<string> Tips { get; set; } = new List<string>();
        public long PrinterId { get; set; }
        public string PrinterIp { get; set; }
        /// <summary>
        /// PrinterPort is a string here but an int in PrintRecord, so moving a port between the two
        /// needs parsing.
        /// </summary>
        public string PrinterPort { get; set; }
    }
}
