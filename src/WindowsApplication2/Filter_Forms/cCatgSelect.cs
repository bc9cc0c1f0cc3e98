/*
 * Wraps a Model.Categories row as a selectable list item for report filters: the constructor
 * copies its code and description, keeps the source row, and starts it unselected.
 */
namespace WindowsApplication2.Filter_Forms {
    /// <summary>
    /// used for choosing categories in reports
    /// </summary>
    public class cCatgSelect {

        public bool Selected { get; set; } = false;
        public string CategoryCode { get; set; } = "";
        public string Description { get; set; } = "";
        public Model.Categories Categories { get; set; } = null;

        public cCatgSelect() { }

        public cCatgSelect(Model.Categories pItem) {
            Selected = false;
            CategoryCode = pItem.CategoryCode;
            Description = pItem.Description;
            Categories = pItem;
        }

    }
}
