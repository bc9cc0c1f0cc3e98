/*
 * Holds one account's name and number together with a selection flag. Each is a plain get/set
 * property over a private field, with no validation or other logic.
 */
namespace WindowsApplication2.Helper_Classes
{
    public class cQBAccounts
    {
        private string accountname;
        private string accountnumber;
        private bool isselected;

        /// <summary>
        /// Starts unselected, with empty rather than null strings, so the name and number can be
        /// read before anything sets them.
        /// </summary>
        public cQBAccounts() 
        {
            isselected = false;
            accountname = "";
            accountnumber = "";
        }
        public string AccountName
        {
            get
            {
                return accountname;
            }
            set
            {
                accountname = value;
            }
        }

        public string AccountNumber
        {
            get
            {
                return accountnumber;
            }
            set
            {
                accountnumber = value;
            }
        }

        public bool isSelected
        {
            get
            {
                return isselected;
            }
            set
            {
                isselected = value;
            }
        }

    }

}
