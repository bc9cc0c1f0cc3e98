// Settings group "FilterSettings": report filter choices. A user-scoped settings class as the settings designer makes it;
// values are kept in the user's configuration file by Save().
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;

namespace WindowsApplication2.Settings {

    public sealed partial class FilterSettings : ApplicationSettingsBase {

        /// <summary>
        /// The one instance every caller shares. ApplicationSettingsBase.Synchronized wraps it, so
        /// reads and writes of its values take a lock and the settings can be touched from more
        /// than one thread.
        /// </summary>
        private static FilterSettings defaultInstance = ((FilterSettings)(ApplicationSettingsBase.Synchronized(new FilterSettings())));

        /// <summary>
        /// Returns that same instance on every call, so a value set through Default is seen at once
        /// by every other reader in the process. It reaches the configuration file only when Save()
        /// is called.
        /// </summary>
        public static FilterSettings Default {
            get { return defaultInstance; }
        }

        /// <summary>
        /// The string default is written as text in the attribute and is what the property reads
        /// until a saved value exists. Here that is an empty string, so an unsaved setting reads as
        /// "" rather than null.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string AddOnColumn2Field {
            get { return ((string)(this["AddOnColumn2Field"])); }
            set { this["AddOnColumn2Field"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string AddOnColumnCondition {
            get { return ((string)(this["AddOnColumnCondition"])); }
            set { this["AddOnColumnCondition"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string AddOnColumnField {
            get { return ((string)(this["AddOnColumnField"])); }
            set { this["AddOnColumnField"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string AddOnColumnFilterText {
            get { return ((string)(this["AddOnColumnFilterText"])); }
            set { this["AddOnColumnFilterText"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string BrandFilter {
            get { return ((string)(this["BrandFilter"])); }
            set { this["BrandFilter"] = value; }
        }

        // Holds model entities, which the user's configuration file can't take, so it is kept for the session only.
        public ArrayList CategoryList { get; set; } = new ArrayList();

        /// <summary>
        /// This setting has no DefaultSettingValue, so its stored value starts as null. The getter
        /// stores a new empty ArrayList on first read and returns that list. It therefore never
        /// returns null, and ids added to the returned list are the ones Save() writes.
        /// </summary>
        [UserScopedSetting()]
        public ArrayList CategoryListIds {
            get {
                if (this["CategoryListIds"] == null) this["CategoryListIds"] = new ArrayList();
                return ((ArrayList)(this["CategoryListIds"]));
            }
            set { this["CategoryListIds"] = value; }
        }

        // Holds model entities, which the user's configuration file can't take, so it is kept for the session only.
        public ArrayList CustomerList { get; set; } = new ArrayList();

        /// <summary>
        /// The string "False" in the attribute is converted to the bool type, so an unsaved flag
        /// reads false.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool DSRincludeGiftCardMaint {
            get { return ((bool)(this["DSRincludeGiftCardMaint"])); }
            set { this["DSRincludeGiftCardMaint"] = value; }
        }

        // Holds model entities, which the user's configuration file can't take, so it is kept for the session only.
        public ArrayList DepartmentList { get; set; } = new ArrayList();

        /// <summary>
        /// This follows the same first-read rule as CategoryListIds. It is the saved counterpart of
        /// the session-only DepartmentList above.
        /// </summary>
        [UserScopedSetting()]
        public ArrayList DepartmentListIds {
            get {
                if (this["DepartmentListIds"] == null) this["DepartmentListIds"] = new ArrayList();
                return ((ArrayList)(this["DepartmentListIds"]));
            }
            set { this["DepartmentListIds"] = value; }
        }

        /// <summary>
        /// The property reads "Department" until another value is set and saved.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("Department")]
        public string GroupBy {
            get { return ((string)(this["GroupBy"])); }
            set { this["GroupBy"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool GroupByBrand {
            get { return ((bool)(this["GroupByBrand"])); }
            set { this["GroupByBrand"] = value; }
        }

        /// <summary>
        /// Unlike GroupByBrand above, this is a string setting, not a flag, so it starts empty
        /// rather than false.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string GroupByStore {
            get { return ((string)(this["GroupByStore"])); }
            set { this["GroupByStore"] = value; }
        }

        /// <summary>
        /// The getter creates the list lazily, the same way CategoryListIds does. InvGroupList
        /// below is a separate list, and nothing here keeps the two in step.
        /// </summary>
        [UserScopedSetting()]
        public ArrayList InvGroupIdList {
            get {
                if (this["InvGroupIdList"] == null) this["InvGroupIdList"] = new ArrayList();
                return ((ArrayList)(this["InvGroupIdList"]));
            }
            set { this["InvGroupIdList"] = value; }
        }

        // Holds model entities, which the user's configuration file can't take, so it is kept for the session only.
        public ArrayList InvGroupList { get; set; } = new ArrayList();

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string POStatus {
            get { return ((string)(this["POStatus"])); }
            set { this["POStatus"] = value; }
        }

        /// <summary>
        /// This list is also created on first read. It has no session-only companion list in this
        /// class.
        /// </summary>
        [UserScopedSetting()]
        public ArrayList ReferalTypeList {
            get {
                if (this["ReferalTypeList"] == null) this["ReferalTypeList"] = new ArrayList();
                return ((ArrayList)(this["ReferalTypeList"]));
            }
            set { this["ReferalTypeList"] = value; }
        }

        /// <summary>
        /// The property reads "Preview" until another value is set and saved.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("Preview")]
        public string ReportType {
            get { return ((string)(this["ReportType"])); }
            set { this["ReportType"] = value; }
        }

        /// <summary>
        /// The "0" default is converted to long, so an unsaved value reads 0. SingleInvGroupName is
        /// a separate setting: changing one does not change the other.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public long SingleInvGroupId {
            get { return ((long)(this["SingleInvGroupId"])); }
            set { this["SingleInvGroupId"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string SingleInvGroupName {
            get { return ((string)(this["SingleInvGroupName"])); }
            set { this["SingleInvGroupName"] = value; }
        }

        /// <summary>
        /// The property reads "unit" until another value is set and saved.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("unit")]
        public string SortBy {
            get { return ((string)(this["SortBy"])); }
            set { this["SortBy"] = value; }
        }

        /// <summary>
        /// The getter creates this list on first read, as the other list settings do, so callers
        /// can add to it directly.
        /// </summary>
        [UserScopedSetting()]
        public ArrayList StyleDescription {
            get {
                if (this["StyleDescription"] == null) this["StyleDescription"] = new ArrayList();
                return ((ArrayList)(this["StyleDescription"]));
            }
            set { this["StyleDescription"] = value; }
        }

        // Holds model entities, which the user's configuration file can't take, so it is kept for the session only.
        public ArrayList VendorList { get; set; } = new ArrayList();

        /// <summary>
        /// The ids are kept in the configuration file by Save(). VendorList above holds the
        /// matching entities for this session only, so the two lists are filled separately.
        /// </summary>
        [UserScopedSetting()]
        public ArrayList VendorListIds {
            get {
                if (this["VendorListIds"] == null) this["VendorListIds"] = new ArrayList();
                return ((ArrayList)(this["VendorListIds"]));
            }
            set { this["VendorListIds"] = value; }
        }

        /// <summary>
        /// The "0" default is converted to int, so an unsaved value reads 0.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public int barcodeExcludeLength {
            get { return ((int)(this["barcodeExcludeLength"])); }
            set { this["barcodeExcludeLength"] = value; }
        }

        /// <summary>
        /// The three filter12a settings are independent values: the flag starts false and both
        /// strings start empty.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool filter12aShowPivot {
            get { return ((bool)(this["filter12aShowPivot"])); }
            set { this["filter12aShowPivot"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string filter12aSortBy {
            get { return ((string)(this["filter12aSortBy"])); }
            set { this["filter12aSortBy"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string filter12aSortOrder {
            get { return ((string)(this["filter12aSortOrder"])); }
            set { this["filter12aSortOrder"] = value; }
        }
    }
}
