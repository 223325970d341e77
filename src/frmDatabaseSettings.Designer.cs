using System;
using System.Drawing;
using System.Windows.Forms;

namespace PT100
{
    public partial class frmDatabaseSettings : Form
    {
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            txt_SQLPassword = new System.Windows.Forms.TextBox();
            lbl_DatabaseServer = new System.Windows.Forms.Label();
            txt_DatabaseUserName = new System.Windows.Forms.TextBox();
            lblPassword = new System.Windows.Forms.Label();
            lblUserName = new System.Windows.Forms.Label();
            Label8 = new System.Windows.Forms.Label();
            Label9 = new System.Windows.Forms.Label();
            btn_close = new System.Windows.Forms.Button();
            drp_AuthenticationType = new System.Windows.Forms.ComboBox();
            btn_save = new System.Windows.Forms.Button();
            txt_DatabaseServer = new System.Windows.Forms.TextBox();
            pnl_MsAccess = new System.Windows.Forms.Panel();
            btn_Browse = new System.Windows.Forms.Button();
            Label3 = new System.Windows.Forms.Label();
            txt_filepath = new System.Windows.Forms.TextBox();
            txt_password = new System.Windows.Forms.TextBox();
            chk_IsPasswordProtected = new System.Windows.Forms.CheckBox();
            Label2 = new System.Windows.Forms.Label();
            pnl_buttons = new System.Windows.Forms.Panel();
            btn_TestConnection = new System.Windows.Forms.Button();
            drp_dataType = new System.Windows.Forms.ComboBox();
            txt_DatabaseName = new System.Windows.Forms.TextBox();
            Label4 = new System.Windows.Forms.Label();
            ofd = new System.Windows.Forms.OpenFileDialog();
            lblDatabaseName = new System.Windows.Forms.Label();
            txt_Host = new System.Windows.Forms.TextBox();
            Txt_Port = new System.Windows.Forms.TextBox();
            txt_Service = new System.Windows.Forms.TextBox();
            GroupBox1 = new System.Windows.Forms.GroupBox();
            Label1 = new System.Windows.Forms.Label();
            Pnl_Oracle10g = new System.Windows.Forms.Panel();
            txt_OraclePassword = new System.Windows.Forms.TextBox();
            txt_Username = new System.Windows.Forms.TextBox();
            Label5 = new System.Windows.Forms.Label();
            Label6 = new System.Windows.Forms.Label();
            Label7 = new System.Windows.Forms.Label();
            pnl_SqlServer = new System.Windows.Forms.Panel();
            pnl_MsAccess.SuspendLayout();
            pnl_buttons.SuspendLayout();
            GroupBox1.SuspendLayout();
            Pnl_Oracle10g.SuspendLayout();
            pnl_SqlServer.SuspendLayout();
            SuspendLayout();
            // 
            // txt_SQLPassword
            // 
            txt_SQLPassword.Enabled = false;
            txt_SQLPassword.Location = new System.Drawing.Point(155, 130);
            txt_SQLPassword.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_SQLPassword.Name = "txt_SQLPassword";
            txt_SQLPassword.PasswordChar = '*';
            txt_SQLPassword.Size = new System.Drawing.Size(199, 20);
            txt_SQLPassword.TabIndex = 20;
            // 
            // lbl_DatabaseServer
            // 
            lbl_DatabaseServer.AutoSize = true;
            lbl_DatabaseServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbl_DatabaseServer.Location = new System.Drawing.Point(3, 7);
            lbl_DatabaseServer.Name = "lbl_DatabaseServer";
            lbl_DatabaseServer.Size = new System.Drawing.Size(146, 13);
            lbl_DatabaseServer.TabIndex = 22;
            lbl_DatabaseServer.Text = "Database Server/DSN Name";
            // 
            // txt_DatabaseUserName
            // 
            txt_DatabaseUserName.Enabled = false;
            txt_DatabaseUserName.Location = new System.Drawing.Point(155, 97);
            txt_DatabaseUserName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_DatabaseUserName.Name = "txt_DatabaseUserName";
            txt_DatabaseUserName.Size = new System.Drawing.Size(199, 20);
            txt_DatabaseUserName.TabIndex = 19;
            // 
            // lblPassword
            // 
            lblPassword.AutoSize = true;
            lblPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblPassword.Location = new System.Drawing.Point(3, 133);
            lblPassword.Name = "lblPassword";
            lblPassword.Size = new System.Drawing.Size(53, 13);
            lblPassword.TabIndex = 17;
            lblPassword.Text = "Password";
            // 
            // lblUserName
            // 
            lblUserName.AutoSize = true;
            lblUserName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblUserName.Location = new System.Drawing.Point(3, 104);
            lblUserName.Name = "lblUserName";
            lblUserName.Size = new System.Drawing.Size(60, 13);
            lblUserName.TabIndex = 15;
            lblUserName.Text = "User Name";
            // 
            // Label8
            // 
            Label8.AutoSize = true;
            Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label8.Location = new System.Drawing.Point(3, 68);
            Label8.Name = "Label8";
            Label8.Size = new System.Drawing.Size(53, 13);
            Label8.TabIndex = 21;
            Label8.Text = "Password";
            // 
            // Label9
            // 
            Label9.AutoSize = true;
            Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label9.Location = new System.Drawing.Point(3, 37);
            Label9.Name = "Label9";
            Label9.Size = new System.Drawing.Size(60, 13);
            Label9.TabIndex = 13;
            Label9.Text = "User Name";
            // 
            // btn_close
            // 
            btn_close.Location = new System.Drawing.Point(310, 5);
            btn_close.Name = "btn_close";
            btn_close.Size = new System.Drawing.Size(69, 23);
            btn_close.TabIndex = 14;
            btn_close.Text = "Close";
            btn_close.UseVisualStyleBackColor = true;
            btn_close.Click += new EventHandler(btn_close_Click);
            // 
            // drp_AuthenticationType
            // 
            drp_AuthenticationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            drp_AuthenticationType.FormattingEnabled = true;
            drp_AuthenticationType.Items.AddRange(new object[] { "Windows Authentication", "Sql Server Authentication" });
            drp_AuthenticationType.Location = new System.Drawing.Point(155, 64);
            drp_AuthenticationType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            drp_AuthenticationType.Name = "drp_AuthenticationType";
            drp_AuthenticationType.Size = new System.Drawing.Size(199, 21);
            drp_AuthenticationType.TabIndex = 18;
            drp_AuthenticationType.SelectedIndexChanged += new EventHandler(drp_AuthenticationType_SelectedIndexChanged);
            // 
            // btn_save
            // 
            btn_save.Location = new System.Drawing.Point(231, 5);
            btn_save.Name = "btn_save";
            btn_save.Size = new System.Drawing.Size(75, 23);
            btn_save.TabIndex = 13;
            btn_save.Text = "Save";
            btn_save.UseVisualStyleBackColor = true;
            btn_save.Click += new EventHandler(btn_save_Click);
            // 
            // txt_DatabaseServer
            // 
            txt_DatabaseServer.Location = new System.Drawing.Point(155, 6);
            txt_DatabaseServer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_DatabaseServer.Name = "txt_DatabaseServer";
            txt_DatabaseServer.Size = new System.Drawing.Size(199, 20);
            txt_DatabaseServer.TabIndex = 14;
            // 
            // pnl_MsAccess
            // 
            pnl_MsAccess.Controls.Add(btn_Browse);
            pnl_MsAccess.Controls.Add(Label3);
            pnl_MsAccess.Controls.Add(txt_filepath);
            pnl_MsAccess.Controls.Add(txt_password);
            pnl_MsAccess.Controls.Add(chk_IsPasswordProtected);
            pnl_MsAccess.Controls.Add(Label2);
            pnl_MsAccess.Location = new System.Drawing.Point(7, 41);
            pnl_MsAccess.Name = "pnl_MsAccess";
            pnl_MsAccess.Size = new System.Drawing.Size(373, 92);
            pnl_MsAccess.TabIndex = 0;
            // 
            // btn_Browse
            // 
            btn_Browse.Location = new System.Drawing.Point(337, 9);
            btn_Browse.Name = "btn_Browse";
            btn_Browse.Size = new System.Drawing.Size(33, 23);
            btn_Browse.TabIndex = 14;
            btn_Browse.Text = "...";
            btn_Browse.UseVisualStyleBackColor = true;
            btn_Browse.Click += new EventHandler(btn_Browse_Click);
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Enabled = false;
            Label3.Location = new System.Drawing.Point(11, 65);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(53, 13);
            Label3.TabIndex = 15;
            Label3.Text = "Password";
            // 
            // txt_filepath
            // 
            txt_filepath.Location = new System.Drawing.Point(96, 11);
            txt_filepath.Name = "txt_filepath";
            txt_filepath.Size = new System.Drawing.Size(238, 20);
            txt_filepath.TabIndex = 13;
            // 
            // txt_password
            // 
            txt_password.Enabled = false;
            txt_password.Location = new System.Drawing.Point(97, 62);
            txt_password.Name = "txt_password";
            txt_password.PasswordChar = '*';
            txt_password.Size = new System.Drawing.Size(231, 20);
            txt_password.TabIndex = 17;
            // 
            // chk_IsPasswordProtected
            // 
            chk_IsPasswordProtected.AutoSize = true;
            chk_IsPasswordProtected.Location = new System.Drawing.Point(96, 39);
            chk_IsPasswordProtected.Name = "chk_IsPasswordProtected";
            chk_IsPasswordProtected.Size = new System.Drawing.Size(132, 17);
            chk_IsPasswordProtected.TabIndex = 16;
            chk_IsPasswordProtected.Text = "Is Password Protected";
            chk_IsPasswordProtected.UseVisualStyleBackColor = true;
            chk_IsPasswordProtected.CheckedChanged += new EventHandler(chk_IsPasswordProtected_CheckedChanged);
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new System.Drawing.Point(11, 15);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(44, 13);
            Label2.TabIndex = 12;
            Label2.Text = "Filepath";
            // 
            // pnl_buttons
            // 
            pnl_buttons.Controls.Add(btn_close);
            pnl_buttons.Controls.Add(btn_save);
            pnl_buttons.Controls.Add(btn_TestConnection);
            pnl_buttons.Location = new System.Drawing.Point(9, 209);
            pnl_buttons.Name = "pnl_buttons";
            pnl_buttons.Size = new System.Drawing.Size(385, 32);
            pnl_buttons.TabIndex = 14;
            // 
            // btn_TestConnection
            // 
            btn_TestConnection.Location = new System.Drawing.Point(3, 5);
            btn_TestConnection.Name = "btn_TestConnection";
            btn_TestConnection.Size = new System.Drawing.Size(118, 23);
            btn_TestConnection.TabIndex = 12;
            btn_TestConnection.Text = "Test Connection";
            btn_TestConnection.UseVisualStyleBackColor = true;
            btn_TestConnection.Click += new EventHandler(btn_TestConnection_Click);
            // 
            // drp_dataType
            // 
            drp_dataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            drp_dataType.FormattingEnabled = true;
            drp_dataType.Items.AddRange(new object[] { "MS Access", "MS SQL Server", "Oracle" });
            drp_dataType.Location = new System.Drawing.Point(105, 13);
            drp_dataType.Name = "drp_dataType";
            drp_dataType.Size = new System.Drawing.Size(275, 21);
            drp_dataType.TabIndex = 1;
            drp_dataType.SelectedIndexChanged += new EventHandler(drp_dataType_SelectedIndexChanged);
            // 
            // txt_DatabaseName
            // 
            txt_DatabaseName.Location = new System.Drawing.Point(155, 36);
            txt_DatabaseName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_DatabaseName.Name = "txt_DatabaseName";
            txt_DatabaseName.Size = new System.Drawing.Size(199, 20);
            txt_DatabaseName.TabIndex = 16;
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label4.Location = new System.Drawing.Point(3, 68);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(102, 13);
            Label4.TabIndex = 21;
            Label4.Text = "Authentication Type";
            // 
            // lblDatabaseName
            // 
            lblDatabaseName.AutoSize = true;
            lblDatabaseName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblDatabaseName.Location = new System.Drawing.Point(3, 37);
            lblDatabaseName.Name = "lblDatabaseName";
            lblDatabaseName.Size = new System.Drawing.Size(84, 13);
            lblDatabaseName.TabIndex = 13;
            lblDatabaseName.Text = "Database Name";
            // 
            // txt_Host
            // 
            txt_Host.Location = new System.Drawing.Point(151, 5);
            txt_Host.Name = "txt_Host";
            txt_Host.Size = new System.Drawing.Size(191, 20);
            txt_Host.TabIndex = 23;
            // 
            // Txt_Port
            // 
            Txt_Port.Location = new System.Drawing.Point(151, 101);
            Txt_Port.Name = "Txt_Port";
            Txt_Port.Size = new System.Drawing.Size(191, 20);
            Txt_Port.TabIndex = 26;
            // 
            // txt_Service
            // 
            txt_Service.Location = new System.Drawing.Point(150, 132);
            txt_Service.Name = "txt_Service";
            txt_Service.Size = new System.Drawing.Size(191, 20);
            txt_Service.TabIndex = 27;
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(drp_dataType);
            GroupBox1.Controls.Add(Label1);
            GroupBox1.Controls.Add(pnl_MsAccess);
            GroupBox1.Controls.Add(pnl_SqlServer);
            GroupBox1.Controls.Add(Pnl_Oracle10g);
            GroupBox1.Location = new System.Drawing.Point(9, 2);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new System.Drawing.Size(385, 205);
            GroupBox1.TabIndex = 13;
            GroupBox1.TabStop = false;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Label1.Location = new System.Drawing.Point(6, 16);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(93, 13);
            Label1.TabIndex = 0;
            Label1.Text = "Database Type";
            // 
            // Pnl_Oracle10g
            // 
            Pnl_Oracle10g.Controls.Add(txt_Service);
            Pnl_Oracle10g.Controls.Add(txt_Host);
            Pnl_Oracle10g.Controls.Add(Txt_Port);
            Pnl_Oracle10g.Controls.Add(txt_OraclePassword);
            Pnl_Oracle10g.Controls.Add(txt_Username);
            Pnl_Oracle10g.Controls.Add(Label5);
            Pnl_Oracle10g.Controls.Add(Label6);
            Pnl_Oracle10g.Controls.Add(Label7);
            Pnl_Oracle10g.Controls.Add(Label8);
            Pnl_Oracle10g.Controls.Add(Label9);
            Pnl_Oracle10g.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Pnl_Oracle10g.Location = new System.Drawing.Point(12, 42);
            Pnl_Oracle10g.Name = "Pnl_Oracle10g";
            Pnl_Oracle10g.Size = new System.Drawing.Size(371, 159);
            Pnl_Oracle10g.TabIndex = 24;
            // 
            // txt_OraclePassword
            // 
            txt_OraclePassword.Location = new System.Drawing.Point(150, 66);
            txt_OraclePassword.Name = "txt_OraclePassword";
            txt_OraclePassword.PasswordChar = '*';
            txt_OraclePassword.Size = new System.Drawing.Size(191, 20);
            txt_OraclePassword.TabIndex = 25;
            // 
            // txt_Username
            // 
            txt_Username.Location = new System.Drawing.Point(151, 36);
            txt_Username.Name = "txt_Username";
            txt_Username.Size = new System.Drawing.Size(191, 20);
            txt_Username.TabIndex = 24;
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label5.Location = new System.Drawing.Point(3, 7);
            Label5.Name = "Label5";
            Label5.Size = new System.Drawing.Size(146, 13);
            Label5.TabIndex = 22;
            Label5.Text = "Database Server/DSN Name";
            // 
            // Label6
            // 
            Label6.AutoSize = true;
            Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label6.Location = new System.Drawing.Point(3, 133);
            Label6.Name = "Label6";
            Label6.Size = new System.Drawing.Size(74, 13);
            Label6.TabIndex = 17;
            Label6.Text = "Service Name";
            // 
            // Label7
            // 
            Label7.AutoSize = true;
            Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label7.Location = new System.Drawing.Point(3, 104);
            Label7.Name = "Label7";
            Label7.Size = new System.Drawing.Size(66, 13);
            Label7.TabIndex = 15;
            Label7.Text = "Port Number";
            // 
            // pnl_SqlServer
            // 
            pnl_SqlServer.Controls.Add(drp_AuthenticationType);
            pnl_SqlServer.Controls.Add(txt_SQLPassword);
            pnl_SqlServer.Controls.Add(lbl_DatabaseServer);
            pnl_SqlServer.Controls.Add(txt_DatabaseUserName);
            pnl_SqlServer.Controls.Add(lblPassword);
            pnl_SqlServer.Controls.Add(lblUserName);
            pnl_SqlServer.Controls.Add(txt_DatabaseServer);
            pnl_SqlServer.Controls.Add(txt_DatabaseName);
            pnl_SqlServer.Controls.Add(Label4);
            pnl_SqlServer.Controls.Add(lblDatabaseName);
            pnl_SqlServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            pnl_SqlServer.Location = new System.Drawing.Point(6, 39);
            pnl_SqlServer.Name = "pnl_SqlServer";
            pnl_SqlServer.Size = new System.Drawing.Size(373, 162);
            pnl_SqlServer.TabIndex = 13;
            // 
            // frmDatabaseSettings
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(400, 249);
            Controls.Add(pnl_buttons);
            Controls.Add(GroupBox1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Name = "frmDatabaseSettings";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Database Settings";
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(frmDatabaseSettings_FormClosed);
            Load += new EventHandler(frmDatabaseSettings_Load);
            pnl_MsAccess.ResumeLayout(false);
            pnl_MsAccess.PerformLayout();
            pnl_buttons.ResumeLayout(false);
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            Pnl_Oracle10g.ResumeLayout(false);
            Pnl_Oracle10g.PerformLayout();
            pnl_SqlServer.ResumeLayout(false);
            pnl_SqlServer.PerformLayout();
            ResumeLayout(false);
        }

        internal TextBox txt_SQLPassword;
        internal Label lbl_DatabaseServer;
        internal TextBox txt_DatabaseUserName;
        internal Label lblPassword;
        internal Label lblUserName;
        internal Label Label8;
        internal Label Label9;
        internal Button btn_close;
        internal ComboBox drp_AuthenticationType;
        internal Button btn_save;
        internal TextBox txt_DatabaseServer;
        internal Panel pnl_MsAccess;
        internal Button btn_Browse;
        internal Label Label3;
        internal TextBox txt_filepath;
        internal TextBox txt_password;
        internal CheckBox chk_IsPasswordProtected;
        internal Label Label2;
        internal Panel pnl_buttons;
        internal Button btn_TestConnection;
        internal ComboBox drp_dataType;
        internal TextBox txt_DatabaseName;
        internal Label Label4;
        internal OpenFileDialog ofd;
        internal Label lblDatabaseName;
        internal TextBox txt_Host;
        internal TextBox Txt_Port;
        internal TextBox txt_Service;
        internal GroupBox GroupBox1;
        internal Label Label1;
        internal Panel Pnl_Oracle10g;
        internal TextBox txt_OraclePassword;
        internal TextBox txt_Username;
        internal Label Label5;
        internal Label Label6;
        internal Label Label7;
        internal Panel pnl_SqlServer;
    }
}
