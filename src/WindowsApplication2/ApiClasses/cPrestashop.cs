/*
 * Talks to a PrestaShop shop's PHP endpoints over HTTP GET: it pushes stock quantities by barcode
 * and pulls shipped orders for a date window. The shop address, login and key are kept in the
 * application settings. Stock updates are merged by Sku into one static queue through
 * UpdateStockThread_Add. A background thread started by UpdateStockThread drains that queue one
 * entry at a time through SetInvStock and SendCall. GetNewOrders fetches XML for the window from
 * dateStart to now, builds cPrestashopOrder objects with their cPrestashopOrderDetail lines, and
 * moves dateStart up to the latest shipping date seen, so the next fetch starts there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Xml;
using WindowsApplication2.Helper_Classes;
using IdeaBlade.Util;
using System.Windows.Forms;
using WindowsApplication2.Prompts;
using Model;
using IdeaBlade.Persistence;
using DevExpress.XtraEditors;

namespace WindowsApplication2.ApiClasses
{
    public class cPrestashop
    {
        #region Prestashop Details
        /// <summary>
        /// The base address is put directly before the endpoint file name, as in "{0}stocks.php",
        /// so the stored value must carry its own trailing slash.
        /// </summary>
        public static string url_webService { get { return ApiSettings.Default.prestashop_Url; } 
            set { ApiSettings.Default.prestashop_Url = value; } }
        public static string login { get { return ApiSettings.Default.prestashop_Username; }
            set { ApiSettings.Default.prestashop_Username = value; } }
        /// <summary>
        /// Holds the API key setting, which is sent as the password query parameter.
        /// </summary>
        public static string password { get { return ApiSettings.Default.prestashop_ApiKey; }
            set { ApiSettings.Default.prestashop_ApiKey = value; } }
        #endregion 

        #region URLs
        /// <summary>
        /// Holds only the relative path and credential query, with no base address, unlike the URLs
        /// built in GetNewOrders and SetInvStock.
        /// </summary>
        public static string url_orders
        {
            get
            {
                string sRes = "orders.php?";
                sRes += login_password;
                return sRes;
            }
        }
        #endregion

        #region URL Strings
        private static string login_url { 
            get { return string.Format("login={0}", login); }
        }
        private static string password_url { 
            get { return string.Format("password={0}", password); }
        }
        /// <summary>
        /// Joins both pairs with an ampersand, e.g. login u and key k give login=u&amp;password=k.
        /// </summary>
        private static string login_password { 
            get { return string.Format("{0}&{1}",login_url, password_url); }
        }
        #endregion
        #region Date Start and End
        public static string date_start{ get { return FormatDateString(dateStart); }}
        public static string date_end { get { return FormatDateString(dateEnd); } }

        /// <summary>
        /// The getter raises the stored start to cCompany.MinDate when it is lower. The setter
        /// writes the settings value, which GetNewOrders uses to move the window forward.
        /// </summary>
        public static DateTime dateStart 
        {
            get
            {
                DateTime pRes = ApiSettings.Default.prestashop_DateStart;
                if (pRes < cCompany.MinDate) pRes = cCompany.MinDate;
                return pRes;
            }
            set
            {
                ApiSettings.Default.prestashop_DateStart = value;
               
            }
        }
        /// <summary>
        /// The window ends at the current local time, and date_end keeps only its date part.
        /// </summary>
        public static DateTime dateEnd { get { return DateTime.Now; } }
        #endregion

        /// <summary>
        /// Gives year, month and day joined by dashes with two-digit month and day, e.g. month 3
        /// and day 5 end in -03-05. The time of day is dropped.
        /// </summary>
        public static string FormatDateString(DateTime pTime)
        {
            string pRes = "";
            pRes = pTime.ToString("yyyy-MM-dd");
            return pRes;
        }

        /// <summary>
        /// The shared stock queue, filled by UpdateStockThread_Add and drained by the background
        /// run. It stays null until the first Add.
        /// </summary>
        private static List<cMagentoStockUpdate> updateListTemp;
        /// <summary>
        /// Holds the thread last started by UpdateStockThread; each start replaces the reference.
        /// </summary>
        public static Thread updateThread { get; set; }

        #region Update Stock Multi Async
        /// <summary>
        /// Runs on the calling thread. The progress box is built every time but is shown and closed
        /// only when showProgress is true, and stockUpdateRunning is set for the span of the run.
        /// </summary>
        public static void UpdateStockMultiAsync_Run(List<cMagentoStockUpdate> updateList, bool showProgress)
        {
            DateTime timeStart = DateTime.Now;
            stockUpdateRunning = true;


            xProgressBox pBox = new xProgressBox();

            if (showProgress)
            {
                pBox.Show();
                pBox.UpdateProgress(0, 1, "Updating Stock Quantities");
                pBox.Refresh();
            }

            // A null list throws inside this try and so ends the run quietly, just as a failed
            // send does.
            try
            {
                // Each run sends the first queued entry and then removes it from the shared list,
                // until the list is empty. A send that fails ends the run with that entry still
                // queued, so the next run sends it.
                while (updateList.Count >0)
                {
                    cMagentoStockUpdate updStk = updateList[0];
                    SetInvStock(updStk.Sku, cConvert.ToString((decimal?)updStk.Quantity));
                    updateList.Remove(updStk);
                }
            }
            catch
            {
            }
            if (showProgress)
            pBox.Close();

            stockUpdateRunning = false;

            TraceFns.WriteLineIf(true, "Magento. Stock Update Time: " + cConvert.ToTimeDuration(timeStart));
        }
        #endregion

        /// <summary>
        /// The started thread drains the shared queue filled by UpdateStockThread_Add, so entries
        /// must be queued there first. With nothing queued yet, the run ends at once.
        /// </summary>
        public static void UpdateStockThread(List<cMagentoStockUpdate> updateList)
        {

            ThreadStart u = new ThreadStart(UpdateStockThread_Run);
            cPrestashop.updateThread = new Thread(u);
            cPrestashop.updateThread.Start();
        }

        /// <summary>
        /// Merges into the queue by Sku: any queued entry with the same Sku is removed and the new
        /// one appended, so the latest quantity wins and the item moves to the end. Example: queue
        /// A:5, B:2 plus A:7 gives B:2, A:7.
        /// </summary>
        public static void UpdateStockThread_Add(List<cMagentoStockUpdate> updateList)
        {
            if (updateListTemp == null) updateListTemp = new List<cMagentoStockUpdate>();

            foreach (var item in updateList)
            {
                string sku = item.Sku;
                Predicate<cMagentoStockUpdate> pItem = (cMagentoStockUpdate stockItem) => stockItem.Sku == sku;
                updateListTemp.RemoveAll(pItem);
                updateListTemp.Add(item);
            }
        }

        private static void UpdateStockThread_Run()
        {
            UpdateStockMultiAsync_Run(updateListTemp, false);
        }

        public static bool stockUpdateRunning { get; set; }

        /// <summary>
        /// Gives 0 before the first UpdateStockThread_Add, when the queue is still null and reading
        /// Count throws.
        /// </summary>
        public static int updateListCount
        {
            get
            {
                try
                {
                    return updateListTemp.Count;
                }
                catch { return 0; }
            }
        }

        /// <summary>
        /// Returns an empty list on any failure, after tracing the message and stack. Any dateStart
        /// moves made for orders parsed before the failure stay in place.
        /// </summary>
        public static List<cPrestashopOrder> GetNewOrders()
        {
            try
            {
                string requestForm = url_webService +"orders.php?date_add_start={0}&date_add_end={1}&login={2}&password={3}";
                string request = string.Format(requestForm, date_start, date_end, login, password);
                string sRes = SendCall(request);
                TraceFns.WriteLineIf(true, sRes);

                XmlDocument doc = new XmlDocument();
                // With no resolver, DTDs or external entities referenced in the reply are not
                // fetched while loading.
                doc.XmlResolver = null;
                doc.LoadXml(sRes);

                // The expected shape is a ShippedOrders element whose Orders child holds Order
                // elements, each with scalar children and order_details.
                XmlNodeList list = doc.ChildNodes;
                List<cPrestashopOrder> res = new List<cPrestashopOrder>();
                foreach (XmlNode item1 in list)
                {
                    if (item1.Name == "ShippedOrders" & item1.HasChildNodes)
                    {
                        XmlNodeList list2 = item1.ChildNodes;
                        foreach (XmlNode item2 in list2)
                        {
                            if (item2.Name == "Orders" & item2.HasChildNodes)
                            {
                                XmlNodeList nodeItems = item2.ChildNodes;
                                foreach (XmlNode item3 in nodeItems)
                                {
                                    // An order is added for every child of Orders before its name
                                    // is checked. A child that is not an Order element with
                                    // children still yields an order whose fields are all empty.
                                    cPrestashopOrder order = new cPrestashopOrder();
                                    res.Add(order);
                                    if (item3.Name == "Order" & item3.HasChildNodes)
                                    {
                                        XmlNodeList list4 = item3.ChildNodes;
                                        foreach (XmlNode item4 in list4)
                                        {
                                            if (item4.Name == "Order")
                                                order.Order = item4.InnerText;
                                            else if (item4.Name == "Order_date")
                                                order.OrderDate = item4.InnerText;
                                            else if (item4.Name == "Shipping_date")
                                                order.ShippingDate = item4.InnerText;
                                            else if (item4.Name == "Ordertotal_paid")
                                                order.OrderTotalPaid = item4.InnerText;
                                            else if (item4.Name == "Ordertotal_discounts")
                                                order.OrderTotalDiscounts = item4.InnerText;
                                            else if (item4.Name == "order_details")
                                            {
                                                // The details arrive as one flat run of sibling
                                                // fields, and each order_detail_id starts a new line
                                                // item. Example: for id 1, name A, id 2, name B, the
                                                // first id is set on the empty detail. At id 2 the
                                                // detail {1, A} is stored and a new one is made for
                                                // 2, which the final check stores as {2, B}.
                                                cPrestashopOrderDetail detail = new cPrestashopOrderDetail();
                                                XmlNodeList list5 = item4.ChildNodes;
                                                foreach (XmlNode item5 in list5)
                                                {
                                                    if (item5.Name == "order_detail_id")
                                                    {
                                                        if (detail.hasData)
                                                        {
                                                            order.detailList.Add(detail);
                                                            detail = new cPrestashopOrderDetail(item5.InnerText);
                                                        }
                                                        else
                                                            detail.Id = item5.InnerText;
                                                    }
                                                    else if (item5.Name == "product_name")
                                                        detail.Name = item5.InnerText;
                                                    else if (item5.Name == "product_barcode")
                                                        detail.Barcode = item5.InnerText;
                                                    else if (item5.Name == "product_quantity")
                                                        detail.Quantity = item5.InnerText;
                                                    else if (item5.Name == "product_price")
                                                        detail.Price = item5.InnerText;
                                                    else if (item5.Name == "product_reference")
                                                        detail.Reference = item5.InnerText;
                                                }
                                                // Stores the last item. A detail with only a price
                                                // is dropped, since hasData ignores Price.
                                                if (detail.hasData) 
                                                    order.detailList.Add(detail);
                                            }
                                        }
                                    }
                                    // Moves dateStart up to the latest shipping date seen, which
                                    // writes the setting, so the next fetch starts from it. An
                                    // empty or unparseable date throws and is ignored.
                                    try
                                    {
                                        DateTime dlv = Convert.ToDateTime(order.ShippingDate);
                                        if (dlv > dateStart) dateStart = dlv;
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                    }
                }
                return res;
            }
            catch (Exception ex)
            {
                string tracer = ("Exception found. Message: {0}, StackTrace: {1}");
                TraceFns.WriteLineIf(true, string.Format(tracer, ex.Message, ex.StackTrace));
            }
            return new List<cPrestashopOrder>();
        }

        #region Send Call
        /// <summary>
        /// Performs a GET, the WebRequest default for http URLs, and returns the whole body as
        /// text.
        /// </summary>
        private static string SendCall(string url)
        {
            try
            {
                System.Net.WebRequest request = System.Net.WebRequest.Create(url);
                // The response is closed once read: left open it holds its connection, and the
                // calls after the first two to the same shop wait for one.
                using (System.Net.WebResponse response = request.GetResponse())
                {
                    Stream stream = response.GetResponseStream();
                    // The reader decodes as UTF-8 unless the body starts with a byte order mark
                    // for another encoding.
                    StreamReader reader = new StreamReader(stream);
                    string htmlText = reader.ReadToEnd();
                    return htmlText;
                }

            }
            catch (Exception e)
            {
                // Failures are thrown on with this text, so each caller takes its own error path.
                throw new WebException("Exception sending PrestaShop Call. Message: " + e.Message, e);
            }
        }
        #endregion

        #region Send Call Sta
        /// <summary>
        /// Sends one quantity for one barcode, with the values put into the query as given.
        /// Example: barcode 123 and quantity 4 give the base address followed by
        /// stocks.php?barcode=123&amp;quantity=4&amp;login=...&amp;password=....
        /// </summary>
        public static void SetInvStock(string barcode, string quantity)
        {

            try
            {
                string Call_sta = "{0}stocks.php?barcode={1}&quantity={2}&{3}";
                string urlfn = string.Format(Call_sta, url_webService, barcode, quantity, login_password);
                string htmlText = SendCall(urlfn);
                TraceFns.WriteLineIf(true, htmlText);
            }
            catch (Exception ex)
            {
                // The failure is traced and thrown on, so the update stays queued.
                TraceFns.WriteLineIf(true, ex.Message);
                throw;
            }
        }
        #endregion
       
    }

    /// <summary>
    /// Holds raw text fields as read from the XML. Every value starts empty and detailList starts
    /// as an empty list, so a field missing from the reply reads as an empty string rather than
    /// null.
    /// </summary>
    public class cPrestashopOrder
    {
        public cPrestashopOrder()
        {
            this.Order = "";
            this.OrderDate = "";
            this.OrderTotalDiscounts = "";
            this.OrderTotalPaid = "";
            this.ShippingDate ="";
            this.detailList= new List<cPrestashopOrderDetail>();
        }
        public string Order { get; set; }
        public string OrderDate { get; set; }
        public string ShippingDate { get; set; }
        public string OrderTotalPaid { get; set; }
        public string OrderTotalDiscounts { get; set; }
        public List<cPrestashopOrderDetail> detailList { get; set; }
    }

    /// <summary>
    /// One order line, with every field raw text starting empty. The id constructor is used when a
    /// new order_detail_id begins the next line.
    /// </summary>
    public class cPrestashopOrderDetail
    {
        public cPrestashopOrderDetail()
        {
            this.Id = ""; this.Name = ""; this.Barcode = ""; this.Quantity = ""; 
            this.Price = ""; this.Reference = "";
        }
        public cPrestashopOrderDetail(string id)
        {
            this.Id = id; this.Name = ""; this.Barcode = ""; this.Quantity = ""; 
            this.Price = ""; this.Reference = "";
        }
        public string Id { get; set; }
        public string Name { get; set; }
        public string Barcode { get; set; }
        public string Quantity { get; set; }
        public string Price { get; set; }
        public string Reference { get; set; }

        /// <summary>
        /// True once any of Id, Name, Barcode, Quantity or Reference is non-empty; Price alone does
        /// not count.
        /// </summary>
        public bool hasData
        {
            get
            {
                if (this.Id != "") return true;
                else if (this.Name != "") return true;
                else if (this.Barcode != "") return true;
                else if (this.Quantity != "") return true;
                else if (this.Reference != "") return true;
                else return false;
            }
        }

        /// <summary>
        /// The item key is Reference when present, else Barcode, e.g. an empty Reference with
        /// barcode 123 gives 123.
        /// </summary>
        public string itemRef
        {
            get {
                if (this.Reference != "") return this.Reference;
                else return this.Barcode;
            }
        }
    }
}
