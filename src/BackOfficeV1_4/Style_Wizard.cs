/*
 * Holds two style SKU strategy codes, Default 0 and SizeAttr 1, and a wizard result: a continue
 * flag that starts false and an entity list to save that starts empty.
 */
using System.Windows.Forms;
using BackOfficeV1_4.Helper_Classes;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4
{
    public class cStyleSkuStrat
    {
        public const int Default = 0;
        public const int SizeAttr = 1;
    }
    
    public class cStyleWizardReturn
    {
        public cStyleWizardReturn()
        {
            isContinue = false;
            saveList = new EntityList<Entity>();
        }

        public bool isContinue { get; set; }
        public EntityList<Entity> saveList { get; set; }
    }


}
