/*
 * Declares an empty tab page type that adds nothing to XtraTabPage.
 */
using DevExpress.XtraTab;

namespace BackOfficeV1_4.InvForms.Style_Matrix
{
    public class TabStyleMatrix : XtraTabPage  {

        public TabStyleMatrix()
            : base()
        {
            
        }
    }

}
