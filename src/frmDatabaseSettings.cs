/*
 * Lets the user choose MS Access, MS SQL Server or Oracle, then view, test and save the connection
 * settings for that type through SettingsManagement and DatabaseConnection. On load, defaults are
 * selected first and LoadDatabaseDetails then overwrites them from stored settings. Each selection
 * change fires a handler that shows the matching panel and resizes the form, or enables the SQL
 * login fields. Test and Save both read whichever panel matches the current type, and
 * DatabaseConnection.UnloadDB(false) is called when the form closes.
 */
using System;
using System.Windows.Forms;
using eTimeTrackLiteLibrary ;
using eTimeTrackLiteLibrary.Data.Common ;
using eTimeTrackLiteLibrary.Manage;

namespace PT100
{
    public partial class frmDatabaseSettings
    {
        /// <summary>
        /// Set by drp_dataType_SelectedIndexChanged to the label of the chosen database type.
        /// </summary>
        private string SelectedProvider;

        public frmDatabaseSettings()
        {
            InitializeComponent();
        }

        private void frmDatabaseSettings_Load(System.Object sender, System.EventArgs e)
        {
            // Setting index 0 raises drp_dataType_SelectedIndexChanged, so the MS Access layout is
            // in place even if loading stored settings fails below.
            drp_dataType.SelectedIndex = 0;
            // Raises drp_AuthenticationType_SelectedIndexChanged, which disables the SQL user name
            // and password boxes for this default.
            drp_AuthenticationType.SelectedItem = "Windows Authentication";
            LoadDatabaseDetails();
        }

        private void frmDatabaseSettings_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            DatabaseConnection.UnloadDB(false);
        }


        public void LoadDatabaseDetails()
        {
            ErrorObj objErr = new ErrorObj();

            string DBType = "";
            string DBName = "";
            string Password = "";
            bool IsPasswordProtected = false;

            string DBServer = "";
            string DBUserName = "";
            string AuthType = "";

            string DBPort = "";
            string Service = "";

            // All nine values come back through ref parameters; any that are not set keep the
            // empty defaults above.
            SettingsManagement.GetDBSettings(ref DBType, ref DBServer, ref DBName, ref AuthType, ref IsPasswordProtected, ref DBUserName, ref Password, ref DBPort, ref Service, ref objErr);

            // A non-empty message means the read failed, so the form keeps the defaults chosen in
            // the Load handler.
            if (!string.IsNullOrEmpty(objErr.Message))
            {
                System.Windows.Forms.MessageBox.Show(objErr.Message, "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Selecting the stored type re-runs the layout handler, so the panel filled below is
            // the one that is shown.
            drp_dataType.SelectedItem = DBType;

            if (DBType == "MS Access")
            {
                txt_filepath.Text = DBName;
                chk_IsPasswordProtected.Checked = IsPasswordProtected;
                txt_password.Text = Password;

                // With no stored file name, the path falls back to eTimeTrackLite1.mdb in the
                // application's base directory.
                if (string.IsNullOrEmpty(DBName))
                {
                    txt_filepath.Text = AppDomain.CurrentDomain.BaseDirectory + "\\" + "eTimeTrackLite1.mdb";
                }
            }
            else if (DBType == "MS SQL Server")
            {
                txt_DatabaseServer.Text = DBServer;
                txt_DatabaseName.Text = DBName;
                txt_DatabaseUserName.Text = DBUserName;
                txt_SQLPassword.Text = Password;
                // Raises the authentication handler, which enables the login boxes unless the
                // stored type is "Windows Authentication".
                drp_AuthenticationType.SelectedItem = AuthType;
            }
            else if (DBType == "Oracle")
            {
                txt_Host.Text = DBServer;
                txt_Username.Text = DBUserName;
                txt_OraclePassword.Text = Password;
                Txt_Port.Text = DBPort;
                txt_Service.Text = Service;
            }
        }

        private void btn_save_Click(System.Object sender, System.EventArgs e)
        {
            ErrorObj objErr = new ErrorObj();

            // Only the fields of the selected type's panel are saved; values typed into hidden
            // panels are ignored.
            if ((drp_dataType.SelectedItem == "MS Access"))
            {
                // The checkbox state is passed as text, so it arrives as "True" or "False".
                SettingsManagement.SaveDBSettings(drp_dataType.Text, txt_filepath.Text, chk_IsPasswordProtected.Checked.ToString(), txt_password.Text, ref objErr);
            }
            else if ((drp_dataType.SelectedItem == "MS SQL Server"))
            {
                SettingsManagement.SaveSqlDBSettings(drp_dataType.Text, txt_DatabaseServer.Text, txt_DatabaseName.Text, drp_AuthenticationType.Text, txt_DatabaseUserName.Text, txt_SQLPassword.Text, ref objErr);
            }
            else if ((drp_dataType.SelectedItem == "Oracle"))
            {
                // The type is passed as the literal "Oracle" rather than the combo box text that
                // the other two branches use.
                SettingsManagement.SaveOracleDBSettings("Oracle", txt_Host.Text, txt_Username.Text, txt_OraclePassword.Text, Txt_Port.Text, txt_Service.Text, ref objErr);
            }

            // The form closes only after a successful save, so on an error the user can correct
            // the entries and try again.
            if (!string.IsNullOrEmpty(objErr.Message))
            {
                MessageBox.Show(objErr.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("Database settings saved Successfully.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        private void btn_Browse_Click(System.Object sender, System.EventArgs e)
        {
            // The filter lists both *.mdb and *.mdbx in one entry, so either extension appears in
            // the dialog.
            ofd.Filter = "MS Access Database File|*.mdb;*.mdbx";

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                if (!string.IsNullOrEmpty(ofd.FileName))
                {
                    txt_filepath.Text = ofd.FileName;
                }
            }
        }

        private void chk_IsPasswordProtected_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // The password box and its label are enabled and disabled together, so both stay
            // greyed out for an unprotected file.
            if ((chk_IsPasswordProtected.Checked == true))
            {
                txt_password.Enabled = true;
                Label3.Enabled = true;
            }
            else
            {
                txt_password.Enabled = false;
                Label3.Enabled = false;
            }
        }

        private void btn_close_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btn_TestConnection_Click(System.Object sender, System.EventArgs e)
        {
            string Provider = drp_dataType.Text;
            string ErrorMessage = "";

            // Each test call returns an error text, and an empty string counts as a successful
            // connection.
            if (drp_dataType.SelectedItem == "MS Access")
            {
                ErrorMessage = DatabaseConnection.TestDB(Provider, txt_filepath.Text, chk_IsPasswordProtected.Checked, txt_password.Text);
            }
            else if (drp_dataType.SelectedItem == "MS SQL Server")
            {
                ErrorMessage = DatabaseConnection.TestSqlDB(Provider, txt_DatabaseServer.Text, txt_DatabaseName.Text, drp_AuthenticationType.Text, txt_DatabaseUserName.Text, txt_SQLPassword.Text);
            }
            else if (drp_dataType.SelectedItem == "Oracle")
            {
                ErrorMessage = DatabaseConnection.TestOracleDB(txt_Host.Text, txt_Username.Text, txt_OraclePassword.Text, Txt_Port.Text, txt_Service.Text);
            }

            if (ErrorMessage.Equals(""))
            {
                MessageBox.Show("Connection established Successfully.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Error: " + ErrorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void drp_dataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (drp_dataType.SelectedItem == "MS Access")
            {
                SelectedProvider = "MS Access";
                // The smaller MS Access panel lets the group box shrink to 140, so its bottom is
                // at 2 + 140 = 142. The button panel is moved to 160 and the form height to 235 to
                // close the gap.
                GroupBox1.Size = new System.Drawing.Size(GroupBox1.Size.Width, 140);
                pnl_buttons.Location = new System.Drawing.Point(pnl_buttons.Location.X, 160);

                this.Size = new System.Drawing.Size(this.Size.Width, 235);
                pnl_MsAccess.Visible = true;
                pnl_SqlServer.Visible = false;
                Pnl_Oracle10g.Visible = false;

            }
            else if (drp_dataType.SelectedItem == "MS SQL Server")
            {
                SelectedProvider = "MS SQL Server";
                // The SQL and Oracle panels need the full group box height. A height of 205 places
                // its bottom at 207, so the buttons go to 212 and the form height to 290.
                GroupBox1.Size = new System.Drawing.Size(GroupBox1.Size.Width, 205);
                pnl_buttons.Location = new System.Drawing.Point(pnl_buttons.Location.X, 212);

                this.Size = new System.Drawing.Size(this.Size.Width, 290);
                pnl_MsAccess.Visible = false;
                pnl_SqlServer.Visible = true;
                Pnl_Oracle10g.Visible = false;
            }
            else if (drp_dataType.SelectedItem == "Oracle")
            {
                SelectedProvider = "Oracle";
                GroupBox1.Size = new System.Drawing.Size(GroupBox1.Size.Width, 205);
                pnl_buttons.Location = new System.Drawing.Point(pnl_buttons.Location.X, 212);
                this.Size = new System.Drawing.Size(this.Size.Width, 290);
                pnl_MsAccess.Visible = false;
                pnl_SqlServer.Visible = false;
                Pnl_Oracle10g.Visible = true;
                // The SQL Server and Oracle panels overlap inside GroupBox1, so the Oracle panel
                // is raised to make sure it draws on top.
                Pnl_Oracle10g.BringToFront();


            }
        }

        private void drp_AuthenticationType_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Any choice other than Windows Authentication enables the user name and password
            // boxes, because SQL logins need them.
            if ((drp_AuthenticationType.SelectedItem == "Windows Authentication"))
            {
                txt_DatabaseUserName.Enabled = false;
                txt_SQLPassword.Enabled = false;
            }
            else
            {
                txt_DatabaseUserName.Enabled = true;
                txt_SQLPassword.Enabled = true;
            }
        }
    }
}
