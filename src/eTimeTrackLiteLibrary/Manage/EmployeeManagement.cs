/*
 * Finds and creates employees by the code they carry on a device, and lists employees and their
 * biometric rows. The employee list query is built from the caller's filter, the company condition
 * from CompanyManagement and an optional biometric check. Parameter pairs are collected in the
 * order their markers appear in the SQL. getEmployeeIdbyDeviceCode first runs the lookup in
 * getEmployeeIdbyDeviceCodeForFingerprint and adds an employee only when that lookup finds none
 * and reports no error.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using eTimeTrackLiteLibrary.Data.Common;

namespace eTimeTrackLiteLibrary.Manage
{
    public static class EmployeeManagement
    {
        /// <summary>
        /// Values come back ordered, without blanks or repeats, and are appended to the caller's
        /// list.
        /// </summary>
        public static void GetEmployeementTypeFromEmployee(ArrayList EmployementTypes, ref ErrorObj objErr)
        {
            RecordListManagement.AddValuesInUse(EmployementTypes, "Employees", "EmployementType", ref objErr);
        }

        public static void GetDesignationFromEmployee(ArrayList Designations, ref ErrorObj objErr)
        {
            RecordListManagement.AddValuesInUse(Designations, "Employees", "Designation", ref objErr);
        }

        /// <summary>
        /// The employees that FilterExpression selects, with their company, department and
        /// biometric counts, within the companies the user may see, ordered by EmployeeCode in
        /// SortOrder. With OnlyWithBiometrics, only employees with a biometric record.
        /// </summary>
        public static void GetEmployeeBioDetailsWithFilterExperession(ref DataView dv, string CompanyIdList, bool AccessInvisible, string FilterExpression, ref ErrorObj objErr, bool OnlyWithBiometrics, string SortOrder)
        {
            try
            {
                // These pairs come first because @Fingerprint and @Face are the first markers in
                // the statement. The company pairs are appended after them because their markers
                // follow in the WHERE clause.
                List<object> Parameters = new List<object> { "Fingerprint", "Fingerprint", "Face", "Face" };
                // Categories is joined although none of its columns is selected, so
                // FilterExpression may name them. The filter sits in parentheses so that an OR
                // inside it cannot escape the AND conditions added below.
                string Sql = "SELECT Employees.EmployeeId, EmployeeCodeInDevice, EmployeeCode, EmployeeName, CompanySName, DepartmentSName, EmployeeDeviceGroup, EmployeeRFIDNumber, "
                    + "EmployeeDevicePassword, EmployeeDevicePassword AS DevicePassword, "
                    + "(SELECT COUNT(*) FROM EmployeeBio WHERE EmployeeBio.EmployeeId = Employees.EmployeeId AND BioType = @Fingerprint) AS FPCount, "
                    + "(SELECT COUNT(*) FROM EmployeeBio WHERE EmployeeBio.EmployeeId = Employees.EmployeeId AND BioType = @Face) AS FaceCount "
                    + "FROM ((Employees LEFT JOIN Companies ON Employees.CompanyId = Companies.CompanyId) "
                    + "LEFT JOIN Departments ON Employees.DepartmentId = Departments.DepartmentId) "
                    + "LEFT JOIN Categories ON Employees.CategoryId = Categories.CategoryId "
                    + "WHERE (" + FilterExpression + ")";
                string CompanyCondition = CompanyManagement.GetCompanyCondition(AccessInvisible, CompanyIdList, Parameters);
                // An empty condition means no company limit, and nothing is added.
                if (CompanyCondition != "")
                {
                    Sql += " AND " + CompanyCondition;
                }
                // Any BioType counts, so an employee who has only a Face row is kept.
                if (OnlyWithBiometrics)
                {
                    Sql += " AND EXISTS (SELECT EmployeeBio.EmployeeId FROM EmployeeBio WHERE EmployeeBio.EmployeeId = Employees.EmployeeId)";
                }
                // SortOrder is appended directly after EmployeeCode, so it must begin with a
                // space, for example " DESC", or be "" for ascending order.
                dv = DatabaseConnection.GetTable(Sql + " ORDER BY EmployeeCode" + SortOrder, Parameters.ToArray()).DefaultView;
            }
            catch (Exception ex)
            {
                objErr.Message = ex.Message;
            }
        }

        /// <summary>
        /// The biometric records that FilterExpression selects.
        /// </summary>
        public static void GetEmployeeBioWithFilterExperession(ref DataView dv, string FilterExpression, ref ErrorObj objErr)
        {
            try
            {
                // WHERE is always written, so FilterExpression must hold a condition. It is
                // inserted as given.
                dv = DatabaseConnection.GetTable("SELECT EmployeeId, BioType, BioVersion, BioId, Bio FROM EmployeeBio WHERE " + FilterExpression).DefaultView;
            }
            catch (Exception ex)
            {
                objErr.Message = ex.Message;
            }
        }

        /// <summary>
        /// Finds the employee whose device code is CodeOnDevice, or adds one with that code,
        /// EmployeeName and DevicePassword, created by UserId; its id and device group come back.
        /// </summary>
        public static void getEmployeeIdbyDeviceCode(string EmployeeName, int UserId, ref int EmployeeId, string CodeOnDevice, ref ErrorObj objErr, ref string DevicePassword, ref int GroupId)
        {
            // When this lookup finds the employee, it also overwrites EmployeeName with the stored
            // name.
            getEmployeeIdbyDeviceCodeForFingerprint(CodeOnDevice, UserId, ref EmployeeId, ref objErr, ref EmployeeName, ref GroupId);
            // A lookup error also stops here, so no employee is added after a failed search. A
            // message left in objErr by an earlier call has the same effect.
            if (EmployeeId != 0 || !string.IsNullOrEmpty(objErr.Message))
            {
                return;
            }
            try
            {
                // The new employee uses CodeOnDevice as both its code and its device code, starts
                // in group 0 with status Working, and stores DevicePassword as passed;
                // DevicePassword is returned unchanged.
                int NewEmployeeId = DatabaseConnection.NextId("Employees", "EmployeeId");
                DatabaseConnection.Execute("INSERT INTO Employees (EmployeeId, EmployeeCode, EmployeeName, EmployeeCodeInDevice, EmployeeDeviceGroup, EmployeeDevicePassword, Status, CreatedBy) "
                    + "VALUES (@EmployeeId, @EmployeeCode, @EmployeeName, @EmployeeCodeInDevice, @EmployeeDeviceGroup, @EmployeeDevicePassword, @Status, @CreatedBy)",
                    "EmployeeId", NewEmployeeId, "EmployeeCode", CodeOnDevice, "EmployeeName", EmployeeName, "EmployeeCodeInDevice", CodeOnDevice,
                    "EmployeeDeviceGroup", 0, "EmployeeDevicePassword", DevicePassword, "Status", "Working", "CreatedBy", UserId);
                EmployeeId = NewEmployeeId;
                GroupId = 0;
            }
            catch (Exception ex)
            {
                objErr.Message = ex.Message;
            }
        }

        /// <summary>
        /// The id, name and device group of the employee whose device code is CodeOnDevice; an id
        /// of 0 when there is none.
        /// </summary>
        public static void getEmployeeIdbyDeviceCodeForFingerprint(string CodeOnDevice, int UserId, ref int EmployeeId, ref ErrorObj objErr, ref string EmployeeName, ref int GroupId)
        {
            try
            {
                // EmployeeId is cleared first so that a value passed in by the caller cannot look
                // like a match when no row is found.
                EmployeeId = 0;
                DataTable Employees = DatabaseConnection.GetTable("SELECT EmployeeId, EmployeeName, EmployeeDeviceGroup FROM Employees WHERE EmployeeCodeInDevice = @EmployeeCodeInDevice",
                    "EmployeeCodeInDevice", CodeOnDevice);
                if (Employees.Rows.Count > 0)
                {
                    // When several employees share the same device code, the first row returned
                    // wins.
                    EmployeeId = Convert.ToInt32(Employees.Rows[0]["EmployeeId"]);
                    EmployeeName = Employees.Rows[0]["EmployeeName"].ToString();
                    // TryParse sets GroupId to 0 when the column is null, empty or not a number.
                    // When no row matches, EmployeeName and GroupId keep the caller's values.
                    int.TryParse(Employees.Rows[0]["EmployeeDeviceGroup"].ToString(), out GroupId);
                }
            }
            catch (Exception ex)
            {
                objErr.Message = ex.Message;
            }
        }
    }
}
