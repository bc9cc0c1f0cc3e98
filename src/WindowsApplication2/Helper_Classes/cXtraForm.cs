using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraBars.Docking;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

using System.Data.SqlClient;
using System.Windows.Forms;


namespace WindowsApplication2.Helper_Classes {
	public class cXtraForm {
		// this gets called only once
		//Sample Call of Intent:
		// cXtraForm.SetupControlMouseMove_Start(this);
		public static void SetupControlMouseMove_Start(Control pControl) {

			// The top control gets handlers here because the recursive walk below only covers its
			// children.
			pControl.MouseMove += new MouseEventHandler(vControl_MouseMove);
			pControl.KeyDown += new KeyEventHandler(vControl_KeyDown);
			// Calling this twice on one control attaches every handler twice, so each event fires
			// twice.
			SetupControlMouseMove(pControl);
		}

		//This method is recursive and triggers itself until all of the controls on the forms
		//are loaded.
		public static void SetupControlMouseMove(Control pControl) {
			try {
				// Children are walked depth first; any control with children of its own is
				// descended into.
				foreach(Control c in pControl.Controls) {
					c.MouseMove += new MouseEventHandler(vControl_MouseMove);
					c.KeyDown += new KeyEventHandler(vControl_KeyDown);
					if(c.Controls != null) {
						if(c.Controls.Count>0) SetupControlMouseMove(c);
					}
				}
			} catch {

			}
		}





		/// <summary>
		/// Shared by every control wired by the setup methods, so work done here runs on each
		/// keystroke across the whole form.
		/// </summary>
		public static void vControl_KeyDown(object sender, KeyEventArgs e) {
		}
		// this will run every time the mouseMove is called
		public static void vControl_MouseMove(object sender, MouseEventArgs e) {
		}
		// If user is holding down key on a Mouse Key Board combinition prevent alerting the user
		public static KeyPressEventArgs KeyPressEvent(object sender, KeyPressEventArgs e)
		{
			// Check for Shift key and Control
			if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
			{
				// The tab key is marked handled only while Shift and Control are both held; every
				// other key passes through unchanged.
				if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
				{
					// if is a tab key we don't care
					if (e.KeyChar == '\t')
						e.Handled = true;
				}
			}
			// The same event args object comes back, so callers see Handled set on their own
			// instance.
			return e;
		}
	}

}
