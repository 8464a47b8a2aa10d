/*
 * Holds only data classes with public members and no behavior, grouped into shapes for item lists,
 * item-option summaries, booking changes, booking status changes, bookings per item, partner
 * registration and a stored booking record. Larger types nest smaller ones: a list wrapper such as
 * NaverBizItem, NaverBookingChange or RegisterClinic holds entries like BizItem, NaverBooking or
 * RegisterPartner, which may hold detail objects such as originalBooking and newBooking in turn.
 * BizItem and booking are each reused by more than one wrapper, so a change to either shows up in
 * every shape that holds it.
 */
using DevExpress.XtraEditors;
using iProCloudAPI.Util;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Metadata.W3cXsd2001;

namespace iProCloudAPI.Models
    {
    /// <summary>
    /// Item list tied to one partner; products uses the same BizItem shape that NaverBizItem holds
    /// in bizItems.
    /// </summary>
    public class KaKaoBizItem
    {
        public string partnerId { get; set; }
        public List<BizItem> products { get; set; }
    }

    

    /// <summary>
    /// Its only member is the item list, with no partner id, unlike KaKaoBizItem.
    /// </summary>
    public class NaverBizItem
    {
        public List<BizItem> bizItems { get; set; }
    }

    /// <summary>
    /// One item shared by KaKaoBizItem and NaverBizItem, so a field added here appears in both
    /// shapes.
    /// </summary>
    public class BizItem
    {
        public string productID { get; set; }
        public string productName { get; set; }
        public string status { get; set; }
        /// <summary>
        /// The sale window is typed DateTime here, while the booking classes below keep their start
        /// and end times as strings.
        /// </summary>
        public DateTime saleStartDateTime { get; set; }
        public DateTime saleEndDateTime { get; set; }
        /// <summary>
        /// stock is an int but remainStock is a string, so comparing the two needs parsing first.
        /// </summary>
        public int stock { get; set; }
        public string remainStock { get; set; }
        public bool instantConfirm { get; set; }
        /// <summary>
        /// Kept as a string; nascabooking has a field with the same name.
        /// </summary>
        public string naverBizItemId { get; set; }
        public string name { get; set; }
        public int price { get; set; }
    }

    



    /// <summary>
    /// Option report for one business: summary holds counts, linkedProducts groups options under
    /// their product, and unlinkedOptions lists options that belong to no product.
    /// </summary>
    public class NaverBizItemOption
    {
        public string message { get; set; }
        public BusinessInfo businessInfo { get; set; }
        public Summary summary { get; set; }
        public List<LinkedProducts> linkedProducts { get; set; }
        public List<Options> unlinkedOptions { get; set; }
        
    }

    public class BusinessInfo
    {
        public string businessId { get; set; }
        public string businessName { get; set; }
    }

    public class Summary
    {
        /// <summary>
        /// Plain counts; linkedProducts and unlinkedOptions here are ints and are not derived from
        /// or checked against the lists with the same names in NaverBizItemOption.
        /// </summary>
        public int totalOptions { get; set; }    
        public int linkedProducts { get; set; }
        public int unlinkedOptions { get; set; }
    }

    /// <summary>
    /// One instance describes one product despite the plural name; optionCount is stored separately
    /// from options.Count and can differ from it.
    /// </summary>
    public class LinkedProducts
    {
        public int productId { get; set; }
        public string productName { get; set; }
        public string productStatus { get; set; }
        public int optionCount { get; set; }
        public List<Options> options { get; set; }
    }

    /// <summary>
    /// One option per instance despite the plural name; optionId and price are ints.
    /// </summary>
    public class Options
    {
        public int optionId { get; set; }
        public string name { get; set; }
        public string status { get; set; }
        public int price { get; set; }
    }


    // 변경된 예약 Class

    public class NaverBookingChange
    {
        /// <summary>
        /// A public field, not a property, unlike most members in this document.
        /// </summary>
        public List<NaverBooking> NaverBookings;
    }


    public class NaverBooking
    {
        /// <summary>
        /// Public fields whose names equal their type names, so inside this class originalBooking
        /// and newBooking refer to these fields.
        /// </summary>
        public originalBooking originalBooking;
        public newBooking newBooking;
        public string message { get; set; }
    }
    public class originalBooking
    {
        public string BookingId { get; set; }
        public string status { get; set;  }

    }
    public class newBooking
    {
        public string BookingId { get; set; }
        public string previousBookingId { get; set; }
        public string startDateTime { get; set; }
        public string endDateTime { get; set; }
        public string status { get; set; }

    }


    // 예약상태 Changed 
    public class NaverbookingStatusChange
    {
        /// <summary>
        /// Each entry pairs a message with one booking object.
        /// </summary>
        public List<NaverbookingStatus> NaverbookingStatuss { get; set; }
    }
    public class NaverbookingStatus
    {
        public string message { get; set; }
        public booking booking { get; set; }
    }

    /// <summary>
    /// Lower-case class name that NaverbookingStatus also uses as a property name; BizItemBookings
    /// reuses it for its list.
    /// </summary>
    public class booking
    { 
        /// <summary>
        /// Id is an int while naverBookingId is a string; the two identifiers are held separately.
        /// </summary>
        public int Id { get; set; }
        public string naverBookingId { get; set; }
        public string name { get; set; }  // 예약자 
        public int bookingCount { get; set; }
        public string startDateTime { get; set; }
        public string endDateTime { get; set; }
        public string status { get; set; }
        public string businessName { get; set; }
        public string bizItemName { get; set; }
        /// <summary>
        /// previousStatus and currentStatus sit beside status with nothing keeping the three in
        /// step, so whatever fills the object decides which ones are set.
        /// </summary>
        public string previousStatus { get; set; }
        public string currentStatus { get; set; }
        public DateTime updatedAt { get; set; }

        /// <summary>
        /// appDate and appTime are two separate strings, held alongside the startDateTime and
        /// endDateTime strings above.
        /// </summary>
        public string appDate { get; set; }
        public string appTime { get; set; }
    }

    // 예약 조회 
    public class BizItemBookings
    {
        public string bizItemName { get; set; }
        public List<booking> Bookings { get; set; }
    }

    // 클리닉 사업자 등록
    public class RegisterClinic
    {
        /// <summary>
        /// Two parallel lists; customId and partnerId appear in both RegisterPartner and
        /// RegisternaverBusinesses and are their only shared fields.
        /// </summary>
        public List<RegisterPartner> partners { get; set; }
        public List<RegisternaverBusinesses> naverBusinesses { get; set; }
    }

    public class RegisternaverBusinesses
    {
        public string customId { get; set; }
        public string partnerId { get; set; }
        public int id { get; set; }
        public string naverBusinessId { get; set; }
        public string serviceName { get; set; }
        public string name { get; set; }

    }

    public class RegisterPartner
    { 
        public int id { get; set; }
        public string partnerId { get; set; }
        public string partnerName { get; set; }
        public string customId { get; set; }
        
    }

  
    //카카오 예약상품 클릭 등록 상태
    public class RegisterReturn
    { 
        /// <summary>
        /// The counts are plain ints with no check against totalCount, and only successful entries
        /// are listed, in successItems.
        /// </summary>
        public int totalCount { get; set; }
        public int successCount { get; set; }
        public int failCount { get; set; }
        public List<Partner> successItems { get; set; }
    }
    
    
    
    public class Partner
    { 
        public string customId { get; set; }
        public string partnerId { get; set; }
        public string partnerName { get; set; }
        public string storeId { get; set; }
        /// <summary>
        /// Snake-case name, unlike the camel-case members around it.
        /// </summary>
        public string store_key_value { get; set; }
        
        public string businessId { get; set; }

    }

    // 카카오 부킹 저장 
    public class nascabooking
    {
        /// <summary>
        /// Every value here is a string, including ids and dates; booker and mainVisitor each have
        /// their own phone number field.
        /// </summary>
        public string bookingId { get; set; }
        public string status { get; set; }
        public string statusChangedDateTime { get; set; }
        public string partnerId { get; set; }
        public string productId { get; set; }
        public string naverBizItemId { get; set; }
        public string naverBusinessId { get; set; }
        public string type { get; set; }
        public string booker { get; set; }
        public string bookerphoneNumber { get; set; }
        public string mainVisitor { get; set; }
        public string mainVisitorphoneNumber { get; set; }
        public string startDateTime { get; set; }
        public string endDateTime { get; set; }
        public string BizitemId { get; set; }
        public string email { get; set; }
        public string birthday { get; set; }
        public string reasonDetail { get; set; }
        public string reasontype { get; set; }
        public string bookingItemPriceId { get; set; }
        public string bookingItemPriceUnitId { get; set; }
        /// <summary>
        /// Free-form name/value pairs for booking data that has no dedicated field.
        /// </summary>
        public List<nascabookingAddInfo> additionalInfo { get; set; }
    }

    public class nascabookingAddInfo
    {
        public string name { get; set; }
        public string value { get; set; }
    }

}
