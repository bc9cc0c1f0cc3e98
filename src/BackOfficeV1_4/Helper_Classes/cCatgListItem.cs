using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// One row of a category look-up list; the empty item stands for "no category" and the
    /// list binds on Description.
    /// </summary>
    public class cCatgListItem
    {
        public string CategoryCode { get; set; } = "";
        public string Description { get; set; } = "";
        public Categories Categories { get; set; } = null;

        public cCatgListItem()
        {

        }

        public cCatgListItem(Categories pItem)
        {
            CategoryCode = pItem.CategoryCode;
            Description = pItem.Description;
            Categories = pItem;
        }
    }
}
