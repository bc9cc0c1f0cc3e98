/*
 * Holds one tax rate with its print-separately flag, and converts rates to and from text of the
 * form RateId,RateName,RateValue,PrintSeparate with ';' between rates. Parsing tolerates short
 * records and swallows errors. Writing uses the invariant culture, so decimals always use '.'.
 */
using System;
using System.Collections.Generic;
using BackOfficeV1_4.Helper_Classes;
using Model;

namespace BackOfficeV1_4
{
    public class cTaxRateInfo
    {
        #region Constants and Fields

        #endregion

        public string RateLabel { get; set; } = "Rate";

        

        #region Constructors and Destructors

        public cTaxRateInfo()
        {
            this.PrintSeparate = false;
            this.RateId = 0;
            this.RateName = "";
            this.RateValue = 0.0M;
        }
        
        /// <summary>
        /// Missing trailing fields take defaults, so {"7","VAT"} gives RateId 7, RateName VAT,
        /// RateValue 0 and PrintSeparate false.
        /// </summary>
        public cTaxRateInfo(string[] input)
        {
            this.RateId = input.Length>0? cConvert.ToInt64(input[0]):0;
            this.RateName = input.Length>1?input[1]:"";
            this.RateValue = input.Length > 2 ? cConvert.ToDecimal(input[2], 6) : 0.0M;
            this.PrintSeparate = input.Length > 3 ? cConvert.ToBool(input[3]) : false;
        }

        /// <summary>
        /// The rate value is passed in rather than read from the item, so the caller decides the
        /// value stored.
        /// </summary>
        public cTaxRateInfo(TaxGroupItems taxItem, decimal rateValue)
        {
            this.PrintSeparate = taxItem.PrintSeparate ?? false;
            this.RateId = taxItem.Id;
            this.RateName = taxItem.Label;
            this.RateValue = rateValue;
        }

        public cTaxRateInfo(long rateId, string rateName, decimal rateValue)
        {
            this.PrintSeparate = false;
            this.RateId = rateId;
            this.RateName = rateName;
            this.RateValue = rateValue;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Unlike the department and category parsers, an empty string gives an empty list. An
        /// exception while parsing stops the loop and returns the rates read so far.
        /// </summary>
        public static List<cTaxRateInfo> build_List(string input)
        {
            List<cTaxRateInfo> retList = new List<cTaxRateInfo>();
            try
            {
                if (input != "")
                {
                    string[] inputList;
                    inputList = input.Split(new char[] { ';' });
                    if (inputList != null)
                    {
                        if (inputList.Length != 0)
                        {
                            foreach (string s1 in inputList)
                            {
                                string[] tax;
                                tax = s1.Split(new char[] { ',' });
                                if (tax != null)
                                {
                                    retList.Add(new cTaxRateInfo(tax));
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            return retList;
        }

        /// <summary>
        /// Writes the value given by the caller, not a rate read from the item; an unset
        /// PrintSeparate becomes False.
        /// </summary>
        public static string build_string(
            TaxGroupItems taxItem, decimal rateValue
        )
        {
            long rateId = taxItem.Id;
            string rateName = taxItem.Label;
            decimal rateValue1 = rateValue;
            bool printSeparate = taxItem.PrintSeparate ?? false;
            return build_string(rateId, rateName, rateValue1, printSeparate);
        }

        public static string build_string(
            long rateId, string rateName, decimal rateValue, bool printSeparate = false)
        {
            // A rate 7 named VAT at 0.2 is written as 7,VAT,0.2,False; decimals keep their scale.
            return String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1},{2},{3}", rateId, rateName, rateValue, printSeparate);
        }
        #endregion

        #region Properties
        /// <summary>
        /// No constructor here sets InvGroupId or TaxGroupId; they stay null until assigned.
        /// </summary>
        public long? InvGroupId { get; set; }
        /// <summary>
        /// Combines the rate and inventory group ids, so rate 7 with no group gives "7-" and with
        /// group 3 gives "7-3".
        /// </summary>
        public string key
        {
            get
            {
                string retVal = "";
                retVal = $"{RateId}-{InvGroupId}";
                return retVal;
            }
        }
        
        public bool PrintSeparate { get; set; }
        public long RateId { get; set; }

        public string RateName { get; set; }

        public decimal RateValue { get; set; }
        public long? TaxGroupId { get; set; }
        #endregion
    }
}
