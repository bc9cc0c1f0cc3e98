using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// Selection row for one customer taken from a sales-order header. It starts unselected and
    /// keeps the source header.
    /// </summary>
    public class cCustomerSelect
    {
        public bool isSelected { get; set; } = false;
        public long? CustomerCode { get; set; } = null;
        public string CustomerName { get; set; } = "";
        public SOHeader SOHeader { get; set; } = null;

        public cCustomerSelect(SOHeader pHeader)
        {
            isSelected = false;
            CustomerCode = pHeader.CustomerCode;
            CustomerName = pHeader.CustomerName;
            SOHeader = pHeader;
        }
    }
}
