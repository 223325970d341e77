/*
 * Form for adding or editing one device record. On load it fills the dropdowns from fixed lists
 * and the location list from DeviceManagement. When DeviceId is non-zero it then reads that device
 * and fills the controls, turning stored direction codes and type names into display text. Saving
 * reverses those mappings into a Device object and calls update or add depending on DeviceId. A
 * non-empty ErrorObj.Message marks a failed library call, and IsDirty tells the caller whether a
 * save happened.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections;
using eTimeTrackLiteLibrary.Manage;

namespace PT100
{
	public partial class frmDeviceDetails : System.Windows.Forms.Form
	{
		public int DeviceId;
		public bool IsDirty;
		public frmDeviceDetails() {
			InitializeComponent();
		}
		
		private void frmDeviceDetails_Load(object sender, System.EventArgs e)
		{
			LoadDeviceDirection();
			LoadConnectionType();
			LoadComPort();
			LoadBaudRates();
			LoadDeviceLocation();
			// LoadDetails must run after all lists are bound, because setting SelectedItem only
			// takes effect once the value is among the bound items; a DeviceId of 0 means a new
			// device and leaves the defaults.
			if (DeviceId != 0) {
				LoadDetails();
				this.Text = "Update Device";
			}
		}

		public void LoadDeviceDirection()
		{
			// These display strings must match exactly the ones in LoadDetails and
			// SaveDeviceDetails, which translate them to and from the stored codes in, out,
			// altinout and inout.
			string[] Direction = new string[] {
				"In Device",
				"Out Device",
				"Alternate In/Out Device",
				"System Direction(In/Out) Device"
			};
			drp_DeviceDiretion.DataSource = Direction;
		}

		public void LoadConnectionType()
		{
			// SaveDeviceDetails compares against "Tcp/IP" exactly; any other selection is saved
			// through the com port branch.
			string[] ConnectionType = new string[] {
				"Tcp/IP",
				"USB"
			};
			drp_ConnectionType.DataSource = ConnectionType;
		}

		public void LoadComPort()
		{
			string[] ComPort = new string[] {
				"Com1",
				"Com2",
				"Com3",
				"Com4",
				"Com5",
				"Com6",
				"Com7",
				"Com8",
				"Com9",
				"Com10"
			};
			drp_ComPort.DataSource = ComPort;
		}

		private void LoadBaudRates()
		{
			string[] BaudRate = new string[] {
				"115200",
				"300",
				"1200",
				"2400",
				"4800",
				"9600",
				"19200",
				"38400",
				"57600",
				"100",
				"230400",
				"460800",
				"921600"
			};
			drp_BaudRate.DataSource = BaudRate;
		}

		public void LoadDeviceLocation()
		{
			eTimeTrackLiteLibrary.Data.Common.ErrorObj Ce_Error = new eTimeTrackLiteLibrary.Data.Common.ErrorObj();
			ArrayList Ar_Location = new ArrayList();
			// GetLocationlist fills the passed list and reports failure through Ce_Error.Message;
			// on failure the dropdown stays unbound and the message is shown.
			eTimeTrackLiteLibrary.Manage.DeviceManagement.GetLocationlist(Ar_Location, ref Ce_Error);
			if (!string.IsNullOrEmpty(Ce_Error.Message)) {
				System.Windows.Forms.MessageBox.Show(Ce_Error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			} else {
				drp_DeviceLocation.DataSource = Ar_Location;
			}
			
		}

		public void LoadDetails()
		{
			eTimeTrackLiteLibrary.Data.Common.ErrorObj Ce_Error = new eTimeTrackLiteLibrary.Data.Common.ErrorObj();
			eTimeTrackLiteLibrary.Data.Master.Device Ce_Device = new eTimeTrackLiteLibrary.Data.Master.Device();
			Ce_Device.DeviceId = DeviceId;
			// Only DeviceId is set beforehand; the lookup fills the remaining fields of Ce_Device
			// by ref.
			eTimeTrackLiteLibrary.Manage.DeviceManagement.GetDeviceDetailsById(ref Ce_Device, ref Ce_Error);
			if (!string.IsNullOrEmpty(Ce_Error.Message)) {
				System.Windows.Forms.MessageBox.Show(Ce_Error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			} else {
				drp_ConnectionType.SelectedItem = Ce_Device.ConnectionType;
				// A direction code outside these four leaves the dropdown on whatever item was
				// already selected.
				if (Ce_Device.DeviceDirection == "in") {
					drp_DeviceDiretion.SelectedItem = "In Device";
				} else if (Ce_Device.DeviceDirection == "out") {
					drp_DeviceDiretion.SelectedItem = "Out Device";
				} else if (Ce_Device.DeviceDirection == "altinout") {
					drp_DeviceDiretion.SelectedItem = "Alternate In/Out Device";
				} else if (Ce_Device.DeviceDirection == "inout") {
					drp_DeviceDiretion.SelectedItem = "System Direction(In/Out) Device";
				}
				// An unmatched type leaves the radio buttons as they were, with Attendance checked
				// by the designer default.
				if (Ce_Device.DeviceType == "Attendance") {
					rbtn_Attendance.Checked = true;
				} else if (Ce_Device.DeviceType == "Canteen") {
					rbtn_Canteen.Checked = true;
				} else if (Ce_Device.DeviceType == "Access") {
					rbtn_Access.Checked = true;
				}
				txt_DeviceFName.Text = Ce_Device.DeviceFName;
				txt_DeviceShortName.Text = Ce_Device.DeviceSName;
				txt_IpAddress.Text = Ce_Device.IpAddress;
				
				txt_SerialNo.Text = Ce_Device.SerialNumber;
				txt_CommKey.Text = Ce_Device.CommKey;
				drp_BaudRate.SelectedItem = Ce_Device.BaudRate;
				drp_ComPort.SelectedItem = Ce_Device.ComPort;
                // Text is used rather than SelectedItem, so a stored location shows even when it
                // is not in the loaded list.
                drp_DeviceLocation.Text= Ce_Device.DeviceLocation;
			}
		}

		private void btn_Close_Click(object sender, System.EventArgs e)
		{
			// Closing without saving reports IsDirty false to the caller.
			IsDirty = false;
			Close();
		}

		private void btn_Save_Click(object sender, System.EventArgs e)
		{
			SaveDeviceDetails();
			IsDirty = true;
		}
		
		public void SaveDeviceDetails()
		{
			eTimeTrackLiteLibrary.Data.Common.ErrorObj Ce_Error = new eTimeTrackLiteLibrary.Data.Common.ErrorObj();
			eTimeTrackLiteLibrary.Data.Master.Device Ce_Device = new eTimeTrackLiteLibrary.Data.Master.Device();
			string DatabaseAction = "";
			Ce_Device.ConnectionType = drp_ConnectionType.Text;
			if (drp_DeviceDiretion.SelectedItem == "In Device") {
				Ce_Device.DeviceDirection = "in";
			} else if (drp_DeviceDiretion.SelectedItem == "Out Device") {
				Ce_Device.DeviceDirection = "out";
			} else if (drp_DeviceDiretion.SelectedItem == "Alternate In/Out Device") {
				Ce_Device.DeviceDirection = "altinout";
			} else if (drp_DeviceDiretion.SelectedItem == "System Direction(In/Out) Device") {
				Ce_Device.DeviceDirection = "inout";
			}
			Ce_Device.DeviceFName = txt_DeviceFName.Text;
			Ce_Device.DeviceSName = txt_DeviceShortName.Text;
			// With "Tcp/IP" only the IP address is kept and the com port is cleared; otherwise the
			// IP is cleared and the com port text kept, e.g. "USB" with "Com3" stores ComPort
			// "Com3".
			if (Ce_Device.ConnectionType == "Tcp/IP") {
				Ce_Device.IpAddress = txt_IpAddress.Text;
				Ce_Device.BaudRate = "";
				Ce_Device.ComPort = "";
			} else {
				Ce_Device.IpAddress = "";
				Ce_Device.BaudRate = "";
				Ce_Device.ComPort = drp_ComPort.Text;
			}
			if (rbtn_Attendance.Checked) {
				Ce_Device.DeviceType = "Attendance";
			} else if (rbtn_Canteen.Checked) {
				Ce_Device.DeviceType = "Canteen";
			} else if (rbtn_Access.Checked) {
				Ce_Device.DeviceType = "Access";
			}
			Ce_Device.SerialNumber = txt_SerialNo.Text;
			Ce_Device.DeviceId = DeviceId;
			Ce_Device.CommKey = txt_CommKey.Text;
			Ce_Device.DeviceLocation = drp_DeviceLocation.Text;
			// AddDevice takes DeviceId by ref, so after an add the form holds the new id and a
			// later save goes through UpdateDeviceById.
			if (DeviceId != 0) {
				eTimeTrackLiteLibrary.Manage.DeviceManagement.UpdateDeviceById(Ce_Device, ref Ce_Error);
				DatabaseAction = "Updated";
			} else {
				eTimeTrackLiteLibrary.Manage.DeviceManagement.AddDevice(ref DeviceId, Ce_Device, ref Ce_Error);
				DatabaseAction = "Added";
			}
			// On success the form closes; on failure it stays open with the entered values so they
			// can be corrected.
			if (string.IsNullOrEmpty(Ce_Error.Message)) {
				System.Windows.Forms.MessageBox.Show("Device " + DatabaseAction + " Successfully", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
				IsDirty = true;
				Close();
			} else {
				System.Windows.Forms.MessageBox.Show(Ce_Error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
