using System;
using System.Windows;
using System.ComponentModel;

namespace PT100
{
	partial class frmDeviceDetails
	{
		
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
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
			this.btn_Close = new System.Windows.Forms.Button();
			this.btn_Save = new System.Windows.Forms.Button();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.drp_DeviceLocation = new System.Windows.Forms.ComboBox();
			this.Label10 = new System.Windows.Forms.Label();
			this.rbtn_Access = new System.Windows.Forms.RadioButton();
			this.rbtn_Canteen = new System.Windows.Forms.RadioButton();
			this.rbtn_Attendance = new System.Windows.Forms.RadioButton();
			this.Label9 = new System.Windows.Forms.Label();
			this.txt_CommKey = new System.Windows.Forms.TextBox();
			this.Label8 = new System.Windows.Forms.Label();
			this.drp_ComPort = new System.Windows.Forms.ComboBox();
			this.Label7 = new System.Windows.Forms.Label();
			this.drp_BaudRate = new System.Windows.Forms.ComboBox();
			this.Label6 = new System.Windows.Forms.Label();
			this.drp_DeviceDiretion = new System.Windows.Forms.ComboBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.drp_ConnectionType = new System.Windows.Forms.ComboBox();
			this.Label5 = new System.Windows.Forms.Label();
			this.txt_SerialNo = new System.Windows.Forms.TextBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.txt_IpAddress = new System.Windows.Forms.TextBox();
			this.txt_DeviceShortName = new System.Windows.Forms.TextBox();
			this.txt_DeviceFName = new System.Windows.Forms.TextBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.lbl_IpAddressOrBaudRate = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.GroupBox1.SuspendLayout();
			this.SuspendLayout();
			//
			//btn_Close
			//
			this.btn_Close.Location = new System.Drawing.Point(598, 190);
			this.btn_Close.Name = "btn_Close";
			this.btn_Close.Size = new System.Drawing.Size(75, 23);
			this.btn_Close.TabIndex = 15;
			this.btn_Close.Text = "Close";
			this.btn_Close.UseVisualStyleBackColor = true;
			this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
			//
			//btn_Save
			//
			this.btn_Save.Location = new System.Drawing.Point(517, 190);
			this.btn_Save.Name = "btn_Save";
			this.btn_Save.Size = new System.Drawing.Size(75, 23);
			this.btn_Save.TabIndex = 14;
			this.btn_Save.Text = "Save";
			this.btn_Save.UseVisualStyleBackColor = true;
			this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
			//
			//GroupBox1
			//
			this.GroupBox1.Controls.Add(this.drp_DeviceLocation);
			this.GroupBox1.Controls.Add(this.Label10);
			this.GroupBox1.Controls.Add(this.rbtn_Access);
			this.GroupBox1.Controls.Add(this.rbtn_Canteen);
			this.GroupBox1.Controls.Add(this.rbtn_Attendance);
			this.GroupBox1.Controls.Add(this.Label9);
			this.GroupBox1.Controls.Add(this.txt_CommKey);
			this.GroupBox1.Controls.Add(this.Label8);
			this.GroupBox1.Controls.Add(this.drp_ComPort);
			this.GroupBox1.Controls.Add(this.Label7);
			this.GroupBox1.Controls.Add(this.drp_BaudRate);
			this.GroupBox1.Controls.Add(this.Label6);
			this.GroupBox1.Controls.Add(this.drp_DeviceDiretion);
			this.GroupBox1.Controls.Add(this.Label3);
			this.GroupBox1.Controls.Add(this.drp_ConnectionType);
			this.GroupBox1.Controls.Add(this.Label5);
			this.GroupBox1.Controls.Add(this.txt_SerialNo);
			this.GroupBox1.Controls.Add(this.Label2);
			this.GroupBox1.Controls.Add(this.txt_IpAddress);
			this.GroupBox1.Controls.Add(this.txt_DeviceShortName);
			this.GroupBox1.Controls.Add(this.txt_DeviceFName);
			this.GroupBox1.Controls.Add(this.Label4);
			this.GroupBox1.Controls.Add(this.lbl_IpAddressOrBaudRate);
			this.GroupBox1.Controls.Add(this.Label1);
			this.GroupBox1.Location = new System.Drawing.Point(12, 12);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(662, 172);
			this.GroupBox1.TabIndex = 13;
			this.GroupBox1.TabStop = false;
			//
			//drp_DeviceLocation
			//
			this.drp_DeviceLocation.FormattingEnabled = true;
			this.drp_DeviceLocation.Location = new System.Drawing.Point(403, 81);
			this.drp_DeviceLocation.Name = "drp_DeviceLocation";
			this.drp_DeviceLocation.Size = new System.Drawing.Size(193, 21);
			this.drp_DeviceLocation.TabIndex = 33;
			//
			//Label10
			//
			this.Label10.AutoSize = true;
			this.Label10.Location = new System.Drawing.Point(315, 85);
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.Size(85, 13);
			this.Label10.TabIndex = 34;
			this.Label10.Text = "Device Location";
			//
			//rbtn_Access
			//
			this.rbtn_Access.AutoSize = true;
			this.rbtn_Access.Location = new System.Drawing.Point(340, 110);
			this.rbtn_Access.Name = "rbtn_Access";
			this.rbtn_Access.Size = new System.Drawing.Size(84, 17);
			this.rbtn_Access.TabIndex = 32;
			this.rbtn_Access.TabStop = true;
			this.rbtn_Access.Text = "Access Only";
			this.rbtn_Access.UseVisualStyleBackColor = true;
			//
			//rbtn_Canteen
			//
			this.rbtn_Canteen.AutoSize = true;
			this.rbtn_Canteen.Location = new System.Drawing.Point(232, 110);
			this.rbtn_Canteen.Name = "rbtn_Canteen";
			this.rbtn_Canteen.Size = new System.Drawing.Size(103, 17);
			this.rbtn_Canteen.TabIndex = 31;
			this.rbtn_Canteen.TabStop = true;
			this.rbtn_Canteen.Text = "Canteen Reader";
			this.rbtn_Canteen.UseVisualStyleBackColor = true;
			//
			//rbtn_Attendance
			//
			this.rbtn_Attendance.AutoSize = true;
			this.rbtn_Attendance.Checked = true;
			this.rbtn_Attendance.Location = new System.Drawing.Point(100, 110);
			this.rbtn_Attendance.Name = "rbtn_Attendance";
			this.rbtn_Attendance.Size = new System.Drawing.Size(127, 17);
			this.rbtn_Attendance.TabIndex = 30;
			this.rbtn_Attendance.TabStop = true;
			this.rbtn_Attendance.Text = "Attendance + Access";
			this.rbtn_Attendance.UseVisualStyleBackColor = true;
			//
			//Label9
			//
			this.Label9.AutoSize = true;
			this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.Label9.Location = new System.Drawing.Point(15, 112);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(79, 13);
			this.Label9.TabIndex = 29;
			this.Label9.Text = "Device Type";
			//
			//txt_CommKey
			//
			this.txt_CommKey.Location = new System.Drawing.Point(403, 135);
			this.txt_CommKey.Name = "txt_CommKey";
			this.txt_CommKey.Size = new System.Drawing.Size(114, 20);
			this.txt_CommKey.TabIndex = 18;
			//
			//Label8
			//
			this.Label8.AutoSize = true;
			this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.Label8.Location = new System.Drawing.Point(343, 138);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(57, 13);
			this.Label8.TabIndex = 17;
			this.Label8.Text = "Comm Key";
			//
			//drp_ComPort
			//
			this.drp_ComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.drp_ComPort.FormattingEnabled = true;
			this.drp_ComPort.Location = new System.Drawing.Point(97, 173);
			this.drp_ComPort.Name = "drp_ComPort";
			this.drp_ComPort.Size = new System.Drawing.Size(193, 21);
			this.drp_ComPort.TabIndex = 16;
			this.drp_ComPort.Visible = false;
			//
			//Label7
			//
			this.Label7.AutoSize = true;
			this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.Label7.Location = new System.Drawing.Point(36, 177);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(58, 13);
			this.Label7.TabIndex = 15;
			this.Label7.Text = "Com Port";
			this.Label7.Visible = false;
			//
			//drp_BaudRate
			//
			this.drp_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.drp_BaudRate.FormattingEnabled = true;
			this.drp_BaudRate.Location = new System.Drawing.Point(403, 173);
			this.drp_BaudRate.Name = "drp_BaudRate";
			this.drp_BaudRate.Size = new System.Drawing.Size(226, 21);
			this.drp_BaudRate.TabIndex = 14;
			this.drp_BaudRate.Visible = false;
			//
			//Label6
			//
			this.Label6.AutoSize = true;
			this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.Label6.Location = new System.Drawing.Point(333, 176);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(67, 13);
			this.Label6.TabIndex = 13;
			this.Label6.Text = "Baud Rate";
			this.Label6.Visible = false;
			//
			//drp_DeviceDiretion
			//
			this.drp_DeviceDiretion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.drp_DeviceDiretion.FormattingEnabled = true;
			this.drp_DeviceDiretion.Location = new System.Drawing.Point(403, 48);
			this.drp_DeviceDiretion.Name = "drp_DeviceDiretion";
			this.drp_DeviceDiretion.Size = new System.Drawing.Size(193, 21);
			this.drp_DeviceDiretion.TabIndex = 4;
			//
			//Label3
			//
			this.Label3.AutoSize = true;
			this.Label3.Location = new System.Drawing.Point(314, 52);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(86, 13);
			this.Label3.TabIndex = 12;
			this.Label3.Text = "Device Direction";
			//
			//drp_ConnectionType
			//
			this.drp_ConnectionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.drp_ConnectionType.FormattingEnabled = true;
			this.drp_ConnectionType.Location = new System.Drawing.Point(97, 79);
			this.drp_ConnectionType.Name = "drp_ConnectionType";
			this.drp_ConnectionType.Size = new System.Drawing.Size(195, 21);
			this.drp_ConnectionType.TabIndex = 6;
			//
			//Label5
			//
			this.Label5.AutoSize = true;
			this.Label5.Location = new System.Drawing.Point(6, 82);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(88, 13);
			this.Label5.TabIndex = 11;
			this.Label5.Text = "Connection Type";
			//
			//txt_SerialNo
			//
			this.txt_SerialNo.Location = new System.Drawing.Point(97, 49);
			this.txt_SerialNo.Name = "txt_SerialNo";
			this.txt_SerialNo.Size = new System.Drawing.Size(179, 20);
			this.txt_SerialNo.TabIndex = 3;
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.Label2.Location = new System.Drawing.Point(8, 52);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(86, 13);
			this.Label2.TabIndex = 9;
			this.Label2.Text = "Serial Number";
			//
			//txt_IpAddress
			//
			this.txt_IpAddress.Location = new System.Drawing.Point(97, 137);
			this.txt_IpAddress.Name = "txt_IpAddress";
			this.txt_IpAddress.Size = new System.Drawing.Size(193, 20);
			this.txt_IpAddress.TabIndex = 6;
			//
			//txt_DeviceShortName
			//
			this.txt_DeviceShortName.Location = new System.Drawing.Point(403, 15);
			this.txt_DeviceShortName.Name = "txt_DeviceShortName";
			this.txt_DeviceShortName.Size = new System.Drawing.Size(193, 20);
			this.txt_DeviceShortName.TabIndex = 2;
			//
			//txt_DeviceFName
			//
			this.txt_DeviceFName.Location = new System.Drawing.Point(97, 19);
			this.txt_DeviceFName.Name = "txt_DeviceFName";
			this.txt_DeviceFName.Size = new System.Drawing.Size(193, 20);
			this.txt_DeviceFName.TabIndex = 1;
			//
			//Label4
			//
			this.Label4.AutoSize = true;
			this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.Label4.Location = new System.Drawing.Point(327, 18);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(73, 13);
			this.Label4.TabIndex = 3;
			this.Label4.Text = "Short Name";
			//
			//lbl_IpAddressOrBaudRate
			//
			this.lbl_IpAddressOrBaudRate.AutoSize = true;
			this.lbl_IpAddressOrBaudRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.lbl_IpAddressOrBaudRate.Location = new System.Drawing.Point(27, 142);
			this.lbl_IpAddressOrBaudRate.Name = "lbl_IpAddressOrBaudRate";
			this.lbl_IpAddressOrBaudRate.Size = new System.Drawing.Size(68, 13);
			this.lbl_IpAddressOrBaudRate.TabIndex = 1;
			this.lbl_IpAddressOrBaudRate.Text = "IP Address";
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.Label1.Location = new System.Drawing.Point(11, 22);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(83, 13);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "Device Name";
			//
			//frmDeviceDetails
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(682, 220);
			this.Controls.Add(this.btn_Close);
			this.Controls.Add(this.btn_Save);
			this.Controls.Add(this.GroupBox1);
			this.Name = "frmDeviceDetails";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Device Details";
			this.Load += new System.EventHandler(this.frmDeviceDetails_Load);
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
		internal System.Windows.Forms.Button btn_Close;
		internal System.Windows.Forms.Button btn_Save;
		internal System.Windows.Forms.GroupBox GroupBox1;
		internal System.Windows.Forms.ComboBox drp_DeviceLocation;
		internal System.Windows.Forms.Label Label10;
		internal System.Windows.Forms.RadioButton rbtn_Access;
		internal System.Windows.Forms.RadioButton rbtn_Canteen;
		internal System.Windows.Forms.RadioButton rbtn_Attendance;
		internal System.Windows.Forms.Label Label9;
		internal System.Windows.Forms.TextBox txt_CommKey;
		internal System.Windows.Forms.Label Label8;
		internal System.Windows.Forms.ComboBox drp_ComPort;
		internal System.Windows.Forms.Label Label7;
		internal System.Windows.Forms.ComboBox drp_BaudRate;
		internal System.Windows.Forms.Label Label6;
		internal System.Windows.Forms.ComboBox drp_DeviceDiretion;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.ComboBox drp_ConnectionType;
		internal System.Windows.Forms.Label Label5;
		internal System.Windows.Forms.TextBox txt_SerialNo;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.TextBox txt_IpAddress;
		internal System.Windows.Forms.TextBox txt_DeviceShortName;
		internal System.Windows.Forms.TextBox txt_DeviceFName;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.Label lbl_IpAddressOrBaudRate;
		internal System.Windows.Forms.Label Label1;
	}
}
