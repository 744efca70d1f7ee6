/*
 * Turns the issue-entry controls back on for input and closes the form by disposing it; the two
 * methods share only the form's controls.
 */
#region Using Directives
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.IO.Ports;

// Crystal Reports Using Directives
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
#endregion

namespace SocietyModule
{
    public partial class NewIssueToSKCopy : Form
    {
        /// <summary>
        /// Sets Enabled to true only on the controls listed below: the DO number combo, the issue
        /// date, and the text boxes for bag counts, weights, truck and transport details and jute
        /// or HDPE bag types. Buttons and any other controls keep whatever state they already had.
        /// </summary>
        private void ControlEnableTrue()
        {
            cmbDONumber.Enabled = true;
            DateOfIssue.Enabled = true;
            txtMotaBags.Enabled = true;
            txtPatlaBags.Enabled = true;
            txtSarnaBags.Enabled = true;
            txtMotaWt.Enabled = true;
            txtPatlaWt.Enabled = true;
            txtSarnaWt.Enabled = true;
            txtOldBags.Enabled = true;
            txtDriverName.Enabled = true;
            txtTransporterName.Enabled = true;
            txtTruckNo.Enabled = true;
            txtTruck1.Enabled = true;
            txtTruck2.Enabled = true;
            txtTruck3.Enabled = true;
            txtTruck4.Enabled = true;
            txtTruckOwnerName.Enabled = true;
            txtHDPEBags.Enabled = true;
            txtJUTEBags.Enabled = true;
            txtJUTEOLDBags.Enabled = true;
            txtPDSBags.Enabled = true;
            txtHDPENew.Enabled = true;
            txtJute1213.Enabled = true;
            txtJute1314.Enabled = true;
            txtJute1415.Enabled = true;
            txtJute1516.Enabled = true;
            txtJute1617.Enabled = true;
            txtJuteMillBags.Enabled = true;
            txtJutePrev2.Enabled = true;
            txtjutePrev3.Enabled = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposing the form removes its window and releases its resources, so this instance
            // cannot be shown again and a new one must be created.
            this.Dispose();
        }
    }
}
