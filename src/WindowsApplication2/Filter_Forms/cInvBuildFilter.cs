/*
 * Holds the settings of an inventory filter. A SKU text comes with an on/off flag, and each of
 * four description fields, size and two attribute fields comes with a text, an on/off flag and a
 * match mode. cInvBuildFilterTypes supplies the three match-mode strings those mode properties are
 * set to.
 */
using System;

namespace WindowsApplication2.Filter_Forms
{
    public class cInvBuildFilter
    {
        /// <summary>
        /// Every text starts as an empty string rather than null. Every flag starts false, and
        /// every match mode starts as typeStartsWith, so a new filter has no criteria switched on.
        /// </summary>
        public cInvBuildFilter()
        {
            this.isContinue = false;
            this.Sku = "";
            this.Sku_Check = false;
            this.Descrip = "";
            this.Descrip_Check = false;
            this.Descrip_Type = cInvBuildFilterTypes.typeStartsWith;
            this.Descrip2 = "";
            this.Descrip2_Check = false;
            this.Descrip2_Type = cInvBuildFilterTypes.typeStartsWith;
            this.Descrip3 = "";
            this.Descrip3_Check = false;
            this.Descrip3_Type = cInvBuildFilterTypes.typeStartsWith;
            this.Descrip4 = "";
            this.Descrip4_Check = false;
            this.Descrip4_Type = cInvBuildFilterTypes.typeStartsWith;
            this.Size = "";
            this.Size_Check = false;
            this.Size_Type = cInvBuildFilterTypes.typeStartsWith;
            this.Attribute = "";
            this.Attribute_Check = false;
            this.Attribute_Type = cInvBuildFilterTypes.typeStartsWith;
            this.Attribute2 = "";
            this.Attribute2_Check = false;
            this.Attribute2_Type = cInvBuildFilterTypes.typeStartsWith;

        }

        /// <summary>
        /// Starts false and nothing in this class sets it; whoever fills in the filter decides its
        /// meaning.
        /// </summary>
        public bool isContinue { get; set; }
        public string Sku { get; set; }
        /// <summary>
        /// Sku has only a value and a flag, with no match-mode property, unlike every other field
        /// group here.
        /// </summary>
        public bool Sku_Check { get; set; }
        public string Descrip { get; set; }
        public bool Descrip_Check { get; set; }
        /// <summary>
        /// A plain string, so any value can be stored; the constructor only ever assigns
        /// cInvBuildFilterTypes.typeStartsWith.
        /// </summary>
        public string Descrip_Type { get; set; }
        public string Descrip2 { get; set; }
        public bool Descrip2_Check { get; set; }
        public string Descrip2_Type { get; set; }
        public string Descrip3 { get; set; }
        public bool Descrip3_Check { get; set; }
        public string Descrip3_Type { get; set; }
        public string Descrip4 { get; set; }
        public bool Descrip4_Check { get; set; }
        public string Descrip4_Type { get; set; }
        public string Size { get; set; }
        public bool Size_Check { get; set; }
        public string Size_Type { get; set; }
        public string Attribute { get; set; }
        public bool Attribute_Check { get; set; }
        public string Attribute_Type { get; set; }
        public string Attribute2 { get; set; }
        public bool Attribute2_Check { get; set; }
        public string Attribute2_Type { get; set; }
    }

    /// <summary>
    /// These are display strings, so code that reads a _Type property must compare against these
    /// exact values, including case and spaces.
    /// </summary>
    public class cInvBuildFilterTypes
    {
        public const string typeStartsWith = "Starts With";
        public const string typeContains = "Contains";
        public const string typeExact = "Exact";
    }
}
