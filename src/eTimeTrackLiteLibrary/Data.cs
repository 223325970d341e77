namespace eTimeTrackLiteLibrary.Data.Common
{
    /// <summary>
    /// Carries a library call's failure back to the screen; an empty Message means success.
    /// </summary>
    public class ErrorObj
    {
        public string Message = "";
    }

    /// <summary>
    /// One entry of a combobox list; properties, since ValueMember and DisplayMember bind to
    /// properties only.
    /// </summary>
    public class RecordList
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}

namespace eTimeTrackLiteLibrary.Data.Admin
{
    public class User
    {
        public int UserId;
        public bool AccessInvisible;
        /// <summary>
        /// Comma-separated ids of the companies the user may see; empty means every company.
        /// </summary>
        public string CompanyIdList = "";
    }
}

namespace eTimeTrackLiteLibrary.Data.Transaction
{
    /// <summary>
    /// The screens hold it in Main.ObjMasterSettings and read none of its members.
    /// </summary>
    public class MasterSettings
    {
    }
}

namespace eTimeTrackLiteLibrary.Data.Master
{
    public class Device
    {
        public int DeviceId;
        public string DeviceFName;
        public string DeviceSName;
        /// <summary>
        /// "in", "out", "altinout" or "inout".
        /// </summary>
        public string DeviceDirection;
        public string SerialNumber;
        public string ConnectionType;
        public string IpAddress;
        public string BaudRate;
        public string ComPort;
        public string CommKey;
        /// <summary>
        /// "Attendance", "Canteen" or "Access".
        /// </summary>
        public string DeviceType;
        public string DeviceLocation;
    }

    public class DeviceLogs
    {
        public int DeviceId;
        public string DeviceEmpCode;
        public string LogDateInString;
        public string DeviceDirection;
        public int PunchDirectionId;
        public string WorkCode;
        public int VerifyMode;
        public string DownloadDate;
    }

    /// <summary>
    /// A second log table in the same database that downloaded logs are also written to; an empty
    /// TableName means none.
    /// </summary>
    public class ParallelDatabaseDetails
    {
        public string TableName = "";
    }
}
