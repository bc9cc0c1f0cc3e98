/*
 * Holds the header of a pick ticket (order number, customer, order and ship dates and shipping
 * address), built blank or copied from a WebOrderHeader and its Addresses record. The header also
 * carries an OrderDetails list for its line items. Properties are plain get/set pass-throughs with
 * no validation. Neither constructor sets the ship date, so it reads as default(DateTime),
 * 01/01/0001, until a caller assigns it.
 */
using System;
using System.Collections;
using AppHelper;
using Model;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Reports.WebOrder
{
    public class cPickTicketHeader
    {
        private string ordernumber;
        private string customername;
        private DateTime orderdate;
        private DateTime shipdate;
        private string shippingaddress1;
        private string shippingaddress2;
        private string shippingcity;
        private string shippingstate;
        private string shippingzip;

        /// <summary>
        /// Each header starts with its own empty list. ArrayList accepts any object and does no
        /// type checking, so code reading the list must cast each element and will fail at run time
        /// on an unexpected type.
        /// </summary>
        public ArrayList OrderDetails = new ArrayList();

        /// <summary>
        /// Only the text fields are set to empty strings. Both dates keep default(DateTime) until
        /// assigned.
        /// </summary>
        public cPickTicketHeader()
        {
            ordernumber = "";
            customername = "";
            shippingaddress1 = "";
            shippingaddress2 = "";
            shippingcity = "";
            shippingstate = "";
            shippingzip = "";
        }

        /// <summary>
        /// Dereferences pHeader.Addresses, so that record must be present or a
        /// NullReferenceException is thrown. The order date passes through cConvert.ToDateTime,
        /// while the address parts are copied as they are, so null values in the source stay null
        /// here.
        /// </summary>
        public cPickTicketHeader(WebOrderHeader pHeader)
        {
            ordernumber = pHeader.OrderNumber;
            customername = pHeader.CustomerName;
            orderdate = cConvert.ToDateTime(pHeader.OrderDate);
            shippingaddress1 = pHeader.Addresses.Address1;
            shippingaddress2 = pHeader.Addresses.Address2;
            shippingcity = pHeader.Addresses.City;
            shippingstate = pHeader.Addresses.State;
            shippingzip = pHeader.Addresses.Zip;
        }

        public string OrderNumber
        {
            get { return ordernumber; }
            set { ordernumber = value; }
        }

        public string CustomerName
        {
            get { return customername; }
            set { customername = value; }
        }

        public DateTime OrderDate
        {
            get { return orderdate; }
            set { orderdate = value; }
        }

        /// <summary>
        /// Returns default(DateTime) unless set, because neither constructor assigns it.
        /// </summary>
        public DateTime ShipDate
        {
            get { return shipdate; }
            set { shipdate = value; }
        }


        public string ShippingAddress1
        {
            get { return shippingaddress1; }
            set { shippingaddress1 = value; }
        }

        public string ShippingAddress2
        {
            get { return shippingaddress2; }
            set { shippingaddress2 = value; }
        }

        public string ShippingCity
        {
            get { return shippingcity; }
            set { shippingcity = value; }
        }

        public string ShippingState
        {
            get { return shippingstate; }
            set { shippingstate = value; }
        }

        public string ShippingZip
        {
            get { return shippingzip; }
            set { shippingzip = value; }
        }
    }
}
