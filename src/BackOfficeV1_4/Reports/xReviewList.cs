/*
 * Shows the rows of a chosen date period in a read-only grid. The constructor builds one grid
 * column per row of a two-column string table and hooks the form's Load event to LoadData.
 * LoadData calls the supplied loader with the shared mRange, binds the returned list, and
 * refreshes the period label and the optional total. The Change Dates button replaces mRange only
 * when the date dialog returns ToReport, and then reloads. ShowForm creates the form, shows it
 * modally and disposes it once it closes.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace BackOfficeV1_4.Reports
{
    /// <summary>
    /// A review list of the report list (estimates, service orders, card transactions): the
    /// documents of a period in a grid, as the review sales order list shows its orders. It opens
    /// on the last month; "Change Dates" picks another period. When a column is named for a total,
    /// the sum of the listed rows shows under the grid with the column's caption.
    /// </summary>
    public class xReviewList : XtraForm
    {
        /// <summary>
        /// Called with the start and end of mRange on every load, so each period change fetches a
        /// fresh list instead of filtering the old one.
        /// </summary>
        private readonly Func<DateTime, DateTime, IList> mLoad;
        /// <summary>
        /// Name of a public property that every row must carry, because the total reads it by
        /// reflection; when this is null the total label stays empty.
        /// </summary>
        private readonly string mTotalField;
        /// <summary>
        /// Starts one calendar month back; AddMonths clamps to the last day of a shorter month.
        /// Only buttonFilter_Click replaces it.
        /// </summary>
        private cDateRange mRange = new cDateRange(DateTime.Today.AddMonths(-1), DateTime.Today);
        private readonly DevExpress.XtraGrid.GridControl mGrid = new DevExpress.XtraGrid.GridControl();
        private readonly GridView mView;
        private readonly LabelControl mRangeLabel = new LabelControl();
        private readonly LabelControl mTotalLabel = new LabelControl();

        /// <param name="pColumns">Field name and caption of each column, in order.</param>
        public xReviewList(string pTitle, Func<DateTime, DateTime, IList> pLoad, string[,] pColumns, string pTotalField = null)
        {
            mLoad = pLoad;
            mTotalField = pTotalField;
            Text = cCompany.CompanyName + " - " + pTitle;
            Name = "xReviewList";
            ClientSize = new System.Drawing.Size(900, 520);
            StartPosition = FormStartPosition.CenterScreen;

            // The view is created on mGrid and then made its MainView, so the columns added below
            // belong to the grid that is shown.
            mView = new GridView(mGrid);
            mGrid.MainView = mView;
            mGrid.Location = new System.Drawing.Point(12, 40);
            mGrid.Size = new System.Drawing.Size(780, 440);
            mGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            mView.OptionsBehavior.Editable = false;
            mView.OptionsView.ShowGroupPanel = false;
            // GetLength(0) counts the rows of pColumns: column 0 of each row is the field name and
            // column 1 the caption, and VisibleIndex i keeps the order in which they were passed.
            for (int i = 0; i < pColumns.GetLength(0); i++)
                mView.Columns.Add(new GridColumn { FieldName = pColumns[i, 0], Caption = pColumns[i, 1], Visible = true, VisibleIndex = i });

            var buttonClose = new SimpleButton { Name = "buttonClose", Text = "Close", Location = new System.Drawing.Point(804, 12), Size = new System.Drawing.Size(88, 23), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            var buttonFilter = new SimpleButton { Name = "buttonFilter", Text = "Change Dates", Location = new System.Drawing.Point(804, 41), Size = new System.Drawing.Size(88, 23), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            buttonClose.Click += (s, e) => Close();
            buttonFilter.Click += buttonFilter_Click;
            mRangeLabel.Location = new System.Drawing.Point(12, 14);
            mTotalLabel.Location = new System.Drawing.Point(12, 490);
            mTotalLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Controls.AddRange(new Control[] { mGrid, buttonClose, buttonFilter, mRangeLabel, mTotalLabel });
            // Loading waits for the Load event, so the loader runs only when the form is shown and
            // not when it is merely constructed.
            Load += (s, e) => LoadData();
        }

        public static void ShowForm(string pTitle, Func<DateTime, DateTime, IList> pLoad, string[,] pColumns, string pTotalField = null)
        {
            // The using block disposes the form, and the grid with it, after the modal dialog
            // returns.
            using (var form = new xReviewList(pTitle, pLoad, pColumns, pTotalField))
                form.ShowDialog();
        }

        private void LoadData()
        {
            try
            {
                // The rows are bound as given, so the grid shows them in the order the loader
                // returns them.
                IList rows = mLoad(mRange.StartDate, mRange.getEndDate);
                mGrid.DataSource = rows;
                mView.BestFitColumns();
                // The row count follows the period in parentheses, for example "(12)" for twelve
                // rows, and "(0)" for an empty period.
                mRangeLabel.Text = xrListReport.Period(mRange.StartDate, mRange.EndDate) + "   (" + rows.Count + ")";
                // Each row's property value goes through cConvert.ToDecimal and is summed: rows of
                // 10.5 and 1234 give "1,244.50", since "#,0.00" groups thousands and keeps two
                // decimals; an empty list gives "0.00".
                if (mTotalField != null)
                    mTotalLabel.Text = mView.Columns.ColumnByFieldName(mTotalField).Caption + ": " + rows.Cast<object>().Sum(r => cConvert.ToDecimal(r.GetType().GetProperty(mTotalField).GetValue(r))).ToString("#,0.00");
            }
            catch (Exception ex)
            {
                // Any failure while loading or totalling is logged with the form title at medium
                // severity and shown to the user; the grid keeps whatever it showed before.
                cDebug.DefaultExceptionLogging(ex, Text, cDebug.LogSeverity.Medium);
                XtraMessageBox.Show("The list could not be loaded: " + ex.Message);
            }
        }

        private void buttonFilter_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current range, so the user edits the period already on
            // screen.
            cDateRange range = xDateStartEnd.ShowForm(mRange, false);
            // Any other result, such as leaving the dialog, keeps the old range and the rows
            // already shown.
            if (range.NextAction == Actions.ToReport)
            {
                mRange = range;
                LoadData();
            }
        }
    }
}
