using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4.Reports
{
    /// <summary>
    /// Service order printout: store, service number, customer, the item in for service, the
    /// technician, start and estimated completion dates and status; one line per part or labor
    /// item (item, description, quantity, price, extended price); subtotal, tax, total, payments
    /// and the amount due.
    /// </summary>
    public class XtraEstimaReport : xrPrintoutBase
    {
        public void ConfigureDataBindings(EntityList<ServiceHeader> pHeaders)
        {
            EntityList<ServiceDetail> lines = new EntityList<ServiceDetail>();
            foreach (ServiceHeader h in pHeaders) lines.AddRange(h.ServiceDetails);
            ServiceHeader pHeader = pHeaders.Count > 0 ? pHeaders[0] : null;
            xlTitle.Text = "Service Order";
            if (pHeader != null)
            {
                DisplayName = "Service Order " + pHeader.ServiceNum_Wkst;
                AddLeft(pHeader.StoreName, true);
                AddLeft(string.IsNullOrWhiteSpace(pHeader.CustomerName) ? null : "Customer: " + pHeader.CustomerName);
                if (pHeader.Customer != null && !pHeader.Customer.IsNullEntity)
                {
                    AddLeft(pHeader.Customer.Address1);
                    AddLeft(pHeader.Customer.City + " " + pHeader.Customer.State + " " + pHeader.Customer.Zip);
                    AddLeft(pHeader.Customer.Phone);
                }
                if (pHeader.ServiceObject != null && !pHeader.ServiceObject.IsNullEntity)
                    AddLeft("Item: " + string.Join(" ", new[] { pHeader.ServiceObject.ItemDescriptor1, pHeader.ServiceObject.ItemDescriptor2, pHeader.ServiceObject.ItemDescriptor3, pHeader.ServiceObject.ItemDescriptor4, pHeader.ServiceObject.ItemDescriptor5 }).Trim());
                AddRight("#" + pHeader.ServiceNum_Wkst);
                AddRight(pHeader.StartDate.HasValue ? "Started: " + pHeader.StartDate.Value.ToShortDateString() : null);
                AddRight("Est. complete: " + pHeader.EstCompleteDate.ToShortDateString());
                AddRight(string.IsNullOrWhiteSpace(pHeader.TechnicianName) ? null : "Technician: " + pHeader.TechnicianName);
                AddRight(string.IsNullOrWhiteSpace(pHeader.Status) ? null : "Status: " + pHeader.Status);
            }
            SetColumns(
                new Col("Item", "ItemNumber", 110f),
                new Col("Description", "Description", 250f),
                new Col("Qty", "Quantity", 60f, null, true),
                new Col("Price", "Price", 100f, "{0:0.00}", true),
                new Col("Amount", "ExtPrice", 120f, "{0:0.00}", true));
            BindLines(lines);
            if (pHeader != null)
            {
                decimal subTotal = pHeader.SubTotalActualAdj, tax = pHeader.TaxActual ?? 0M;
                AddFooter("Subtotal", subTotal.ToString("0.00"));
                AddFooter("Tax", tax.ToString("0.00"));
                AddFooter("Total", (subTotal + tax).ToString("0.00"), true);
                AddFooter("Payments", pHeader.TotalPayments.ToString("0.00"));
                AddFooter("Due", pHeader.TotalDue.ToString("0.00"), true);
            }
        }
    }

    /// <summary>
    /// The letter a customer gets when an item is taken in for service: the service order's
    /// printout with a line for the customer's signature.
    /// </summary>
    public class xrServiceIntakeLetter : XtraEstimaReport
    {
        public void SetDataSourceAndBindings(ServiceHeader pHeader)
        {
            EntityList<ServiceHeader> headers = new EntityList<ServiceHeader>();
            headers.Add(pHeader);
            ConfigureDataBindings(headers);
            xlTitle.Text = "Service Intake";
            AddFooter("", "");
            AddFooter("Customer signature", "________________");
        }

        /// <summary>
        /// Previews the intake letter (pPreview) or prints it on the default printer; with pEmail
        /// it also goes to the customer's e-mail address as a PDF.
        /// </summary>
        public static void Print(ServiceHeader pHeader, bool pPreview, bool pEmail)
        {
            xrServiceIntakeLetter report = new xrServiceIntakeLetter();
            report.SetDataSourceAndBindings(pHeader);
            if (pEmail && pHeader.Customer != null && !pHeader.Customer.IsNullEntity)
                report.EmailPdf(pHeader.Customer.Email, "Service Order " + pHeader.ServiceNum_Wkst, "", "Service " + pHeader.ServiceNum_Wkst + ".pdf", false, null);
            if (pPreview) report.ShowPreviewDialog();
            else report.PrintTo(null);
        }
    }
}
