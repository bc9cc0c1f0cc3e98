using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2.ConstantContact
{
    /// <summary>
    /// The store program's Constant Contact link: the account's contact lists, through a client
    /// authorised with the API key and address that the company setup saves (the head office keeps
    /// its own copy of this class).
    /// </summary>
    public class cConstantContact
    {
        /// <summary>Shared by every call here, and null until Authorize succeeds.</summary>
        public static ConstantContactWrapper.CTClient ccClient = null;

        public static string apiKey
        {
            get { return EMarketingSettings.Default.ConstantContactApiKey ?? ""; }
            set { EMarketingSettings.Default.ConstantContactApiKey = value; }
        }

        public static string url
        {
            get { return EMarketingSettings.Default.ConstantContactUrl ?? ""; }
            set { EMarketingSettings.Default.ConstantContactUrl = value; }
        }

        public static void Authorize(bool debug = false)
        {
            // An empty key or address skips authorization and leaves ccClient as it was.
            if (apiKey == "" || url == "") return;
            try
            {
                ccClient = ConstantContactWrapper.CTAuth.Authorize(apiKey, url);
                if (ccClient == null)
                {
                    cDebug.log("ConstantContact - Authorization Failed", debug);
                    XtraMessageBox.Show("Authorization Failed. You can try authorizing from your web-browser first by going to: "
                        + Environment.NewLine + ConstantContactWrapper.CTAuth.GetLastAuthURL());
                }
                else
                {
                    cDebug.log("ConstantContact - Authorization Success", debug);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "ConstantContact Authorize", debug);
            }
        }

        /// <summary>
        /// The account's contact lists; empty when the account can't be reached or authorised.
        /// </summary>
        public static List<ConstantContactWrapper.Objects.ContactList> GetContactLists(bool debug = false)
        {
            if (ccClient == null) Authorize(debug);
            List<ConstantContactWrapper.Objects.ContactList> returnList = new List<ConstantContactWrapper.Objects.ContactList>();
            if (ccClient == null) return returnList;
            try
            {
                // Blocking on Result from a pool-thread task keeps the awaited call off the UI context.
                ConstantContactWrapper.CTClient client = ccClient;
                ConstantContactWrapper.Components.ContactLists lists = System.Threading.Tasks.Task.Run(() => client.GetContactLists(true)).Result;
                if (lists != null && lists.Results != null) returnList.AddRange(lists.Results);
                else cDebug.log("ConstantContact - ContactLists is Null", debug);
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "ConstantContact GetContactLists", debug);
            }
            return returnList;
        }

        /// <summary>Saves the key and address; after a change the next call authorises again.</summary>
        public static void SaveSettings(string pApiKey, string pUrl)
        {
            if (apiKey != (pApiKey ?? "") || url != (pUrl ?? "")) ccClient = null;
            apiKey = pApiKey ?? "";
            url = pUrl ?? "";
            EMarketingSettings.Default.Save();
        }
    }
}
