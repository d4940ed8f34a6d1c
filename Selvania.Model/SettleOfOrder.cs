/*
 * Holds the state of one order being settled as a bindable object: two payment type and amount
 * pairs, change and wipe-zero, receivable and paid totals, status codes, member, table, coupon and
 * discount data, and the product lines. Every property except Products keeps a private backing
 * field and routes each write through PropertyChangedBaseEx.Set, passing this, the field by
 * reference, the new value, a lambda naming the property and true. Products is a fixed
 * ObservableCollection changed in place, and ProductsJson is a separate string; this class does no
 * conversion between the two.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq.Expressions;

namespace Selvania.Model
{
    /// <summary>
    /// Each setter passes this instance to PropertyChangedBaseEx.Set, so the helper gets both the
    /// owning object and the field being written.
    /// </summary>
    public class SettleOfOrder : PropertyChangedBase
    {
        /// <summary>
        /// Backing fields for the properties below; writing a field directly instead of through its
        /// property bypasses the PropertyChangedBaseEx.Set call and anything that call does.
        /// </summary>
        private long orderId;
        private string paymentTypeA;
        private double paymentMoneyA;
        private string paymentTypeB;
        private double paymentMoneyB;
        private double change;
        private double wipeZero;
        private string authcode;
        private long withoutListId;
        private int statusOfWithoutList;
        private int paymentType;
        private int statusOfAccept;
        private int statusOfPayment;
        private int statusOfDelivery;
        private int statusOfPrint;
        private string productsJson;
        private string userId;
        private string creator;
        /// <summary>
        /// orderTime can be null, while settleTime is a plain DateTime that reads as
        /// default(DateTime), i.e. DateTime.MinValue, until assigned, so an unset settle time shows
        /// up as that value rather than as null.
        /// </summary>
        private DateTime? orderTime;
        private DateTime settleTime;
        private string remarks;
        private string systemNo;
        private int orderSource;
        private bool isAddNew;
        private double amountOfReceivable;
        private double amountOfPaid;
        private double couponOfOrder;
        private string shopName;
        private int integralOfDeduction;
        private string serialNo;
        private string serialNoDaily;
        private int integral;
        private bool isAntiSettlement;
        private bool switchOfMemberGroup;
        private bool switchOfRankDemotion;
        private bool switchOfRankPromotion;
        private bool switchOfAvailableIntegral;
        private string deliveryMethod;
        private int givingType;
        private int deserved;
        private long memberId;
        private string memberName;
        private string memberCardNo;
        private string memberPhone;
        private string memberAddress;
        private long tableId;
        private string tableName;
        private int numberOfPeople;
        /// <summary>
        /// tableOpenTime is nullable like orderTime, so a table with no recorded open time holds
        /// null.
        /// </summary>
        private DateTime? tableOpenTime;
        private bool notClearTable;
        private int couponId;
        private double amountOfCoupon;
        private double discountOfCoupon;
        /// <summary>
        /// discount and discountOfMember start at 1 instead of 0, the default every other numeric
        /// field here keeps, so a fresh order already holds 1 for both; code that resets an order
        /// by hand has to restore 1 to match a new instance.
        /// </summary>
        private double discount = 1d;
        private double discountOfMember = 1d;
        private List<string> tips = new List<string>();

        /// <summary>
        /// Get-only and created once with the object, so the collection instance never changes;
        /// lines are added, removed or cleared in place, and ObservableCollection raises
        /// CollectionChanged for those edits rather than any Set call.
        /// </summary>
        public ObservableCollection<SettleOfProduct> Products { get; } = new ObservableCollection<SettleOfProduct>();

        /// <summary>
        /// Every property from here down repeats one pattern: the getter returns the field and the
        /// setter calls PropertyChangedBaseEx.Set with this, the field by ref, the value, a lambda
        /// selecting this same property and true. When adding or copying a line, the ref field and
        /// the lambda must both refer to the new property, since a mismatch hands Set one member's
        /// field with another member's name.
        /// </summary>
        public long OrderId { get => orderId; set => PropertyChangedBaseEx.Set(this, ref this.orderId, value, x => x.OrderId, true); }
        /// <summary>
        /// PaymentTypeA with PaymentMoneyA and PaymentTypeB with PaymentMoneyB form two independent
        /// type-and-amount pairs; nothing here checks that the two amounts add up to AmountOfPaid
        /// or AmountOfReceivable.
        /// </summary>
        public string PaymentTypeA { get => paymentTypeA; set => PropertyChangedBaseEx.Set(this, ref this.paymentTypeA, value, x => x.PaymentTypeA, true); }
        public double PaymentMoneyA { get => paymentMoneyA; set => PropertyChangedBaseEx.Set(this, ref this.paymentMoneyA, value, x => x.PaymentMoneyA, true); }
        public string PaymentTypeB { get => paymentTypeB; set => PropertyChangedBaseEx.Set(this, ref this.paymentTypeB, value, x => x.PaymentTypeB, true); }
        public double PaymentMoneyB { get => paymentMoneyB; set => PropertyChangedBaseEx.Set(this, ref this.paymentMoneyB, value, x => x.PaymentMoneyB, true); }
        /// <summary>
        /// Change and WipeZero are stored as given; no code in this class derives them from the
        /// payment or receivable amounts.
        /// </summary>
        public double Change { get => change; set => PropertyChangedBaseEx.Set(this, ref this.change, value, x => x.Change, true); }
        public double WipeZero { get => wipeZero; set => PropertyChangedBaseEx.Set(this, ref this.wipeZero, value, x => x.WipeZero, true); }
        public double Discount { get => discount; set => PropertyChangedBaseEx.Set(this, ref this.discount, value, x => x.Discount, true); }
        public double DiscountOfMember { get => discountOfMember; set => PropertyChangedBaseEx.Set(this, ref this.discountOfMember, value, x => x.DiscountOfMember, true); }
        public string Authcode { get => authcode; set => PropertyChangedBaseEx.Set(this, ref this.authcode, value, x => x.Authcode, true); }
        public long WithoutListId { get => withoutListId; set => PropertyChangedBaseEx.Set(this, ref this.withoutListId, value, x => x.WithoutListId, true); }
        public int StatusOfWithoutList { get => statusOfWithoutList; set => PropertyChangedBaseEx.Set(this, ref this.statusOfWithoutList, value, x => x.StatusOfWithoutList, true); }
        /// <summary>
        /// PaymentType and the StatusOf properties are bare ints with no codes defined in this
        /// class, so every reader and writer has to use the same numbering.
        /// </summary>
        public int PaymentType { get => paymentType; set => PropertyChangedBaseEx.Set(this, ref this.paymentType, value, x => x.PaymentType, true); }
        public int StatusOfAccept { get => statusOfAccept; set => PropertyChangedBaseEx.Set(this, ref this.statusOfAccept, value, x => x.StatusOfAccept, true); }
        public int StatusOfPayment { get => statusOfPayment; set => PropertyChangedBaseEx.Set(this, ref this.statusOfPayment, value, x => x.StatusOfPayment, true); }
        public int StatusOfDelivery { get => statusOfDelivery; set => PropertyChangedBaseEx.Set(this, ref this.statusOfDelivery, value, x => x.StatusOfDelivery, true); }
        public int StatusOfPrint { get => statusOfPrint; set => PropertyChangedBaseEx.Set(this, ref this.statusOfPrint, value, x => x.StatusOfPrint, true); }
        /// <summary>
        /// ProductsJson is independent of Products: editing the collection does not rewrite this
        /// string and setting the string does not refill the collection.
        /// </summary>
        public string ProductsJson { get => productsJson; set => PropertyChangedBaseEx.Set(this, ref this.productsJson, value, x => x.ProductsJson, true); }
        public string UserId { get => userId; set => PropertyChangedBaseEx.Set(this, ref this.userId, value, x => x.UserId, true); }
        public string Creator { get => creator; set => PropertyChangedBaseEx.Set(this, ref this.creator, value, x => x.Creator, true); }
        public DateTime? OrderTime { get => orderTime; set => PropertyChangedBaseEx.Set(this, ref this.orderTime, value, x => x.OrderTime, true); }
        public DateTime SettleTime { get => settleTime; set => PropertyChangedBaseEx.Set(this, ref this.settleTime, value, x => x.SettleTime, true); }
        public string Remarks { get => remarks; set => PropertyChangedBaseEx.Set(this, ref this.remarks, value, x => x.Remarks, true); }
        public string SystemNo { get => systemNo; set => PropertyChangedBaseEx.Set(this, ref this.systemNo, value, x => x.SystemNo, true); }
        public int OrderSource { get => orderSource; set => PropertyChangedBaseEx.Set(this, ref this.orderSource, value, x => x.OrderSource, true); }
        public bool IsAddNew { get => isAddNew; set => PropertyChangedBaseEx.Set(this, ref this.isAddNew, value, x => x.IsAddNew, true); }
        /// <summary>
        /// AmountOfReceivable, AmountOfPaid and CouponOfOrder are plain doubles; no total is
        /// recalculated here when Products, Discount or the coupon fields change.
        /// </summary>
        public double AmountOfReceivable { get => amountOfReceivable; set => PropertyChangedBaseEx.Set(this, ref this.amountOfReceivable, value, x => x.AmountOfReceivable, true); }
        public double AmountOfPaid { get => amountOfPaid; set => PropertyChangedBaseEx.Set(this, ref this.amountOfPaid, value, x => x.AmountOfPaid, true); }
        public double CouponOfOrder { get => couponOfOrder; set => PropertyChangedBaseEx.Set(this, ref this.couponOfOrder, value, x => x.CouponOfOrder, true); }
        public string ShopName { get => shopName; set => PropertyChangedBaseEx.Set(this, ref this.shopName, value, x => x.ShopName, true); }
        /// <summary>
        /// IntegralOfDeduction and Integral hold whole numbers as ints, unlike the double money
        /// amounts.
        /// </summary>
        public int IntegralOfDeduction { get => integralOfDeduction; set => PropertyChangedBaseEx.Set(this, ref this.integralOfDeduction, value, x => x.IntegralOfDeduction, true); }
        public string SerialNo { get => serialNo; set => PropertyChangedBaseEx.Set(this, ref this.serialNo, value, x => x.SerialNo, true); }
        public string SerialNoDaily { get => serialNoDaily; set => PropertyChangedBaseEx.Set(this, ref this.serialNoDaily, value, x => x.SerialNoDaily, true); }
        public int Integral { get => integral; set => PropertyChangedBaseEx.Set(this, ref this.integral, value, x => x.Integral, true); }
        public bool IsAntiSettlement { get => isAntiSettlement; set => PropertyChangedBaseEx.Set(this, ref this.isAntiSettlement, value, x => x.IsAntiSettlement, true); }
        /// <summary>
        /// The four Switch flags are only stored here; no code in this class reads them.
        /// </summary>
        public bool SwitchOfMemberGroup { get => switchOfMemberGroup; set => PropertyChangedBaseEx.Set(this, ref this.switchOfMemberGroup, value, x => x.SwitchOfMemberGroup, true); }
        public bool SwitchOfRankDemotion { get => switchOfRankDemotion; set => PropertyChangedBaseEx.Set(this, ref this.switchOfRankDemotion, value, x => x.SwitchOfRankDemotion, true); }
        public bool SwitchOfRankPromotion { get => switchOfRankPromotion; set => PropertyChangedBaseEx.Set(this, ref this.switchOfRankPromotion, value, x => x.SwitchOfRankPromotion, true); }
        public bool SwitchOfAvailableIntegral { get => switchOfAvailableIntegral; set => PropertyChangedBaseEx.Set(this, ref this.switchOfAvailableIntegral, value, x => x.SwitchOfAvailableIntegral, true); }
        public string DeliveryMethod { get => deliveryMethod; set => PropertyChangedBaseEx.Set(this, ref this.deliveryMethod, value, x => x.DeliveryMethod, true); }
        public int GivingType { get => givingType; set => PropertyChangedBaseEx.Set(this, ref this.givingType, value, x => x.GivingType, true); }
        public int Deserved { get => deserved; set => PropertyChangedBaseEx.Set(this, ref this.deserved, value, x => x.Deserved, true); }
        /// <summary>
        /// MemberId and the member name, card number, phone and address are set independently;
        /// assigning one does not fill in the others.
        /// </summary>
        public long MemberId { get => memberId; set => PropertyChangedBaseEx.Set(this, ref this.memberId, value, x => x.MemberId, true); }
        public string MemberName { get => memberName; set => PropertyChangedBaseEx.Set(this, ref this.memberName, value, x => x.MemberName, true); }
        public string MemberCardNo { get => memberCardNo; set => PropertyChangedBaseEx.Set(this, ref this.memberCardNo, value, x => x.MemberCardNo, true); }
        public string MemberPhone { get => memberPhone; set => PropertyChangedBaseEx.Set(this, ref this.memberPhone, value, x => x.MemberPhone, true); }
        public string MemberAddress { get => memberAddress; set => PropertyChangedBaseEx.Set(this, ref this.memberAddress, value, x => x.MemberAddress, true); }
        /// <summary>
        /// TableId, TableName, NumberOfPeople and TableOpenTime are likewise set one by one.
        /// </summary>
        public long TableId { get => tableId; set => PropertyChangedBaseEx.Set(this, ref this.tableId, value, x => x.TableId, true); }
        public string TableName { get => tableName; set => PropertyChangedBaseEx.Set(this, ref this.tableName, value, x => x.TableName, true); }
        public int NumberOfPeople { get => numberOfPeople; set => PropertyChangedBaseEx.Set(this, ref this.numberOfPeople, value, x => x.NumberOfPeople, true); }
        public DateTime? TableOpenTime { get => tableOpenTime; set => PropertyChangedBaseEx.Set(this, ref this.tableOpenTime, value, x => x.TableOpenTime, true); }
        public bool NotClearTable { get => notClearTable; set => PropertyChangedBaseEx.Set(this, ref this.notClearTable, value, x => x.NotClearTable, true); }
        /// <summary>
        /// CouponId is an int, while OrderId, WithoutListId, MemberId and TableId are longs.
        /// </summary>
        public int CouponId { get => couponId; set => PropertyChangedBaseEx.Set(this, ref this.couponId, value, x => x.CouponId, true); }
        public double AmountOfCoupon { get => amountOfCoupon; set => PropertyChangedBaseEx.Set(this, ref this.amountOfCoupon, value, x => x.AmountOfCoupon, true); }
        public double DiscountOfCoupon { get => discountOfCoupon; set => PropertyChangedBaseEx.Set(this, ref this.discountOfCoupon, value, x => x.DiscountOfCoupon, true); }
        /// <summary>
        /// Assigning a new list goes through Set, but adding to or removing from the current list
        /// does not touch the setter, and List&lt;string&gt; raises no change events of its own.
        /// </summary>
        public List<string> Tips { get => tips; set => PropertyChangedBaseEx.Set(this, ref this.tips, value, x => x.Tips, true); }

    }
}
