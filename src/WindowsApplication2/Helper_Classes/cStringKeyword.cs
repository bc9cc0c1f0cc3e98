using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Fills the tags of an e-mail template: literal, case-sensitive markers wrapped in asterisks
    /// that are replaced wherever they occur.
    /// </summary>
    public class cStringKeyword
    {
        public const string CompanyName = "*CompanyName*";
        public const string StoreName = "*StoreName*";
        public const string CustomerName = "*CustomerName*";
        public const string CustomerFirstName = "*CustFirstName*";
        public const string CustomerLastName = "*CustLastName*";
        public const string Username = "*Username*";

        /// <summary>
        /// Company, store and user tags first, then the customer's tags. With no customer the
        /// customer tags stay in the text.
        /// </summary>
        public static string ReplaceKeywords(string aInput, Customer currentCustomer)
        {
            if (aInput == null) return null;
            aInput = aInput.Replace(CompanyName, cCompany.CompanyName ?? "");
            aInput = aInput.Replace(StoreName, cCompany.GetStoreName(xMainForm.mPersMgr, cCompany.InvGroupId));
            aInput = aInput.Replace(Username, cEmployee.Username ?? "");
            if (currentCustomer != null)
            {
                aInput = aInput.Replace(CustomerName, currentCustomer.FullName ?? "");
                aInput = aInput.Replace(CustomerFirstName, currentCustomer.FirstName ?? "");
                aInput = aInput.Replace(CustomerLastName, currentCustomer.LastName ?? "");
            }
            return aInput;
        }
    }
}
