/*
 * Names the receiver and PAYCHR tables and reads receiver and Bizlink settings.
 * LoadRecords.Receiver fills the RECEIVER table of a DataSet. ReceiverModule then filters that
 * table and copies one receiver's columns into a FieldName_Receiver. Bizlink reads its folders,
 * flat file name and scripts from the program's appSettings, not from the database.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using SolvoRio.Library.DBComponents;

namespace SolvoRio.EFTFPX.TableCenter
{
    public class TableName
    {
        public static string Receiver = "RECEIVER";
        public static string Paychr = "PAYCHR";
    }

    public class LoadRecords
    {
        public static bool Receiver(ref DataSet ds, DBMethods DBConnect)
        {
            // Every receiver row is loaded with no condition, and the result is only whether
            // DBMethods reported success.
            return DBConnect.GetTableRecords(TableName.Receiver, "SELECT * FROM " + TableName.Receiver, ref ds);
        }
    }

    public class FieldName_Receiver
    {
        public string Name = "";
        public string Address1 = "";
        public string Address2 = "";
        public string Address3 = "";
        public string Bank_AcctNo = "";
        public string Branch_No = "";
        public string Bank_Name = "";
        public string EDI_No = "";
    }

    public class ReceiverModule
    {
        // The filter is a DataTable filter on the receiver's CODE.
        public FieldName_Receiver GetFieldName_Receiver(DataSet ds, string filter)
        {
            FieldName_Receiver receiver = new FieldName_Receiver();
            // Each matched row overwrites the same object, so the last match wins; with no match
            // every field stays an empty string.
            foreach (DataRow row in ds.Tables[TableName.Receiver].Select(filter))
            {
                receiver.Name = row["NAME"].ToString();
                receiver.Address1 = row["ADDRESS1"].ToString();
                receiver.Address2 = row["ADDRESS2"].ToString();
                receiver.Address3 = row["ADDRESS3"].ToString();
                receiver.Bank_AcctNo = row["BANK_ACCTNO"].ToString();
                receiver.Branch_No = row["BRANCH_NO"].ToString();
                receiver.Bank_Name = row["BANK_NAME"].ToString();
                receiver.EDI_No = row["EDI_NO"].ToString();
            }
            return receiver;
        }
    }

    public class Bizlink
    {
        public class FieldName_Bizlink
        {
            public string ApplPath = "";
            public string EDIProcessPath = "";
            public string FlatFileName = "";
            public string SendScript = "";
            public string ConnectScript = "";
        }

        public FieldName_Bizlink GetFieldName_Bizlink()
        {
            // A missing key gives an empty string for every field: the ?? covers the file name and
            // the scripts, and Folder covers the two paths.
            return new FieldName_Bizlink
            {
                ApplPath = Folder(ConfigurationManager.AppSettings["BizlinkApplPath"]),
                EDIProcessPath = Folder(ConfigurationManager.AppSettings["BizlinkEDIProcessPath"]),
                FlatFileName = ConfigurationManager.AppSettings["BizlinkFlatFileName"] ?? "",
                SendScript = ConfigurationManager.AppSettings["BizlinkSendScript"] ?? "",
                ConnectScript = ConfigurationManager.AppSettings["BizlinkConnectScript"] ?? ""
            };
        }

        // A relative folder is taken from the program's own folder, wherever the program is started from.
        private static string Folder(string path)
        {
            // Path.Combine returns the second path unchanged when it is rooted, so an absolute
            // setting stays as written, while base /opt/app/ and edi give /opt/app/edi.
            return string.IsNullOrEmpty(path) ? "" : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
        }
    }
}
