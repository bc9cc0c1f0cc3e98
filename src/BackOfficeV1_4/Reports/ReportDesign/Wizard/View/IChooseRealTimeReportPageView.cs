/*
 * Extends the DevExpress data-source-type wizard page view with a settable selected Type.
 */
using System;
using DevExpress.DataAccess.Wizard.Views;

namespace BackOfficeV1_4.Reports.ReportDesign.Wizard.View {
    public interface IChooseRealTimeReportPageView : IChooseDataSourceTypePageView {
        Type SelectedType { get; set; }
    }
}
