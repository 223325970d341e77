/*
 * Holds application-wide state as public static fields: the logged-in user, master settings, a
 * device list, print and company details, export file and credential settings, nine field and
 * format pairs, direction labels and database-target flags. There are no methods, so any code can
 * read or overwrite any value at any time, and nothing shown guards against concurrent access.
 */
using System.Collections;
using System.Windows.Forms;

using eTimeTrackLiteLibrary.Data.Admin;
using eTimeTrackLiteLibrary.Data.Transaction;

namespace PT100
{
    public static class Main
    {
        public static User objLoginUser;
        public static MasterSettings ObjMasterSettings;
        /// <summary>
        /// Untyped ArrayList, created up front so it is never null at startup; callers must cast
        /// each element themselves.
        /// </summary>
        public static ArrayList arrDevices = new ArrayList();
        public static int DownloadInterval = 30;        
        
        /// <summary>
        /// Starts at 0, since it has no initializer.
        /// </summary>
        public static int LastAddedId;        
        public static bool AutoLogin=false;


        //Print Setttings

        public static string SupportingCompanyName;
        public static string Address1;
        public static string Address2;
        public static string Website;
        public static string CompanyContactNo;
        public static bool UnderEvaluation;
        

        public static string DownLoadPath;
        public static string User;
        public static string Password;
        public static string FileName;
        public static string PrefixFileName;
        public static string FileExtension;
        public static string Separator;
        public static bool DownloadText = false;
        public static bool CheckStatus;

        /// <summary>
        /// The nine DataField/Format pairs are separate fields. Field N goes with Format N, and
        /// nothing here links or checks them.
        /// </summary>
        public static string DataField1;
        public static string Format1;

        public static string DataField2;
        public static string Format2;

        public static string DataField3;
        public static string Format3;

        public static string DataField4;
        public static string Format4;

        public static string DataField5;
        public static string Format5;

        public static string DataField6;
        public static string Format6;

        public static string DataField7;
        public static string Format7;

        public static string DataField8;
        public static string Format8;

        public static string DataField9;
        public static string Format9;


        public static string lbl1;
        public static string Lbl2;


        public static string InDir;
        public static string OutDir;
        public static string BreakIn;
        public static string BreakOut;
        
        public static string TableName;//Table Name to Download Transaction
        /// <summary>
        /// These three flags are independent booleans. Nothing here stops more than one from being
        /// true.
        /// </summary>
        public static bool SqlStatus;
        public static bool OracleStatus;
        public static bool MSAccessStatus;
    }
}
