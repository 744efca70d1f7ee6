using System;

namespace SocietyModule
{
    /// <summary>
    /// Prints the cancellation slip of one delivery order: the report's completed parameter is "2" (cancelled), and the order is chosen by DO_Number.
    /// </summary>
    public class DOCancReptViewer : ReportPrintViewer
    {
        public string DO_Number;

        public DOCancReptViewer() : base("डिलीवरी आर्डर निरस्तीकरण रसीद") {}

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            crystalReportViewer1.SelectionFormula = "{DeliveryOrder.DONumber} = '" + DO_Number + "'";
            showReport(new DOCancellationRpt(), "completed", "2");
        }
    }
}
