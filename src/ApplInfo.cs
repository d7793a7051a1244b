/*
 * Holds the table names and record classes shared by the EFT screens, and reads the EFT
 * parameters. Get_EFTPara runs a SELECT over the whole EFTPARA table through the given DBMethods
 * and copies the EDI mailbox and agent code out of the rows it gets back.
 */
using System;
using System.Data;
using SolvoRio.Library.DBComponents;

namespace SolvoRio.EFTFPX.ApplInfo
{
    public class EFTTableName
    {
        public static string Payment = "PAYMENT";
        public static string PayItem = "PAYITEM";
        public static string EFTSend = Sending.SEFTSend.TableName;
    }

    public class Payment_RecordName
    {
        public string EFT_No = "";
        public string Bank = "";
        public DateTime Value_Date;
        public string Receiver = "";
        public string BankAccount = "";
        public decimal Amount;
        public string Rec_Type = "";
    }

    public class EFT_TableInfo
    {
        public class EFTPara_Value
        {
            public string EDI_MailBox = "";
            public string AgentCode = "";
        }
    }

    public class EFTPara
    {
        public static string TableName = "EFTPARA";

        public EFT_TableInfo.EFTPara_Value Get_EFTPara(DBMethods DBConnect)
        {
            EFT_TableInfo.EFTPara_Value value = new EFT_TableInfo.EFTPara_Value();
            DataSet ds = new DataSet();
            if (DBConnect.GetTableRecords(TableName, "SELECT * FROM " + TableName, ref ds))
            {
                // Every row overwrites the same object, so with several rows the last one read
                // wins; with no rows, or when GetTableRecords reports failure, both fields stay
                // empty strings.
                foreach (DataRow row in ds.Tables[TableName].Rows)
                {
                    value.EDI_MailBox = row["EDI_MAILBOX"].ToString();
                    value.AgentCode = row["AGENT_CODE"].ToString();
                }
            }
            return value;
        }
    }
}
