/*
 * Carries an item's number, descriptions, price and cost plus an isContinue flag; the default
 * constructor yields an empty result with the flag false, while the Inventory constructor copies
 * the record and sets the flag true.
 */
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cFlashItemPromptResult
    {
        private string description;
        private string description2;
        private decimal price;
        private bool iscontinue;

        public cFlashItemPromptResult() {
            ItemNum = "";
            description = "";
            description2 = "";
            price = 0;
            Cost = 0;
            iscontinue = false;
        }

        /// <summary>
        /// Description2 takes the vendor item number, and a null Price or Cost becomes 0; item
        /// itself must not be null.
        /// </summary>
        public cFlashItemPromptResult(Inventory item) {
            ItemNum = item.Sku;
            description = item.Description;
            description2 = item.VendorItemNum;
            price = item.Price ?? 0m;
            Cost = item.Cost ?? 0m;
            iscontinue = true;
        }

        public string Description {
            get { return description; }
            set { description = value; }
        }

        public string Description2 {
            get { return description2; }
            set { description2 = value; }
        }

        public string ItemNum { get; set; }
        public decimal Price { 
            get { return price; }
            set { price = value; }
        }
        public decimal Cost { get; set; }
        public bool isContinue {
            get { return iscontinue; }
            set { iscontinue = value; }
        }
    }
}
