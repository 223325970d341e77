/*
 * Connects to one biometric device through a native library and checks that its serial number
 * matches the device the form was opened for. Once connected, it can push selected employees and
 * their fingerprint templates from the database to the device, or pull users, templates and logs
 * back into the database. All device calls share one native handle, h, which the Connect button
 * sets and disconnect clears, and that button's text also serves as the connected flag.
 * PopulateDatagrid rebuilds the employee grid whenever a filter combo, the filter or reset button,
 * the biometrics check box or the sort header changes, but only after Load has bound every combo.
 * The operations group is enabled only after a verified connection, the upload grid only after
 * Upload Users is pressed, and fingerprint download only after a user download.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Threading;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using eTimeTrackLiteLibrary.Data.Common;
using eTimeTrackLiteLibrary.Manage;

using eTimeTrackLiteLibrary.Data.Master;

namespace PT100
{
    public partial class frmDeviceOperations : System.Windows.Forms.Form
    {
        public frmDeviceOperations()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Native connection handle returned by Connect. It is IntPtr.Zero while disconnected, and
        /// every device call in the form takes it as it stands.
        /// </summary>
        IntPtr h = IntPtr.Zero;
        /// <summary>
        /// Relative path, so it is resolved against the process's current directory. It is written
        /// only after a successful, verified connection.
        /// </summary>
        string Configfilename = "testfile.dat";
        /// <summary>
        /// Must be set by the caller before the form loads. It is shown in lblSNo, compared with
        /// the serial number read from the device on connect, and passed along with every
        /// downloaded log.
        /// </summary>
        public string DeviceSerialNumber;

        /// <summary>
        /// Accumulates filter clauses, because GenerateFilterExpression appends to this field
        /// instead of starting from an empty string.
        /// </summary>
        string FilterExpression = "";
        /// <summary>
        /// Shared error holder. Each loader replaces it with a fresh instance before its library
        /// call, so an earlier message does not look like a new failure.
        /// </summary>
        eTimeTrackLiteLibrary.Data.Common.ErrorObj objError = new eTimeTrackLiteLibrary.Data.Common.ErrorObj();
        /// <summary>
        /// Keeps its leading space because it is passed straight to the library as the sort suffix;
        /// the EmployeeCode header click toggles it.
        /// </summary>
        string SortOrder = " ASC";
        /// <summary>
        /// Count of checked rows shown in the footer label. It is kept by hand through select-all
        /// and single clicks, and reset on every reload.
        /// </summary>
        int TotalSelectedUsers = 0;
        /// <summary>
        /// Share of the progress bar, in percent, added for each uploaded user; it is set to 100
        /// divided by the number of selected users before an upload.
        /// </summary>
        Double ProgressBarIncrementValue = 0;
        Double ProgressBarValue = 0;
        /// <summary>
        /// False until Load has bound all combos; PopulateDatagrid does nothing while it is false.
        /// </summary>
        private bool InitialgridCallFlag = false;

        private void frmDeviceOperations_Load(object sender, EventArgs e)
        {
            lblSNo.Text += " " + DeviceSerialNumber;
            // Binding each combo fires its SelectedIndexChanged handler, which calls
            // PopulateDatagrid. Those calls are ignored until the flag is set below, so the grid
            // loads once with every filter already in place.
            LoadCompany();
            LoadCategory();
            LoadDepartment();
            LoadEmployementType();
            LoadStatus();
            LoadDesignation();
            InitialgridCallFlag = true;
            PopulateDatagrid();

            // Fingerprint download starts disabled with the hint link showing. Only a successful
            // user download enables it, so templates are matched against users already stored.
            btnDownloadTemplate.Enabled = false;
            lnkTemplateHint.Visible = true;
        }

        #region "Load Default Values"

        /// <summary>
        /// To Load the Company Names into the combobox
        /// </summary>
        private void LoadCompany()
        {
            // The list starts with an All entry whose Id is 0, and GenerateFilterExpression reads
            // a selected value of 0 as no company filter. The library appends the companies this
            // login may access.
            ArrayList Companies = new ArrayList();
            RecordList All = new RecordList();
            objError = new eTimeTrackLiteLibrary.Data.Common.ErrorObj();
            All.Id = 0;
            All.Name = "All";
            Companies.Add(All);
            eTimeTrackLiteLibrary.Manage.CompanyManagement.GetCompanyNamesList(ref Companies, Main.objLoginUser.AccessInvisible, Main.objLoginUser.CompanyIdList, ref objError);
            if (!string.IsNullOrEmpty(objError.Message))
            {
                MessageBox.Show(objError.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On a library error the method returns before binding, so the combo is left
                // without a data source.
                return;
            }
            if (Companies.Count > 0)
            {
                drp_Company.DataSource = Companies;
                drp_Company.ValueMember = "Id";
                drp_Company.DisplayMember = "Name";
            }
        }

        /// <summary>
        /// To Load the Employee Category Names into the combobox
        /// </summary>
        private void LoadCategory()
        {
            objError = new eTimeTrackLiteLibrary.Data.Common.ErrorObj();
            ArrayList Categories = new ArrayList();
            // As with companies, an All entry with Id 0 heads the list and means no category
            // filter.
            RecordList All = new RecordList();
            All.Id = 0;
            All.Name = "All";
            Categories.Add(All);
            CategoryManagement.GetCategoryNamesList(ref Categories, ref objError);
            if (!string.IsNullOrEmpty(objError.Message))
            {
                MessageBox.Show(objError.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (Categories.Count > 0)
            {
                drp_category.DataSource = Categories;
                drp_category.ValueMember = "Id";
                drp_category.DisplayMember = "Name";
            }
        }

        /// <summary>
        /// To Load the Department Names into the combobox
        /// </summary>
        private void LoadDepartment()
        {
            objError = new eTimeTrackLiteLibrary.Data.Common.ErrorObj();
            ArrayList Departments = new ArrayList();
            // As with companies, an All entry with Id 0 heads the list and means no department
            // filter.
            RecordList All = new RecordList();
            All.Id = 0;
            All.Name = "All";
            Departments.Add(All);
            eTimeTrackLiteLibrary.Manage.DepartmentManagement.GetDepartmentNamesList(ref Departments, ref objError);
            if (!string.IsNullOrEmpty(objError.Message))
            {
                MessageBox.Show(objError.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (Departments.Count > 0)
            {
                drp_Department.DataSource = Departments;
                drp_Department.ValueMember = "Id";
                drp_Department.DisplayMember = "Name";
            }
        }

        /// <summary>
        /// To Load the Employees Employement Types into the combobox
        /// </summary>
        private void LoadEmployementType()
        {
            objError = new eTimeTrackLiteLibrary.Data.Common.ErrorObj();
            ArrayList EmploymentTypes = new ArrayList();
            // Employment types are plain strings, so All is matched as text and not by an Id.
            EmploymentTypes.Add("All");
            EmployeeManagement.GetEmployeementTypeFromEmployee(EmploymentTypes, ref objError);
            if (!string.IsNullOrEmpty(objError.Message))
            {
                MessageBox.Show(objError.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            drp_EmployementType.DataSource = EmploymentTypes;
        }

        /// <summary>
        /// To Load the Status types into the combobox
        /// </summary>
        private void LoadStatus()
        {
            objError = new eTimeTrackLiteLibrary.Data.Common.ErrorObj();
            // These are fixed choices; any choice except All is inserted verbatim into the Status
            // clause.
            string[] Statuses = { "All", "Working", "Resigned" };
            drp_status.DataSource = Statuses;
        }

        /// <summary>
        /// To Load the Employees Designation into the combobox
        /// </summary>
        private void LoadDesignation()
        {
            objError = new eTimeTrackLiteLibrary.Data.Common.ErrorObj();
            ArrayList Designations = new ArrayList();
            // Designations are plain strings; the filter compares drp_designation.Text with All.
            Designations.Add("All");
            EmployeeManagement.GetDesignationFromEmployee(Designations, ref objError);
            if (!string.IsNullOrEmpty(objError.Message))
            {
                MessageBox.Show(objError.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            drp_designation.DataSource = Designations;
        }

        /// <summary>
        /// To Populate the datagrid
        /// </summary>
        private void PopulateDatagrid()
        {
            // Skips all work until Load sets InitialgridCallFlag, which suppresses the calls fired
            // while the combos are being bound.
            if ((InitialgridCallFlag == true))
            {
                // Only the designer's columns are shown, each bound by its DataPropertyName, so
                // extra fields in the view stay hidden.
                dgEmployeeBiometricDetails.AutoGenerateColumns = false;
                DataView dv = new DataView();
                ErrorObj objError = new ErrorObj();
                // The field must be cleared here, or the previous load's clauses would be joined
                // to the new ones.
                FilterExpression = "";
                FilterExpression = GenerateFilterExpression();

                bool OnlyWithBiometrics = chk_ListEmployeesWithBiometricsDetails.Checked;

                // The library call is expected to fill dv with the matching rows. It limits them
                // to the login's companies and visibility, optionally keeps only employees with
                // biometric data, and orders them by SortOrder.
                EmployeeManagement.GetEmployeeBioDetailsWithFilterExperession(ref dv, Main.objLoginUser.CompanyIdList, Main.objLoginUser.AccessInvisible, FilterExpression, ref objError, OnlyWithBiometrics, SortOrder);
                if (!string.IsNullOrEmpty(objError.Message))
                {
                    MessageBox.Show(objError.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if ((dv.Table != null))
                {
                    for (int i = 0; (i <= (dv.Table.Rows.Count - 1)); i++)
                    {
                        dv.Table.Rows[i].BeginEdit();
                        // The stored device password is replaced by Yes or No for display: empty
                        // or 0 becomes No, anything else Yes. Both the visible Password column and
                        // the hidden EmployeeDevicePassword column bind to this field, while
                        // uploads read the separate DevicePassword column.
                        if (string.IsNullOrEmpty(dv.Table.Rows[i]["EmployeeDevicePassword"].ToString()) || dv.Table.Rows[i]["EmployeeDevicePassword"].ToString() == "0")
                        {
                            dv.Table.Rows[i]["EmployeeDevicePassword"] = "No";
                        }
                        else
                        {
                            dv.Table.Rows[i]["EmployeeDevicePassword"] = "Yes";
                        }
                        dv.Table.Rows[i].EndEdit();
                    }
                }
                dgEmployeeBiometricDetails.DataSource = dv;


                // With AllowUserToAddRows off, RowCount equals the number of employees shown.
                lbl_TotalUsersCount.Text = "Total " + Convert.ToString(dgEmployeeBiometricDetails.RowCount) + " Users";
                // The selection count starts again at zero because the rows have just been
                // rebound.
                TotalSelectedUsers = 0;
            }
        }

        /// <summary>
        /// To Generate the Filter Expression 
        /// </summary>
        /// <returns></returns>
        private string GenerateFilterExpression()
        {
            // Every clause ends in and, and the closing EmployeeId >0 term gives the last and a
            // right-hand side. Example: code A1 with company Id 3 gives " EmployeeCode Like '%A1%'
            // and  Employees.CompanyId=3 and  EmployeeId >0 ".
            if (!string.IsNullOrEmpty(txt_EmployeeCode.Text))
            {
                // Single quotes in the typed text are doubled so the text stays inside the string
                // literal.
                FilterExpression = FilterExpression + " EmployeeCode Like '%" + txt_EmployeeCode.Text.Replace("'", "''") + "%' and ";
            }

            if (!string.IsNullOrEmpty(txt_EmployeeName.Text))
            {
                FilterExpression = FilterExpression + " EmployeeName Like '%" + txt_EmployeeName.Text.Replace("'", "''") + "%' and ";
            }
            // Calls ToString on SelectedValue, so the company, category and department combos must
            // be bound. The All entry's value of 0 adds no clause.
            if ((drp_Company.SelectedValue.ToString() != "0"))
            {
                FilterExpression = FilterExpression + " Employees.CompanyId=" + drp_Company.SelectedValue + " and ";
            }
            if ((drp_category.SelectedValue.ToString() != "0"))
            {
                // Category is matched by its displayed name, not by its Id.
                FilterExpression = FilterExpression + "  CategorySName= '" + drp_category.Text.Replace("'", "''") + "' and ";
            }
            if ((drp_Department.SelectedValue.ToString() != "0"))
            {
                FilterExpression = FilterExpression + "  Employees.DepartmentId= " + drp_Department.SelectedValue.ToString() + " and ";
            }
            // Status and employment type are read from SelectedItem because those combos hold
            // plain strings.
            if ((drp_status.SelectedItem != "All"))
            {
                FilterExpression = FilterExpression + " Status = '" + drp_status.SelectedItem + "' And ";
            }
            if (drp_designation.Text != "All")
            {
                FilterExpression = FilterExpression + " Designation = '" + drp_designation.Text.Replace("'", "''") + "'And ";
            }
            if ((drp_EmployementType.SelectedItem != "All"))
            {
                FilterExpression = FilterExpression + " EmployementType = '" + Convert.ToString(drp_EmployementType.SelectedItem).Replace("'", "''") + "'And ";
            }
            FilterExpression = FilterExpression + " EmployeeId >0 ";

            return FilterExpression;
        }

        #endregion "Load Default Values"

        #region "XPRESS PUSH REGION"

        /// <summary>
        /// Decodes ASCII text up to the first zero byte and trims it. If the buffer holds no zero
        /// byte, EndIndex stays 0 and the result is empty, so each reply must end inside the
        /// buffer.
        /// </summary>
        private string Buffer2String(byte[] buffer)
        {
            int EndIndex = 0;
            for (int i = 0; i < buffer.Length; i++)
            {
                if (buffer[i] == 0)
                {
                    EndIndex = i;
                    break;

                }
            }
            return System.Text.Encoding.ASCII.GetString(buffer, 0, EndIndex).Trim();
        }

        /// <summary>
        /// Returns everything after the first equals sign; for example, "~SerialNumber=X" gives
        /// "X". With no equals sign, IndexOf gives -1, so the whole string is returned; only a null
        /// input reaches the catch.
        /// </summary>
        private string string2Data(string stringData)
        {
            try
            {
                return stringData.Substring(stringData.IndexOf("=") + 1);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Branches on the button text: Disconnect means h is open, so the click closes it. Any
        /// other text opens a connection, using the text box contents as the parameter string.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            int ErrorCode = 0;

            this.Cursor = Cursors.WaitCursor;
            if (btnConnect.Text == "Disconnect")
            {
                // Both groups are disabled before the handle is closed, so their buttons can't be
                // used on a closed handle.
                grpOperations.Enabled = false;
                grpUsers.Enabled = false;
                btnConnect.Text = "Connect";
                this.Cursor = Cursors.Default;
                if (h == IntPtr.Zero)
                {
                    MessageBox.Show("Handle has Disconnect!");
                    return;
                }
                else
                {
                    Disconnect(h);
                    // h goes back to zero so that other handlers treat the form as disconnected.
                    h = IntPtr.Zero;
                }
                return;
            }
            else
            {
                // A zero result means the connection failed; the else branch below then reads the
                // reason with PullLastError.
                h = Connect(TexUSBCon.Text);
            }
            if (IntPtr.Zero != h)
            {
                ErrorObj objError = new ErrorObj();

                int DeviceId = 0;
                string SerialNumber = "";
                // 10485760 bytes is 10 MB. The serial number reply must end in a zero byte inside
                // this buffer for Buffer2String to return any text.
                int bufferSize = 10485760;
                Byte[] Buffer = new Byte[bufferSize];
                // The array is passed as a reference to its first byte, and the native call writes
                // into it; bufferSize tells it how much room there is.
                GetDeviceParam(h, ref Buffer[0], bufferSize, "~SerialNumber");
                SerialNumber = string2Data(Buffer2String(Buffer));
                // Only the device whose serial number matches the one the form was opened for is
                // accepted; any other device is disconnected at once.
                if (DeviceSerialNumber == SerialNumber)
                {
                    // The device must also exist in the database. Its Id is kept in the hidden
                    // lblDeviceId and later becomes the DeviceId of every downloaded log.
                    DeviceManagement.GetDeviceIdBySerialNumber(SerialNumber, ref DeviceId, ref objError);
                    if (DeviceId != 0)
                    {
                        lblDeviceId.Text = DeviceId.ToString();

                        MessageBox.Show("Connection success");


                        btnConnect.Text = "Disconnect";
                        btnConnect.Refresh();

                        // The connection string is saved to Configfilename, and this writer
                        // creates the file or overwrites it.
                        StreamWriter sw = new StreamWriter(Configfilename);
                        sw.BaseStream.Seek(0, SeekOrigin.Begin);
                        sw.Write(TexUSBCon.Text);
                        sw.Flush();
                        sw.Close();

                        // This is the only place that enables the operations group.
                        grpOperations.Enabled = true;
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        if (h == IntPtr.Zero)
                        {
                            MessageBox.Show("Handle has Disconnect!");
                            return;
                        }
                        else
                        {
                            Disconnect(h);
                            h = IntPtr.Zero;
                        }

                        MessageBox.Show("Device not added in DB.");
                    }
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    if (h == IntPtr.Zero)
                    {
                        MessageBox.Show("Handle has Disconnect!");
                        return;
                    }
                    else
                    {
                        Disconnect(h);
                        h = IntPtr.Zero;
                    }
                    MessageBox.Show("USB Connected device(" + SerialNumber + ") and selected device(" + DeviceSerialNumber + ") differs from serial number.");
                    return;
                }

            }
            else
            {
                // Codes -14 and -2 get their own messages; any other code is shown as a number.
                ErrorCode = PullLastError();
                if (-14 == ErrorCode) { MessageBox.Show("Communication password error"); }
                else
                {
                    if (-2 == ErrorCode) { MessageBox.Show("Connection timed out"); }
                    else { MessageBox.Show("Connection failed:" + ErrorCode.ToString()); }
                }
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Only enables the grid group; the upload itself runs from btn_Upload inside that group.
        /// </summary>
        private void btnUploadUsers_Click(object sender, EventArgs e)
        {
            grpUsers.Enabled = true;
        }


        /// <summary>
        /// While connected, the first click only disconnects and returns, leaving the form open; a
        /// click while disconnected closes the form.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (btnConnect.Text == "Disconnect")
            {
                grpOperations.Enabled = false;
                btnConnect.Text = "Connect";
                this.Cursor = Cursors.Default;
                if (h == IntPtr.Zero)
                {
                    MessageBox.Show("Handle has Disconnect!");
                    return;
                }
                else
                {
                    Disconnect(h);
                    h = IntPtr.Zero;
                }
                return;
            }

            this.Close();
        }
        #region "XPRESS PUSH PROC"
        /// <summary>
        /// Writes 1 or 0 into the Check cell of every row, then sets the count to all rows or none,
        /// without counting individual cells.
        /// </summary>
        private void Chk_selectAll_CheckedChanged(object sender, EventArgs e)
        {
            int SelectCount;
            int DeSelectCount;

            if ((Chk_selectAll.Checked == true))
            {
                for (SelectCount = 0; (dgEmployeeBiometricDetails.Rows.Count != SelectCount); SelectCount++)
                {
                    {
                        dgEmployeeBiometricDetails.Rows[SelectCount].Cells["Check"].Value = 1;
                        lbl_TotalUsersCount.Text = "Total " + Convert.ToString(dgEmployeeBiometricDetails.RowCount) + " Users";
                        TotalSelectedUsers = dgEmployeeBiometricDetails.Rows.Count;
                    }
                }
            }
            else
            {
                for (DeSelectCount = 0; (dgEmployeeBiometricDetails.Rows.Count != DeSelectCount); DeSelectCount++)
                {
                    {
                        dgEmployeeBiometricDetails.Rows[DeSelectCount].Cells["Check"].Value = 0;
                        TotalSelectedUsers = 0;
                    }
                }
            }

            // Example: 40 rows with select-all on give "Total 40 Users(40 Users Selected)".
            lbl_TotalUsersCount.Text = "Total " + Convert.ToString(dgEmployeeBiometricDetails.RowCount) + " Users(" + Convert.ToString(TotalSelectedUsers) + " Users Selected)";
        }

        /// <summary>
        /// Switching between all employees and only those with biometric data reloads the grid,
        /// which also resets the selection count.
        /// </summary>
        private void chk_ListEmployeesWithBiometricsDetails_CheckedChanged(object sender, EventArgs e)
        {
            PopulateDatagrid();
        }

        private void btn_filter_Click(object sender, System.EventArgs e)
        {
            PopulateDatagrid();
        }

        /// <summary>
        /// Clears only the two text boxes; the combos keep their selections, so they still filter
        /// the reload.
        /// </summary>
        private void btn_reset_Click(object sender, EventArgs e)
        {
            loadDefaults();
            PopulateDatagrid();
        }

        public void loadDefaults()
        {
            txt_EmployeeName.Text = "";
            txt_EmployeeCode.Text = "";
        }

        /// <summary>
        /// Each filter combo reloads the grid immediately; during Load these calls are ignored by
        /// PopulateDatagrid.
        /// </summary>
        private void drp_Company_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateDatagrid();
        }

        private void drp_category_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateDatagrid();
        }

        private void drp_Department_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateDatagrid();
        }

        private void drp_EmployementType_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateDatagrid();
        }

        private void drp_designation_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateDatagrid();

        }

        private void drp_status_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateDatagrid();
        }


        private void dgEmployeeBiometricDetails_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only the EmployeeCode header sorts. The order is flipped, and the grid is reloaded
            // in it.
            if (dgEmployeeBiometricDetails.Columns[e.ColumnIndex].Name == "EmployeeCode")
            {
                if (SortOrder == " ASC")
                {
                    SortOrder = " DESC";
                }
                else
                {
                    SortOrder = " ASC";
                }
                PopulateDatagrid();
            }
        }

        /// <summary>
        /// EditedFormattedValue is read because, during the click, the box's new state is not yet
        /// committed to Value. Checking adds one and unchecking subtracts one, so the count stays
        /// right only if every change passes through here or through select-all.
        /// </summary>
        private void dgEmployeeBiometricDetails_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgEmployeeBiometricDetails.Columns[e.ColumnIndex].Name == "Check")
            {
                if (Convert.ToBoolean(dgEmployeeBiometricDetails.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue))
                {
                    TotalSelectedUsers = TotalSelectedUsers + 1;
                }
                else
                {
                    TotalSelectedUsers = TotalSelectedUsers - 1;
                }
                lbl_TotalUsersCount.Text = "Total " + Convert.ToString(dgEmployeeBiometricDetails.RowCount) + " Users(" + Convert.ToString(TotalSelectedUsers) + " Users Selected)";
            }
        }

        /// <summary>
        /// Must run before an upload so the bar and its label start from zero; the caller sets
        /// ProgressBarIncrementValue afterwards.
        /// </summary>
        public void SetInitialValuesForProgessBar()
        {
            ProgressBar_Calculate.Value = 0;
            lbl_message.Visible = true;
            ProgressBar_Calculate.Visible = true;
            ProgressBarIncrementValue = 0;
            ProgressBarValue = 0;
        }

        public void setIncrementProgessBarValues()
        {
            // Adds a step only while the rounded total stays within 100. Example: 3 users give
            // steps of 33.33; after three calls the value is 99.99, so the bar gets 100 and the
            // label shows 100 %.
            if (Math.Round(ProgressBarValue + (ProgressBarIncrementValue)) <= 100)
            {
                ProgressBarValue = ProgressBarValue + (ProgressBarIncrementValue);
                ProgressBar_Calculate.Value = Convert.ToInt16(ProgressBarValue);
                lbl_message.Text = Convert.ToString(Math.Round(ProgressBarValue)) + " %";
                // Lets the form repaint between steps, since the upload loop runs on the UI
                // thread.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Collects the Ids of checked rows into a comma list. Example: rows with Ids 5 and 9 give
        /// "5,9,", which becomes " EmployeeId in (5,9) and BioType = 'Fingerprint'".
        /// </summary>
        private void btn_Upload_Click(object sender, EventArgs e)
        {
            int count = 0, UsersCount = 0, ret = 0;
            this.Cursor = Cursors.WaitCursor;
            // This local variable hides the field of the same name, so the grid's filter is left
            // unchanged.
            string FilterExpression = "";
            try
            {
                for (count = 0; count < dgEmployeeBiometricDetails.Rows.Count; count++)
                {
                    if (Convert.ToBoolean(((DataGridViewCheckBoxCell)dgEmployeeBiometricDetails.Rows[count].Cells["check"]).EditedFormattedValue) == true)
                    {
                        try
                        {
                            // A row whose EmployeeId cell is null throws here and is left out of
                            // both the list and the count without any message.
                            FilterExpression += dgEmployeeBiometricDetails.Rows[count].Cells["EmployeeId"].Value.ToString() + ",";
                            UsersCount++;
                        }
                        catch (Exception) { }
                    }
                }

                // With nothing checked, the method does nothing further and shows no message.
                if (!string.IsNullOrEmpty(FilterExpression))
                {
                    FilterExpression = FilterExpression.Remove(FilterExpression.LastIndexOf(","));
                    FilterExpression = " EmployeeId in (" + FilterExpression + ")";
                    FilterExpression = FilterExpression + " and BioType = 'Fingerprint'";

                    SetInitialValuesForProgessBar();
                    Application.DoEvents();
                    if (h != IntPtr.Zero)
                    {
                        Application.DoEvents();
                        // UsersCount is at least 1 here because the list is not empty, so this
                        // never divides by zero.
                        ProgressBarIncrementValue = (100.0 / UsersCount);
                        UploadUsers(FilterExpression);
                    }
                    else
                    {
                        ret = PullLastError();
                        MessageBox.Show("Connect device Failed! The error id is: " + ret);
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Loads the fingerprint rows for the selected employees into dv once. It then walks the
        /// grid again and, for each checked row that has a device code, writes a user record
        /// followed by that user's templates.
        /// </summary>
        public void UploadUsers(string FilterExpression)
        {
            DataView dv = new DataView();
            string BioVersion = "10", Options = "";
            int ret = 0;
            string sPIN, sName, sCardNO, sGroupid, pwd;
            int UserCount = 0, FPTemplateCount = 0, CardCount = 0;
            string Data = "";
            string Bio = "";
            string Valid = "1";
            objError = new eTimeTrackLiteLibrary.Data.Common.ErrorObj();
            EmployeeManagement.GetEmployeeBioWithFilterExperession(ref dv, FilterExpression, ref objError);
            if (!string.IsNullOrEmpty(objError.Message))
            {
                MessageBox.Show(objError.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The grid decides who is sent; dv only supplies templates, filtered per employee
            // below.
            for (int i = 0; i < dgEmployeeBiometricDetails.Rows.Count; i++)
            {
                if (Convert.ToBoolean(((DataGridViewCheckBoxCell)dgEmployeeBiometricDetails.Rows[i].Cells["check"]).EditedFormattedValue) == true)
                {
                    int empid = 0;
                    string empcinDevice = null, empname = "", EmpSortCode = "";
                    sPIN = "";
                    sCardNO = "";


                    // A DBNull cell becomes an empty string here, while a null Value throws out of
                    // the method.
                    empcinDevice = dgEmployeeBiometricDetails.Rows[i].Cells["EmployeeCodeInDevice"].Value.ToString();
                    empname = dgEmployeeBiometricDetails.Rows[i].Cells["EmployeeName"].Value.ToString();
                    pwd = dgEmployeeBiometricDetails.Rows[i].Cells["DevicePassword"].Value.ToString();
                    sGroupid = dgEmployeeBiometricDetails.Rows[i].Cells["EmployeeDeviceGroup"].Value.ToString();
                    sCardNO = dgEmployeeBiometricDetails.Rows[i].Cells["EmployeeRFIDNumber"].Value.ToString();
                    empid = Convert.ToInt32(dgEmployeeBiometricDetails.Rows[i].Cells["EmployeeId"].Value.ToString());


                    // Upload Users
                    if (!string.IsNullOrEmpty(empcinDevice))
                    {
                        sPIN = empcinDevice;
                        EmpSortCode = empcinDevice;
                    }
                    else
                    {
                        sPIN = "";
                        EmpSortCode = "";
                    }
                    // Rows without a device code are skipped entirely: no user record, no
                    // templates, no count and no progress step.
                    if (sPIN != "")
                    {
                        UserCount++;

                        if (!string.IsNullOrEmpty(empname))
                        {
                            sName = empname;
                        }
                        else
                        {
                            sName = "";
                        }

                        if (!string.IsNullOrEmpty(sCardNO))
                        {
                            CardCount++;
                        }
                        else
                        {
                            sCardNO = "";
                        }
                        // Builds tab-separated key=value pairs in which PIN and PIN2 both carry
                        // the device code and Group is always 0. Example: code 101, name N and no
                        // card give "Card=\tName=N\tPIN=101\tPIN2=101\tGroup=0".
                        Data = "Card=" + sCardNO + "\tName=" + sName + "\tPIN=" + sPIN + "\tPIN2=" + EmpSortCode + "\tGroup=0";
                        if (IntPtr.Zero != h)
                        {
                            ret = SetDeviceData(h, "user", Data, Options);
                        }

                        // Pauses 100 ms after each user write before that user's templates are
                        // sent.
                        Thread.Sleep(100);

                        // Upload Bios
                        if ((dv.Table != null))
                        {
                            // The RowFilter is replaced for each employee and keeps only
                            // fingerprint templates of BioVersion 10 for that Id.
                            dv.RowFilter = " EmployeeId=" + Convert.ToString(empid) + " and BioVersion='" + BioVersion + "' and BioType='Fingerprint' ";
                            foreach (DataRowView dataRowView in dv)
                            {
                                int FingerId;
                                // When BioId does not unbox as an int, the fallback converts it
                                // through Convert.ToInt16.
                                try { FingerId = (int)dataRowView["BioId"]; }
                                catch (Exception) { FingerId = Convert.ToInt16(dataRowView["BioId"]); }
                                Bio = (string)dataRowView["Bio"];
                                // Valid is always 1 and FingerID comes from BioId; each row
                                // becomes one template record.
                                Data = "PIN=" + sPIN + "\tFingerID=" + FingerId + "\tValid=" + Valid + "\tTemplate=" + Bio;
                                if (IntPtr.Zero != h)
                                {
                                    ret = SetDeviceData(h, "template", Data, Options);
                                }

                                FPTemplateCount++;
                            }
                        }

                        // Advances one progress step per uploaded user, whether or not that user
                        // had templates.
                        setIncrementProgessBarValues();

                    }
                }
            }

            try
            {
                Thread.Sleep(100);
                // Sent once after all writes. If it throws, ret keeps the last SetDeviceData
                // result, and that value decides whether success or failure is shown.
                ret = ControlDevice(h, 39, 0, 0, 0, "");
            }
            catch (Exception) { }

            // On success the bar is forced to 100, which also covers the steps lost to users
            // skipped for having no device code.
            if (ret >= 0)
            {
                MessageBox.Show("Data synchronization success.....");
                ProgressBar_Calculate.Value = 100;
                string MsgToShow = "Upload Stats: \r\n\r\n";
                MsgToShow = MsgToShow + "Users: " + Convert.ToString(UserCount) + "\r\n";
                MsgToShow = MsgToShow + "Cards: " + Convert.ToString(CardCount) + "\r\n";
                MsgToShow = MsgToShow + "Fingerprints: " + Convert.ToString(FPTemplateCount) + "\r\n";
                MsgToShow += "Please restart device for accurate updates.\r\n";
                MessageBox.Show(MsgToShow, "Upload Stats");
                this.Cursor = Cursors.Default;
            }
            else
            {
                // The cursor is left as it is here; btn_Upload_Click restores it after this method
                // returns.
                MessageBox.Show("Data synchronization Failed! The error id is: " + ret);
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Clears the CurrPatrolName parameter, then deletes every record from six device tables in
        /// a fixed order, pausing 100 ms between deletes.
        /// </summary>
        private void btnClearAllData_Click(object sender, EventArgs e)
        {
            int ret;
            string Tablename = "routetag";
            string FileName = "*";
            string Filter = "";
            string strValuesToSet = "CurrPatrolName=";
            ret = SetDeviceParam(h, strValuesToSet);

            ret = DeleteDeviceData(h, Tablename, FileName, Filter);
            Thread.Sleep(100);
            Tablename = "routelog";
            ret = DeleteDeviceData(h, Tablename, FileName, Filter);
            Thread.Sleep(100);

            Tablename = "transaction";
            ret = DeleteDeviceData(h, Tablename, FileName, Filter);
            Thread.Sleep(100);


            Tablename = "event";
            ret = DeleteDeviceData(h, Tablename, FileName, Filter);
            Thread.Sleep(100);

            Tablename = "user";
            ret = DeleteDeviceData(h, Tablename, FileName, Filter);
            Thread.Sleep(100);

            Tablename = "template";
            ret = DeleteDeviceData(h, Tablename, FileName, Filter);

            // Each delete overwrites ret, so only the template delete decides whether the message
            // appears; a failure shows nothing.
            if (ret >= 0)
            {
                MessageBox.Show("Data deleted successfully.....");
            }
        }

        /// <summary>
        /// Reads the whole user table into a 10 MB buffer, decodes it with the system default code
        /// page and splits it on carriage returns. The loop skips the first piece and stops before
        /// the last one.
        /// </summary>
        private void btnDownloadUserInfo_Click(object sender, EventArgs e)
        {
            int Group;
            if (IntPtr.Zero != h)
            {
                int BufferLength = 1024 * 1024 * 10;
                string TableName = "user";
                string FieldNames = "*";
                string Filter = "*";
                Byte[] Buffer = new Byte[BufferLength];
                string data = "";
                GetDeviceData(h, ref Buffer[0], BufferLength, TableName, FieldNames, Filter, "");
                data = System.Text.Encoding.Default.GetString(Buffer);
                string[] TableRowData = data.Split('\r');
                int j = 0;
                string EmployeeCode = "";
                string VersionNumber = "10";
                string EmployeeName = "";
                string CardNumber = "";
                int Privilege = 1;
                eTimeTrackLiteLibrary.Data.Common.ErrorObj objError = new eTimeTrackLiteLibrary.Data.Common.ErrorObj();
                ArrayList Templates = null;
                for (j = 0; j < (TableRowData.Length - 1); j++)
                {
                    if (j != 0)
                    {
                        string DevicePassword = "";
                        EmployeeCode = "";
                        EmployeeName = "";
                        CardNumber = "";
                        Privilege = 1;

                        // InfoValues: Following line remove the start whitespace which was there in front of every line.
                        string InfoValues = TableRowData[j].Remove(0, 1);
                        char[] Delimiter1 = { ',' };
                        string[] CommaDelimitedValue = InfoValues.Split(Delimiter1);

                        // Fields are read by position: 0 device code, 1 group, 2 employee code, 3
                        // password, 4 card, 5 privilege, 7 name. A row with fewer than eight
                        // fields, or a non-numeric group or privilege, throws out of the handler.
                        string CodeOnDevice = CommaDelimitedValue[0];
                        EmployeeName = CommaDelimitedValue[7];
                        Group = Convert.ToInt16(CommaDelimitedValue[1]);
                        EmployeeCode = CommaDelimitedValue[2];
                        DevicePassword = CommaDelimitedValue[3];
                        CardNumber = CommaDelimitedValue[4];
                        Privilege = Convert.ToInt16(CommaDelimitedValue[5]);
                        int EmployeeId = 0, GroupId = 0;
                        // Matches the device code to an employee; the resulting EmployeeId is then
                        // saved with a null template list and finger id -1.
                        eTimeTrackLiteLibrary.Manage.EmployeeManagement.getEmployeeIdbyDeviceCode(EmployeeName, Main.objLoginUser.UserId, ref EmployeeId, CodeOnDevice, ref objError, ref DevicePassword, ref GroupId);
                        DeviceManagement.SaveEmployeeBio(EmployeeId, EmployeeCode, CardNumber, Privilege, Templates, "", VersionNumber, ref objError, -1);
                    }
                }
                // j ends at the number of pieces minus one, so the message appears whenever the
                // text held at least one carriage return, even if no row was saved.
                if (j > 0)
                {
                    MessageBox.Show("Users info downloaded successfully");
                    // Enabling template download only here makes templates follow a user download.
                    btnDownloadTemplate.Enabled = true;
                    lnkTemplateHint.Visible = false;
                    PopulateDatagrid();
                }
            }
            else
            {
                int ret = PullLastError();
                MessageBox.Show("Connect device Failed! The error id is: " + ret);
            }
        }

        /// <summary>
        /// Parses the same way as the user download, but with a 2 MB buffer. Field 1 is the device
        /// code, 2 the finger id and 4 the template text, which is wrapped in a one-item list.
        /// </summary>
        private void btnDownloadTemplate_Click(object sender, EventArgs e)
        {
            int ret = 0;
            if (IntPtr.Zero != h)
            {
                int BufferLength = 1024 * 1024 * 2;
                string TableName = "template";
                string FieldNames = "*";
                string Filter = "*";
                Byte[] Buffer = new Byte[BufferLength];
                string data = "";
                GetDeviceData(h, ref Buffer[0], BufferLength, TableName, FieldNames, Filter, "");
                data = System.Text.Encoding.Default.GetString(Buffer);
                string[] TableRowData = data.Split('\r');
                int j = 0;
                string EmployeeCode = "";
                string CodeOnDevice = "";
                string VersionNumber = "10";
                string EmployeeName = "";
                string CardNumber = "";
                int Privilege = 0;
                int FingerPrintID = 0;
                eTimeTrackLiteLibrary.Data.Common.ErrorObj objError = new eTimeTrackLiteLibrary.Data.Common.ErrorObj();

                for (j = 0; j < (TableRowData.Length - 1); j++)
                {
                    if (j != 0)
                    {
                        EmployeeCode = "";
                        CodeOnDevice = "";
                        EmployeeName = "";
                        CardNumber = "";
                        FingerPrintID = 0;
                        Privilege = 1;
                        ArrayList Templates = new ArrayList();

                        // InfoValues: Following line remove the start whitespace which was there in front of every line.
                        string InfoValues = TableRowData[j].Remove(0, 1);
                        char[] Delimiter1 = { ',' };
                        string[] CommaDelimitedValue = InfoValues.Split(Delimiter1);
                        CodeOnDevice = CommaDelimitedValue[1];

                        FingerPrintID = Convert.ToInt16(CommaDelimitedValue[2]);
                        Templates.Add(CommaDelimitedValue[4]);

                        int EmployeeId = 0, GroupId = 0;
                        eTimeTrackLiteLibrary.Manage.EmployeeManagement.getEmployeeIdbyDeviceCodeForFingerprint(CodeOnDevice, Main.objLoginUser.UserId, ref EmployeeId, ref objError, ref EmployeeName, ref GroupId);
                        // Templates are saved only for device codes that map to an employee;
                        // others are dropped without a message. EmployeeCode and CardNumber stay
                        // empty.
                        if (EmployeeId > 0)
                        {
                            DeviceManagement.SaveEmployeeBio(EmployeeId, EmployeeCode, CardNumber, Privilege, Templates, "", VersionNumber, ref objError, FingerPrintID);
                        }
                    }

                }
                if (j > 0)
                {
                    MessageBox.Show("Users finger info downloaded successfully");
                    // Disables itself again, so each further template download needs a fresh user
                    // download first.
                    btnDownloadTemplate.Enabled = false;
                    lnkTemplateHint.Visible = true;
                    PopulateDatagrid();
                }
            }
            else
            {
                ret = PullLastError();
                MessageBox.Show("Connect device Failed! The error id is: " + ret);
            }
        }

        /// <summary>
        /// Any exception from the library call is swallowed, leaving the object as it was passed
        /// in; btnDownloadLogs uses it either way.
        /// </summary>
        public void GetParallelDatabaseExportDetails(ref ParallelDatabaseDetails objParallelDatabaseDetails)
        {
            ErrorObj objError = new ErrorObj();
            try
            {
                eTimeTrackLiteLibrary.Manage.DeviceManagement.GetParallelDatabaseDetailsForWeb(ref objParallelDatabaseDetails, ref objError);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Reads the routelog table into an 8 MB buffer and saves each row as a device log,
        /// together with the parallel-database details and the serial number.
        /// </summary>
        private void btnDownloadLogs_Click(object sender, EventArgs e)
        {
            ParallelDatabaseDetails objParallelDatabaseDetails = new ParallelDatabaseDetails(); GetParallelDatabaseExportDetails(ref objParallelDatabaseDetails);
            int ret = 0;

            if (IntPtr.Zero != h)
            {
                int BufferLength = 1024 * 1024 * 8;
                string TableName = "routelog";
                string FieldNames = "*";
                string Filter = "*";
                Byte[] Buffer = new Byte[BufferLength];
                string data = "";
                ret = GetDeviceData(h, ref Buffer[0], BufferLength, TableName, FieldNames, Filter, "");

                data = System.Text.Encoding.Default.GetString(Buffer);
                string[] TableRowData = data.Split('\r');
                int j = 0;
                ErrorObj objError = new ErrorObj();
                string LogTime = "";
                DateTime LogDate = new DateTime();
                for (j = 0; j < TableRowData.Length - 1; j++)
                {
                    if (j != 0)
                    {
                        DeviceLogs objDeviceLogs = new DeviceLogs();
                        objError = new ErrorObj();
                        LogTime = "";

                        // InfoValues: Following line remove the start whitespace which was there in front of every line.
                        string InfoValues = TableRowData[j].Remove(0, 1);
                        char[] Delimiter1 = { ',' };
                        string[] CommaDelimitedValue = InfoValues.Split(Delimiter1);
                        int PackedTime = 0;
                        LogDate = new DateTime();

                        // lblDeviceId holds the Id set on a successful connection; Convert.ToInt16
                        // needs it to be a number that fits in a short.
                        objDeviceLogs.DeviceId = Convert.ToInt16(lblDeviceId.Text);
                        // Fields are read by position: 1 device employee code, 4 packed time, 8
                        // direction, 9 verify mode.
                        objDeviceLogs.DeviceEmpCode = CommaDelimitedValue[1];

                        PackedTime = int.Parse(CommaDelimitedValue[4]);
                        LogDate = DecodeTime(PackedTime, LogDate);
                        LogTime = LogDate.ToString("yyyy-MM-dd HH:mm:ss");

                        objDeviceLogs.LogDateInString = LogTime;
                        // Direction 0 is stored as in and every other value as out.
                        objDeviceLogs.PunchDirectionId = Convert.ToInt16(CommaDelimitedValue[8]);
                        if (objDeviceLogs.PunchDirectionId == 0)
                        {
                            objDeviceLogs.DeviceDirection = "in";
                        }
                        else
                        {
                            objDeviceLogs.DeviceDirection = "out";
                        }
                        objDeviceLogs.WorkCode = "0";
                        objDeviceLogs.VerifyMode = Convert.ToInt16(CommaDelimitedValue[9]);
                        objDeviceLogs.DownloadDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        // The first save error ends the handler; rows saved before it stay saved.
                        DeviceManagement.AddDeviceLogs(objDeviceLogs, ref objError, objParallelDatabaseDetails, DeviceSerialNumber);
                        if (!string.IsNullOrEmpty(objError.Message))
                        {
                            MessageBox.Show(objError.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }


                    }
                }
                if (j > 0)
                {
                    MessageBox.Show("Logs downloaded successfully");
                }
            }
            else
            {
                ret = PullLastError();
                MessageBox.Show("Connect device Failed! The error id is: " + ret);
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Unpacks a count of seconds in which every month has 31 days, every year has 12 such
        /// months and counting starts at year 2000. Example: t = 90061 gives second 1, minute 1,
        /// hour 1, day 2, month 1, year 2000. Impossible values, such as day 31 of a 30-day month,
        /// make the constructor throw, and the catch returns its fixed fallback; the incoming ts is
        /// never read.
        /// </summary>
        private DateTime DecodeTime(int t, DateTime ts)
        {
            int year, month, day, hour, minute, second;
            second = t % 60; t /= 60;
            minute = t % 60; t /= 60;
            hour = t % 24; t /= 24;
            day = t % 31 + 1; t /= 31;
            month = t % 12 + 1; t /= 12;
            year = t + 2000;
            try
            {
                ts = new DateTime(year, month, day, hour, minute, second);
            }
            catch (Exception)
            {
                ts = new DateTime(1970, 1, 1, 1, 1, 1);
            }
            return ts;
        }

        /// <summary>
        /// Deletes all rows of routelog and then of transaction; only the second result decides the
        /// message, and a failure shows nothing.
        /// </summary>
        private void btnDeleteLogs_Click(object sender, EventArgs e)
        {
            int ret;
            string Tablename;
            string FileName = "*";
            string Filter = "";


            Tablename = "routelog";
            ret = DeleteDeviceData(h, Tablename, FileName, Filter);
            Thread.Sleep(100);

            Tablename = "transaction";
            ret = DeleteDeviceData(h, Tablename, FileName, Filter);

            if (ret >= 0)
            {
                MessageBox.Show("Logs deleted successfully.....");
            }
        }

        private void btnDownloadTemplate_MouseHover(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The link is visible exactly while fingerprint download is disabled, and tells the
        /// operator to download users first.
        /// </summary>
        private void lnkTemplateHint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("First download users", "Info");

        }


        #region "DLL IMPORTS"
        /// <summary>
        /// Entry points of the native device library. Byte buffers are passed as a reference to
        /// their first element, so the native code writes into the managed array.
        /// </summary>
        [DllImport("plcommpro.dll", EntryPoint = "DeleteDeviceData")]
        public static extern int DeleteDeviceData(IntPtr h, string tablename, string data, string options);
        [DllImport("plcommpro.dll", EntryPoint = "ControlDevice")]
        public static extern int ControlDevice(IntPtr h, int OperationID, int Param1, int Param2, int Param3, string Options);
        [DllImport("plcommpro.dll", EntryPoint = "GetDeviceData")]
        public static extern int GetDeviceData(IntPtr h, ref byte Buffer, int BufferSize, string TableName, string FieldNames, string Filter, string Options);

        [DllImport("plcommpro.dll", EntryPoint = "GetDeviceParam")]
        public static extern int GetDeviceParam(IntPtr h, ref byte Buffer, int BufferSize, string Items);

        [DllImport("plcommpro.dll", EntryPoint = "SetDeviceFileData")]
        public static extern int SetDeviceFileData(IntPtr h, string FileName, ref byte buffer, int BufferSize, string Options);

        [DllImport("plcommpro.dll", EntryPoint = "SetDeviceParam")]
        public static extern int SetDeviceParam(IntPtr h, string itemValues);

        [DllImport("plcommpro.dll", EntryPoint = "GetDeviceDataCount")]
        public static extern int GetDeviceDataCount(IntPtr h, string TableName, string FileName, string Options);

        /// <summary>
        /// Returns the handle stored in h; zero means the connection failed.
        /// </summary>
        [DllImport("plcommpro.dll", EntryPoint = "Connect")]
        public static extern System.IntPtr Connect(string Parameters);

        /// <summary>
        /// Returns the error code of the last failed call; btnConnect maps -14 and -2 to their own
        /// messages.
        /// </summary>
        [DllImport("plcommpro.dll", EntryPoint = "PullLastError")]
        public static extern int PullLastError();

        [DllImport("plcommpro.dll", EntryPoint = "SetDeviceData")]
        public static extern int SetDeviceData(IntPtr h, string tablename, string data, string options);

        [DllImport("plcommpro.dll", EntryPoint = "Disconnect")]
        public static extern void Disconnect(IntPtr h);

        [DllImport("plcommpro.dll", EntryPoint = "ModifyIPAddress")]
        public static extern int ModifyIPAddress(string CommType, string Address, string Buffer);
        #endregion
    }
}
