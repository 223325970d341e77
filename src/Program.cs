using System;
using System.Windows.Forms;

namespace PT100
{
    static class Program
    {
        /// <summary>
        /// No argument opens Database Settings; "device" adds a device and "device ID" edits one;
        /// "operations SERIAL" opens Device Operations for that device.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // The administrator: no company restriction, invisible companies shown.
            PT100.Main.objLoginUser = new eTimeTrackLiteLibrary.Data.Admin.User();
            PT100.Main.objLoginUser.UserId = 1;
            PT100.Main.objLoginUser.AccessInvisible = true;
            PT100.Main.objLoginUser.CompanyIdList = "";

            Form Screen;
            if (args.Length > 0 && args[0] == "device")
            {
                frmDeviceDetails DeviceDetails = new frmDeviceDetails();
                if (args.Length > 1)
                {
                    DeviceDetails.DeviceId = Convert.ToInt32(args[1]);
                }
                Screen = DeviceDetails;
            }
            else if (args.Length > 1 && args[0] == "operations")
            {
                frmDeviceOperations DeviceOperations = new frmDeviceOperations();
                DeviceOperations.DeviceSerialNumber = args[1];
                Screen = DeviceOperations;
            }
            else
            {
                Screen = new frmDatabaseSettings();
            }
            Application.Run(Screen);
        }
    }
}
