/*
 * Same scheme as the category record, but keyed by a numeric department code. Each record is a
 * department paired with a tax rate, built from text, from department and rate entities, or from
 * individual values. Records are written back as ';'-separated entries of eight ','-separated
 * fields, and build_String's field order must match what the string[] constructor reads.
 */
using System;
using System.Collections.Generic;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4
{
    public class cTaxDeptInfo
    {
        #region Constants and Fields
        #endregion

        #region Constructors and Destructors

        public cTaxDeptInfo()
        {
            this.RateId = 0;
            this.DepartmentCode = 0;
            this.IsTaxed = true;
            this.ExemptBelow = 0.0M;
            this.RateName = "";
            this.RateValue = 0.0M;
            this.UseExemption = false;
        }

        /// <summary>
        /// Positional parse with defaults for missing trailing fields; the department code goes
        /// through cConvert.ToInt64 like the rate id. For example {"3","12"} gives RateId 3,
        /// DepartmentCode 12, IsTaxed true and zero rate and exemption.
        /// </summary>
        public cTaxDeptInfo(string[] inputString)
        {
            this.RateId = inputString.Length >= 1 ? cConvert.ToInt64(inputString[0]) : 0;
            this.DepartmentCode = inputString.Length >= 2 ? cConvert.ToInt64(inputString[1]) : 0;
            this.DeptName = inputString.Length >= 3 ? inputString[2] : "";
            this.IsTaxed = inputString.Length >= 4 ? cConvert.ToBool(inputString[3]) : true;
            this.ExemptBelow = inputString.Length >= 5 ? cConvert.ToDecimal(inputString[4]) : 0.0M;
            this.RateName = inputString.Length >= 6 ? inputString[5] : "";
            this.RateValue = inputString.Length >= 7 ? cConvert.ToDecimal(inputString[6]) : 0.0M;
            this.UseExemption = inputString.Length >= 8 ? cConvert.ToBool(inputString[7]) : false;
        }

        public cTaxDeptInfo(TaxDepartment taxDept, TaxGroupItems taxRate)
        {
            this.RateId = taxRate.Id;
            this.DepartmentCode = taxDept.DepartmentCode;
            this.DeptName = taxDept.DepartmentName;
            // Luxury rates tax the department only when it is flagged luxury, unset meaning not
            // taxed; other rates follow IsTaxable, unset meaning taxed.
            if (taxRate.IsLuxury == true)
                this.IsTaxed = taxDept.IsLuxury ?? false;
            else
                this.IsTaxed = taxDept.IsTaxable ?? true;
            this.ExemptBelow = taxRate.ExemptBelow ?? 0.0M;
            this.RateName = taxRate.Label;
            this.RateValue = taxRate.Rate?? 0.0M;
            this.UseExemption = taxDept.UseExemption ?? false;
        }

        public cTaxDeptInfo(
            long rateId, 
            long departmentCode, 
            string deptName, 
            bool isTaxed, 
            decimal exemptBelow, 
            string rateName, 
            decimal rateValue ,
            bool useExempt
            )
        {
            this.RateId = rateId;
            this.DepartmentCode = departmentCode;
            this.DeptName = deptName;
            this.IsTaxed = isTaxed;
            this.ExemptBelow = exemptBelow;
            this.RateName = rateName;
            this.RateValue = rateValue;
            this.UseExemption = useExempt;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Each ';' piece becomes one record; an empty input gives one record parsed from a single
        /// empty field.
        /// </summary>
        public static List<cTaxDeptInfo> build_List(string inputString)
        {
            List<cTaxDeptInfo> retList = new List<cTaxDeptInfo>();
            string[] s1 = inputString.Split(new char[]{';'});
            if (s1 != null)
            {
                foreach (string s2 in s1)
                {
                    string[] s3 = s2.Split(new char[] {','});
                    retList.Add(new cTaxDeptInfo(s3));
                }
               
            }
            return retList;
        }

        /// <summary>
        /// Cross product of every department with every rate, departments in the outer loop, so 4
        /// departments and 3 rates give 12 records.
        /// </summary>
        public static List<cTaxDeptInfo> build_List(EntityList<TaxDepartment> taxDepts, EntityList<TaxGroupItems> taxRates)
        {
            List<cTaxDeptInfo> retList = new List<cTaxDeptInfo>();
            foreach (TaxDepartment taxDept in taxDepts)
            {
                foreach (TaxGroupItems taxRate in taxRates)
                {
                    retList.Add(new cTaxDeptInfo(taxDept, taxRate));
                }
            }
            return retList;
        }

        /// <summary>
        /// Records are joined by ';' with none at the end, and an empty list gives an empty string.
        /// The invariant culture keeps '.' as the decimal point, and a null DepartmentCode becomes
        /// an empty field.
        /// </summary>
        public static string build_String(List<cTaxDeptInfo> inputList)
        {
            string retString = "";
            foreach (cTaxDeptInfo tInfo in inputList)
            {
                string s1 = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1},{2},{3},{4},{5},{6},{7}",
                            tInfo.RateId, tInfo.DepartmentCode, tInfo.DeptName, tInfo.IsTaxed, tInfo.ExemptBelow, tInfo.RateName, tInfo.RateValue, tInfo.UseExemption);
                if (retString != "") retString = retString + ";";
                retString = retString + s1;
            }
            return retString;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Nullable, though the string[] and value constructors always give it a value.
        /// </summary>
        public long? DepartmentCode { get; set; }
        public string DeptName { get; set; }
        public decimal ExemptBelow { get; set; }
        public bool IsTaxed { get; set; }
        public long RateId { get; set; }
        public string RateName { get; set; }
        public decimal RateValue { get; set; }
        public bool UseExemption { get; set; }

        #endregion

        
    }


}
