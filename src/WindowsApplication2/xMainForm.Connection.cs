/*
 * Handles the main form's link to the Data Server: validating the workstation at startup,
 * connecting and disconnecting the persistence managers, reacting to their errors, and keeping the
 * connected or disconnected display in step. RunValidationApp starts an external validation
 * process, reads key:value lines from its output into the settings, decodes the cache that
 * follows, and then calls ConnectToDataServer. ConnectOrDisconnect toggles between states and,
 * when it connects, wires the persistence event handlers once through the _eventsWiredUp guard.
 * Server errors go to mPersMgr_PersistenceServerError, which either recovers in place or falls
 * back to ChangeConnectionLost. ChangeConnectionFound restarts the background queries. Form-wide
 * events are routed through mainFormTrigger_Handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using WindowsApplication2.Helper_Classes;

using System.ServiceModel;




namespace WindowsApplication2
{
    public partial class xMainForm : DevExpress.XtraEditors.XtraForm
    {


        /// <summary>
        /// For each cached workstation whose LocationId matches the current store, looks it up on
        /// the Data Server by company code, store number and location. A match is checked with
        /// ConfirmWkstData, and a missing one is imported and saved as a new row. Does nothing when
        /// vWkst is empty.
        /// </summary>
        private void ValidateCompanyLocation2()
        {
            //locationId, locationCompanyCode, and companySyncKey are the three values that determine if a workstation already exists on Data Server.
            //  If it does, set any items that have differed lately (hopefully, only new items) to updated 
            //  If it doesn't exist, save it in the Data Server

            if (vWkst.Count > 0)
            {

                // Counters used only for the summary log line at the end of the method.
                int cntExist = 0;
                int cntAdded = 0;

                //remove wksts that don't have a matching locationCode
                List<CompanyLocation> _results = vWkst.FindAll(x => x.LocationId.Trim() == CompanySettings.Default.CurrentStoreNum);

                // LocationId is trimmed only for this filter, so the untrimmed value is what goes
                // into the server query below.
                foreach (CompanyLocation _cLoc in _results)
                {
                    long? companyCode = _cLoc.CompanyCode;
                    string storenum = _cLoc.StoreNum;
                    string LocationId = _cLoc.LocationId;

                    EntityList<CompanyLocation> cLocList = new EntityList<CompanyLocation>();

                    // The three clauses are joined by the And operator, so a row must match
                    // company code, store number and location id all at once to count as existing.
                    RdbQuery cLocHOquery = new RdbQuery(typeof(CompanyLocation));
                    cLocHOquery.AddClause("CompanyCode", EntityQueryOp.EQ, companyCode);
                    cLocHOquery.AddClause("StoreNum", EntityQueryOp.EQ, storenum);
                    cLocHOquery.AddClause(CompanyLocation.LocationIdEntityColumn, EntityQueryOp.EQ, LocationId);
                    cLocHOquery.AddOperator(EntityBooleanOp.And);

                    // ReplaceRange clears the list first, so the list holds only this query's
                    // results and the Count test below reflects this workstation alone.
                    cLocList.ReplaceRange(mPersMgr.GetEntities<CompanyLocation>(cLocHOquery));

                    //Check If Location Already Exits
                    if (cLocList.Count > 0)
                    {
                        //bind and confirm that settings didn't change in case links connections changed
                        cntExist += 1;

                        // Index 0 is used because the query is treated as yielding at most one
                        // workstation per key triple.
                        ConfirmWkstData(cLocList[0], _cLoc);
                    }
                    else
                    {
                        cntAdded += 1;

                        // Captured before the import because the RejectChanges call below reverts
                        // the entity to its original values, which would drop this key.
                        string testval = _cLoc.ValidationKeyHO;

                        // Imports the whole vWkst list, not just _cLoc, into the persistence
                        // manager's cache so the re-query below can find the entity locally.
                        mPersMgr.ImportEntities(vWkst, MergeStrategy.OverwriteChanges|MergeStrategy.PreserveChanges);

                        //Double checking _cLoc due to collection was modified; enumeration operation may not execute error
                        try
                        {
                            // Re-queries the cache after the import. If nothing comes back,
                            // cLocList[0] throws, and the catch below traces the failure instead
                            // of stopping the loop.
                            cLocList.ReplaceRange(mPersMgr.GetEntities<CompanyLocation>(cLocHOquery));

                            // A Modified row means an earlier cached copy was overwritten by the
                            // import. Rejecting the changes and then calling SetAdded makes the
                            // save insert the row rather than update a row the server does not
                            // have, and the saved key is then put back.
                            if (cLocList[0].RowState == DataRowState.Modified)
                            {
                                cLocList[0].RejectChanges();
                                cLocList[0].SetAdded();
                                cLocList[0].ValidationKeyHO = testval;
                            }
                            else if (cLocList[0].RowState == DataRowState.Unchanged)
                            {
                                // An Unchanged row only needs to be marked Added so the save sends
                                // an insert.
                                cLocList[0].SetAdded();
                            }

                            //AddressId is for future use when the Address of the store will be saved in the addresses table.  See CompanyLocation.Addresses
                            cLocList[0].AddressId = vAddressId;
                            // When the address navigation resolves to a null entity, AddressId is
                            // cleared so the save does not reference a missing address.
                            if (cAddress.isNullEntity(cLocList[0].Addresses))
                                cLocList[0].AddressId = null;

                            SaveResult cLocResult = cPersistenceHelper.SaveChanges_Basic(mPersMgr, cLocList, true);
                        }
                        catch (Exception e1)
                        {
                            // Failures are traced and swallowed so one bad workstation does not
                            // stop validation of the rest.
                            TraceFns.WriteLineIf(true, "Validating Workstation on Data Server Failed. Exception: " + e1.Message);

                        }


                    }


                }

                // Example: three matching workstations, two already on the server, would log
                // Existing Count: 2, Added Count: 1.
                cDebug.log_General(String.Format("Validate Workstation. Existing Count: {0}, Added Count: {1}", cntExist, cntAdded));

            }

        }

        /// <summary>
        /// Starts the validation process, sends the current settings as space-separated key:value
        /// arguments, and parses its reply. Returns the last isValid value it reported, or false
        /// when the reply was *Invalid* or no isValid line arrived. Every exception after the
        /// process starts is shown in a message box rather than thrown.
        /// </summary>
        private bool RunValidationApp()
        {
            // Start time for the duration trace at the end.
            DateTime dt = DateTime.Now;

            bool isValid = false;
            string Name = "Validation.exe";
            
            // Shell execute is turned off because standard-stream redirection requires it, and the
            // reply is read from standard output below.
            Process p = new Process();
            p.StartInfo.FileName = Name;
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardInput = true;
            p.StartInfo.RedirectStandardOutput = true;

            string args;
            args = "isDemoVersion:" + isDemoVersion.ToString() + " ";
            args += "debugConnection:" + Settings.DebugSettings.Default.Connection.ToString() + " ";
            args += "debugDBVersion:" + Settings.DebugSettings.Default.DatabaseVersion.ToString() + " ";
            args += "reqDBVersion:" + Settings.AppSettings.Default.reqDBVersion + " ";
            args += "currDBVersion:" + Settings.AppSettings.Default.currDBVersion + " ";
            // The key is passed only when it holds a value, so the process sees no ValidationKey
            // token at all on a first run.
            if (CompanySettings.Default.ValidationKey != null && CompanySettings.Default.ValidationKey != "") args += "ValidationKey:" + CompanySettings.Default.ValidationKey + " ";
            args += "RemotePersistenceEnabled:" + Settings.PersistenceSettings.Default.RemotePersistenceEnabled.ToString() + " ";
            args += "RemoteBaseUrl:" + Settings.PersistenceSettings.Default.RemoteBaseUrl + " ";

            p.StartInfo.Arguments = args;

            // Nothing is written to the redirected standard input; the exchange is arguments in
            // and standard output back.
            p.Start();



            try
            {
                StreamReader myStreamReader = p.StandardOutput;
                string myString = "";
                long CompanyCode = 0;
                string CurrentStoreNum = "";
                string CacheKey = "";
                long InvGroupId = 0;
                long reqDBVersion = 0;
                string ValidationKey = "";
                // Default used when the process reports no LastConnectionTime line.
                DateTime lastTimeConnected = new DateTime(2009, 1, 1);
                bool useDataSourceExtension = false;
                string datasourceExtension = "";
                bool RemotePersistenceEnabled = false;
                string RemoteBaseUrl = "";
                // Stays true unless the process reports that it is offline; it decides whether the
                // parsed values are written into the settings.
                bool runSuccess = true;
                
                // Reads one line at a time until a terminator line appears. Lines that match no
                // known prefix are skipped. If the stream ends first, ReadLine gives null and the
                // StartsWith call throws into the catch below.
                do
                {
                    myString = myStreamReader.ReadLine();

                    if (myString.StartsWith("CompanyCode:"))
                    {
                        // Replace removes the prefix wherever it appears in the line. For
                        // "CompanyCode:42", sv becomes "42" and CompanyCode becomes 42.
                        string sv = myString.Replace("CompanyCode:", "");
                        CompanyCode = cConvert.ToInt64(sv);
                    }
                    else if (myString.StartsWith("CurrentStoreNum:"))
                    {
                        string sv = myString.Replace("CurrentStoreNum:", "");
                        CurrentStoreNum = sv;
                    }
                    else if (myString.StartsWith("CacheKey:"))
                    {
                        string sv = myString.Replace("CacheKey:", "");
                        CacheKey = sv;
                    }
                    else if (myString.StartsWith("InvGroupId:"))
                    {
                        string sv = myString.Replace("InvGroupId:", "");
                        InvGroupId = cConvert.ToInt64(sv);
                    }
                    else if (myString.StartsWith("reqDBVersion:"))
                    {
                        string sv = myString.Replace("reqDBVersion:", "");
                        reqDBVersion = cConvert.ToInt64(sv);
                    }
                    else if (myString.StartsWith("ValidationKey:"))
                    {
                        string sv = myString.Replace("ValidationKey:", "");
                        ValidationKey = sv;
                    }
                    else if (myString.StartsWith("LastConnectionTime:"))
                    {
                        string sv = myString.Replace("LastConnectionTime:", "");
                        lastTimeConnected = cConvert.ToDateTime(sv);
                    }
                    else if (myString.StartsWith("useDataSourceExtension:"))
                    {
                        string sv = myString.Replace("useDataSourceExtension:", "");
                        useDataSourceExtension = cConvert.ToBool(sv);
                    }
                    else if (myString.StartsWith("datasourceExtension:"))
                    {
                        string sv = myString.Replace("datasourceExtension:", "");
                        datasourceExtension = sv;
                    }
                    else if (myString.StartsWith("isValid:"))
                    { 
                        string sv = myString.Replace("isValid:", "");
                        isValid = cConvert.ToBool(sv);
                    }
                    else if (myString.StartsWith("RemotePersistenceEnabled:"))
                    {
                        string sv = myString.Replace("RemotePersistenceEnabled:", "");
                        RemotePersistenceEnabled = cConvert.ToBool(sv);
                    }
                    else if (myString.StartsWith("RemoteBaseUrl:"))
                    {
                        string sv = myString.Replace("RemoteBaseUrl:", "");
                        RemoteBaseUrl = sv;
                    }
                    else if (myString.StartsWith("*OFFLINE*"))
                    {
                        // Breaking here skips the while test. Because runSuccess is false, the
                        // values parsed so far are discarded, but the rest of the output is still
                        // read as the cache below.
                        runSuccess = false;
                        break;
                    }

                }
                while (myString != "Cache Follows" && myString != "*Invalid*" && myString != "*OFFLINE*");


                // An *Invalid* reply overrides any earlier isValid:true line and closes the form,
                // and no cache is read.
                if (myString == "*Invalid*")
                {
                    isValid = false;
                    this.Close();
                    
                }
                else
                {
                    // Values are copied into the settings only after a full, online reply, so a
                    // partial reply never overwrites the stored configuration.
                    if (runSuccess)
                    {
                        CompanySettings.Default.CompanyCode = CompanyCode;
                        CompanySettings.Default.CurrentStoreNum = CurrentStoreNum;
                        CompanySettings.Default.CacheKey = CacheKey;
                        CompanySettings.Default.InvGroupId = InvGroupId;
                        Settings.AppSettings.Default.reqDBVersion = reqDBVersion;
                        // An empty key from the process keeps the stored key instead of wiping it.
                        if (ValidationKey != "") CompanySettings.Default.ValidationKey = ValidationKey;
                        Settings.AuthSettings.Default.LastConnectionTime = lastTimeConnected;
                        this.useDataSourceExtension = useDataSourceExtension;
                        this.datasourceExtension = datasourceExtension;
                        Settings.PersistenceSettings.Default.RemotePersistenceEnabled = RemotePersistenceEnabled;
                        Settings.PersistenceSettings.Default.RemoteBaseUrl = RemoteBaseUrl;

                        // Only the persistence settings are saved here; the other assignments stay
                        // in memory unless saved elsewhere.
                        Settings.PersistenceSettings.Default.Save();
                    }

                    // After the "Cache Follows" marker, the remainder of the output is the
                    // encrypted cache payload.
                    string myStringT = myStreamReader.ReadToEnd();

                    //REGION - DECRYPT

                    string myStringTD = CryptoFns.SimpleDESDecrypt(myStringT, "");
                    // The decrypted text is treated as Base64 and turned into bytes in aMemArray,
                    // which ConnectToDataServer works from.
                    myStringT = myStringTD;

                    //END

                    aMemArray = Convert.FromBase64String(myStringT);

                    // Reached after either an online reply or an offline one, so the connect step
                    // runs with whatever settings are in place.
                    ConnectToDataServer();
                    
                }
            }
            catch (Exception ex)
            {
                // Exceptions from parsing, decrypting, Base64 decoding or connecting all end up
                // here, and isValid is returned as it stood when the error happened.
                string exMes = ex.Message;
                XtraMessageBox.Show(exMes);
            }

            // Logs the elapsed time since dt only when general debugging is enabled.
            TraceFns.WriteLineIf(Settings.DebugSettings.Default.General,
                "RunValidationApp Time: " + cConvert.ToTimeDuration(dt));

            return isValid;
            
        }

        /// <summary>
        /// Toggles the connection. When connected, it disconnects every manager and clears both
        /// flags. Otherwise it connects if needed, checks the "Default" data source key, and sets
        /// up bindings and event handlers when that key exists.
        /// </summary>
        private void ConnectOrDisconnect()
        {
            if (mConnectedToDatabase)
            {
                PersistenceManagerDisconnect();
                mConnectedToDatabase = false;
                mConnectedToPersistenceServer = false;
                
            }
            else
            {
                // The server connect step is skipped when the managers are already connected, so
                // only the data source check below is repeated.
                if (!mConnectedToPersistenceServer)
                {
                    try
                    {
                        PersistenceManagerConnect();

                        // Connect can return without throwing and still leave the manager
                        // disconnected, so the state is checked explicitly before the flag is set.
                        if (!mPersMgr.IsConnected)
                        {
                            NoConnectionMessage();
                            return;
                        }

                        mConnectedToPersistenceServer = true;
                    }
                    catch
                    {
                        // When connecting throws, bindings and event handlers are still set up so
                        // the form can work from its local cache; both flags stay false.
                        ConfigureBindingSources();
                        SetupPersistenceChecker();
                        return;
                    }                    

                }

                // The result is kept in a field for use elsewhere in the form.
                mDataSourceKeyStatus = mPersMgr.CheckDataSourceKey("Default");

                if (mDataSourceKeyStatus == DataSourceKeyStatus.Exists)
                {
                    mConnectedToDatabase = true;
                    mConnected = true;
                    // The cast to int narrows the user's company code, and .Value throws if the
                    // current user has no company code.
                    mCompanyCode = (int)CommonUser.CurrentUser.CompanyCode.Value;
                    ConfigureBindingSources();
                    SetupPersistenceChecker();
                }
                else
                {
                    NoConnectionMessage();
                    mConnected = false;
                }
                
            }
       }

        private bool CheckConnection()
        {
            return true; 
        }

        private void NoConnectionMessage()
        {
            MessageBox.Show("Connection unavailable \n\nPlease try again later.");
        }

        /// <summary>
        /// Connects the main manager and, unless _asyncAlt is set, the 27 background query
        /// managers. Each manager is connected only when it is not already connected, so repeated
        /// calls are harmless.
        /// </summary>
        private void PersistenceManagerConnect()
        {

            if (!mPersMgr.IsConnected)
                mPersMgr.Connect();

            if (!_asyncAlt)
            {
                #region 27 pm

                if (!asyncPersMgr01.IsConnected)
                    asyncPersMgr01.Connect();

                if (!asyncPersMgr02.IsConnected)
                    asyncPersMgr02.Connect();

                if (!asyncPersMgr03.IsConnected)
                    asyncPersMgr03.Connect();

                if (!asyncPersMgr04.IsConnected)
                    asyncPersMgr04.Connect();

                if (!asyncPersMgr05.IsConnected)
                    asyncPersMgr05.Connect();

                if (!asyncPersMgr06.IsConnected)
                    asyncPersMgr06.Connect();

                if (!asyncPersMgr07.IsConnected)
                    asyncPersMgr07.Connect();

                if (!asyncPersMgr08.IsConnected)
                    asyncPersMgr08.Connect();

                if (!asyncPersMgr09.IsConnected)
                    asyncPersMgr09.Connect();

                if (!asyncPersMgr10.IsConnected)
                    asyncPersMgr10.Connect();

                if (!asyncPersMgr11.IsConnected)
                    asyncPersMgr11.Connect();

                if (!asyncPersMgr12.IsConnected)
                    asyncPersMgr12.Connect();

                if (!asyncPersMgr13.IsConnected)
                    asyncPersMgr13.Connect();

                if (!asyncPersMgr14.IsConnected)
                    asyncPersMgr14.Connect();

                if (!asyncPersMgr15.IsConnected)
                    asyncPersMgr15.Connect();

                if (!asyncPersMgr16.IsConnected)
                    asyncPersMgr16.Connect();

                if (!asyncPersMgr17.IsConnected)
                    asyncPersMgr17.Connect();

                if (!asyncPersMgr18.IsConnected)
                    asyncPersMgr18.Connect();

                if (!asyncPersMgr19.IsConnected)
                    asyncPersMgr19.Connect();

                if (!asyncPersMgr20.IsConnected)
                    asyncPersMgr20.Connect();

                if (!asyncPersMgr21.IsConnected)
                    asyncPersMgr21.Connect();

                if (!asyncPersMgr22.IsConnected)
                    asyncPersMgr22.Connect();

                if (!asyncPersMgr23.IsConnected)
                    asyncPersMgr23.Connect();

                if (!asyncPersMgr24.IsConnected)
                    asyncPersMgr24.Connect();

                if (!asyncPersMgr25.IsConnected)
                    asyncPersMgr25.Connect();

                if (!asyncPersMgr26.IsConnected)
                    asyncPersMgr26.Connect();

                if (!asyncPersMgr27.IsConnected)
                    asyncPersMgr27.Connect();

                #endregion
            }
            
            
        }

        /// <summary>
        /// Disconnects the main manager and, unless _asyncAlt is set, the 27 background managers.
        /// There is no IsConnected check here, unlike the connect path.
        /// </summary>
        private void PersistenceManagerDisconnect()
        {
            mPersMgr.Disconnect();

            if (!_asyncAlt)
            {
                #region 27 pm

                asyncPersMgr01.Disconnect();
                asyncPersMgr02.Disconnect();
                asyncPersMgr03.Disconnect();
                asyncPersMgr04.Disconnect();
                asyncPersMgr05.Disconnect();
                asyncPersMgr06.Disconnect();
                asyncPersMgr07.Disconnect();
                asyncPersMgr08.Disconnect();
                asyncPersMgr09.Disconnect();
                asyncPersMgr10.Disconnect();
                asyncPersMgr11.Disconnect();
                asyncPersMgr12.Disconnect();
                asyncPersMgr13.Disconnect();
                asyncPersMgr14.Disconnect();
                asyncPersMgr15.Disconnect();
                asyncPersMgr16.Disconnect();
                asyncPersMgr17.Disconnect();
                asyncPersMgr18.Disconnect();
                asyncPersMgr19.Disconnect();
                asyncPersMgr20.Disconnect();
                asyncPersMgr21.Disconnect();
                asyncPersMgr22.Disconnect();
                asyncPersMgr23.Disconnect();
                asyncPersMgr24.Disconnect();
                asyncPersMgr25.Disconnect();
                asyncPersMgr26.Disconnect();
                asyncPersMgr27.Disconnect();

                #endregion
            }
            
        }
        
        /// <summary>
        /// Subscribes to operating-system network availability changes, which then drive
        /// NetworkChange_NetworkAvailabilityChanged.
        /// </summary>
        private void SetupNetworkChecker()
        {
            System.Net.NetworkInformation.NetworkChange.NetworkAvailabilityChanged += new System.Net.NetworkInformation.NetworkAvailabilityChangedEventHandler(NetworkChange_NetworkAvailabilityChanged);
        }

        private void SetupPersistenceChecker()
        {
            // Guards against attaching the handlers twice. ConnectOrDisconnect calls this on every
            // connect attempt, and a second attachment would make each handler run twice per
            // event.
            if (this._eventsWiredUp)
                return;

            this._eventsWiredUp = true;

            mPersMgr.PersistenceServerError += new EventHandler<PersistenceServerErrorEventArgs>(this.mPersMgr_PersistenceServerError);

            mPersMgr.Fetching += new EventHandler<EntityFetchingEventArgs>(this.mPersMgr_Fetching);
            mPersMgr.Fetched += new EventHandler<EntityFetchedEventArgs>(this.mPersMgr_Fetched);

            mPersMgr.Saving += new EventHandler<EntitySavingEventArgs>(this.mPersMgr_Saving);
        }

        /// <summary>
        /// Reads a bool payload to switch fetch-query logging on or off; a payload of any other
        /// type switches it off.
        /// </summary>
        private void setTrackFetch(evMainForm e)
        {
            bool val = false;
            if (e.Payload is bool)
                if (e.Payload != null)
                    val = (bool)e.Payload;

            // Logs only when the value actually changes, so repeated triggers with the same value
            // stay quiet.
            if (_trackFetch != val)
            {
                _trackFetch = val;
                cDebug.log(String.Format("_trackFetch set to {0}", _trackFetch), true);
            }
        }

        /// <summary>
        /// Logs the query of each completed fetch while _trackFetch is on.
        /// </summary>
        private void mPersMgr_Fetched(object sender, EntityFetchedEventArgs e)
        {
            if (_trackFetch)
            {
                cDebug.log_General(String.Format("Fetch Query: {0}", e.Query));
            }

        }

        private void mPersMgr_Fetching(object sender, EntityFetchingEventArgs e)
        {
        }

        /// <summary>
        /// Runs before each save. When constraint enforcement has been switched off, it turns
        /// enforcement back on and reconnects every manager, logging any failure instead of
        /// blocking the save.
        /// </summary>
        private void mPersMgr_Saving(object sender, EntitySavingEventArgs e)
        {

            // The null-conditional makes a null manager compare as null rather than false, so this
            // branch is skipped in that case.
            if (mPersMgr?.EnforceConstraints == false)
            {
                try
                {
                    cDebug.log_SavingDebug(String.Format("PM EnforceConstraints: {0}", mPersMgr.EnforceConstraints));

                    mPersMgr.EnforceConstraints = true;
                    PersistenceManagerDisconnect();
                    PersistenceManagerConnect();
                }
                catch (Exception ex)
                {
                    cDebug.log_ExMessage(ex, "mPersMgr_Saving");
                }

            }

        }

        /// <summary>
        /// Sorts server errors by substrings of the exception message; the first matching branch
        /// wins, so the order of the tests matters. Every branch, including the ones that do
        /// nothing, ends by marking the error handled.
        /// </summary>
        private void mPersMgr_PersistenceServerError(object sender, PersistenceServerErrorEventArgs e)
        {
            string primaryKeyViolation = "Violation of PRIMARY KEY constraint";

            // A lost login is retried with the stored credentials, and the managers are then
            // reconnected.
            if (e.Exception.Message.Contains("Unable to login"))
            {
                TraceFns.WriteLineIf(CompanySettings.Default.DebugLog, "Unable to login error caught. Attempting login");
                Model.LoginClientCore.Instance.Login(
                    mPersMgr, Settings.ConnectionSettings.Default.username,
                    Settings.ConnectionSettings.Default.password, Settings.ConnectionSettings.Default.domain);
                PersistenceManagerConnect();
            }

            // Possibly noticed that duplicating inventoryskus that have a duplicate productcode would cause the same issue as in the OnBeforeAddRow

            else if (e.Exception.Message.Contains("IX_Inventory"))
            {
                // Sets flags only; the persisted error settings are read by other code to react to
                // a duplicate inventory SKU.
                Settings.PersistenceErrorSettings.Default.ErrorFound = true;
                Settings.PersistenceErrorSettings.Default.ErrorSavingNewItemSku = true;
            }
            
            else if (cRowErrorType.isColumnConstrainedUnique(e.Exception.Message))
            {
                cDebug.log_ExMessage(e.Exception, "Persistence Manager problem at " + DateTime.Now.ToLongTimeString());

                try
                {
                    // The unique-constraint message is reduced to an identifier, which is passed
                    // to the duplicate-key check; any failure in either step is swallowed.
                    string _return = cRowErrorType.ColumnConstrainedUnique_ID(e.Exception.Message);
                    cPersistenceHelper.CheckForDuplicatePrimaryKeys(mPersMgr, _return);

                    // ok, we have handled it...                
                }
                catch
                { }
            }

            // Screen has this error after days, updating to a server/pm that was in sleep mode.
            else if (e.Exception.Message.Contains("was deadlocked on lock resources with another process"))
            {
            }

            else if (e.Exception.Message.Contains(primaryKeyViolation))
            {
                cDebug.log_ExMessage(e.Exception, "Persistence Manager problem at " + DateTime.Now.ToLongTimeString());


                try
                {
                    // Example: a message ending "The duplicate key value is (1234)" gives a
                    // Substring starting at the marker; removing the marker and then ")" leaves
                    // "1234". If the marker is missing, IndexOf returns -1, Substring throws, and
                    // the empty catch swallows it.
                    string colstart = "The duplicate key value is (";
                    string colend = ")";

                    int markerStart = e.Exception.Message.IndexOf(colstart);
                    string duplicateKey = e.Exception.Message.Substring(markerStart);

                    duplicateKey = duplicateKey.Replace(colstart, "");
                    duplicateKey = duplicateKey.Replace(colend, "");

                    cPersistenceHelper.CheckForDuplicatePrimaryKeys(mPersMgr, duplicateKey); ;
                    // ok, we have handled it...                
                }
            
                catch
                { }
            
            }

            // This works where the save failed, it attempts it again after reconnecting
            else if (e.Exception.Message.Contains("Failed to enable constraints"))
            {
                // Always traced, whatever the debug settings.
                TraceFns.WriteLineIf(true, "Persistence Manager Error. Attempting Disconnect and Reconnect. Message: " + e.Exception.Message);

                try
                {
                    if (!mPersMgr.EnforceConstraints)
                        TraceFns.WriteLineIf(Settings.DebugSettings.Default.SavingDebug, "PM EnforceConstraints: " + mPersMgr.EnforceConstraints);

                    // Reconnecting resets the managers before the save is retried; failures here
                    // are swallowed so the duplicate check and the retry flag below still run.
                    PersistenceManagerDisconnect();
                    PersistenceManagerConnect();


                }
                catch { }

                // An empty key is passed because this message names no specific row.
                cPersistenceHelper.CheckForDuplicatePrimaryKeys(mPersMgr, ""); ;
                // Signals other code to run the failed save again.
                triggerResaveAttempt = true;
            }
            
            else if (e.Exception.Message.Contains("Collection was modified; enumeration operation may not execute."))
            {
            }

            else
            {

            // Any unrecognised error is treated as a lost connection: the whole inner-exception
            // chain is logged, then the form switches to disconnected mode.
            cDebug.log_ExMessage(e.Exception, "PersistenceError. Switching to disconnected mode.");
            

            Exception ie_ex = e.Exception;

            // Walks to the innermost exception so each nested cause is logged once.
            while (ie_ex.InnerException != null) 
            {
                Exception qc_ex = ie_ex.InnerException;
                cDebug.log_ExMessage(qc_ex, "Inner Exception.");
                ie_ex = qc_ex;
            }
            NetworkLost();
            
            }



            // Set on every path, so the persistence manager is told each error has been dealt
            // with, including the deadlock and collection-modified cases that do nothing.
            e.Handled = true;
        }

        /// <summary>
        /// When the network returns, it drops the old ping object, resets the ping flags, and
        /// starts an asynchronous internet test. When the network goes away, it flags the loss and
        /// starts the internet timer.
        /// </summary>
        void NetworkChange_NetworkAvailabilityChanged(object sender, System.Net.NetworkInformation.NetworkAvailabilityEventArgs e)
        {
            if (e.IsAvailable)
            {

                cDebug.log_Connection("Network now available at " + DateTime.Now.ToShortTimeString());

                // The ping object is disposed and nulled so the next test creates a fresh one.
                if (aPing != null) aPing.Dispose();
                aPing = null;

                aNetAdapterAvailable = true;
                aPingFirst = true;
                aPingStart = true;
                
                testPingLogNext = true;

                TestInternetAsync();
            }
            else
            {
                cDebug.log_Connection("Network lost at " + DateTime.Now.ToShortTimeString());
                // The stack trace is logged to show which call path was active when the loss was
                // reported.
                cDebug.log_Connection("StackTrace: " + Environment.StackTrace);

                aPingNetworkLost = true;
                timerInternet_Start2();
            }
        }

        /// <summary>
        /// Returns true when the exception is a persistence server failure of the Channel type, or
        /// when any exception in its inner chain is a WCF CommunicationException. The outer
        /// exception itself is tested only against the first rule.
        /// </summary>
        private static bool IsCommunicationProblem(Exception ex)
        {
            if (ex is PersistenceServerException)
            {
                var psEx = ex as PersistenceServerException;
                if (psEx.FailureType == PersistenceFailure.Channel) return true;
            }

            for (Exception inner = ex.InnerException; inner != null; inner = inner.InnerException)
            {
                if (inner is System.ServiceModel.CommunicationException) return true;
            }

            return false;
        }

        /// <summary>
        /// Routes every lost-connection signal through one path.
        /// </summary>
        private void NetworkLost()
        {
            ChangeConnectionLost();
        }

        /// <summary>
        /// Updates the status label, panel colour and LED to show the state, and records it in
        /// CompanySettings. When reconnecting, it starts an async login if the manager is connected
        /// but not logged in.
        /// </summary>
        private void ChangeConnection(bool status)
        {
            if (status)
            {
                mConnectionStatus.Text = "Connected";
                mConnectionPanel.BackColor = Color.Green;

                if (mPersMgr.IsConnected && !mPersMgr.IsLoggedIn) TryAsyncLogin();
            }
            else
            {
                mConnectionStatus.Text = "Disconnected";
                mConnectionPanel.BackColor = Color.Red;
            }

            ChangeLEDStatus_trigger(status);

            CompanySettings.Default.Connected = status;
        
        }

        /// <summary>
        /// Shows exactly one of the two LEDs and hides the other. Both are kept right-aligned and
        /// refreshed so the bar redraws at once.
        /// </summary>
        private void ChangeLEDStatus(bool status)
        {
            if (status)
            {
                mainConnected_LED.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                mainConnected_LED.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
                mainConnected_LED.Refresh();

                mainDisconnected_LED.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                mainDisconnected_LED.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
                mainDisconnected_LED.Refresh();
            }
            else
            {
                mainConnected_LED.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                mainConnected_LED.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
                mainConnected_LED.Refresh();

                mainDisconnected_LED.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                mainDisconnected_LED.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
                mainDisconnected_LED.Refresh();
            }
        }

        /// <summary>
        /// Stores the last requested LED state in _changeLedStatus before applying it.
        /// </summary>
        private void ChangeLEDStatus_trigger(bool status)
        {
            _changeLedStatus = status;
            ChangeLEDStatus(_changeLedStatus);
        }

        /// <summary>
        /// Stops the background queries first so none keep running against a lost server, then
        /// switches the display to disconnected.
        /// </summary>
        private void ChangeConnectionLost()
        {
            AsyncQueriesStopAll();

            // The last connection time is saved only for sessions that started online.
            if (Settings.AuthSettings.Default.OnlineStartup)
            {
                Settings.AuthSettings.Default.LastConnectionTime = DateTime.Now;
                Settings.AuthSettings.Default.Save();
            }

            ChangeConnection(false);
            CompanySettings.Default.Connected = false;

            TraceFns.WriteLineIf(Settings.DebugSettings.Default.Connection, "Connection Lost. Time: " + DateTime.Now.ToShortTimeString());
            TraceFns.WriteLineIf(Settings.DebugSettings.Default.Connection, "StackTrace: " + Environment.StackTrace);
        
        }

        /// <summary>
        /// Marks the async queries for restart, switches the display to connected, and reconnects
        /// if needed; connect failures are ignored here. The first time a connection is found, it
        /// starts the timed query cycle, and on later calls it just reruns all the queries.
        /// </summary>
        private void ChangeConnectionFound()
        {
            mRestartAsync = true;

            ChangeConnection(true);
            
            try
            {
                if (!mPersMgr.IsConnected)
                    PersistenceManagerConnect();
            }
            catch
            {
            }

            if (mAsyncFirstRun)
            {
                mAsyncFirstRun = false;
                SetAndLaunchTimedAsyncQuery();    
            }
            else
            {
                AsyncQueriesRunAll();
            }
            
            TraceFns.WriteLineIf(Settings.DebugSettings.Default.Connection, "Connection Found. Time: " + DateTime.Now.ToShortTimeString());
        
        }

        /// <summary>
        /// Dispatches form-wide events by type. Types with no case, and those with an empty case,
        /// do nothing here.
        /// </summary>
        private void mainFormTrigger_Handler(evMainForm e)
        {
            switch (e.evType)
            {
                case eMainFormTrigger.Pm_Reconnect:
                    break;

                case eMainFormTrigger.ResetAsyncCutoffTimes:
                    ResetAsyncCutoffTimes(e);
                    break;

                // Resets the auto-logoff timer and resumes the background queries;
                // timerControlStop below is the matching pause.
                case eMainFormTrigger.timerControlStart:

                    timerAutoLogoff_Reset();

                    timerControlIsStopped = false;

                    AsyncQueriesRunAll();

                    break;

                case eMainFormTrigger.timerControlStop:

                    timerAutoLogoff_Pause();

                    timerControlIsStopped = true;
                    AsyncQueriesStopAll();
                    break;

                case eMainFormTrigger.LoginSuccess:
                    break;

                case eMainFormTrigger.refreshPermissions:

                    RetrievePermissions();

                    break;

                case eMainFormTrigger.CompanySettingsReturn:

                    CheckMainLogo();

                    break;

                case eMainFormTrigger.historyCutoffUpdated:

                    //Compare current and the new one (company setup saved it) to decide on action
                    int historyCutoffNew = CompanySettings.Default.HistoryCutoffDays;
                    // Example: moving from 30 to 90 days needs older history, so the queries are
                    // stopped and rerun with the wider cutoff. Moving from 90 to 30 only drops
                    // cached entities older than 30 days, and so does an unchanged value.
                    if (historyCutoffNew > historyCutoffCurrent)
                    {
                        AsyncQueriesStopAll();
                        AsyncQueriesRunAllAlt(historyCutoffNew);
                    }
                    else
                    {
                        ClearOldEntities(historyCutoffNew);
                    }
                    // Stored so the next cutoff change is compared against this one.
                    historyCutoffCurrent = historyCutoffNew;

                    break;

                case eMainFormTrigger.triggerSetBarButtonEnabled:

                    SetBarButtonsEnabled(e);
                    break;

                case eMainFormTrigger.isPriceEditModeChanged:

                    // While price edit mode is on, the bar buttons and the logout button are
                    // disabled; leaving the mode enables them again.
                    SetBarButtonsEnabled(!CompanySettings.Default.isPriceEditMode);
                    mainLogoutButton.Enabled = !CompanySettings.Default.isPriceEditMode;

                    break;

                case eMainFormTrigger.LoginUserClosed:
                    // A successful login continues startup, and any other result closes the
                    // program.
                    if (ReturnFromLoginUserTabPage())
                        LoginSuccessfulContinue();
                    else
                        CloseProgram();

                    break;

                case eMainFormTrigger.SwitchUserClosed:

                    ReturnFromSwitchUser();

                    break;

                case eMainFormTrigger.UserControlChange:
                    UserControlChange(e);
                    break;

                case eMainFormTrigger.LoginAttempted:
                    LoginAttempted();
                    break;

                case eMainFormTrigger.AutoLogoff_Pause:
                    timerAutoLogoff_Pause();
                    break;

                case eMainFormTrigger.AutoLogoff_Reset:
                    timerAutoLogoff_Reset();
                    break;

                case eMainFormTrigger.AutoLogoff_Start:
                    timerAutoLogoff_Start();
                    break;

                case eMainFormTrigger.DebugTrackFetch:
                    break;

                case eMainFormTrigger.AsyncDebugSingle:
                    // Only sets the flag; it is read elsewhere to limit debugging to a single
                    // async query.
                    _asyncDebugSingle = true;
                    break;
            }

        }
    }
}
