/*
 * Windows Forms screen for entering and editing cheque rolls, each a range of start and end cheque
 * numbers stored through the ChequeRolls data object. On load it shows the roll whose RollActive
 * is 'A' and keeps that roll's ID, current number and end number in fields. New fills in the next
 * roll ID and opens the number boxes; Edit lists the rolls not marked finished in a combo box and
 * fills the boxes from the one picked. Save checks the numbers; for a new roll it first retires
 * the kept active roll, marking it 'F' if its current number equals its end and 'N' otherwise,
 * then inserts, so the new roll takes over as the active one. For an edit it updates in place;
 * both paths then reset the controls and show the active roll again.
 */
namespace SocietyModule
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DataAccess;
    using Data;

    public class ChequeRollEntry : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set true by either Leave handler after it shows a warning and reset only on load; while
        /// it is true, leaving a number box while the Close button has focus skips the check.
        /// </summary>
        private bool formClosed;
        private System.Windows.Forms.GroupBox groupBoxChequeRollDetails;
        private System.Windows.Forms.GroupBox groupBoxButtons;

        private System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.Label lblRollActive;
        private System.Windows.Forms.TextBox txtEndChequeNo;
        private System.Windows.Forms.Label lblEndChequeNo;
        private System.Windows.Forms.TextBox txtStartChequeNo;
        private System.Windows.Forms.Label lblStartChequeNo;
        private System.Windows.Forms.TextBox txtChequeRollID;
        private System.Windows.Forms.Label lblChequeRollID;
        private System.Windows.Forms.RadioButton rdoBtnNotActive;
        private System.Windows.Forms.RadioButton rdoBtnActive;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.ComboBox cmbChequeRollID;
        /// <summary>
        /// Shared OleDb data access that every ChequeRolls object on this form is built on.
        /// </summary>
        private DataAccess.Common comnObj = null;
        /// <summary>
        /// Working record filled by getValuesForChequeRollEntry and written by insert or update;
        /// getStartNEndChequeNos also loads into it.
        /// </summary>
        private Data.ChequeRolls chqRollObj = null;
        private Data.IniDistSociety iniSocObj = null;
        private bool rollActive = false;

        /// <summary>
        /// "I" while a new roll is being entered, "E" after Edit is pressed; Save and
        /// getValuesForChequeRollEntry pick insert or update from it.
        /// </summary>
        private string flagInsertOrEdit = "I";
        /// <summary>
        /// Filled by displayActiveChequeRoll with the active roll's ID; makeCurrentChequeInactive
        /// retires this roll before a new one is inserted, and it stays empty when no single active
        /// roll was found.
        /// </summary>
        private string currentChequeRollID = "";
        private string currentRollStartChequeNo = "";
        private string currentRollEndChequeNo = "";
        private bool noCheques = true;
        private int minChequeLength = 7;
        private int maxChequeLength = 7;

        private System.ComponentModel.IContainer components = null;

        public ChequeRollEntry()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The data objects are created here, before Load runs, because the Load handler
            // queries through them at once.
            comnObj = new Common(DataAccess.DbType.Oledb);
            chqRollObj = new ChequeRolls(comnObj);
            iniSocObj = new IniDistSociety();
        }

        /// <summary>
        /// Opens a blank entry for a new roll: the ID is generated rather than typed, and the
        /// labels go back to the first/last captions that displayActiveChequeRoll may have
        /// replaced.
        /// </summary>
        private void btnNew_Click(object sender, System.EventArgs e)
        {
            flagInsertOrEdit = "I";
            clearEntries();
            btnNew.Enabled = false;
            txtChequeRollID.Text = generateNewChequeRollID();
            txtStartChequeNo.Enabled = true;
            txtStartChequeNo.ReadOnly = false;
            txtEndChequeNo.Enabled = true;
            txtEndChequeNo.ReadOnly = false;
            btnSave.Enabled = true;
            btnEdit.Enabled = false;
            lblStartChequeNo.Text = "प्रथम चेक क्रमांक : ";
            lblEndChequeNo.Text = "अंतिम चेक क्रमांक : ";
        }
        /// <summary>
        /// Starts with the number boxes disabled so the active roll shown by
        /// displayActiveChequeRoll can only be viewed until New or Edit is pressed.
        /// </summary>
        private void ChequeRollEntry_Load(object sender, System.EventArgs e)
        {
            btnSave.Enabled = false;
            txtStartChequeNo.Enabled = false;
            txtEndChequeNo.Enabled = false;
            showButtonText();
            displayActiveChequeRoll();
            formClosed = false;
            txtStartChequeNo.MaxLength = maxChequeLength;
            txtEndChequeNo.MaxLength = maxChequeLength;
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Reads every roll ID sorted as text and takes the last row as the highest. The serial is
        /// the part from character 10 on: if that part of the last ID is "0041", the result is "CR"
        /// plus the center code plus "0042". With no rows the serial starts at "0001".
        /// </summary>
        public string generateNewChequeRollID()
        {
            string newChqRollID = "";
            string selectQuery = "SELECT ChequeRollID FROM ChequeRolls order by ChequeRollID";
            DataSet chqRollDS = chqRollObj.selectAny(selectQuery);
            if (chqRollDS.Tables[0].Rows.Count > 0)
            {
                DataRow chqrRow = chqRollDS.Tables[0].Rows[chqRollDS.Tables[0].Rows.Count - 1];
                string oldID = chqrRow["ChequeRollID"].ToString();
                int oldIDSerial = Convert.ToInt32(oldID.Substring(10));
                int nextID = 0;
                nextID = oldIDSerial + 1;
                newChqRollID = "CR" + iniSocObj.pur_centercode.ToString() + nextID.ToString("0000");
            }
            else
                newChqRollID = "CR" + iniSocObj.pur_centercode.ToString() + "0001";
            return newChqRollID;
        }

        /// <summary>
        /// Copies the form into chqRollObj before insert or update. In both modes the roll is
        /// marked active ("A") and its current cheque number is set back to the start number, so
        /// saving an edit also restarts that roll at its first cheque.
        /// </summary>
        public void getValuesForChequeRollEntry()
        {
            if (flagInsertOrEdit == "I")
                chqRollObj.ChequeRollID = txtChequeRollID.Text;
            else chqRollObj.ChequeRollID = cmbChequeRollID.SelectedValue.ToString();
            chqRollObj.StartChequeNo = txtStartChequeNo.Text;
            chqRollObj.EndChequeNo = txtEndChequeNo.Text;
            chqRollObj.RollActive = "A";
            chqRollObj.CurrentChequeNo = chqRollObj.StartChequeNo;
            chqRollObj.UserID = "FORM";
            if (flagInsertOrEdit == "I") 
                chqRollObj.Operation = "Insert"; 
            else chqRollObj.Operation = "Edit";                
            chqRollObj.Datetimestamp = System.DateTime.Now.ToString();
            chqRollObj.Locked = "";
            chqRollObj.Transferred = "";
        }

        /// <summary>
        /// Checks run in order: start present, start longer than 5 characters, end present, end
        /// longer than 5, then start not above end. Any failure shows a message, focuses the box
        /// and returns, keeping the entry. Once the checks pass, the form resets below even if the
        /// insert or update failed.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            if (txtStartChequeNo.Text != "")
            {
                if (txtStartChequeNo.Text.Length > 5) // cheque number is 6 or 7 digits
                {
                    if (txtEndChequeNo.Text != "")
                    {
                        if (txtEndChequeNo.Text.Length > 5) // cheque number is 6 or 7 digits
                        {
                            if (validateChequeNumberRangeEntered(txtStartChequeNo.Text, txtEndChequeNo.Text))
                            {
                                getValuesForChequeRollEntry();

                                if (flagInsertOrEdit == "I")
                                {
                                    // The active roll must be retired before the insert; if that
                                    // update fails, the new roll is not inserted.
                                    if (makeCurrentChequeInactive()) // only one cheque roll can be active at a time
                                    {
                                        int retVal = chqRollObj.insert();
                                        // Only a return value of exactly 1 counts as success for
                                        // the insert.
                                        if (retVal == 1)
                                        {
                                            System.Windows.Forms.MessageBox.Show("  चेक रोल की प्रविष्टि सुरक्षित हो गई है ।  ");                                           
                                            btnSave.Enabled = false;
                                        }
                                        else
                                            System.Windows.Forms.MessageBox.Show("  चेक रोल की प्रविष्टि नहीं हो पाई है ।  ");
                                    }
                                    else                                                                        
                                        System.Windows.Forms.MessageBox.Show(" Problem updating current cheque roll");                                    
                                }
                                else
                                {
                                    int retVal = chqRollObj.update();
                                    if (retVal == 1)
                                        System.Windows.Forms.MessageBox.Show("  चेक रोल की जानकारी संशोधित हो गई है ।  ");
                                    else
                                        System.Windows.Forms.MessageBox.Show("  चेक रोल की जानकारी संशोधित नहीं हो पाई है ।  ");
                                }
                            }
                            else
                                return;
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("  चेक क्रमांक 6 अथवा 7 अंकों का ही प्रविष्ट करें ।  ");
                            txtEndChequeNo.Focus();
                            return;
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("  कृपया अंतिम चेक क्रमांक प्रविष्ट करें ।  ");
                        txtEndChequeNo.Focus();
                        return;
                    }

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("  चेक क्रमांक 6 अथवा 7 अंकों का ही प्रविष्ट करें ।  ");
                    txtStartChequeNo.Focus();
                    return;
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("  कृपया प्रथम चेक क्रमांक प्रविष्ट करें ।  ");
                txtStartChequeNo.Focus();
                return;
            }
            // Reached only after all checks pass; restores the view-only state and reloads the
            // active roll, which after an insert is the new one.
            btnNew.Enabled = true;
            btnEdit.Enabled = true;
            clearEntries();
            this.cmbChequeRollID.Visible = false;
            this.cmbChequeRollID.DataSource = null;
            this.txtChequeRollID.Visible = true;
            showButtonText();
            txtStartChequeNo.ReadOnly = true;
            txtEndChequeNo.ReadOnly = true;
            displayActiveChequeRoll();
        }

        private void rdoBtnActive_CheckedChanged(object sender, System.EventArgs e)
        {
            rollActive = true;
        }

        private void rdoBtnNotActive_CheckedChanged(object sender, System.EventArgs e)
        {
            rollActive = false;
        }

        public bool validateStartChequeNumber(string startNo)
        {
            bool retVal = false; 
            return retVal;
        }

        /// <summary>
        /// Same comparison as validateChequeNumberRangeEntered: equal numbers pass, so a roll of
        /// one cheque is accepted.
        /// </summary>
        public bool validateEndChequeNumber(string startNo, string endNo)
        {
            bool retVal = false;
            int i = Convert.ToInt32(startNo);
            int j = Convert.ToInt32(endNo);
            if (i <= j)
                retVal = true;
            else
                System.Windows.Forms.MessageBox.Show(" प्रथम चेक क्रमांक अंतिम चेक क्रमांक से बड़ा है । कृपया सही चेक क्रमांक डालें । ");

            return retVal;
        }

        /// <summary>
        /// Switches to edit mode: the combo box takes the place of the ID text box at the same
        /// position, and the number boxes stay empty until a roll is picked.
        /// </summary>
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            flagInsertOrEdit = "E";
            btnEdit.Enabled = false;
            btnNew.Enabled = false;
            this.txtChequeRollID.Visible = false;
            clearEntries();
            this.cmbChequeRollID.Visible = true;
            this.listExistingChequeRolls();
            txtStartChequeNo.Enabled = true;
            txtEndChequeNo.Enabled = true;
            btnSave.Enabled = true;
        }

        /// <summary>
        /// Binds the combo box to every roll not marked 'F'. A placeholder row is put at index 0 so
        /// the list first shows the placeholder, and the selection handler skips that row by its
        /// text.
        /// </summary>
        private void listExistingChequeRolls()
        {
            DataSet dsChqRolls = chqRollObj.select(" RollActive<>'F'"); //first get all except finished.
            this.cmbChequeRollID.DisplayMember = "ChequeRollID";
            this.cmbChequeRollID.ValueMember = "ChequeRollID";
            DataRow dr = dsChqRolls.Tables[0].NewRow();
            dsChqRolls.Tables[0].Rows.InsertAt(dr, 0);
            dr["ChequeRollID"] = "--चुनिये--";
            this.cmbChequeRollID.Text = "--चुनिये--";
            this.cmbChequeRollID.DataSource = dsChqRolls.Tables[0];
        }

        /// <summary>
        /// Looks the roll up by ID through chqRollObj and shows its stored start and end numbers,
        /// not its current number.
        /// </summary>
        public void getStartNEndChequeNos(string chequeRollID)
        {
            chqRollObj.ChequeRollID = chequeRollID;
            chqRollObj.select();
            txtStartChequeNo.Text = chqRollObj.StartChequeNo;
            txtEndChequeNo.Text = chqRollObj.EndChequeNo;
        }

        /// <summary>
        /// Clears the boxes first, so choosing the placeholder leaves them empty.
        /// </summary>
        private void cmbChequeRollID_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            clearEntries();
            if (cmbChequeRollID.SelectedValue.ToString() != "--चुनिये--")
                getStartNEndChequeNos(cmbChequeRollID.SelectedValue.ToString());
        }

        private void clearEntries()
        {
            this.txtChequeRollID.Text = "";
            this.txtStartChequeNo.Text = "";
            this.txtEndChequeNo.Text = "";
        }

        /// <summary>
        /// Sets the New button's caption by whether any cheque roll exists at all; if selectAll
        /// returns null, neither caption nor noCheques changes.
        /// </summary>
        private void showButtonText()
        {
            ChequeRolls chqRo = new ChequeRolls(comnObj);
            DataSet chqRollDS = chqRo.selectAll(); // select all cheque rolls
            if (chqRollDS != null)
            {
                if (chqRollDS.Tables[0].Rows.Count > 0) // any cheque roll exist
                {
                    noCheques = false;
                    this.btnNew.Text = "चेक रोल बदलें";
                }
                else
                {
                    noCheques = true;
                    this.btnNew.Text = "नया";
                }
            }
        }

        /// <summary>
        /// True only when the query returns at least one row with RollActive 'A'; a null result
        /// counts as none.
        /// </summary>
        private bool existingActiveChequeRolls()
        {
            bool retval = false;
            ChequeRolls chqRo = new ChequeRolls(comnObj);
            DataSet chqRollDS = chqRo.select(" RollActive='A'");
            if (chqRollDS != null)
            {
                if (chqRollDS.Tables[0].Rows.Count > 0)
                    retval = true;
                else
                    retval = false;
            }
            return retval;
        }

        /// <summary>
        /// Fills the form only when exactly one roll is active, and then the start box shows that
        /// roll's current cheque number under a changed caption. Zero or several active rolls clear
        /// the boxes; currentChequeRollID is not cleared then and keeps any earlier value.
        /// </summary>
        private void displayActiveChequeRoll()
        {
            ChequeRolls chqRo = new ChequeRolls(comnObj);
            DataSet chqRollDS = chqRo.select(" RollActive='A'");
            if (chqRollDS != null)
            {
                if (chqRollDS.Tables[0].Rows.Count == 1)
                {
                    DataRow dr = chqRollDS.Tables[0].Rows[0];
                    this.lblChequeRollID.Text = "वर्तमान चेक रोल प्राप्ति क्रमांक : ";
                    this.txtChequeRollID.Text = currentChequeRollID = dr["ChequeRollID"].ToString();
                    this.lblStartChequeNo.Text = "वर्तमान चेक क्रमांक : ";
                    this.txtStartChequeNo.Text = currentRollStartChequeNo = dr["CurrentChequeNo"].ToString();
                    this.txtEndChequeNo.Text = currentRollEndChequeNo = dr["EndChequeNo"].ToString();
                }
                else
                {
                    this.lblChequeRollID.Text = "चेक रोल प्राप्ति क्रमांक : ";
                    this.txtChequeRollID.Text = "";
                    this.lblStartChequeNo.Text = "प्रथम चेक क्रमांक : ";
                    this.txtStartChequeNo.Text = "";
                    this.txtEndChequeNo.Text = "";
                }
            }
        }

        /// <summary>
        /// Retires the roll named by currentChequeRollID: 'F' when its current number has reached
        /// its end number, otherwise 'N'. Any positive update count is success. When no roll with
        /// that ID is found, as when no active roll was loaded, it returns true so the insert can
        /// go ahead.
        /// </summary>
        private bool makeCurrentChequeInactive()
        {
            bool retval = false;
            ChequeRolls chqRo = new ChequeRolls(comnObj);
            chqRo.ChequeRollID = currentChequeRollID;
            chqRo.select();
            if (chqRo.found)
            {
                if (chqRo.CurrentChequeNo == chqRo.EndChequeNo)
                    chqRo.RollActive = "F";
                else
                    chqRo.RollActive = "N";
                int retIVal = chqRo.update();
                retval = (retIVal > 0) ? true : false;
            }
            else retval = true;
            return retval;
        }
        private void refreshChequeRollTable()
        {
        }
        /// <summary>
        /// Runs unless the Close button has focus and a warning was already shown. An empty box or
        /// fewer than 6 characters shows a message and pulls focus back into the box.
        /// </summary>
        private void txtStartChequeNo_Leave(object sender, System.EventArgs e)
        {
            if (!btnClose.Focused || !formClosed)
            {
                if (txtStartChequeNo.Text.Trim() != "")
                {
                    if (txtStartChequeNo.Text.Length < 6)
                    {
                        System.Windows.Forms.MessageBox.Show(" चेक क्रमांक 6 या 7 अंकों का ही प्रविष्ट करें । ");
                        formClosed = true;
                        txtStartChequeNo.Focus();
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(" प्रथम चेक क्रमांक प्रविष्ट करें । ");
                    formClosed = true;
                    txtStartChequeNo.Focus();
                }
            }
        }
        /// <summary>
        /// The end number's length is held to the start's: a 7-character start needs exactly 7; a
        /// 6-character start needs at least 6. A start of any other length puts no length rule on
        /// the end. An empty end box is always reported while the check runs.
        /// </summary>
        private void txtEndChequeNo_Leave(object sender, System.EventArgs e)
        {
            if (!btnClose.Focused || !formClosed)
            {
                if (txtEndChequeNo.Text.Trim() != "")
                {
                    if (txtStartChequeNo.Text.Length == 7)
                    {
                        if (txtEndChequeNo.Text.Length != 7)
                        {
                            System.Windows.Forms.MessageBox.Show("अंतिम चेक क्रमांक 7 (सात) अंकों का प्रविष्ट करें । ");
                            formClosed = true;
                            txtEndChequeNo.Focus();
                        }
                    }
                    else if (txtStartChequeNo.Text.Length == 6)
                    {
                        if (txtEndChequeNo.Text.Length < 6)
                        {
                            System.Windows.Forms.MessageBox.Show("अंतिम चेक क्रमांक 6 या 7 अंकों का प्रविष्ट करें । ");
                            formClosed = true;
                            txtEndChequeNo.Focus();
                        }
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(" अंतिम चेक क्रमांक प्रविष्ट करें । ");
                    formClosed = true;
                    txtEndChequeNo.Focus();
                }
            }
        }
        /// <summary>
        /// Compares the numbers as integers, so leading zeros do not matter: "0001000" to "0001050"
        /// passes, and "0001050" to "0001000" shows a message and returns false.
        /// </summary>
        public bool validateChequeNumberRangeEntered(string startNo, string endNo)
        {
            bool retVal = true;
            int stNo = Convert.ToInt32(startNo);
            int enNo = Convert.ToInt32(endNo);
            if (stNo <= enNo)
                retVal = true;
            else
            {
                System.Windows.Forms.MessageBox.Show(" प्रथम चेक क्रमांक अंतिम चेक क्रमांक से बड़ा है । कृपया सही चेक क्रमांक डालें । ");
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Both number boxes pass each keystroke to NumChkClass.OnlyNumcheck, which can change the
        /// key event before the box takes it.
        /// </summary>
        private void txtStartChequeNo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }

        private void txtEndChequeNo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            NumChkClass.OnlyNumcheck(e);
        }


        /// <summary>
        /// Standard form cleanup: frees the designer's components container when disposing is true,
        /// then lets the base Form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxChequeRollDetails = new System.Windows.Forms.GroupBox();
            this.txtChequeRollID = new System.Windows.Forms.TextBox();
            this.cmbChequeRollID = new System.Windows.Forms.ComboBox();
            this.rdoBtnNotActive = new System.Windows.Forms.RadioButton();
            this.rdoBtnActive = new System.Windows.Forms.RadioButton();
            this.lblRollActive = new System.Windows.Forms.Label();
            this.txtEndChequeNo = new System.Windows.Forms.TextBox();
            this.lblEndChequeNo = new System.Windows.Forms.Label();
            this.txtStartChequeNo = new System.Windows.Forms.TextBox();
            this.lblStartChequeNo = new System.Windows.Forms.Label();
            this.lblChequeRollID = new System.Windows.Forms.Label();
            this.groupBoxButtons = new System.Windows.Forms.GroupBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.lblHeading = new System.Windows.Forms.Label();
            this.groupBoxChequeRollDetails.SuspendLayout();
            this.groupBoxButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxChequeRollDetails
            // 
            this.groupBoxChequeRollDetails.Controls.Add(this.txtChequeRollID);
            this.groupBoxChequeRollDetails.Controls.Add(this.cmbChequeRollID);
            this.groupBoxChequeRollDetails.Controls.Add(this.rdoBtnNotActive);
            this.groupBoxChequeRollDetails.Controls.Add(this.rdoBtnActive);
            this.groupBoxChequeRollDetails.Controls.Add(this.lblRollActive);
            this.groupBoxChequeRollDetails.Controls.Add(this.txtEndChequeNo);
            this.groupBoxChequeRollDetails.Controls.Add(this.lblEndChequeNo);
            this.groupBoxChequeRollDetails.Controls.Add(this.txtStartChequeNo);
            this.groupBoxChequeRollDetails.Controls.Add(this.lblStartChequeNo);
            this.groupBoxChequeRollDetails.Controls.Add(this.lblChequeRollID);
            this.groupBoxChequeRollDetails.Location = new System.Drawing.Point(78, 78);
            this.groupBoxChequeRollDetails.Name = "groupBoxChequeRollDetails";
            this.groupBoxChequeRollDetails.Size = new System.Drawing.Size(446, 158);
            this.groupBoxChequeRollDetails.TabIndex = 0;
            this.groupBoxChequeRollDetails.TabStop = false;
            this.groupBoxChequeRollDetails.Text = "वर्तमान में प्रयुक्त चेक रोल का विवरण ";
            // 
            // txtChequeRollID
            // 
            this.txtChequeRollID.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChequeRollID.ForeColor = System.Drawing.Color.Blue;
            this.txtChequeRollID.Location = new System.Drawing.Point(210, 34);
            this.txtChequeRollID.Name = "txtChequeRollID";
            this.txtChequeRollID.ReadOnly = true;
            this.txtChequeRollID.Size = new System.Drawing.Size(171, 23);
            this.txtChequeRollID.TabIndex = 1;
            this.txtChequeRollID.TabStop = false;
            // 
            // cmbChequeRollID
            // 
            this.cmbChequeRollID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChequeRollID.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbChequeRollID.FormattingEnabled = true;
            this.cmbChequeRollID.Location = new System.Drawing.Point(210, 33);
            this.cmbChequeRollID.Name = "cmbChequeRollID";
            this.cmbChequeRollID.Size = new System.Drawing.Size(171, 24);
            this.cmbChequeRollID.TabIndex = 1;
            this.cmbChequeRollID.Visible = false;
            this.cmbChequeRollID.SelectionChangeCommitted += new System.EventHandler(this.cmbChequeRollID_SelectionChangeCommitted);
            // 
            // rdoBtnNotActive
            // 
            this.rdoBtnNotActive.AutoSize = true;
            this.rdoBtnNotActive.Checked = true;
            this.rdoBtnNotActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoBtnNotActive.ForeColor = System.Drawing.Color.Blue;
            this.rdoBtnNotActive.Location = new System.Drawing.Point(250, 152);
            this.rdoBtnNotActive.Name = "rdoBtnNotActive";
            this.rdoBtnNotActive.Size = new System.Drawing.Size(57, 21);
            this.rdoBtnNotActive.TabIndex = 4;
            this.rdoBtnNotActive.TabStop = true;
            this.rdoBtnNotActive.Text = "अप्रयुक्त ";
            this.rdoBtnNotActive.UseVisualStyleBackColor = true;
            this.rdoBtnNotActive.Visible = false;
            this.rdoBtnNotActive.CheckedChanged += new System.EventHandler(this.rdoBtnNotActive_CheckedChanged);
            // 
            // rdoBtnActive
            // 
            this.rdoBtnActive.AutoSize = true;
            this.rdoBtnActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoBtnActive.ForeColor = System.Drawing.Color.Blue;
            this.rdoBtnActive.Location = new System.Drawing.Point(178, 152);
            this.rdoBtnActive.Name = "rdoBtnActive";
            this.rdoBtnActive.Size = new System.Drawing.Size(44, 21);
            this.rdoBtnActive.TabIndex = 3;
            this.rdoBtnActive.Text = "प्रयुक्त";
            this.rdoBtnActive.UseVisualStyleBackColor = true;
            this.rdoBtnActive.Visible = false;
            this.rdoBtnActive.CheckedChanged += new System.EventHandler(this.rdoBtnActive_CheckedChanged);
            // 
            // lblRollActive
            // 
            this.lblRollActive.AutoSize = true;
            this.lblRollActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRollActive.ForeColor = System.Drawing.Color.Blue;
            this.lblRollActive.Location = new System.Drawing.Point(56, 154);
            this.lblRollActive.Name = "lblRollActive";
            this.lblRollActive.Size = new System.Drawing.Size(94, 17);
            this.lblRollActive.TabIndex = 6;
            this.lblRollActive.Text = "चेक रोल की स्थिति : ";
            this.lblRollActive.Visible = false;
            // 
            // txtEndChequeNo
            // 
            this.txtEndChequeNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndChequeNo.Location = new System.Drawing.Point(210, 109);
            this.txtEndChequeNo.MaxLength = 7;
            this.txtEndChequeNo.Name = "txtEndChequeNo";
            this.txtEndChequeNo.Size = new System.Drawing.Size(171, 23);
            this.txtEndChequeNo.TabIndex = 2;
            this.txtEndChequeNo.Leave += new System.EventHandler(this.txtEndChequeNo_Leave);
            this.txtEndChequeNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEndChequeNo_KeyPress);
            // 
            // lblEndChequeNo
            // 
            this.lblEndChequeNo.AutoSize = true;
            this.lblEndChequeNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndChequeNo.ForeColor = System.Drawing.Color.Blue;
            this.lblEndChequeNo.Location = new System.Drawing.Point(55, 112);
            this.lblEndChequeNo.Name = "lblEndChequeNo";
            this.lblEndChequeNo.Size = new System.Drawing.Size(91, 17);
            this.lblEndChequeNo.TabIndex = 4;
            this.lblEndChequeNo.Text = "अंतिम चेक क्रमांक : ";
            // 
            // txtStartChequeNo
            // 
            this.txtStartChequeNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStartChequeNo.Location = new System.Drawing.Point(210, 71);
            this.txtStartChequeNo.MaxLength = 7;
            this.txtStartChequeNo.Name = "txtStartChequeNo";
            this.txtStartChequeNo.Size = new System.Drawing.Size(171, 23);
            this.txtStartChequeNo.TabIndex = 1;
            this.txtStartChequeNo.Leave += new System.EventHandler(this.txtStartChequeNo_Leave);
            this.txtStartChequeNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStartChequeNo_KeyPress);
            // 
            // lblStartChequeNo
            // 
            this.lblStartChequeNo.AutoSize = true;
            this.lblStartChequeNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartChequeNo.ForeColor = System.Drawing.Color.Blue;
            this.lblStartChequeNo.Location = new System.Drawing.Point(56, 74);
            this.lblStartChequeNo.Name = "lblStartChequeNo";
            this.lblStartChequeNo.Size = new System.Drawing.Size(85, 17);
            this.lblStartChequeNo.TabIndex = 2;
            this.lblStartChequeNo.Text = "प्रथम चेक क्रमांक : ";
            // 
            // lblChequeRollID
            // 
            this.lblChequeRollID.AutoSize = true;
            this.lblChequeRollID.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChequeRollID.ForeColor = System.Drawing.Color.Blue;
            this.lblChequeRollID.Location = new System.Drawing.Point(41, 37);
            this.lblChequeRollID.Name = "lblChequeRollID";
            this.lblChequeRollID.Size = new System.Drawing.Size(101, 17);
            this.lblChequeRollID.TabIndex = 0;
            this.lblChequeRollID.Text = "चेक रोल प्राप्ति क्रमांक : ";
            // 
            // groupBoxButtons
            // 
            this.groupBoxButtons.Controls.Add(this.btnClose);
            this.groupBoxButtons.Controls.Add(this.btnSave);
            this.groupBoxButtons.Controls.Add(this.btnEdit);
            this.groupBoxButtons.Controls.Add(this.btnNew);
            this.groupBoxButtons.Location = new System.Drawing.Point(72, 242);
            this.groupBoxButtons.Name = "groupBoxButtons";
            this.groupBoxButtons.Size = new System.Drawing.Size(459, 59);
            this.groupBoxButtons.TabIndex = 1;
            this.groupBoxButtons.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnClose.ForeColor = System.Drawing.Color.Blue;
            this.btnClose.Location = new System.Drawing.Point(336, 16);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 37);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "बन्द करें ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSave.ForeColor = System.Drawing.Color.Blue;
            this.btnSave.Location = new System.Drawing.Point(178, 16);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 37);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "सुरक्षित करें";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnEdit.ForeColor = System.Drawing.Color.Blue;
            this.btnEdit.Location = new System.Drawing.Point(299, 16);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(110, 37);
            this.btnEdit.TabIndex = 6;
            this.btnEdit.Text = "संशोधित करें";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Visible = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnNew
            // 
            this.btnNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnNew.ForeColor = System.Drawing.Color.Blue;
            this.btnNew.Location = new System.Drawing.Point(6, 16);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(110, 37);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "नया ";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.BackColor = System.Drawing.SystemColors.Control;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblHeading.ForeColor = System.Drawing.Color.Blue;
            this.lblHeading.Location = new System.Drawing.Point(150, 20);
            this.lblHeading.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(309, 29);
            this.lblHeading.TabIndex = 2;
            this.lblHeading.Text = "समिति द्वारा प्रयुक्त चेक रोल की प्रविष्टि ";
            // 
            // ChequeRollEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(605, 338);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.groupBoxButtons);
            this.Controls.Add(this.groupBoxChequeRollDetails);
            this.Name = "ChequeRollEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "चेक रोल की प्रविष्टि ";
            this.Load += new System.EventHandler(this.ChequeRollEntry_Load);
            this.groupBoxChequeRollDetails.ResumeLayout(false);
            this.groupBoxChequeRollDetails.PerformLayout();
            this.groupBoxButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
