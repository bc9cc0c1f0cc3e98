/*
 * A narrower department-and-rate record, built only from entities. Its text form keeps just the
 * department code, taxed flag and exemption threshold for each record. The two build_String
 * overloads write that same three-field form, one from these records and one from cTaxDeptInfo
 * records.
 */
using System;
using System.Collections.Generic;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4
{
    public class cTaxDetailInfo
    {
        #region Constants and Fields
        #endregion

       
        #region Constructors and Destructors


        public cTaxDetailInfo(TaxDepartment taxDept, TaxGroupItems taxRate)
        {
            this.RateId = taxRate.Id;
            this.DepartmentCode = taxDept.DepartmentCode;
            // Luxury rates follow the department's luxury flag, unset meaning untaxed; other rates
            // follow IsTaxable, unset meaning taxed.
            if (taxRate.IsLuxury == true)
                this.IsTaxed = taxDept.IsLuxury ?? false;
            else
                this.IsTaxed = taxDept.IsTaxable ?? true;
            this.ExemptBelow = taxRate.ExemptBelow ?? 0.0M;
            this.RateName = taxRate.Label;
            this.RateValue = taxRate.Rate ?? 0.0M;
            this.UseExemption = taxDept.UseExemption ?? false;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Pairs every department with every rate, departments in the outer loop: 2 departments and
        /// 3 rates give 6 records.
        /// </summary>
        public static List<cTaxDetailInfo> build_List(EntityList<TaxDepartment> taxDepts, EntityList<TaxGroupItems> taxRates)
        {
            List<cTaxDetailInfo> retList = new List<cTaxDetailInfo>();
            foreach (TaxDepartment taxDept in taxDepts)
            {
                foreach (TaxGroupItems taxRate in taxRates)
                {
                    retList.Add(new cTaxDetailInfo(taxDept, taxRate));
                }
            }
            return retList;
        }

        /// <summary>
        /// Reads only three fields from each department record. A department that appears once per
        /// rate therefore yields one triple per rate, and these differ only where IsTaxed depends
        /// on whether the rate is luxury.
        /// </summary>
        public static string build_String(List<cTaxDeptInfo> inputList)
        {
            string retString = "";
            foreach (cTaxDeptInfo tInfo in inputList)
            {
                string s1 = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1},{2}",
                            tInfo.DepartmentCode, tInfo.IsTaxed, tInfo.ExemptBelow);
                if (retString != "") retString = retString + ";";
                retString = retString + s1;
            }
            return retString;
        }
        /// <summary>
        /// Same three-field form as the overload above: a department 12 that is taxed with an
        /// exemption of 100 writes 12,True,100, and records are joined by ';'.
        /// </summary>
        public static string build_String(List<cTaxDetailInfo> inputList)
        {
            string retString = "";
            foreach (cTaxDetailInfo tInfo in inputList)
            {
                string s1 = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1},{2}",
                            tInfo.DepartmentCode, tInfo.IsTaxed, tInfo.ExemptBelow);
                if (retString != "") retString = retString + ";";
                retString = retString + s1;
            }
            return retString;
        }
        #endregion

        #region Properties
        public long? DepartmentCode { get; set; }
        public decimal ExemptBelow { get; set; }
        public bool IsTaxed { get; set; }
        public long RateId { get; set; }
        public string RateName { get; set; }
        public decimal RateValue { get; set; }
        public bool UseExemption { get; set; }

        #endregion

       
    }


}
