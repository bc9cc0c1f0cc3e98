/*
 * Adds no members to the partial xReceivingEditForm. cInvSNTempArray is a plain holder that pairs
 * a PODetailId and an ItemNum with an untyped ArrayList, so callers must cast any element they
 * read from mSNList.
 */
using System.Data.SqlClient;

using System.Collections;
using System.Linq.Expressions;

using IdeaBlade.Persistence;
using IdeaBlade.Util;

using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

using Model;

namespace WindowsApplication2
{
    public partial class xReceivingEditForm : DevExpress.XtraEditors.XtraForm
    {
        #region Declaration
        #endregion
    }

    public class cInvSNTempArray
    {
        #region Variable Declaration

        long podetailid;
        long itemnum;
        ArrayList msnlist;

        #endregion //Variable Declaration

        #region Constructor

        /// <summary>
        /// Both ids start at zero and the list starts empty rather than null, so callers can add to
        /// mSNList right after construction.
        /// </summary>
        public cInvSNTempArray( )
        {
            podetailid = 0;
            itemnum = 0;
            msnlist = new ArrayList();
        }

        #endregion //Constructor

        #region Getters Setters

        public long PODetailId
        {
            get { return podetailid; }
            set { this.podetailid = value; }
        }
        public long ItemNum
        {
            get { return itemnum; }
            set { this.itemnum = value; }
        }
        /// <summary>
        /// The setter swaps the list reference itself; assigning null makes later reads return
        /// null.
        /// </summary>
        public ArrayList mSNList
        {
            get { return msnlist; }
            set { msnlist = value; }
        }

        #endregion //Getters Setters
    }
}
