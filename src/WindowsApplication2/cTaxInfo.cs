/*
 * Holds tax settings per category, department and rate item as flat objects, and moves them
 * between three forms: model entities, these objects, and text made of records split by ';' with
 * fields split by ','. The entity-based build_List methods pair every department or category with
 * every rate item and derive IsTaxed from the item's luxury flag. build_String writes fields with
 * the invariant culture, in the positions the string[] constructors read them back. Missing
 * trailing fields fall back to defaults. cTaxRateInfo follows the same scheme with four fields,
 * and its parser swallows errors.
 */
using DevExpress.Utils;
using IdeaBlade.Persistence;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// One tax rate as it applies to one category, keyed by the string CategoryCode rather than the
    /// numeric DepartmentCode of cTaxDeptInfo.
    /// </summary>
    public class cTaxCatgInfo
    {
        /// <summary>
        /// These defaults match those the string[] constructor uses for missing fields, except
        /// CatgName, which is not assigned here and stays null.
        /// </summary>
        public cTaxCatgInfo()
        {
            RateId = 0;
            CategoryCode = "";
            IsTaxed = true;
            ExemptBelow = 0;
            RateName = "";
            RateValue = 0;
            UseExemption = false;
        }

        /// <param name="inputString">"RateId,CategoryCode,CatgName,IsTaxed,ExemptBelow,RateName,RateValue,UseExemption"</param>
        public cTaxCatgInfo(string[] inputString)
        {
            // Each field is read by position, and only if the array is long enough, so a short
            // record keeps defaults for the rest and fields past the eighth are ignored. Example:
            // "3,FOOD" gives RateId from cConvert.ToInt64 of "3" and CategoryCode "FOOD", while
            // IsTaxed stays true and UseExemption false.
            RateId = inputString.Length >= 1 ? cConvert.ToInt64(inputString[0]) : 0;
            CategoryCode = inputString.Length >= 2 ? inputString[1] : "";
            CatgName = inputString.Length >= 3 ? inputString[2] : "";
            IsTaxed = inputString.Length >= 4 ? cConvert.ToBool(inputString[3]) : true;
            ExemptBelow = inputString.Length >= 5 ? cConvert.ToDecimal(inputString[4]) : 0;
            RateName = inputString.Length >= 6 ? inputString[5] : "";
            RateValue = inputString.Length >= 7 ? cConvert.ToDecimal(inputString[6]) : 0;
            UseExemption = inputString.Length >= 8 ? cConvert.ToBool(inputString[7]) : false;
        }

        /// <summary>
        /// Copies one category and one rate item into a flat record; a null ExemptBelow or Rate
        /// becomes 0.
        /// </summary>
        public cTaxCatgInfo(Model.TaxCategory taxDept,
                            Model.TaxGroupItems taxRate)
        {
            RateId = taxRate.Id;
            CategoryCode = taxDept.CategoryCode;
            CatgName = taxDept.CategoryName;
            // A rate item whose IsLuxury is exactly true taxes only luxury categories, with a null
            // category flag meaning not taxed. Any other item, including one with a null IsLuxury,
            // uses IsTaxable, with null meaning taxed. Example: item IsLuxury null and category
            // IsTaxable null gives IsTaxed true.
            IsTaxed = taxRate.IsLuxury == true ? (taxDept.IsLuxury ?? false) : (taxDept.IsTaxable ?? true);
            ExemptBelow = taxRate.ExemptBelow ?? 0;
            RateName = taxRate.Label;
            RateValue = taxRate.Rate ?? 0;
            UseExemption = taxDept.UseExemption ?? false;
        }

        public cTaxCatgInfo(long rateId,
                            string categoryCode,
                            string catgName,
                            bool isTaxed,
                            decimal exemptBelow,
                            string rateName,
                            decimal rateValue,
                            bool useExempt)
        {
            RateId = rateId;
            CategoryCode = categoryCode;
            CatgName = catgName;
            IsTaxed = isTaxed;
            ExemptBelow = exemptBelow;
            RateName = rateName;
            RateValue = rateValue;
            UseExemption = useExempt;
        }

        /// <summary>
        /// Parses text in the build_String format. A null input throws from Split. An empty string
        /// does not give an empty list: it splits into one empty record, which yields one entry
        /// with RateId converted from "" and defaults elsewhere. Names and codes must not contain
        /// ',' or ';', or later fields shift position.
        /// </summary>
        public static List<cTaxCatgInfo> build_List(string inputString)
        {
            List<cTaxCatgInfo> taxCatgs = new List<cTaxCatgInfo>();
            var temp = inputString.Split(';');

            if (temp != null)
            {
                foreach (var s in temp)
                {
                    var taxCatg = s.Split(',');
                    taxCatgs.Add(new cTaxCatgInfo(taxCatg));
                }
            }

            return taxCatgs;
        }

        public static List<cTaxCatgInfo> build_List(EntityList<Model.TaxCategory> taxDepts,
                                                           EntityList<Model.TaxGroupItems> taxRates)
        {
            List<cTaxCatgInfo> taxRateInfos = new List<cTaxCatgInfo>();
            // Builds the cross product with categories in the outer loop, so 2 categories and 3
            // rates give 6 entries, the first category's three rates first. If either list is
            // empty, the result is empty.
            foreach (Model.TaxCategory taxDept in taxDepts)
            {
                foreach (Model.TaxGroupItems taxRate in taxRates)
                {
                    taxRateInfos.Add(new cTaxCatgInfo(taxDept, taxRate));
                }
            }
            return taxRateInfos;
        }

        /// <summary>
        /// Inverse of build_List(string), with fields in the same order the string[] constructor
        /// reads them. Values are formatted with the invariant culture, so a decimal is written as "7.5"
        /// and stays one field.
        /// </summary>
        public static string build_String(List<cTaxCatgInfo> inputList)
        {
            string returnValue = "";
            foreach (var taxDept in inputList)
            {
                // The invariant culture also fixes how bools print, as "True" or "False".
                var item = string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3},{4},{5},{6},{7}",
                            taxDept.RateId,
                            taxDept.CategoryCode,
                            taxDept.CatgName,
                            taxDept.IsTaxed,
                            taxDept.ExemptBelow,
                            taxDept.RateName,
                            taxDept.RateValue,
                            taxDept.UseExemption);

                // The separator goes only between records, so one entry gives no ';' and an empty
                // list gives "".
                if (returnValue != "")
                    returnValue += ";";

                returnValue += item;
            }

            return returnValue;
        }

        public string CategoryCode { get; set; }
        public string CatgName { get; set; }
        public decimal ExemptBelow { get; set; }
        public bool IsTaxed { get; set; }
        public long RateId { get; set; }
        public string RateName { get; set; }
        public decimal RateValue { get; set; }
        public bool UseExemption { get; set; }
    }

    /// <summary>
    /// Same layout and rules as cTaxCatgInfo, but keyed by a nullable numeric DepartmentCode and
    /// carrying DeptName.
    /// </summary>
    public class cTaxDeptInfo
    {
        /// <summary>
        /// DeptName is not assigned here and stays null, unlike in the string[] constructor, which
        /// sets it to "" when missing.
        /// </summary>
        public cTaxDeptInfo()
        {
            RateId = 0;
            DepartmentCode = 0;
            IsTaxed = true;
            ExemptBelow = 0;
            RateName = "";
            RateValue = 0;
            UseExemption = false;
        }

        /// <param name="inputString">"RateId,DepartmentCode,DeptName,IsTaxed,ExemptBelow,RateName,RateValue,UseExemption"</param>
        public cTaxDeptInfo(string[] inputString)
        {
            RateId = inputString.Length >= 1 ? cConvert.ToInt64(inputString[0]) : 0;
            // The code is parsed as Int64, so a record read from text always has a DepartmentCode
            // value, with 0 when the field is missing.
            DepartmentCode = inputString.Length >= 2 ? cConvert.ToInt64(inputString[1]) : 0;
            DeptName = inputString.Length >= 3 ? inputString[2] : "";
            IsTaxed = inputString.Length >= 4 ? cConvert.ToBool(inputString[3]) : true;
            ExemptBelow = inputString.Length >= 5 ? cConvert.ToDecimal(inputString[4]) : 0;
            RateName = inputString.Length >= 6 ? inputString[5] : "";
            RateValue = inputString.Length >= 7 ? cConvert.ToDecimal(inputString[6]) : 0;
            UseExemption = inputString.Length >= 8 ? cConvert.ToBool(inputString[7]) : false;
        }

        public cTaxDeptInfo(Model.TaxDepartment taxDept,
                            Model.TaxGroupItems taxRate)
        {
            RateId = taxRate.Id;
            DepartmentCode = taxDept.DepartmentCode;
            DeptName = taxDept.DepartmentName;
            // Same luxury rule as in cTaxCatgInfo: a luxury item checks the department's IsLuxury,
            // and any other item checks IsTaxable.
            IsTaxed = taxRate.IsLuxury == true ? (taxDept.IsLuxury ?? false) : (taxDept.IsTaxable ?? true);
            ExemptBelow = taxRate.ExemptBelow ?? 0;
            RateName = taxRate.Label;
            RateValue = taxRate.Rate ?? 0;
            UseExemption = taxDept.UseExemption ?? false;
        }

        public cTaxDeptInfo(long rateId,
                            long departmentCode,
                            string deptName,
                            bool isTaxed,
                            decimal exemptBelow,
                            string rateName,
                            decimal rateValue,
                            bool useExempt)
        {
            RateId = rateId;
            DepartmentCode = departmentCode;
            DeptName = deptName;
            IsTaxed = isTaxed;
            ExemptBelow = exemptBelow;
            RateName = rateName;
            RateValue = rateValue;
            UseExemption = useExempt;
        }

        /// <summary>
        /// Same parsing rules as the category version, including one default entry for an empty
        /// string and shifted fields if a name holds ',' or ';'.
        /// </summary>
        public static List<cTaxDeptInfo> build_List(string inputString)
        {
            List<cTaxDeptInfo> taxDepts = new List<cTaxDeptInfo>();
            var temp = inputString.Split(';');

            if (temp != null)
            {
                foreach (var s in temp)
                {
                    var taxDept = s.Split(',');
                    taxDepts.Add(new cTaxDeptInfo(taxDept));
                }
            }

            return taxDepts;
        }

        public static List<cTaxDeptInfo> build_List(EntityList<Model.TaxDepartment> taxDepts,
                                                           EntityList<Model.TaxGroupItems> taxRates)
        {
            List<cTaxDeptInfo> taxRateInfos = new List<cTaxDeptInfo>();
            // Cross product with departments in the outer loop, so the result has departments ×
            // rates entries.
            foreach (Model.TaxDepartment taxDept in taxDepts)
            {
                foreach (Model.TaxGroupItems taxRate in taxRates)
                {
                    taxRateInfos.Add(new cTaxDeptInfo(taxDept, taxRate));
                }
            }
            return taxRateInfos;
        }

        public static string build_String(List<cTaxDeptInfo> inputList)
        {
            string returnValue = "";
            foreach (var taxDept in inputList)
            {
                // A null DepartmentCode is written as an empty field, because string.Format prints
                // a null argument as empty text.
                var item = string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3},{4},{5},{6},{7}",
                            taxDept.RateId,
                            taxDept.DepartmentCode,
                            taxDept.DeptName,
                            taxDept.IsTaxed,
                            taxDept.ExemptBelow,
                            taxDept.RateName,
                            taxDept.RateValue,
                            taxDept.UseExemption);

                if (returnValue != "")
                    returnValue += ";";

                returnValue += item;
            }

            return returnValue;
        }

        public long? DepartmentCode { get; set; }
        public string DeptName { get; set; }
        public decimal ExemptBelow { get; set; }
        public bool IsTaxed { get; set; }
        public long RateId { get; set; }
        public string RateName { get; set; }
        public decimal RateValue { get; set; }
        public bool UseExemption { get; set; }
    }

    /// <summary>
    /// A nameless per-department, per-rate record. It has only the entity constructor, so it is
    /// built from model data, and no string[] constructor exists to read text back into it.
    /// </summary>
    public class cTaxDetailInfo
    {
        public cTaxDetailInfo(Model.TaxDepartment taxDept,
                              Model.TaxGroupItems taxRate)
        {
            RateId = taxRate.Id;
            DepartmentCode = taxDept.DepartmentCode;
            // Same luxury rule: IsLuxury of a luxury item, otherwise IsTaxable, with nulls meaning
            // not taxed and taxed respectively.
            IsTaxed = taxRate.IsLuxury == true ? (taxDept.IsLuxury ?? false) : (taxDept.IsTaxable ?? true);
            ExemptBelow = taxRate.ExemptBelow ?? 0;
            RateName = taxRate.Label;
            RateValue = taxRate.Rate ?? 0;
            UseExemption = taxDept.UseExemption ?? false;
        }

        #region Methods

        /// <summary>
        /// Pairs every department with every rate item, so 2 departments and 3 rates give 6
        /// records.
        /// </summary>
        public static List<cTaxDetailInfo> build_List(EntityList<Model.TaxDepartment> taxDepts,
                                                           EntityList<Model.TaxGroupItems> taxRates)
        {
            List<cTaxDetailInfo> taxRateInfos = new List<cTaxDetailInfo>();
            foreach (Model.TaxDepartment taxDept in taxDepts)
            {
                foreach (Model.TaxGroupItems taxRate in taxRates)
                {
                    taxRateInfos.Add(new cTaxDetailInfo(taxDept, taxRate));
                }
            }
            return taxRateInfos;
        }

        /// <summary>
        /// Writes only DepartmentCode, IsTaxed and ExemptBelow per record, dropping the rate and
        /// names. The result is therefore not the eight-field format the string[] constructors
        /// read; missing fields there would take defaults.
        /// </summary>
        public static string build_String(List<cTaxDeptInfo> inputList)
        {
            string returnValue = "";
            foreach (var taxDept in inputList)
            {
                var item = string.Format(CultureInfo.InvariantCulture, "{0},{1},{2}",
                            taxDept.DepartmentCode,
                            taxDept.IsTaxed,
                            taxDept.ExemptBelow);

                if (returnValue != "")
                    returnValue += ";";

                returnValue += item;
            }

            return returnValue;
        }

        /// <summary>
        /// Same three-field output for cTaxDetailInfo lists; the overload is chosen by the list's
        /// element type. Example: code 12, taxed, exempt below 50 gives "12,True,50".
        /// </summary>
        public static string build_String(List<cTaxDetailInfo> inputList)
        {
            string returnValue = "";
            foreach (var taxDept in inputList)
            {
                var item = string.Format(CultureInfo.InvariantCulture, "{0},{1},{2}",
                            taxDept.DepartmentCode,
                            taxDept.IsTaxed,
                            taxDept.ExemptBelow);

                if (returnValue != "")
                    returnValue += ";";

                returnValue += item;
            }

            return returnValue;
        }

        #endregion Methods

        #region Properties

        public long? DepartmentCode { get; set; }
        public decimal ExemptBelow { get; set; }
        public bool IsTaxed { get; set; }
        public long RateId { get; set; }
        public string RateName { get; set; }
        public decimal RateValue { get; set; }
        public bool UseExemption { get; set; }

        #endregion Properties
    }

    /// <summary>
    /// A rate with its computed value, stored as text in four fields: RateId, RateName, RateValue
    /// and PrintSeparate.
    /// </summary>
    public class cTaxRateInfo
    {
        public cTaxRateInfo()
        {
            PrintSeparate = false;
            RateId = 0;
            RateName = "";
            RateValue = 0;
        }

        public cTaxRateInfo(string[] input)
        {
            // Positional fields with defaults, as in the other types: "7,VAT" gives RateName
            // "VAT", RateValue 0 and PrintSeparate false.
            RateId = input.Length >= 1 ? cConvert.ToInt64(input[0]) : 0;
            RateName = input.Length >= 2 ? input[1] : "";
            RateValue = input.Length >= 3 ? cConvert.ToDecimal(input[2]) : 0;
            PrintSeparate = input.Length >= 4 ? cConvert.ToBool(input[3]) : false;
        }

        /// <summary>
        /// RateValue comes from the argument, not from the item's own Rate, so the stored value is
        /// whatever the caller passes.
        /// </summary>
        public cTaxRateInfo(Model.TaxGroupItems taxItem,
                            decimal rateValue)
        {
            PrintSeparate = taxItem.PrintSeparate ?? false;
            RateId = taxItem.Id;
            RateName = taxItem.Label;
            RateValue = rateValue;
        }

        /// <summary>
        /// PrintSeparate is fixed to false with this constructor.
        /// </summary>
        public cTaxRateInfo(long rateId,
                            string rateName,
                            decimal rateValue)
        {
            PrintSeparate = false;
            RateId = rateId;
            RateName = rateName;
            RateValue = rateValue;
        }

        /// <summary>
        /// Format: [TaxRateId],[TaxRateName],[TaxRateValue],[PrintSeparate];...
        /// </summary>
        public static List<cTaxRateInfo> build_List(string input)
        {
            // Unlike the other build_List methods, an empty string gives an empty list. A null
            // input throws inside the try, as does any failure while converting fields. The catch
            // swallows the exception and returns the entries added before the failure, so this
            // method does not raise on bad input.
            List<cTaxRateInfo> taxRateInfos = new List<cTaxRateInfo>();
            try
            {
                if (input != "")
                {
                    string[] splitter = input.Split(';');
                    if (splitter != null)
                    {
                        if (splitter.Length != 0)
                        {
                            for (int i = 0; i < splitter.Length; i++)
                            {
                                string[] val1 = splitter[i].Split(',');
                                if (val1 != null)
                                {
                                    taxRateInfos.Add(new cTaxRateInfo(val1));
                                }
                            }
                        }
                    }
                }
            }
            catch { }

            return taxRateInfos;
        }

        /// <summary>
        /// Writes one record from an item and a supplied value, with a null PrintSeparate written
        /// as False. Records joined with ';' form input for build_List.
        /// </summary>
        public static string build_string(Model.TaxGroupItems taxItem,
                                          decimal rateValue)
        {
            var rateId = taxItem.Id;
            var rateName = taxItem.Label;
            var rateValue1 = rateValue;
            var printSeparate = taxItem.PrintSeparate ?? false;

            return build_string(rateId, rateName, rateValue1, printSeparate);
        }

        /// <summary>
        /// The field order matches the string[] constructor. Example: (4, "VAT", 7.5m) gives
        /// "4,VAT,7.5,False", since printSeparate defaults to false.
        /// </summary>
        public static string build_string(long rateId,
                                          string rateName,
                                          decimal rateValue,
                                          bool printSeparate = false)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", rateId, rateName, rateValue, printSeparate);
        }

        /// <summary>
        /// No constructor here sets InvGroupId or TaxGroupId, and neither is part of the text
        /// format, so entries from build_List leave them null.
        /// </summary>
        public long? InvGroupId { get; set; }

        public string key
        {
            get
            {
                string result = "";
                // Joins RateId and InvGroupId with '-'; a null group prints as empty text, so rate
                // 4 with no group gives "4-".
                result = string.Format("{0}-{1}", RateId, InvGroupId);
                return result;
            }
        }

        public bool PrintSeparate { get; set; }
        public long RateId { get; set; }
        public string RateName { get; set; }
        public decimal RateValue { get; set; }
        /// <summary>
        /// RateLabel starts as "Rate" and is not part of the text format either.
        /// </summary>
        public string RateLabel { get; set; } = "Rate";
        public long? TaxGroupId { get; set; }
    }
}
