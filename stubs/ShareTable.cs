// Stand-in for the maker's SolvoRio.ERMS.ShareTable, which is not in this repository and can't be had:
// the bank and bank-account tables, loaded into the screens' dataset and read from there.
using System.Data;
using SolvoRio.Library.DBComponents;

namespace SolvoRio.ERMS.ShareTable
{
    public class TableName
    {
        public static string Bank = "BANK";
        public static string BankAccount = "BANKACCOUNT";
    }

    public class LoadRecords
    {
        public static bool BankInfo(ref DataSet ds, DBMethods DBConnect)
        {
            return DBConnect.GetTableRecords(TableName.Bank, "SELECT * FROM " + TableName.Bank, ref ds);
        }

        // The filter is a WHERE condition; "" loads every account.
        public static bool BankAccount(ref DataSet ds, DBMethods DBConnect, string filter)
        {
            string sql = "SELECT * FROM " + TableName.BankAccount + (filter == "" ? "" : " WHERE " + filter);
            return DBConnect.GetTableRecords(TableName.BankAccount, sql, ref ds);
        }
    }

    public class FieldName_BankInfo
    {
        public string BankName = "";
    }

    public class FieldName_BankAccount
    {
        public string BankID = "";
        public string AccountNo = "";
        public string BranchCode = "";
    }

    public class BankInfo
    {
        public FieldName_BankInfo GetFieldName_BankInfo(DataSet ds, string bankCode)
        {
            FieldName_BankInfo bank = new FieldName_BankInfo();
            foreach (DataRow row in ds.Tables[TableName.Bank].Select("CODE = '" + bankCode.Replace("'", "''") + "'"))
                bank.BankName = row["NAME"].ToString();
            return bank;
        }
    }

    public class BankAccount
    {
        // The filter is a DataTable filter on BANKID and ACCT_NO.
        public FieldName_BankAccount GetFieldName_BankAccount(DataSet ds, string filter)
        {
            FieldName_BankAccount account = new FieldName_BankAccount();
            foreach (DataRow row in ds.Tables[TableName.BankAccount].Select(filter))
            {
                account.BankID = row["BANKID"].ToString();
                account.AccountNo = row["ACCT_NO"].ToString();
                account.BranchCode = row["BRANCH_CODE"].ToString();
            }
            return account;
        }
    }
}
