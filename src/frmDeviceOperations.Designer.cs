namespace PT100
{
    partial class frmDeviceOperations
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpOperations = new System.Windows.Forms.GroupBox();
            this.btnDeleteLogs = new System.Windows.Forms.Button();
            this.btnClearAllData = new System.Windows.Forms.Button();
            this.btnUploadUsers = new System.Windows.Forms.Button();
            this.btnDownloadLogs = new System.Windows.Forms.Button();
            this.btnDownloadUserInfo = new System.Windows.Forms.Button();
            this.btnDownloadTemplate = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblSNo = new System.Windows.Forms.Label();
            this.lblDeviceId = new System.Windows.Forms.Label();
            this.btnConnect = new System.Windows.Forms.Button();
            this.TexUSBCon = new System.Windows.Forms.TextBox();
            this.grpUsers = new System.Windows.Forms.GroupBox();
            this.Chk_selectAll = new System.Windows.Forms.CheckBox();
            this.dgEmployeeBiometricDetails = new System.Windows.Forms.DataGridView();
            this.Panel5 = new System.Windows.Forms.Panel();
            this.drp_status = new System.Windows.Forms.ComboBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.drp_designation = new System.Windows.Forms.ComboBox();
            this.Label13 = new System.Windows.Forms.Label();
            this.drp_Department = new System.Windows.Forms.ComboBox();
            this.drp_category = new System.Windows.Forms.ComboBox();
            this.drp_Company = new System.Windows.Forms.ComboBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.drp_EmployementType = new System.Windows.Forms.ComboBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txt_EmployeeName = new System.Windows.Forms.TextBox();
            this.txt_EmployeeCode = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.btn_reset = new System.Windows.Forms.Button();
            this.btn_filter = new System.Windows.Forms.Button();
            this.Label7 = new System.Windows.Forms.Label();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.chk_ListEmployeesWithBiometricsDetails = new System.Windows.Forms.CheckBox();
            this.lbl_TotalUsersCount = new System.Windows.Forms.Label();
            this.ProgressBar_Calculate = new System.Windows.Forms.ProgressBar();
            this.lbl_message = new System.Windows.Forms.Label();
            this.btn_Upload = new System.Windows.Forms.Button();
            this.Check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.EmployeeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmployeeCodeInDevice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmployeeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmployeeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanySName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DepartmentSName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmployeeDeviceGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmployeeRFIDNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Password = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DevicePassword = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FPCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FaceCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmployeeDevicePassword = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lnkTemplateHint = new System.Windows.Forms.LinkLabel();
            this.grpOperations.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgEmployeeBiometricDetails)).BeginInit();
            this.Panel5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOperations
            // 
            this.grpOperations.Controls.Add(this.lnkTemplateHint);
            this.grpOperations.Controls.Add(this.btnDeleteLogs);
            this.grpOperations.Controls.Add(this.btnClearAllData);
            this.grpOperations.Controls.Add(this.btnUploadUsers);
            this.grpOperations.Controls.Add(this.btnDownloadLogs);
            this.grpOperations.Controls.Add(this.btnDownloadUserInfo);
            this.grpOperations.Controls.Add(this.btnDownloadTemplate);
            this.grpOperations.Enabled = false;
            this.grpOperations.Location = new System.Drawing.Point(495, 12);
            this.grpOperations.Name = "grpOperations";
            this.grpOperations.Size = new System.Drawing.Size(551, 110);
            this.grpOperations.TabIndex = 88;
            this.grpOperations.TabStop = false;
            this.grpOperations.Text = "Operations";
            // 
            // btnDeleteLogs
            // 
            this.btnDeleteLogs.BackColor = System.Drawing.Color.LightGray;
            this.btnDeleteLogs.Location = new System.Drawing.Point(393, 75);
            this.btnDeleteLogs.Name = "btnDeleteLogs";
            this.btnDeleteLogs.Size = new System.Drawing.Size(142, 29);
            this.btnDeleteLogs.TabIndex = 89;
            this.btnDeleteLogs.Text = "Delete Logs";
            this.btnDeleteLogs.UseVisualStyleBackColor = false;
            this.btnDeleteLogs.Click += new System.EventHandler(this.btnDeleteLogs_Click);
            // 
            // btnClearAllData
            // 
            this.btnClearAllData.BackColor = System.Drawing.Color.LightGray;
            this.btnClearAllData.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnClearAllData.Location = new System.Drawing.Point(392, 29);
            this.btnClearAllData.Name = "btnClearAllData";
            this.btnClearAllData.Size = new System.Drawing.Size(142, 29);
            this.btnClearAllData.TabIndex = 88;
            this.btnClearAllData.Text = "Clear All Data";
            this.btnClearAllData.UseVisualStyleBackColor = false;
            this.btnClearAllData.Click += new System.EventHandler(this.btnClearAllData_Click);
            // 
            // btnUploadUsers
            // 
            this.btnUploadUsers.BackColor = System.Drawing.Color.LightGray;
            this.btnUploadUsers.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnUploadUsers.Location = new System.Drawing.Point(18, 29);
            this.btnUploadUsers.Name = "btnUploadUsers";
            this.btnUploadUsers.Size = new System.Drawing.Size(166, 29);
            this.btnUploadUsers.TabIndex = 87;
            this.btnUploadUsers.Text = "Upload Users To Device";
            this.btnUploadUsers.UseVisualStyleBackColor = false;
            this.btnUploadUsers.Click += new System.EventHandler(this.btnUploadUsers_Click);
            // 
            // btnDownloadLogs
            // 
            this.btnDownloadLogs.BackColor = System.Drawing.Color.LightGray;
            this.btnDownloadLogs.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDownloadLogs.Location = new System.Drawing.Point(211, 29);
            this.btnDownloadLogs.Name = "btnDownloadLogs";
            this.btnDownloadLogs.Size = new System.Drawing.Size(166, 29);
            this.btnDownloadLogs.TabIndex = 86;
            this.btnDownloadLogs.Text = "Download User Logs";
            this.btnDownloadLogs.UseVisualStyleBackColor = false;
            this.btnDownloadLogs.Click += new System.EventHandler(this.btnDownloadLogs_Click);
            // 
            // btnDownloadUserInfo
            // 
            this.btnDownloadUserInfo.BackColor = System.Drawing.Color.LightGray;
            this.btnDownloadUserInfo.Location = new System.Drawing.Point(18, 75);
            this.btnDownloadUserInfo.Name = "btnDownloadUserInfo";
            this.btnDownloadUserInfo.Size = new System.Drawing.Size(166, 29);
            this.btnDownloadUserInfo.TabIndex = 84;
            this.btnDownloadUserInfo.Text = "Download user info";
            this.btnDownloadUserInfo.UseVisualStyleBackColor = false;
            this.btnDownloadUserInfo.Click += new System.EventHandler(this.btnDownloadUserInfo_Click);
            // 
            // btnDownloadTemplate
            // 
            this.btnDownloadTemplate.BackColor = System.Drawing.Color.LightGray;
            this.btnDownloadTemplate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDownloadTemplate.Location = new System.Drawing.Point(211, 75);
            this.btnDownloadTemplate.Name = "btnDownloadTemplate";
            this.btnDownloadTemplate.Size = new System.Drawing.Size(166, 29);
            this.btnDownloadTemplate.TabIndex = 83;
            this.btnDownloadTemplate.Text = "Download All fingerprints";
            this.btnDownloadTemplate.UseVisualStyleBackColor = false;
            this.btnDownloadTemplate.Click += new System.EventHandler(this.btnDownloadTemplate_Click);
            this.btnDownloadTemplate.MouseHover += new System.EventHandler(this.btnDownloadTemplate_MouseHover);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.lblSNo);
            this.groupBox1.Controls.Add(this.lblDeviceId);
            this.groupBox1.Controls.Add(this.btnConnect);
            this.groupBox1.Controls.Add(this.TexUSBCon);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(475, 110);
            this.groupBox1.TabIndex = 87;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Connect To Device";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.LightGray;
            this.btnClose.Location = new System.Drawing.Point(311, 63);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(81, 37);
            this.btnClose.TabIndex = 38;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblSNo
            // 
            this.lblSNo.AutoSize = true;
            this.lblSNo.Location = new System.Drawing.Point(6, 30);
            this.lblSNo.Name = "lblSNo";
            this.lblSNo.Size = new System.Drawing.Size(146, 13);
            this.lblSNo.TabIndex = 72;
            this.lblSNo.Text = "Select Device Serial Number:";
            // 
            // lblDeviceId
            // 
            this.lblDeviceId.AutoSize = true;
            this.lblDeviceId.Location = new System.Drawing.Point(352, 30);
            this.lblDeviceId.Name = "lblDeviceId";
            this.lblDeviceId.Size = new System.Drawing.Size(0, 13);
            this.lblDeviceId.TabIndex = 71;
            this.lblDeviceId.Visible = false;
            // 
            // btnConnect
            // 
            this.btnConnect.BackColor = System.Drawing.Color.LightGray;
            this.btnConnect.Location = new System.Drawing.Point(192, 63);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(105, 37);
            this.btnConnect.TabIndex = 69;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = false;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // TexUSBCon
            // 
            this.TexUSBCon.Cursor = System.Windows.Forms.Cursors.SizeNESW;
            this.TexUSBCon.Location = new System.Drawing.Point(9, 68);
            this.TexUSBCon.Name = "TexUSBCon";
            this.TexUSBCon.Size = new System.Drawing.Size(177, 20);
            this.TexUSBCon.TabIndex = 70;
            this.TexUSBCon.Text = "protocol=USB,passwd=";
            // 
            // grpUsers
            // 
            this.grpUsers.Controls.Add(this.Chk_selectAll);
            this.grpUsers.Controls.Add(this.dgEmployeeBiometricDetails);
            this.grpUsers.Controls.Add(this.Panel5);
            this.grpUsers.Controls.Add(this.Panel1);
            this.grpUsers.Enabled = false;
            this.grpUsers.Location = new System.Drawing.Point(4, 141);
            this.grpUsers.Name = "grpUsers";
            this.grpUsers.Size = new System.Drawing.Size(1045, 464);
            this.grpUsers.TabIndex = 89;
            this.grpUsers.TabStop = false;
            this.grpUsers.Text = "Users Details From DB";
            // 
            // Chk_selectAll
            // 
            this.Chk_selectAll.AutoSize = true;
            this.Chk_selectAll.Location = new System.Drawing.Point(6, 113);
            this.Chk_selectAll.Name = "Chk_selectAll";
            this.Chk_selectAll.Size = new System.Drawing.Size(15, 14);
            this.Chk_selectAll.TabIndex = 43;
            this.Chk_selectAll.UseVisualStyleBackColor = true;
            this.Chk_selectAll.CheckedChanged += new System.EventHandler(this.Chk_selectAll_CheckedChanged);
            // 
            // dgEmployeeBiometricDetails
            // 
            this.dgEmployeeBiometricDetails.AllowUserToAddRows = false;
            this.dgEmployeeBiometricDetails.AllowUserToDeleteRows = false;
            this.dgEmployeeBiometricDetails.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dgEmployeeBiometricDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgEmployeeBiometricDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgEmployeeBiometricDetails.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgEmployeeBiometricDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgEmployeeBiometricDetails.ColumnHeadersHeight = 25;
            this.dgEmployeeBiometricDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgEmployeeBiometricDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Check,
            this.EmployeeId,
            this.EmployeeCodeInDevice,
            this.EmployeeCode,
            this.EmployeeName,
            this.CompanySName,
            this.DepartmentSName,
            this.EmployeeDeviceGroup,
            this.EmployeeRFIDNumber,
            this.Password,
            this.DevicePassword,
            this.FPCount,
            this.FaceCount,
            this.EmployeeDevicePassword,
            this.C7});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgEmployeeBiometricDetails.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgEmployeeBiometricDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgEmployeeBiometricDetails.EnableHeadersVisualStyles = false;
            this.dgEmployeeBiometricDetails.GridColor = System.Drawing.Color.Black;
            this.dgEmployeeBiometricDetails.Location = new System.Drawing.Point(3, 107);
            this.dgEmployeeBiometricDetails.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.dgEmployeeBiometricDetails.MultiSelect = false;
            this.dgEmployeeBiometricDetails.Name = "dgEmployeeBiometricDetails";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgEmployeeBiometricDetails.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgEmployeeBiometricDetails.RowHeadersVisible = false;
            this.dgEmployeeBiometricDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgEmployeeBiometricDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgEmployeeBiometricDetails.ShowCellErrors = false;
            this.dgEmployeeBiometricDetails.ShowCellToolTips = false;
            this.dgEmployeeBiometricDetails.ShowEditingIcon = false;
            this.dgEmployeeBiometricDetails.ShowRowErrors = false;
            this.dgEmployeeBiometricDetails.Size = new System.Drawing.Size(1039, 324);
            this.dgEmployeeBiometricDetails.TabIndex = 42;
            this.dgEmployeeBiometricDetails.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgEmployeeBiometricDetails_CellContentClick);
            this.dgEmployeeBiometricDetails.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgEmployeeBiometricDetails_ColumnHeaderMouseClick);
            // 
            // Panel5
            // 
            this.Panel5.BackColor = System.Drawing.Color.FromArgb(157, 185, 235);
            this.Panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel5.Controls.Add(this.drp_status);
            this.Panel5.Controls.Add(this.Label6);
            this.Panel5.Controls.Add(this.drp_designation);
            this.Panel5.Controls.Add(this.Label13);
            this.Panel5.Controls.Add(this.drp_Department);
            this.Panel5.Controls.Add(this.drp_category);
            this.Panel5.Controls.Add(this.drp_Company);
            this.Panel5.Controls.Add(this.Label5);
            this.Panel5.Controls.Add(this.Label4);
            this.Panel5.Controls.Add(this.Label3);
            this.Panel5.Controls.Add(this.drp_EmployementType);
            this.Panel5.Controls.Add(this.Label10);
            this.Panel5.Controls.Add(this.groupBox2);
            this.Panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel5.Location = new System.Drawing.Point(3, 16);
            this.Panel5.Name = "Panel5";
            this.Panel5.Size = new System.Drawing.Size(1039, 91);
            this.Panel5.TabIndex = 41;
            // 
            // drp_status
            // 
            this.drp_status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drp_status.FormattingEnabled = true;
            this.drp_status.Location = new System.Drawing.Point(831, 49);
            this.drp_status.Name = "drp_status";
            this.drp_status.Size = new System.Drawing.Size(102, 21);
            this.drp_status.TabIndex = 71;
            this.drp_status.SelectedIndexChanged += new System.EventHandler(this.drp_status_SelectedIndexChanged);
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(791, 53);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(37, 13);
            this.Label6.TabIndex = 72;
            this.Label6.Text = "Status";
            // 
            // drp_designation
            // 
            this.drp_designation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drp_designation.FormattingEnabled = true;
            this.drp_designation.Location = new System.Drawing.Point(831, 17);
            this.drp_designation.Name = "drp_designation";
            this.drp_designation.Size = new System.Drawing.Size(100, 21);
            this.drp_designation.TabIndex = 69;
            this.drp_designation.SelectedIndexChanged += new System.EventHandler(this.drp_designation_SelectedIndexChanged);
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.Location = new System.Drawing.Point(765, 21);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(63, 13);
            this.Label13.TabIndex = 70;
            this.Label13.Text = "Designation";
            // 
            // drp_Department
            // 
            this.drp_Department.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drp_Department.FormattingEnabled = true;
            this.drp_Department.Location = new System.Drawing.Point(613, 21);
            this.drp_Department.Name = "drp_Department";
            this.drp_Department.Size = new System.Drawing.Size(95, 21);
            this.drp_Department.TabIndex = 18;
            this.drp_Department.SelectedIndexChanged += new System.EventHandler(this.drp_Department_SelectedIndexChanged);
            // 
            // drp_category
            // 
            this.drp_category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drp_category.FormattingEnabled = true;
            this.drp_category.Location = new System.Drawing.Point(376, 52);
            this.drp_category.Name = "drp_category";
            this.drp_category.Size = new System.Drawing.Size(109, 21);
            this.drp_category.TabIndex = 20;
            this.drp_category.SelectedIndexChanged += new System.EventHandler(this.drp_category_SelectedIndexChanged);
            // 
            // drp_Company
            // 
            this.drp_Company.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drp_Company.FormattingEnabled = true;
            this.drp_Company.Location = new System.Drawing.Point(376, 21);
            this.drp_Company.Name = "drp_Company";
            this.drp_Company.Size = new System.Drawing.Size(109, 21);
            this.drp_Company.TabIndex = 15;
            this.drp_Company.SelectedIndexChanged += new System.EventHandler(this.drp_Company_SelectedIndexChanged);
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(323, 25);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(51, 13);
            this.Label5.TabIndex = 60;
            this.Label5.Text = "Company";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(325, 55);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(49, 13);
            this.Label4.TabIndex = 59;
            this.Label4.Text = "Category";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(548, 25);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(62, 13);
            this.Label3.TabIndex = 58;
            this.Label3.Text = "Department";
            // 
            // drp_EmployementType
            // 
            this.drp_EmployementType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drp_EmployementType.FormattingEnabled = true;
            this.drp_EmployementType.Location = new System.Drawing.Point(613, 50);
            this.drp_EmployementType.Name = "drp_EmployementType";
            this.drp_EmployementType.Size = new System.Drawing.Size(95, 21);
            this.drp_EmployementType.TabIndex = 19;
            this.drp_EmployementType.SelectedIndexChanged += new System.EventHandler(this.drp_EmployementType_SelectedIndexChanged);
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new System.Drawing.Point(513, 54);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(97, 13);
            this.Label10.TabIndex = 56;
            this.Label10.Text = "Employement Type";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txt_EmployeeName);
            this.groupBox2.Controls.Add(this.txt_EmployeeCode);
            this.groupBox2.Controls.Add(this.Label2);
            this.groupBox2.Controls.Add(this.btn_reset);
            this.groupBox2.Controls.Add(this.btn_filter);
            this.groupBox2.Controls.Add(this.Label7);
            this.groupBox2.Location = new System.Drawing.Point(24, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(292, 82);
            this.groupBox2.TabIndex = 68;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Filter";
            // 
            // txt_EmployeeName
            // 
            this.txt_EmployeeName.Location = new System.Drawing.Point(94, 49);
            this.txt_EmployeeName.Name = "txt_EmployeeName";
            this.txt_EmployeeName.Size = new System.Drawing.Size(116, 20);
            this.txt_EmployeeName.TabIndex = 12;
            // 
            // txt_EmployeeCode
            // 
            this.txt_EmployeeCode.Location = new System.Drawing.Point(94, 16);
            this.txt_EmployeeCode.Name = "txt_EmployeeCode";
            this.txt_EmployeeCode.Size = new System.Drawing.Size(116, 20);
            this.txt_EmployeeCode.TabIndex = 11;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(10, 53);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(84, 13);
            this.Label2.TabIndex = 41;
            this.Label2.Text = "Employee Name";
            // 
            // btn_reset
            // 
            this.btn_reset.Location = new System.Drawing.Point(216, 47);
            this.btn_reset.Name = "btn_reset";
            this.btn_reset.Size = new System.Drawing.Size(63, 23);
            this.btn_reset.TabIndex = 14;
            this.btn_reset.Text = "Reset";
            this.btn_reset.UseVisualStyleBackColor = true;
            this.btn_reset.Click += new System.EventHandler(this.btn_reset_Click);
            // 
            // btn_filter
            // 
            this.btn_filter.Location = new System.Drawing.Point(216, 16);
            this.btn_filter.Name = "btn_filter";
            this.btn_filter.Size = new System.Drawing.Size(63, 23);
            this.btn_filter.TabIndex = 13;
            this.btn_filter.Text = "Filter";
            this.btn_filter.UseVisualStyleBackColor = true;
            this.btn_filter.Click += new System.EventHandler(this.btn_filter_Click);
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(10, 19);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(81, 13);
            this.Label7.TabIndex = 50;
            this.Label7.Text = "Employee Code";
            // 
            // Panel1
            // 
            this.Panel1.BackColor = System.Drawing.Color.FromArgb(157, 185, 235);
            this.Panel1.Controls.Add(this.chk_ListEmployeesWithBiometricsDetails);
            this.Panel1.Controls.Add(this.lbl_TotalUsersCount);
            this.Panel1.Controls.Add(this.ProgressBar_Calculate);
            this.Panel1.Controls.Add(this.lbl_message);
            this.Panel1.Controls.Add(this.btn_Upload);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel1.Location = new System.Drawing.Point(3, 431);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(1039, 30);
            this.Panel1.TabIndex = 40;
            // 
            // chk_ListEmployeesWithBiometricsDetails
            // 
            this.chk_ListEmployeesWithBiometricsDetails.AutoSize = true;
            this.chk_ListEmployeesWithBiometricsDetails.Checked = true;
            this.chk_ListEmployeesWithBiometricsDetails.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_ListEmployeesWithBiometricsDetails.Location = new System.Drawing.Point(180, 7);
            this.chk_ListEmployeesWithBiometricsDetails.Name = "chk_ListEmployeesWithBiometricsDetails";
            this.chk_ListEmployeesWithBiometricsDetails.Size = new System.Drawing.Size(217, 17);
            this.chk_ListEmployeesWithBiometricsDetails.TabIndex = 54;
            this.chk_ListEmployeesWithBiometricsDetails.Text = "List all Employees with Biometrics Details";
            this.chk_ListEmployeesWithBiometricsDetails.UseVisualStyleBackColor = true;
            this.chk_ListEmployeesWithBiometricsDetails.CheckedChanged += new System.EventHandler(this.chk_ListEmployeesWithBiometricsDetails_CheckedChanged);
            // 
            // lbl_TotalUsersCount
            // 
            this.lbl_TotalUsersCount.AutoSize = true;
            this.lbl_TotalUsersCount.Location = new System.Drawing.Point(197, 11);
            this.lbl_TotalUsersCount.Name = "lbl_TotalUsersCount";
            this.lbl_TotalUsersCount.Size = new System.Drawing.Size(0, 13);
            this.lbl_TotalUsersCount.TabIndex = 40;
            // 
            // ProgressBar_Calculate
            // 
            this.ProgressBar_Calculate.Location = new System.Drawing.Point(8, 7);
            this.ProgressBar_Calculate.Name = "ProgressBar_Calculate";
            this.ProgressBar_Calculate.Size = new System.Drawing.Size(163, 18);
            this.ProgressBar_Calculate.TabIndex = 36;
            // 
            // lbl_message
            // 
            this.lbl_message.AutoSize = true;
            this.lbl_message.Location = new System.Drawing.Point(155, 9);
            this.lbl_message.Name = "lbl_message";
            this.lbl_message.Size = new System.Drawing.Size(0, 13);
            this.lbl_message.TabIndex = 37;
            // 
            // btn_Upload
            // 
            this.btn_Upload.Location = new System.Drawing.Point(899, 4);
            this.btn_Upload.Name = "btn_Upload";
            this.btn_Upload.Size = new System.Drawing.Size(134, 23);
            this.btn_Upload.TabIndex = 32;
            this.btn_Upload.Text = "Upload To Device";
            this.btn_Upload.UseVisualStyleBackColor = true;
            this.btn_Upload.Click += new System.EventHandler(this.btn_Upload_Click);
            // 
            // Check
            // 
            this.Check.DataPropertyName = "Check";
            this.Check.HeaderText = "";
            this.Check.Name = "Check";
            this.Check.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Check.Width = 20;
            // 
            // EmployeeId
            // 
            this.EmployeeId.DataPropertyName = "EmployeeId";
            this.EmployeeId.HeaderText = "EmployeeId";
            this.EmployeeId.Name = "EmployeeId";
            this.EmployeeId.Visible = false;
            // 
            // EmployeeCodeInDevice
            // 
            this.EmployeeCodeInDevice.DataPropertyName = "EmployeeCodeInDevice";
            this.EmployeeCodeInDevice.HeaderText = "Device Code";
            this.EmployeeCodeInDevice.Name = "EmployeeCodeInDevice";
            this.EmployeeCodeInDevice.ReadOnly = true;
            // 
            // EmployeeCode
            // 
            this.EmployeeCode.DataPropertyName = "EmployeeCode";
            this.EmployeeCode.HeaderText = "Employee Code";
            this.EmployeeCode.Name = "EmployeeCode";
            this.EmployeeCode.ReadOnly = true;
            this.EmployeeCode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.EmployeeCode.Width = 120;
            // 
            // EmployeeName
            // 
            this.EmployeeName.DataPropertyName = "EmployeeName";
            this.EmployeeName.HeaderText = "Employee Name";
            this.EmployeeName.Name = "EmployeeName";
            this.EmployeeName.ReadOnly = true;
            this.EmployeeName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.EmployeeName.Width = 130;
            // 
            // CompanySName
            // 
            this.CompanySName.DataPropertyName = "CompanySName";
            this.CompanySName.HeaderText = "Company";
            this.CompanySName.Name = "CompanySName";
            this.CompanySName.ReadOnly = true;
            this.CompanySName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CompanySName.Width = 130;
            // 
            // DepartmentSName
            // 
            this.DepartmentSName.DataPropertyName = "DepartmentSName";
            this.DepartmentSName.HeaderText = "Department";
            this.DepartmentSName.Name = "DepartmentSName";
            this.DepartmentSName.Width = 130;
            // 
            // EmployeeDeviceGroup
            // 
            this.EmployeeDeviceGroup.DataPropertyName = "EmployeeDeviceGroup";
            this.EmployeeDeviceGroup.HeaderText = "Group ID";
            this.EmployeeDeviceGroup.Name = "EmployeeDeviceGroup";
            this.EmployeeDeviceGroup.Width = 70;
            // 
            // EmployeeRFIDNumber
            // 
            this.EmployeeRFIDNumber.DataPropertyName = "EmployeeRFIDNumber";
            this.EmployeeRFIDNumber.HeaderText = "Card Number";
            this.EmployeeRFIDNumber.Name = "EmployeeRFIDNumber";
            // 
            // Password
            // 
            this.Password.DataPropertyName = "EmployeeDevicePassword";
            this.Password.HeaderText = "Password";
            this.Password.Name = "Password";
            this.Password.Width = 76;
            // 
            // DevicePassword
            // 
            this.DevicePassword.DataPropertyName = "DevicePassword";
            this.DevicePassword.HeaderText = "DevicePassword";
            this.DevicePassword.Name = "DevicePassword";
            this.DevicePassword.Visible = false;
            // 
            // FPCount
            // 
            this.FPCount.DataPropertyName = "FPCount";
            this.FPCount.HeaderText = "Fingerprint";
            this.FPCount.Name = "FPCount";
            this.FPCount.Width = 80;
            // 
            // FaceCount
            // 
            this.FaceCount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FaceCount.DataPropertyName = "FaceCount";
            this.FaceCount.HeaderText = "Face";
            this.FaceCount.Name = "FaceCount";
            // 
            // EmployeeDevicePassword
            // 
            this.EmployeeDevicePassword.DataPropertyName = "EmployeeDevicePassword";
            this.EmployeeDevicePassword.HeaderText = "EmployeeDevicePassword";
            this.EmployeeDevicePassword.Name = "EmployeeDevicePassword";
            this.EmployeeDevicePassword.Visible = false;
            // 
            // C7
            // 
            this.C7.DataPropertyName = "C7";
            this.C7.HeaderText = "UserIDInDevice";
            this.C7.Name = "C7";
            this.C7.Visible = false;
            // 
            // lnkTemplateHint
            // 
            this.lnkTemplateHint.AutoSize = true;
            this.lnkTemplateHint.BackColor = System.Drawing.Color.LightGray;
            this.lnkTemplateHint.Location = new System.Drawing.Point(359, 83);
            this.lnkTemplateHint.Name = "lnkTemplateHint";
            this.lnkTemplateHint.Size = new System.Drawing.Size(13, 13);
            this.lnkTemplateHint.TabIndex = 90;
            this.lnkTemplateHint.TabStop = true;
            this.lnkTemplateHint.Text = "?";
            this.lnkTemplateHint.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkTemplateHint_LinkClicked);
            // 
            // frmDeviceOperations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1052, 617);
            this.Controls.Add(this.grpUsers);
            this.Controls.Add(this.grpOperations);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmDeviceOperations";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Device Operations";
            this.Load += new System.EventHandler(this.frmDeviceOperations_Load);
            this.grpOperations.ResumeLayout(false);
            this.grpOperations.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpUsers.ResumeLayout(false);
            this.grpUsers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgEmployeeBiometricDetails)).EndInit();
            this.Panel5.ResumeLayout(false);
            this.Panel5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpOperations;
        private System.Windows.Forms.Button btnUploadUsers;
        private System.Windows.Forms.Button btnDownloadLogs;
        private System.Windows.Forms.Button btnDownloadUserInfo;
        private System.Windows.Forms.Button btnDownloadTemplate;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblDeviceId;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.TextBox TexUSBCon;
        private System.Windows.Forms.Label lblSNo;
        private System.Windows.Forms.GroupBox grpUsers;
        internal System.Windows.Forms.DataGridView dgEmployeeBiometricDetails;
        internal System.Windows.Forms.Panel Panel5;
        internal System.Windows.Forms.ComboBox drp_status;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.ComboBox drp_designation;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.ComboBox drp_Department;
        internal System.Windows.Forms.ComboBox drp_category;
        internal System.Windows.Forms.ComboBox drp_Company;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.ComboBox drp_EmployementType;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.GroupBox groupBox2;
        internal System.Windows.Forms.TextBox txt_EmployeeName;
        internal System.Windows.Forms.TextBox txt_EmployeeCode;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Button btn_reset;
        internal System.Windows.Forms.Button btn_filter;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Button btnClose;
        internal System.Windows.Forms.ProgressBar ProgressBar_Calculate;
        internal System.Windows.Forms.Label lbl_message;
        internal System.Windows.Forms.Button btn_Upload;
        internal System.Windows.Forms.CheckBox Chk_selectAll;
        internal System.Windows.Forms.Label lbl_TotalUsersCount;
        internal System.Windows.Forms.CheckBox chk_ListEmployeesWithBiometricsDetails;
        private System.Windows.Forms.Button btnClearAllData;
        private System.Windows.Forms.Button btnDeleteLogs;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Check;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmployeeId;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmployeeCodeInDevice;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmployeeCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmployeeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanySName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DepartmentSName;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmployeeDeviceGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmployeeRFIDNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Password;
        private System.Windows.Forms.DataGridViewTextBoxColumn DevicePassword;
        private System.Windows.Forms.DataGridViewTextBoxColumn FPCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn FaceCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmployeeDevicePassword;
        private System.Windows.Forms.DataGridViewTextBoxColumn C7;
        private System.Windows.Forms.LinkLabel lnkTemplateHint;
    }
}
