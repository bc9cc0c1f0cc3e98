/*
 * Keeps one shared Constant Contact client in a static field and builds it from an API key and URL
 * held in application settings. Authorize creates the client. The synchronous GetContactLists and
 * UpdateOrAddContact first try to authorize when the client is null, then run their async _base
 * counterparts on the thread pool and block on Result. GetContactLists_base writes its result into
 * the shared rContactLists and clears rWait, and the synchronous wrapper reads those after it
 * stops blocking. Exceptions from the service are mostly logged through cDebug rather than
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BackOfficeV1_4;
using DevExpress.XtraEditors;
using ConstantContactWrapper.Components;
using ConstantContactWrapper.Objects;
using Task = System.Threading.Tasks.Task;
using cCustomer = Model.Customer;


namespace ConstantContact
{
    internal class cConstantContact
    {

        /// <summary>
        /// Set only by Authorize, which stores whatever CTAuth.Authorize returns, so a failed
        /// authorization leaves null here; if Authorize throws, the previous client is kept.
        /// </summary>
        public static ConstantContactWrapper.CTClient ccClient = null;

        /// <summary>
        /// Reads and writes the settings object directly; a new value survives a restart only after
        /// ConstantContactSettings.Default.Save runs, as both SaveSettings overloads do.
        /// </summary>
        public static string apiKey
        {
            get
            {
                return ConstantContactSettings.Default.ApiKey;
            }
            set
            {
                ConstantContactSettings.Default.ApiKey = value;
            }
        }

        /// <summary>
        /// Returns without touching ccClient when the key or URL is empty. A null client shows a
        /// message box with the last authorization URL whatever debug is, while an exception is
        /// always logged but shown only when debug is true.
        /// </summary>
        public static void Authorize(bool debug = false)
        {
            if (apiKey == "") { return; }
            if (url == "") { return; }

                try
                {
                    ccClient = ConstantContactWrapper.CTAuth.Authorize(apiKey, url);
                
                    if (ccClient == null) {
                        cDebug.log(debug, "ConstantContact - Authorization Failed");
                        string msg = "Authorization Failed. You can try authorizing from your web-browser first by going to: ";
                        msg += Environment.NewLine + ConstantContactWrapper.CTAuth.GetLastAuthURL();
                        XtraMessageBox.Show(msg);
                    } else {
                        cDebug.log(debug, "ConstantContact - Authorization Success");
                    } 
                }
                catch (System.Exception ex)
                {
                    cDebug.log_ExMessage(ex, "ConstantContact Authorize");
                    if (debug)
                    {
                        string msg = "ConstantContact - Authorization Exception: {0}";
                        msg += Environment.NewLine + "StackTrace: {1}";
                        msg = string.Format(msg, ex.Message, ex.StackTrace);
                        cDebug.log(debug, msg);
                        XtraMessageBox.Show(msg);
                    }
                }
        }

        /// <summary>
        /// Copies every search result into a new list. A null result, null Results or any
        /// exception, including a NullReferenceException when ccClient is null, all yield an empty
        /// list, so callers cannot tell "no match" from a failure.
        /// </summary>
        public static async Task<List<Contact>> FindContactsByEmail_base(string email)
        {
            List<Contact> returnList = new List<Contact>();
            try
            {
                ConstantContactWrapper.Components.ContactSearchResults searchResults = await ccClient.FindContactsByEmail(email).ConfigureAwait(false);

                if (searchResults != null)
                {
                    if (searchResults.Results != null)
                    {
                        foreach (Contact rec in searchResults.Results)
                        {
                            returnList.Add(rec);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                cDebug.log_ExMessage(ex, "ConstantContact FindContactsByEmail_base");
            }

            return returnList;
        }

        public static List<ConstantContactWrapper.Objects.ContactList> GetContactLists(bool debug = false)
        {
            // Lazy authorization: if it still leaves the client null, an empty list is returned
            // and rWait is left untouched.
            if (ccClient == null) { Authorize(debug); }
            if (ccClient == null) { return new List<ConstantContactWrapper.Objects.ContactList>(); }
            // Raised before the call; GetContactLists_base lowers it once its await completes, so
            // it stays true if that call throws.
            rWait = true;
            List<ConstantContactWrapper.Objects.ContactList> returnList = new List<ConstantContactWrapper.Objects.ContactList>();


            // Result blocks until the async call finishes, so rContactLists has been set before it
            // is read below; the local lists is the same object. An exception from the service
            // surfaces here as an AggregateException, since this method has no try.
            ConstantContactWrapper.Components.ContactLists lists = System.Threading.Tasks.Task.Run(() => GetContactLists_base()).Result;

            if (rContactLists != null)
            {
                if (rContactLists.Results != null)
                {
                    cDebug.log(debug, "ConstantContact - Results Found");

                    foreach (ConstantContactWrapper.Objects.ContactList rec in rContactLists.Results)
                    {
                        returnList.Add(rec);
                    }
                }
                else
                {
                    cDebug.log(debug, "ConstantContact - Results is Null");
                }
            }
            else
            {
                cDebug.log(debug, "ConstantContact - ContactLists is Null");
            }

            return returnList;
        }

        /// <summary>
        /// Requires a non-null ccClient. Publishes the fetched lists through rContactLists as well
        /// as returning them.
        /// </summary>
        public static async Task<ConstantContactWrapper.Components.ContactLists> GetContactLists_base()
        {
            ConstantContactWrapper.Components.ContactLists lists = await ccClient.GetContactLists(true);
            rContactLists = lists;
            rWait = false;
            return lists;
        }

        /// <summary>
        /// Shared between GetContactLists_base, which writes it, and GetContactLists, which reads
        /// it; it keeps the last fetched value between calls.
        /// </summary>
        public static ConstantContactWrapper.Components.ContactLists rContactLists
        {
            get; set;
        }
        public static bool rWait
        {
            get;
            set;
        }

        public static void SaveSettings()
        {
            ConstantContactSettings.Default.Save();
        }

        /// <summary>
        /// The non-short-circuit | evaluates both comparisons. For example, an unchanged key with a
        /// new URL sets authorizeAgain, so the client is rebuilt after the new values are saved.
        /// </summary>
        public static void SaveSettings(string pApiKey, string pUrl)
        {
            bool authorizeAgain = false;
            if (apiKey != pApiKey | url != pUrl) { authorizeAgain = true; }

            apiKey = pApiKey;
            url = pUrl;

            ConstantContactSettings.Default.Save();
            if (authorizeAgain) { Authorize(false); }
        }


        /// <summary>
        /// Attempts authorization when needed but calls the base method even if the client is still
        /// null; that method then logs the failure and returns.
        /// </summary>
        public static List<ConstantContactWrapper.Objects.Contact> UpdateOrAddContact(cCustomer customer, String listId)
        {

            if (ccClient == null) { Authorize(false); }


            List<ConstantContactWrapper.Objects.Contact> returnList = new List<ConstantContactWrapper.Objects.Contact>();

            returnList = Task.Run(() => UpdateOrAddContact_base(customer, listId)).Result;

            return returnList;
        }



        /// <summary>
        /// Does nothing unless the customer has a non-empty email. It creates a contact with the
        /// Account source when the email is unknown, or otherwise updates the names and list
        /// membership of the first match. Any exception is logged under "ConstantContact
        /// UpdateContact".
        /// </summary>
        public static async Task<List<ConstantContactWrapper.Objects.Contact>> UpdateOrAddContact_base(cCustomer customer, String listId)
        {

            List<ConstantContactWrapper.Objects.Contact> returnList = new List<ConstantContactWrapper.Objects.Contact>();

            try
            {
                string email = customer.Email;
                if (email != null & email != "")
                {

                    ConstantContactWrapper.Objects.Contact theCreatedContact = null;

                    // FindContactsByEmail_base never throws and returns an empty list on failure,
                    // so a failed search leads to a create attempt rather than an update.
                    List<ConstantContactWrapper.Objects.Contact> contactList = Task.Run(() => FindContactsByEmail_base(email)).Result;

                    if (contactList != null)
                    {

                        if (contactList.Count > 0)
                        {
                            // When several contacts share the email, only the first returned is
                            // updated.
                            theCreatedContact = contactList[0];
                        }

                    }

                    if (theCreatedContact == null)
                    {
                        theCreatedContact = new ConstantContactWrapper.Objects.Contact(ConstantContactWrapper.Objects.ContactCreateSource.Account);
                        theCreatedContact.FirstName = customer.FirstName;
                        theCreatedContact.LastName = customer.LastName;
                        theCreatedContact.EmailAddress = new ConstantContactWrapper.Objects.EmailAddress(email);
                        // A null or empty listId creates the contact with no list membership.
                        if (listId != null & listId != "")
                        {
                            theCreatedContact.Lists.Add(listId);
                        }

                        ConstantContactWrapper.Objects.Contact create = await ccClient.CreateContact(theCreatedContact).ConfigureAwait(false);
                    } else
                    {
                        if (theCreatedContact.FirstName != customer.FirstName)
                        {
                            theCreatedContact.FirstName = customer.FirstName;
                        }
                        if (theCreatedContact.LastName != customer.LastName)
                        {
                            theCreatedContact.LastName = customer.LastName;
                        }
                        if (listId != null & listId != "")
                        {
                            // The Contains check keeps a list id from being added twice: if the
                            // contact is already on listId, its lists go back unchanged.
                            if (!theCreatedContact.Lists.Contains(listId)) {
                                theCreatedContact.Lists.Add(listId);
                            }
                            
                        }

                        // The update is sent even when neither name nor lists changed.
                        var updateContact = await ccClient.UpdateContact(theCreatedContact).ConfigureAwait(false);
                    }
                }

            } catch (System.Exception ex)
            {
                cDebug.log_ExMessage(ex, "ConstantContact UpdateContact");
            }

            return returnList;
        }


        /// <summary>
        /// Backed by the same settings object as apiKey; SaveSettings compares against it to decide
        /// whether to reauthorize.
        /// </summary>
        public static string url
        {
            get{
                return ConstantContactSettings.Default.Url;
             }
            set {
                ConstantContactSettings.Default.Url = value;
            }
        }



    }
}
