/*
 * Builds the id-and-name lists for companies, categories and departments, and the distinct value
 * lists used by the device and employee code. GetCompanyCondition is the one place where the
 * user's company access becomes SQL and parameter pairs; it is shared by the company list and the
 * employee query. RecordListManagement reads the rows and appends them to the caller's ArrayList
 * without clearing it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using eTimeTrackLiteLibrary.Data.Common;

namespace eTimeTrackLiteLibrary.Manage
{
    public static class CompanyManagement
    {
        /// <summary>
        /// Adds the companies that the user may see: those in CompanyIdList (comma-separated ids;
        /// empty means all), and the invisible ones only with AccessInvisible.
        /// </summary>
        public static void GetCompanyNamesList(ref ArrayList Companies, bool AccessInvisible, string CompanyIdList, ref ErrorObj objErr)
        {
            try
            {
                List<object> Parameters = new List<object>();
                // The condition's pairs go into Parameters before the query runs. An empty
                // condition drops the WHERE.
                string CompanyCondition = GetCompanyCondition(AccessInvisible, CompanyIdList, Parameters);
                RecordListManagement.AddRecords(Companies, "SELECT CompanyId, CompanySName FROM Companies" + (CompanyCondition == "" ? "" : " WHERE " + CompanyCondition) + " ORDER BY CompanySName", Parameters.ToArray());
            }
            catch (Exception ex)
            {
                objErr.Message = ex.Message;
            }
        }

        /// <summary>
        /// The condition on Companies that keeps to the companies the user may see, "" for all;
        /// its names and values are added to Parameters.
        /// </summary>
        internal static string GetCompanyCondition(bool AccessInvisible, string CompanyIdList, List<object> Parameters)
        {
            List<string> Conditions = new List<string>();
            if (!AccessInvisible)
            {
                // The column is qualified with Companies so the same text works inside the
                // employee query, which joins other tables.
                Conditions.Add("Companies.IsInvisible = @IsInvisible");
                Parameters.AddRange(new object[] { "IsInvisible", 0 });
            }
            if (!string.IsNullOrEmpty(CompanyIdList))
            {
                // Empty entries are dropped, so "3,,7" gives two ids. An entry that is not a
                // number makes Convert.ToInt32 throw, and the caller's catch turns that into a
                // message.
                string[] CompanyIds = CompanyIdList.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                string[] Markers = new string[CompanyIds.Length];
                for (int i = 0; i < CompanyIds.Length; i++)
                {
                    // For example, "3,7" with AccessInvisible false gives "Companies.IsInvisible =
                    // @IsInvisible AND Companies.CompanyId IN (@CompanyId0, @CompanyId1)". It adds
                    // IsInvisible 0, CompanyId0 3 and CompanyId1 7 to Parameters.
                    Markers[i] = "@CompanyId" + i;
                    Parameters.AddRange(new object[] { "CompanyId" + i, Convert.ToInt32(CompanyIds[i]) });
                }
                Conditions.Add("Companies.CompanyId IN (" + string.Join(", ", Markers) + ")");
            }
            return string.Join(" AND ", Conditions);
        }
    }

    public static class CategoryManagement
    {
        public static void GetCategoryNamesList(ref ArrayList Categories, ref ErrorObj objErr)
        {
            try
            {
                RecordListManagement.AddRecords(Categories, "SELECT CategoryId, CategorySName FROM Categories ORDER BY CategorySName");
            }
            catch (Exception ex)
            {
                objErr.Message = ex.Message;
            }
        }
    }

    public static class DepartmentManagement
    {
        public static void GetDepartmentNamesList(ref ArrayList Departments, ref ErrorObj objErr)
        {
            try
            {
                RecordListManagement.AddRecords(Departments, "SELECT DepartmentId, DepartmentSName FROM Departments ORDER BY DepartmentSName");
            }
            catch (Exception ex)
            {
                objErr.Message = ex.Message;
            }
        }
    }

    internal static class RecordListManagement
    {
        /// <summary>
        /// Adds a RecordList for each row of an id and a name.
        /// </summary>
        internal static void AddRecords(ArrayList Records, string Sql, params object[] NamesAndValues)
        {
            foreach (DataRow Row in DatabaseConnection.GetTable(Sql, NamesAndValues).Rows)
            {
                RecordList Record = new RecordList();
                // The first column is read as the id and the second as the name, so each query
                // must select them in that order.
                Record.Id = Convert.ToInt32(Row[0]);
                Record.Name = Row[1].ToString();
                Records.Add(Record);
            }
        }

        /// <summary>
        /// Adds each value that a row of the table has in the column, once.
        /// </summary>
        internal static void AddValuesInUse(ArrayList Values, string Table, string Column, ref ErrorObj objErr)
        {
            try
            {
                // Table and Column are placed in the SQL as text, so they must be table and column
                // names, not values.
                foreach (DataRow Row in DatabaseConnection.GetTable("SELECT DISTINCT " + Column + " FROM " + Table + " ORDER BY " + Column).Rows)
                {
                    // A null reads as "" through ToString, so both null and empty values are
                    // skipped.
                    if (!string.IsNullOrEmpty(Row[0].ToString()))
                    {
                        Values.Add(Row[0].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                objErr.Message = ex.Message;
            }
        }
    }
}
