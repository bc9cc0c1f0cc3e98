/*
 * Supplies the fixed mapping between loyalty audit FieldId codes and display labels. GetList
 * builds a new list on each call, with 0 as "Earned" and 1 as "Redeemed", the two codes the audit
 * row constructors branch on.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace BackOfficeV1_4.CustForms
{
    public class cLoyaltyFieldId
    {
        /// <summary>
        /// Defaults to code 0 with an empty label.
        /// </summary>
        public cLoyaltyFieldId()
        {
            FieldId = 0;
            DisplayName = "";
        }

        public cLoyaltyFieldId(int fieldId, string displayName)
        {
            FieldId = fieldId;
            DisplayName = displayName;
        }


        public int FieldId { get; set; }
        public string DisplayName { get; set; }

        public static List<cLoyaltyFieldId> GetList()
        {
            List<cLoyaltyFieldId> data = new List<cLoyaltyFieldId>();

            data.Add(new cLoyaltyFieldId(0, "Earned"));
            data.Add(new cLoyaltyFieldId(1, "Redeemed"));

            return data;
        }

    }
}
