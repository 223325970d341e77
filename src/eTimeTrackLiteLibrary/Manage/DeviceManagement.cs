/*
 * Reads and writes device rows, employee data held on a device, fingerprint templates and
 * downloaded punch logs through DatabaseConnection. Every value is passed after the SQL as an
 * alternating name and value. Each public method wraps its work in a try block and reports failure
 * only by copying the exception text to objErr.Message, so callers check that message instead of
 * catching anything, and a ref result may keep its old value on failure. AddDevice and
 * UpdateDeviceById bind the same pairs from DeviceValues. AddDeviceLogs fills DeviceLogs and also
 * the extra table that GetParallelDatabaseDetailsForWeb reads from the settings.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using eTimeTrackLiteLibrary.Data.Common;
using eTimeTrackLiteLibrary.Data.Master;

namespace eTimeTrackLiteLibrary.Manage
{
    public static class DeviceManagement
    {
        /// <summary>
        /// Stores a new device; its id, the largest id plus one, comes back through DeviceId.
        /// </summary>
        public static void AddDevice(ref int DeviceId, Device objDevice, ref ErrorObj objErr)
        {
            try
            {
                // The id is put on objDevice before the insert because DeviceValues reads
                // @DeviceId from there. It stays on objDevice even when the insert then fails.
                objDevice.DeviceId = DatabaseConnection.NextId("Devices", "DeviceId");
                DatabaseConnection.Execute("INSERT INTO Devices (DeviceFName, DeviceSName, DeviceDirection, SerialNumber, ConnectionType, IpAddress, BaudRate, ComPort, CommKey, DeviceType, DeviceLocation, DeviceId) "
                    + "VALUES (@DeviceFName, @DeviceSName, @DeviceDirection, @SerialNumber, @ConnectionType, @IpAddress, @BaudRate, @ComPort, @CommKey, @DeviceType, @DeviceLocation, @DeviceId)", DeviceValues(objDevice));
                // This line is reached only after the insert returns, so on failure the caller's
                // DeviceId keeps what it held before.
                DeviceId = objDevice.DeviceId;
            }
            catch (Exception ex)
            {
                objErr.Message = ex.Message;
            }
        }

        public static void UpdateDeviceById(Device objDevice, ref ErrorObj objErr)
        {
            try
            {
                // Every column except DeviceId is overwritten from objDevice, so a field left
                // unset on the object replaces the stored value. A DeviceId with no row updates
                // nothing.
                DatabaseConnection.Execute("UPDATE Devices SET DeviceFName = @DeviceFName, DeviceSName = @DeviceSName, DeviceDirection = @DeviceDirection, SerialNumber = @SerialNumber, ConnectionType = @ConnectionType, "
                    + "IpAddress = @IpAddress, BaudRate = @BaudRate, ComPort = @ComPort, CommKey = @CommKey, DeviceType = @DeviceType, DeviceLocation = @DeviceLocation WHERE DeviceId = @DeviceId", DeviceValues(objDevice));
            }
            catch (Exception ex)
            {
                objErr.Message = ex.Message;
            }
        }

        /// <summary>
        /// The names and values of a device in the order that the insert and the update name them.
        /// </summary>
        private static object[] DeviceValues(Device objDevice)
        {
            // The array holds twelve pairs, 24 entries. DeviceId comes last, which is both the
            // last insert column and the update's WHERE marker, so the same array serves both
            // statements.
            return new object[] { "DeviceFName", objDevice.DeviceFName, "DeviceSName", objDevice.DeviceSName, "DeviceDirection", objDevice.DeviceDirection,
                "SerialNumber", objDevice.SerialNumber, "ConnectionType", objDevice.ConnectionType, "IpAddress", objDevice.IpAddress, "BaudRate", objDevice.BaudRate,
                "ComPort", objDevice.ComPort, "CommKey", objDevice.CommKey, "DeviceType", objDevice.DeviceType, "DeviceLocation", objDevice.DeviceLocation, "DeviceId", objDevice.DeviceId };
        }

        /// <summary>
        /// Fills the device whose DeviceId is set.
        /// </summary>
        public static void GetDeviceDetailsById(ref Device objDevice, ref ErrorObj objErr)
        {
            try
            {
                DataTable Devices = DatabaseConnection.GetTable("SELECT * FROM Devices WHERE DeviceId = @DeviceId", "DeviceId", objDevice.DeviceId);
                // A missing id sets a message and returns, leaving every other field of objDevice
                // as it came in.
                if (Devices.Rows.Count == 0)
                {
                    objErr.Message = "Device " + objDevice.DeviceId + " not found.";
                    return;
                }
                DataRow Row = Devices.Rows[0];
                // ToString turns a database null into an empty string, so an unset column reads as
                // "" instead of failing. Columns such as BaudRate and ComPort are kept as text.
                objDevice.DeviceFName = Row["DeviceFName"].ToString();
                objDevice.DeviceSName = Row["DeviceSName"].ToString();
                objDevice.DeviceDirection = Row["DeviceDirection"].ToString();
                objDevice.SerialNumber = Row["SerialNumber"].ToString();
                objDevice.ConnectionType = Row["ConnectionType"].ToString();
                objDevice.IpAddress = Row["IpAddress"].ToString();
                objDevice.BaudRate = Row["BaudRate"].ToString();
                objDevice.ComPort = Row["ComPort"].ToString();
                objDevice.CommKey = Row["CommKey"].ToString();
                objDevice.DeviceType = Row["DeviceType"].ToString();
                objDevice.DeviceLocation = Row["DeviceLocation"].ToString();
            }
            catch (Exception ex)
            {
                objErr.Message = ex.Message;
            }
        }

        /// <summary>
        /// Adds each location that a device already has, once.
        /// </summary>
        public static void GetLocationlist(ArrayList Locations, ref ErrorObj objErr)
        {
            // The list is appended to and not cleared, so calling twice on the same list repeats
            // each location.
            RecordListManagement.AddValuesInUse(Locations, "Devices", "DeviceLocation", ref objErr);
        }

        /// <summary>
        /// The id of the device with that serial number, 0 when there is none.
        /// </summary>
        public static void GetDeviceIdBySerialNumber(string SerialNumber, ref int DeviceId, ref ErrorObj objErr)
        {
            try
            {
                // MIN returns one value however many rows match; when several devices share the
                // serial number, it picks the lowest id.
                DeviceId = DatabaseConnection.GetNumber("SELECT MIN(DeviceId) FROM Devices WHERE SerialNumber = @SerialNumber", "SerialNumber", SerialNumber);
            }
            catch (Exception ex)
            {
                objErr.Message = ex.Message;
            }
        }

        /// <summary>
        /// Without a template list, keeps the employee code and card number that the device holds
        /// on the employee. With one, stores each template as the employee's fingerprint FingerId
        /// of that version, in place of one stored before.
        /// </summary>
        public static void SaveEmployeeBio(int EmployeeId, string EmployeeCode, string CardNumber, int Privilege, ArrayList Templates, string Options, string BioVersion, ref ErrorObj objErr, int FingerId)
        {
            try
            {
                // Only null takes this branch. An empty list skips it, and the loop below then
                // writes nothing.
                if (Templates == null)
                {
                    DatabaseConnection.Execute("UPDATE Employees SET EmployeeCode = @EmployeeCode, EmployeeRFIDNumber = @EmployeeRFIDNumber WHERE EmployeeId = @EmployeeId",
                        "EmployeeCode", EmployeeCode, "EmployeeRFIDNumber", CardNumber, "EmployeeId", EmployeeId);
                    return;
                }
                foreach (string Template in Templates)
                {
                    object[] Key = { "EmployeeId", EmployeeId, "BioType", "Fingerprint", "BioVersion", BioVersion, "BioId", FingerId };
                    // BioVersion and FingerId are fixed for the call, so the key is the same on
                    // every pass. Deleting before inserting keeps at most one Fingerprint row per
                    // employee, version and FingerId. With three templates, each pass replaces the
                    // previous one and the third is what remains.
                    DatabaseConnection.Execute("DELETE FROM EmployeeBio WHERE EmployeeId = @EmployeeId AND BioType = @BioType AND BioVersion = @BioVersion AND BioId = @BioId", Key);
                    // Bio is appended after the key pairs to match its place as the last column.
                    DatabaseConnection.Execute("INSERT INTO EmployeeBio (EmployeeId, BioType, BioVersion, BioId, Bio) VALUES (@EmployeeId, @BioType, @BioVersion, @BioId, @Bio)",
                        Key.Concat(new object[] { "Bio", Template }).ToArray());
                }
            }
            catch (Exception ex)
            {
                objErr.Message = ex.Message;
            }
        }

        /// <summary>
        /// Reads the name of the parallel log table from the settings; none is named by default.
        /// </summary>
        public static void GetParallelDatabaseDetailsForWeb(ref ParallelDatabaseDetails objParallelDatabaseDetails, ref ErrorObj objErr)
        {
            try
            {
                // The file is read again on each call. A missing key gives "", which AddDeviceLogs
                // treats as no parallel table.
                objParallelDatabaseDetails.TableName = SettingsManagement.GetSetting(SettingsManagement.ReadSettings(), "ParallelTableName");
            }
            catch (Exception ex)
            {
                objErr.Message = ex.Message;
            }
        }

        /// <summary>
        /// Stores a downloaded log in DeviceLogs and, when a parallel table is named, in that table
        /// too with the device's serial number.
        /// </summary>
        public static void AddDeviceLogs(DeviceLogs objDeviceLogs, ref ErrorObj objErr, ParallelDatabaseDetails objParallelDatabaseDetails, string SerialNumber)
        {
            try
            {
                // Columns and Values are kept in step and shared by both inserts, so the parallel
                // table needs every column listed here plus SerialNumber.
                string Columns = "DeviceId, DeviceEmpCode, LogDate, DeviceDirection, PunchDirectionId, WorkCode, VerifyMode, DownloadDate";
                string Values = "@DeviceId, @DeviceEmpCode, @LogDate, @DeviceDirection, @PunchDirectionId, @WorkCode, @VerifyMode, @DownloadDate";
                object[] NamesAndValues = { "DeviceId", objDeviceLogs.DeviceId, "DeviceEmpCode", objDeviceLogs.DeviceEmpCode, "LogDate", objDeviceLogs.LogDateInString,
                    "DeviceDirection", objDeviceLogs.DeviceDirection, "PunchDirectionId", objDeviceLogs.PunchDirectionId, "WorkCode", objDeviceLogs.WorkCode,
                    "VerifyMode", objDeviceLogs.VerifyMode, "DownloadDate", objDeviceLogs.DownloadDate };
                // This insert runs first. If the parallel insert then fails, the DeviceLogs row
                // stays and only objErr reports the failure.
                DatabaseConnection.Execute("INSERT INTO DeviceLogs (" + Columns + ") VALUES (" + Values + ")", NamesAndValues);
                // A null details object and an empty table name both skip the second insert.
                if (objParallelDatabaseDetails != null && !string.IsNullOrEmpty(objParallelDatabaseDetails.TableName))
                {
                    // SerialNumber is added last to both the column list and the pairs, matching
                    // @SerialNumber at the end of the values.
                    DatabaseConnection.Execute("INSERT INTO " + objParallelDatabaseDetails.TableName + " (" + Columns + ", SerialNumber) VALUES (" + Values + ", @SerialNumber)",
                        NamesAndValues.Concat(new object[] { "SerialNumber", SerialNumber }).ToArray());
                }
            }
            catch (Exception ex)
            {
                objErr.Message = ex.Message;
            }
        }
    }
}
