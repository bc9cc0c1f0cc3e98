/*
 * Flattens a tax category paired with a tax rate into one record, and converts lists of these
 * records to and from text. In that text, records are separated by ';' and fields by ','. Lists
 * come either from the text or from the cross product of category and rate entities. build_String
 * writes fields in the order the string[] constructor reads them, so the two must change together.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4
{
    public class cTaxCatgInfo
    {
        #region Constants and Fields
        #endregion
        #region Constructors and Destructors

        public cTaxCatgInfo()
        {
            // These defaults match the ones the string[] constructor uses for missing fields,
            // except CatgName, which stays null here.
            this.RateId = 0;
            this.CategoryCode = "";
            this.IsTaxed = true;
            this.ExemptBelow = 0.0M;
            this.RateName = "";
            this.RateValue = 0.0M;
            this.UseExemption = false;
        }

        /// <summary>
        /// Reads fields by position, and missing trailing fields take defaults. For example
        /// {"5","FOOD","Food"} gives RateId 5, CategoryCode FOOD, CatgName Food, IsTaxed true,
        /// ExemptBelow 0, RateName empty, RateValue 0 and UseExemption false.
        /// </summary>
        public cTaxCatgInfo(string[] inputString)
        {
            this.RateId = inputString.Length >= 1 ? cConvert.ToInt64(inputString[0]) : 0;
            this.CategoryCode = inputString.Length >= 2 ? inputString[1] : "";
            this.CatgName = inputString.Length >= 3 ? inputString[2] : "";
            this.IsTaxed = inputString.Length >= 4 ? cConvert.ToBool(inputString[3]) : true;
            this.ExemptBelow = inputString.Length >= 5 ? cConvert.ToDecimal(inputString[4]) : 0.0M;
            this.RateName = inputString.Length >= 6 ? inputString[5] : "";
            this.RateValue = inputString.Length >= 7 ? cConvert.ToDecimal(inputString[6]) : 0.0M;
            this.UseExemption = inputString.Length >= 8 ? cConvert.ToBool(inputString[7]) : false;
        }

        public cTaxCatgInfo(TaxCategory taxDept, TaxGroupItems taxRate)
        {
            this.RateId = taxRate.Id;
            this.CategoryCode = taxDept.CategoryCode;
            this.CatgName = taxDept.CategoryName;
            // For a luxury rate the category is taxed only if it is flagged luxury, with unset
            // counting as false; for any other rate it follows IsTaxable, with unset counting as
            // true.
            if (taxRate.IsLuxury == true)
                this.IsTaxed = taxDept.IsLuxury ?? false;
            else
                this.IsTaxed = taxDept.IsTaxable ?? true;
            this.ExemptBelow = taxRate.ExemptBelow ?? 0.0M;
            this.RateName = taxRate.Label;
            this.RateValue = taxRate.Rate ?? 0.0M;
            this.UseExemption = taxDept.UseExemption ?? false;
        }

        public cTaxCatgInfo(
            long rateId, 
            string categoryCode, 
            string catgName, 
            bool isTaxed, 
            decimal exemptBelow, 
            string rateName, 
            decimal rateValue, 
            bool useExempt
            )
        {
            this.RateId = rateId;
            this.CategoryCode = categoryCode;
            this.CatgName = catgName;
            this.IsTaxed = isTaxed;
            this.ExemptBelow = exemptBelow;
            this.RateName = rateName;
            this.RateValue = rateValue;
            this.UseExemption = useExempt;
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// An empty input still yields one record, built from a single empty field, because Split
        /// returns one empty element.
        /// </summary>
        public static List<cTaxCatgInfo> build_List(string inputString)
        {
            List<cTaxCatgInfo> retList = new List<cTaxCatgInfo>();
            string[] s1 = inputString.Split(new char[] { ';' });
            if (s1 != null)
            {
                foreach (string s2 in s1)
                {
                    string[] s3 = s2.Split(new char[] { ',' });
                    retList.Add(new cTaxCatgInfo(s3));
                }

            }
            return retList;
        }

        /// <summary>
        /// Pairs every category with every rate, categories in the outer loop: 3 categories and 2
        /// rates give 6 records.
        /// </summary>
        public static List<cTaxCatgInfo> build_List(EntityList<TaxCategory> taxDepts, EntityList<TaxGroupItems> taxRates)
        {
            List<cTaxCatgInfo> retList = new List<cTaxCatgInfo>();
            foreach (TaxCategory taxDept in taxDepts)
            {
                foreach (TaxGroupItems taxRate in taxRates)
                {
                    retList.Add(new cTaxCatgInfo(taxDept, taxRate));
                }
            }
            return retList;
        }

        /// <summary>
        /// Records are joined with ';' and no trailing separator, and an empty list gives an empty
        /// string. Booleans print as True or False and decimals keep their scale, so a record might
        /// read 5,FOOD,Food,True,0.0,GST,0.05,False.
        /// </summary>
        public static string build_String(List<cTaxCatgInfo> inputList)
        {
            string retString = "";
            foreach (cTaxCatgInfo tInfo in inputList)
            {
                // Field order must match the string[] constructor. Names containing ',' or ';'
                // would shift fields when read back. Decimals are formatted with the invariant
                // culture.
                string s1 = String.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3},{4},{5},{6},{7}",
                            tInfo.RateId, tInfo.CategoryCode, tInfo.CatgName, tInfo.IsTaxed, tInfo.ExemptBelow, tInfo.RateName, tInfo.RateValue, tInfo.UseExemption);
                if (retString != "") retString = retString + ";";
                retString = retString + s1;
            }
            return retString;
        }
        #endregion

        #region Properties
        public string CategoryCode { get; set; }
        public string CatgName { get; set; }
        public decimal ExemptBelow { get; set; }
        public bool IsTaxed { get; set; }
        public long RateId { get; set; }
        public string RateName { get; set; }
        public decimal RateValue { get; set; }
        public bool UseExemption { get; set; }
        #endregion


    }
}
