/*
 * Writes a payment file of fixed-layout text lines, one block per payment EFT number, from
 * in-memory DataSet tables, and then hands the file to the bank link routine. StartGenerate loads
 * company and EFT settings, opens the output file through BizLink_Routine and calls
 * Generate_PayMul for each payment. Generate_PayMul looks up the payment, bank, bank account and
 * receiver rows and calls the segment writers in a fixed order. The writers share class fields:
 * sSendCode, the c-prefixed values and the pay item totals are set by earlier writers and read by
 * later ones, so that order matters. Each block ends with CNT totals and an AUT line carrying a
 * checksum built from those fields, and a separate group of members records a send-log row in the
 * SEFTSend table through static data adapters.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Common;
using System.Windows.Forms;
using SolvoRio.Library.DBComponents;
using SolvoRio.ERMS.ShareTable;
using SolvoRio.EFTFPX.TableCenter;
using SolvoRio.EFTFPX.ApplInfo;
using SolvoRio.EFTFPX.Checksum;
using SolvoRio.Library_Resources.StandardForm;


namespace SolvoRio.EFTFPX.Sending
{
	public class EDIFile_FPXPAYMUL
	{

        // DataBase Access
        private DBMethods DBConnect = new DBMethods();
        /// <summary>
        /// Replaced by the caller's DataSet in StartGenerate; the payment, pay item, bank, account
        /// and receiver lookups all read from it.
        /// </summary>
        private DataSet DBDataset = new DataSet();
        /// <summary>
        /// Supplies the settings check, opens the output file and activates the bank link once the
        /// file is complete.
        /// </summary>
        private BizLink_Routine BizLink_Routine = new BizLink_Routine();
        private BankInfo BankID_Module = new BankInfo();
        private BankAccount BankAccount_Module = new BankAccount();
        private ReceiverModule ReceiverID_Module = new ReceiverModule();
       
        private FieldName_BankInfo BankDetails = new FieldName_BankInfo();
        private FieldName_BankAccount BankAccountDetails = new FieldName_BankAccount();
        private FieldName_Receiver ReceiverDetails = new FieldName_Receiver();
                
        // local variables
        private SqlCommand Sqlcmd = new SqlCommand();
        private DataTable dtbljob = new DataTable();
        private DataSet dseft = new DataSet();
        /// <summary>
        /// Sum of the pay item amounts of the current payment, reset at the start of
        /// ProcessPAYMUL_PayItem and written out by CNT_PayitemTotalAmount as the CNT 140 line.
        /// </summary>
        private decimal Total_PayItemAmount = 0;
        /// <summary>
        /// Shared line buffer that most segment writers fill just before calling StreamWriteLine.
        /// </summary>
        private string sval = "";
        private string sflatfile = "";
        private string sedimailbox = "";
        private string sapisoftware = "";
        private string sbizlinkpath = "";
        /// <summary>
        /// Built by BGMSection_Header for each payment and reused by LineSection_AEKSection, so the
        /// BGM line must be written before the RFF line.
        /// </summary>
        private string sSendCode = "";
        private double sTotalSEQ = 0;
        public string sTotalAmount = "";
        /// <summary>
        /// Count of pay items in the current payment, written out as CNT 160; StartGenerate resets
        /// it to 1 before each payment.
        /// </summary>
        private int iTotalRecords = 0;
        private string strdate = "";
        private string strValueDate = "";
        /// <summary>
        /// Set to 1 before each payment, so the LIN line reads 000001 and the RFF reference ends in
        /// 0001.
        /// </summary>
        public int RecordCount = 0;

        //---- Writing into file
        private System.IO.FileInfo File_Info = null;
        /// <summary>
        /// Opened by BizLink_Routine.OpenTextFile and shared by every writer until CloseTextFile
        /// runs.
        /// </summary>
        private System.IO.StreamWriter FileWriter = null;

        // Create the FPX Payment File

        private string cPaymentInstructionNo = "";
        /// <summary>
        /// These c-prefixed values are collected while the segments are written and are the inputs
        /// to CheckSum, so every segment that sets them must run before CheckSum.
        /// </summary>
        private string cEffectiveDT = "";
        private string cOrderingPartyAccNo = "";
        private string cBranchCode = "";
        public string cTotalAmount = "";

        // Check Sum

        public Encryption Checksum = new Encryption();
        /// <summary>
        /// PrevChecksum carries the running checksum across CheckSum calls, and FinalChecksum is
        /// the value printed on the AUT line.
        /// </summary>
        public string PrevChecksum = "";
        public string FinalChecksum = "";


        // Company Profile
        CompanyProfile CompanyProfileModule = new CompanyProfile();
        CompanyProfile.FieldName_Profile Profile_Details = new CompanyProfile.FieldName_Profile();
        EFT_TableInfo.EFTPara_Value EFTPara_Value = new EFT_TableInfo.EFTPara_Value();
        EFTPara EFTPara_Setting = new EFTPara();
        Payment_RecordName PaymentRecord_Details = new Payment_RecordName();

        /// <summary>
        /// Static, so every instance shares these adapters and the insert command last assigned to
        /// them.
        /// </summary>
        static SqlDataAdapter MSSQLDBAdapter = new SqlDataAdapter();
        static OleDbDataAdapter DB_AccessAdapter = new OleDbDataAdapter();

        #region Constructor
        public EDIFile_FPXPAYMUL()
		{
            
		}
        #endregion
        #region General Function
        private void GetSystemSetting()
        {
            // Company name and address lines come from here and are used by the ordering-party FII
            // and NAD segments.
            Profile_Details = CompanyProfileModule.GetFieldName_Profile();
            // EFT parameters supply the EDI mailbox and the agent code used in the send code and
            // the NAD OY line.
            EFTPara_Value = EFTPara_Setting.Get_EFTPara(DBConnect);
        }
        private void ClearCheck()
        {
        }
        #endregion
        #region Create Function
        /// <summary>
        /// Returns false if the settings check fails, the file cannot be opened, or any payment
        /// fails; true only when every payment block was written and Activate succeeds.
        /// </summary>
        public bool StartGenerate(string[] mPayment, ref DataSet sDBDataset, DBMethods sDBAccess)
        {
            bool iReturn = false;
            // The caller's DataSet is used directly, so lookups here see the caller's tables.
            DBDataset = sDBDataset;
            DBConnect = sDBAccess;

            GetSystemSetting();

            // Must be read after GetSystemSetting, because EFTPara_Value is only loaded there.
            sedimailbox = EFTPara_Value.EDI_MailBox;
      

            if (BizLink_Routine.GetSystemPara() == false)
            {
                return iReturn;
            }

            if (BizLink_Routine.OpenTextFile(ref FileWriter) == false)
            {
                return iReturn;
            }
            
            for (int icnt = 0; icnt < mPayment.Length; icnt++)
            {
                // Per-payment counters and checksum state are reset here, so each block is
                // numbered and checksummed on its own.
                RecordCount = 1;
                sTotalAmount = "";
                sTotalSEQ = 0;
                sSendCode = "";
                iTotalRecords = 1;
                
                // Because both checksum fields are cleared here and CheckSum runs once per
                // payment, CheckSum always takes its first branch in this path and the AUT value
                // is that payment's own checksum.
                PrevChecksum = "";
                FinalChecksum = "";

                // The first payment that fails stops the loop. The file is closed and the bank
                // link is then not activated, though blocks already written stay in the file.
                if (Generate_PayMul(mPayment[icnt]) == false)
                { 
                    CloseTextFile();
                    return iReturn; 
                }
            }
            // The bank link is activated only after every payment block has been written and
            // the file closed.
            CloseTextFile();
            iReturn = BizLink_Routine.Activate();
            return iReturn;
        }
        /// <summary>
        /// Builds a SELECT on SEFTSend with an optional WHERE clause and loads it into the named
        /// table of ds; failures are shown in a message box and reported as false.
        /// </summary>
        private bool GetEFTSendRecs(string sDSTable, string sFilter, ref DataSet ds)
        {
            bool flag = false;
            try
            {
                string sqlstr = "Select * from " + SEFTSend.TableName;
                if (sFilter != "")
                {
                    sqlstr = sqlstr + " WHERE " + sFilter;
                }
                if (DBConnect.GetTableRecords(sDSTable, sqlstr, ref ds) == false)
                {
                    MessageBox.Show("Error", "Error On GetsEFT Send Records");
                    flag = false;
                }
                else flag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source + "\n" + ex.Message + "GetEFTSendRecs");
                flag = false;
            }
            return flag;
        }
        private void CloseTextFile()
        {
            // Closes the shared writer; StartGenerate calls this on both the success and the
            // failure path.
            this.FileWriter.Close();
        }
        private void StreamWriteLine(string sval)
        {
            // If the writer has not been opened yet, it is opened here on first use, so a segment
            // can be written without a prior OpenTextFile call.
            if (FileWriter == null)
            {
                BizLink_Routine.OpenTextFile(ref FileWriter);
            }
            FileWriter.WriteLine(sval);
        }
        /// <summary>
        /// Right-pads to slen, but the length test uses the trimmed text: for "AB  " and slen 3,
        /// the trimmed length 2 is below 3, yet PadRight(3) on the 4-character text returns it
        /// unchanged.
        /// </summary>
        private string ChkVarSpace(string strCheck, int slen)
        {
            string sstr = "";
            if (strCheck.Trim().Length < slen)
                sstr = strCheck.PadRight(slen);
            else
                sstr = strCheck;
            return sstr;
        }
        /// <summary>
        /// Right-pads to slen. Text whose full length already reaches slen, and longer text, are
        /// returned uncut, so fixed widths hold only for short input.
        /// </summary>
        private string PadRSpace(string strCheck, int slen)
        {
            string sstr = "";
            if (strCheck.Trim().Length < slen)
                sstr = strCheck.PadRight(slen);
            else
                sstr = strCheck;
            return sstr;
        }

        /// <summary>
        /// Returns mInt spaces; for example, 5 gives five blanks.
        /// </summary>
        private string SpaceFiller(int mInt)
        {
            string strFiller = "";
            strFiller = strFiller.PadRight(mInt);
            return strFiller;
        }

        /// <summary>
        /// A zero amount gives ilen spaces; otherwise the integer and fraction digits are joined
        /// without the point, so 12.30 gives "1230".
        /// </summary>
        private string StripAmount(decimal mAmount, int ilen, int idec)
        {
            string sLeft = "";

            if (mAmount == 0)
            {
                sLeft = sLeft.PadRight(ilen);
                return sLeft;
            }
            string strAmount = "";
            strAmount = mAmount.ToString();
            string[] Amt = strAmount.Split('.');
            sLeft = Amt[0] + Amt[1];
            return sLeft;

        }

        /// <summary>
        /// Pads to 35 columns based on the untrimmed length, so an 8-character yyyyMMdd date gets
        /// 27 trailing spaces.
        /// </summary>
        private string ChkSpace(string strCheck)
        {
            string sstr = "";
            if (strCheck.Trim().Length < 35)
                sstr = strCheck + sstr.PadRight(35 - strCheck.Length);
            else
                sstr = strCheck;
            return sstr;
        }

        /// <summary>
        /// Turns an amount into a zero-filled string of ilen digits with the decimal point removed,
        /// taking the last two characters as the fraction; a zero amount gives ilen spaces, not
        /// zeros.
        /// </summary>
        private string ConvNumeric(decimal dValue, int ilen, int idec)
        {
            string strValue = "";
            string sleft = "";
            string sright = "";
            string sNoZero = "";

            if (dValue == 0)
            {
                strValue = strValue.PadRight(ilen);
                return strValue;
            }
            // For 1234.50 the text is "1234.50": sright is "50", and sleft takes length 7 minus 2
            // minus 1, which gives "1234".
            sright = dValue.ToString().Substring(dValue.ToString().Length - 2);
            sleft = dValue.ToString().Substring(0, (dValue.ToString().Length - sright.Length) - 1);

            // padding zero..
            while (sNoZero.Length != ilen - (sleft.Length + sright.Length))
            {
                sNoZero += "0";
            }
            strValue = sNoZero + sleft + sright;
            return strValue;
        }

        /// <summary>
        /// Returns true and shows ssttsbar in a message box when sval is blank; the caller treats
        /// true as a failure.
        /// </summary>
        private bool ChkMandatorySendM(string sval, string ssttsbar)
        {
            bool flag = false;
            if (sval.Trim() == "")
            {
                MessageBox.Show(ssttsbar, "Invalid Data!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// Trims, keeps the leftmost length characters and left-pads with PadValue; RecordCount 1
        /// with length 6 and '0' gives "000001", and a null gives "".
        /// </summary>
        public string PadString(object text, int length, char PadValue)
        {
            string cval = "";

            try
            {
                if (text != null)
                {
                    cval = text.ToString().Trim();
                    if (cval.Length > length)
                    {
                        cval = cval.Substring(0, length);
                    }
                    cval = cval.PadLeft(length, PadValue);
                }
            }
            catch (Exception)
            {
            }

            return cval;
        }
        #endregion

        #region EFTSend Function
        /// <summary>
        /// Reloads the whole SEFTSend table into DBDataset, appends one send-log row for this EFT
        /// number and inserts it through the shared adapter.
        /// </summary>
        private bool UpdateEFTSend(string sEFTNO, string sSendCode)
        {
            bool flag = false;
            string ssend_date = ""; string ssend_tm = "";

            GetEFTSendRecs(SEFTSend.TableName, "", ref DBDataset);

            // SEND_DATE is stored as MM/dd/yyyy text and SEND_TIME as HH:mm, matching the Date and
            // 8-character parameters in SetCmdParameter_EFTSEND.
            ssend_date = System.DateTime.Today.ToString("MM/dd/yyyy");
            ssend_tm = System.DateTime.Now.ToString("HH:mm");

            DataRow NewEFTS = DBDataset.Tables[SEFTSend.TableName].NewRow();

            NewEFTS["SEND_CODE"] = sSendCode;
            NewEFTS["EFT_NO"] = sEFTNO;
            NewEFTS["COUNTER"] = "0";
            NewEFTS["BY_USER"] = " ";
            NewEFTS["DECL_TYPE"] = "EFT";
            NewEFTS["SEND_DATE"] = ssend_date;
            NewEFTS["SEND_TIME"] = ssend_tm;
            NewEFTS["BRANCH"] = "JB";
            NewEFTS["STATUS"] = " ";
            // Only rows in the Added state are sent by the adapter's insert command, so this new
            // row is what UpdateDBAdapter_EFTSEND writes.
            DBDataset.Tables[SEFTSend.TableName].Rows.Add(NewEFTS);
            if (UpdateDBAdapter_EFTSEND(ref DBDataset, DBConnect))
            {
                flag = true;
            }
            return flag;
        }
        public bool UpdateDB(string TableName, ref DataSet ds)
        {
            bool flag = false;
            try
            {
                // The result of GetChanges is not kept, and AcceptChanges only marks the in-memory
                // rows unchanged, so this method writes nothing to the database.
                ds.Tables[TableName].GetChanges();
                ds.Tables[TableName].AcceptChanges();
                flag = true;
            }
            catch (Exception)
            {
                flag = false;
            }
            return flag;
        }
        /// <summary>
        /// Assigns the insert command for the configured database type and pushes the added
        /// SEFTSend rows through the matching adapter; for MYSQL nothing is written and true is
        /// returned.
        /// </summary>
        public static bool UpdateDBAdapter_EFTSEND(ref DataSet DBDataset, DBMethods DBConnect)
        {
            bool flag = false;
            try
            {
                SetDBCommand_EFTSEND(DBConnect);
                switch (DBPara.DBType)
                {
                    case "MSSQL":
                        MSSQLDBAdapter.Update(DBDataset, SEFTSend.TableName);
                        break;
                    case "MYSQL":
                        break;
                    case "ACCESS":
                        DB_AccessAdapter.Update(DBDataset, SEFTSend.TableName);
                        break;
                }
                flag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source + "\n" + ex.Message, "Update Payment");
            }
            return flag;
        }
        private static void SetDBCommand_EFTSEND(DBMethods DBConnect)
        {
            string insertCommand = "";

            // Column list and placeholders are in the same order, which the OleDb path needs
            // because OleDb binds Text-command parameters by position rather than by name.
            insertCommand = "INSERT INTO " + SEFTSend.TableName + " (SEND_CODE,EFT_NO,COUNTER,BY_USER, " +
                         " SEND_DATE, SEND_TIME, STATUS, BRANCH,DECL_TYPE  ) VALUES (  @SEND_CODE, @EFT_NO, @COUNTER, @BY_USER, @SEND_DATE, @SEND_TIME, @STATUS," +
                                        "@BRANCH,@DECL_TYPE " +
                         ")";
            switch (DBPara.DBType)
            {
                case "MSSQL":
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = insertCommand;
                    SetCmdParameter_EFTSEND(ref cmd, DBConnect);
                    MSSQLDBAdapter.InsertCommand = cmd;
                    break;
                case "MYSQL":
                    break;
                case "ACCESS":
                    OleDbCommand ole_cmd = new OleDbCommand();
                    ole_cmd.CommandText = insertCommand;
                    SetCmdParameter_EFTSEND(ref ole_cmd, DBConnect);
                    DB_AccessAdapter.InsertCommand = ole_cmd;
                    break;
            }
        }
        /// <summary>
        /// Each parameter maps to a DataTable column by its source column name, so the adapter
        /// reads the values from each added row.
        /// </summary>
        private static void SetCmdParameter_EFTSEND(ref SqlCommand cmd, DBMethods DBConnect)
        {
            cmd.Parameters.Clear();
            cmd.Connection = DBConnect.MSSQLConnection;
            cmd.CommandType = System.Data.CommandType.Text;
            cmd.Parameters.Add(new SqlParameter("@SEND_CODE", SqlDbType.NVarChar, 35, "SEND_CODE"));
            cmd.Parameters.Add(new SqlParameter("@EFT_NO", SqlDbType.NVarChar, 7, "EFT_NO"));
            cmd.Parameters.Add(new SqlParameter("@COUNTER", SqlDbType.NVarChar, 10, "COUNTER"));
            cmd.Parameters.Add(new SqlParameter("@BY_USER", SqlDbType.NVarChar, 20, "BY_USER"));
            cmd.Parameters.Add(new SqlParameter("@SEND_DATE", SqlDbType.Date, 10, "SEND_DATE"));
            cmd.Parameters.Add(new SqlParameter("@SEND_TIME", SqlDbType.NVarChar, 8, "SEND_TIME"));
            cmd.Parameters.Add(new SqlParameter("@STATUS", SqlDbType.NVarChar, 10, "STATUS"));
            cmd.Parameters.Add(new SqlParameter("@BRANCH", SqlDbType.NVarChar, 3, "BRANCH"));
            cmd.Parameters.Add(new SqlParameter("@DECL_TYPE", SqlDbType.NVarChar, 4, "DECL_TYPE"));
        }
        private static void SetCmdParameter_EFTSEND(ref OleDbCommand cmd, DBMethods DBConnect)
        {
            // Clearing first keeps parameters from a previous call from being added twice to a
            // reused command.
            cmd.Parameters.Clear();
            cmd.Connection = DBConnect.AccessConnection;
            cmd.CommandType = System.Data.CommandType.Text;
            cmd.Parameters.Add(new OleDbParameter("@SEND_CODE", OleDbType.Char, 35, "SEND_CODE"));
            cmd.Parameters.Add(new OleDbParameter("@EFT_NO", OleDbType.Char, 7, "EFT_NO"));
            cmd.Parameters.Add(new OleDbParameter("@COUNTER", OleDbType.Char, 10, "COUNTER"));
            cmd.Parameters.Add(new OleDbParameter("@BY_USER", OleDbType.Char, 20, "BY_USER"));
            cmd.Parameters.Add(new OleDbParameter("@SEND_DATE", OleDbType.Date, 10, "SEND_DATE"));
            cmd.Parameters.Add(new OleDbParameter("@SEND_TIME", OleDbType.Char, 8, "SEND_TIME"));
            cmd.Parameters.Add(new OleDbParameter("@STATUS", OleDbType.Char, 10, "STATUS"));
            cmd.Parameters.Add(new OleDbParameter("@BRANCH", OleDbType.Char, 3, "BRANCH"));
            cmd.Parameters.Add(new OleDbParameter("@DECL_TYPE", OleDbType.Char, 4, "DECL_TYPE"));
        }
        #endregion
        #region EFT File
        private DataRow GetPaymentRecord(string mPaymentEFTNo)
        {
            // The filter is built by quoting the EFT number, so the lookup expects one Payment row
            // with that EFT_No.
            string ssql = "EFT_No = '" + mPaymentEFTNo + "'";
            DataRow[] dPaymentRec = DBDataset.Tables[EFTTableName.Payment].Select(ssql);
            return dPaymentRec[0];
        }
        /// <summary>
        /// Writes one complete payment block; returns false for an empty EFT number or when a
        /// segment writer throws, and true otherwise, including when the found row has an empty
        /// EFT_No.
        /// </summary>
        private bool Generate_PayMul(string mPaymentEFTNo)
        {
            DataRow drPayment = null;
            bool iResult = false;
            string strSql = "";
     
            // Fresh detail objects per payment keep values from the previous payment from being
            // reused if a lookup returns nothing.
            BankDetails = new FieldName_BankInfo();
            BankAccountDetails = new FieldName_BankAccount();
            ReceiverDetails = new FieldName_Receiver();
            

            if (mPaymentEFTNo == "")
            {
                return iResult;
            }
            drPayment = GetPaymentRecord(mPaymentEFTNo);            
            if (drPayment["EFT_No"].ToString() != "")
            {
                PaymentRecord_Details.EFT_No = mPaymentEFTNo;
                PaymentRecord_Details.Bank = drPayment["Bank"].ToString().Trim();
                PaymentRecord_Details.Value_Date = Convert.ToDateTime((drPayment["Value_Date"]));
                // Hyphens are removed so the value matches the receiver Code used in the lookup
                // below.
                PaymentRecord_Details.Receiver = drPayment["Receiver"].ToString().Trim().Replace("-", "");
                PaymentRecord_Details.BankAccount = drPayment["BANK_ACCOUNT"].ToString().Trim();
                PaymentRecord_Details.Amount = Convert.ToDecimal(drPayment["AMOUNT"]);
                PaymentRecord_Details.Rec_Type = drPayment["Rec_Type"].ToString().Trim();

                BankDetails = BankID_Module.GetFieldName_BankInfo(DBDataset, PaymentRecord_Details.Bank);
                
                strSql = " Code = '" + PaymentRecord_Details.Receiver + "'";
                ReceiverDetails = ReceiverID_Module.GetFieldName_Receiver(DBDataset, strSql);
                
                strSql = " BankID = '" + PaymentRecord_Details.Bank + "' and " +
                        " ACCT_No = '" + PaymentRecord_Details.BankAccount + "'";
                BankAccountDetails = BankAccount_Module.GetFieldName_BankAccount(DBDataset, strSql);
                try
                {
                    // The order here sets shared state: the BGM line builds sSendCode for the RFF
                    // line, and the date, RFF, FCA, MOA and FII OR writers set the c-prefixed
                    // checksum inputs before CheckSum runs.
                    BGMSection_Header(PaymentRecord_Details.EFT_No);
                    DTM137Section_DeclareDate();
                    LineSection_Start();
                    LineSection_ValueDate();
                    LineSection_AEKSection();
                    LineSection_BUSSection();
                    LineSection_FIISection();
                    LineSection_FIITotalAmount();
                    FII_OrderParty();
                    FII_BeneficiaryParty();
                    NAD_OrderParty();
                    NAD_BeneficiaryParty();

                    // The return value is not checked, so a payment with no pay items still gets
                    // its CNT and AUT lines after the message box.
                    ProcessPAYMUL_PayItem(PaymentRecord_Details.EFT_No);
                    CheckSum();

                    // CNT uses the totals gathered by ProcessPAYMUL_PayItem and must run after it,
                    // and the AUT line closes the block.
                    CNT_PayitemTotalAmount();
                    Final_CheckSum();
                    
                    return true;
                }
                catch (Exception)
                {
                    MessageBox.Show("Process EFT have some error ...", "Generate EDI File", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return iResult;
                }
            }
            iResult = true;
            return iResult;
        }
        /// <summary>
        /// Writes a six-line group (SEQ, MOA, PRC, DOC, DOCA, DTM) for each pay item of the payment
        /// and adds up the item amounts; returns false and shows a message when the payment has no
        /// items.
        /// </summary>
        private bool ProcessPAYMUL_PayItem(string mPaymentEFTNo)
        {
            bool iResult = false;

            string strFilter = "";
            decimal mAmount = 0;

            string tmStr = "";
            DateTime payDate;
            int icnt = 0;
            Total_PayItemAmount = 0;

            strFilter = "EFT_NO='" + mPaymentEFTNo + "'";
            DataRow[] drPayitem = DBDataset.Tables[EFTTableName.PayItem].Select(strFilter);
            if (drPayitem.Length > 0)
            {
                foreach(DataRow drItem in drPayitem)
                {
                    icnt += 1;
                    // Items are numbered from 1 within the payment, so the third item gives "SEQ
                    // 000003".
                    sval = "SEQ " + icnt.ToString().PadLeft(6, '0');
                    StreamWriteLine(sval);

                    mAmount = Convert.ToDecimal(drItem["Amount"]);
                    // For an item of 250.00 this gives "MOAA161 000000000000025000 MYR".
                    sval = "MOAA161 " + ConvNumeric(mAmount, 18, 2) + " MYR";
                    StreamWriteLine(sval);

                    sval = "PRC 8";
                    StreamWriteLine(sval);

                    sval = "DOC 961 " + PadRSpace("CUSTOMS ACKNOWLEDGEMENT", 35);
                    StreamWriteLine(sval);

                    tmStr = drItem["REG_NO"].ToString().Trim();
                    sval = "DOCA" + ChkVarSpace(tmStr, 35) + " EI";
                    StreamWriteLine(sval);

                    payDate = Convert.ToDateTime(drItem["REG_DATE"]);
                    sval = "DTMD171 " + ChkSpace(payDate.ToString("yyyyMMdd")) + " 102";
                    StreamWriteLine(sval);

                    Total_PayItemAmount += Convert.ToDecimal(drItem["AMOUNT"]);
                    sTotalSEQ += Convert.ToDouble(drItem["AMOUNT"].ToString());
                }
                // CNT 160 counts the pay items (SEQ segments) of this payment.
                iTotalRecords = icnt;

                iResult = true;
            }
            else
            {
                if (ChkMandatorySendM("", mPaymentEFTNo + " EFT No No Item ...") == true)
                {
                    return iResult;
                }
            }
            return iResult;
        }
        /// <summary>
        /// Writes a header group of USH, USC, USCA, USCB, USCE, USCC and USRB lines, with today's
        /// date and the current time in the USH and USCC lines.
        /// </summary>
        private bool Interchange_Header(string sjobno)
        {
            bool flag = false;
            string sender = "";
            string sBatch;
            string sBatchdate = System.DateTime.Today.ToString("yyyyMMdd");
            string sBatchtime = System.DateTime.Now.ToString("HHmmss");
            string rBatch;
            string rBatchdate = System.DateTime.Today.ToString("yyyyMMdd");
            string rBatchtime = System.DateTime.Now.ToString("HHmmss");
            string sMbox;
            string sMboxdate = System.DateTime.Today.ToString("yyyyMMdd");
            string sMboxtime = System.DateTime.Now.ToString("HHmmss");
            sender = "USH 97A NRO 01 STS " + sBatchdate + " " + sBatchtime;
            StreamWriteLine(sender);
            sBatch = "RpuquvHlli1oh+wXH9ceeQ==";
            rBatch = "148";
            sender = "USC " + sBatch.PadRight(35) + " OW  " + rBatch.PadRight(35);
            StreamWriteLine(sender);
            sMbox = "0000000000000";
            string oBatch = "ALEX SAMPLE";
            sender = "USCA" + sMbox.PadRight(17) + " " + oBatch.PadRight(35);
            StreamWriteLine(sender);
            sender = "USCBAX";
            StreamWriteLine(sender);
            sender = "MSC Trustgate.com Class 2 OnSite Individual Subscriber CA";
            // Text longer than 35 characters is split over two 35-column fields after the USCE
            // tag.
            if (sender.Length > 35)
                sender = "USCE" + (sender.Substring(0, 34).PadRight(35) + " " + (sender.Substring(35, Math.Min(35, sender.Length - 35))).PadRight(35));
            else
                sender = "USCE" + sender.PadRight(35);
            StreamWriteLine(sender);
            sender = "USCCCSV " + sBatchdate.PadRight(8) + " " + sBatchtime.PadRight(6) + " CEV " + rBatchdate.PadRight(8) + " " + rBatchtime.PadRight(6);
            StreamWriteLine(sender);
            string enc = "BgIAAACkAABSU0ExAAQAAAEAAQBFs5lCIKCGliDpX6xTZSgsPbTo6LMrBqU33yvJjtzFwr2cHJHw8VC2o+L5s0VqyKNHc4JippeSIHDSAm1EBrWB3mV5+OCmBsZhN5TdbObsRqatpNkCEzp0IoemhT/3YvZnJtIi1J9lT1oHAdC04rxKLcFv9ymE8UzChfcJzVbvrQ==";
            sender = "USRB" + enc.PadRight(256);
            StreamWriteLine(sender);
            flag = true;
            return flag;
        }

        private bool BGMSection_Header(string sjobno)
        {
            bool flag = false;            

            string sdate = System.DateTime.Today.ToString("yyMMdd");
            string stime = System.DateTime.Now.ToString("HHmm");
            // The send code joins the bank, agent code, yyMMdd date, HHmm time, the digit 1 and
            // the EFT number, padded to 31 columns when shorter.
            sSendCode = ChkVarSpace(PaymentRecord_Details.Bank + EFTPara_Value.AgentCode + sdate + stime +"1" + sjobno, 31);

            sval = "BGM 452 " + sSendCode + "     9  ";
            StreamWriteLine(sval);
                        
            flag = true;
            return flag;
        }
        private bool DTM137Section_DeclareDate()
        {
            bool flag = false;
            strdate = System.DateTime.Today.ToString("yyyyMMdd");

            // The declare date is today's date, not the payment's value date, which
            // LineSection_ValueDate writes separately.
            sval = "DTM 137 " + ChkSpace(strdate) + " 102";
            StreamWriteLine(sval);
            flag = true;
            return flag;
        }

        private void LineSection_Start()
        {
            sval = "LIN " + PadString(RecordCount, 6, '0');
            StreamWriteLine(sval);
        }

        private void LineSection_ValueDate()
        {
            string strDate = "";
            string sBuffer = "";
            strDate = PaymentRecord_Details.Value_Date.ToString("yyyyMMdd");

            sBuffer = "DTMB203 " + ChkSpace(strDate) + " 102";
            StreamWriteLine(sBuffer);

            // Two spaces are appended so the checksum input is 10 characters long.
            cEffectiveDT = strDate + "  ";
        }
        private void LineSection_AEKSection()
        {
            
            // The payment reference is the send code followed by the 4-digit line number, and the
            // same text becomes cPaymentInstructionNo.
            sval = "RFFAAEK " + this.sSendCode + PadString(RecordCount, 4, '0');
            StreamWriteLine(sval);

            cPaymentInstructionNo = this.sSendCode + PadString(RecordCount, 4, '0');
        }
        private void LineSection_BUSSection()
        {
            sval = "BUS 1   DUT 4  ";
            StreamWriteLine(sval);
        }

        private void LineSection_FIISection()
        {
            // Branch code and account number come from the ordering bank account found in
            // Generate_PayMul.
            sval = "FCA 15  " + PadRSpace(BankAccountDetails.BranchCode, 17) + " BNM " + PadRSpace(BankAccountDetails.AccountNo, 17) + " MYR";
            StreamWriteLine(sval);

            // A 10-column branch code is kept for the checksum, separate from the 17-column value
            // on the FCA line.
            cBranchCode = PadRSpace(BankAccountDetails.BranchCode.Trim(),10);
        }
        private void LineSection_FIITotalAmount()
        {
            // The payment total is written with 18 digits, but the checksum copy below uses 20.
            sval = "MOA 9   " + ConvNumeric(PaymentRecord_Details.Amount, 18, 2) + " MYR";
            StreamWriteLine(sval);

            cTotalAmount =  ConvNumeric(PaymentRecord_Details.Amount, 20, 2);
        }

        private bool FII_OrderParty()
        {
            bool flag = false;

            // Only Rec_Type "P" writes real account and bank details and sets cOrderingPartyAccNo;
            // any other type writes NIL fields and leaves that checksum input at its earlier
            // value.
            if (PaymentRecord_Details.Rec_Type == "P")
            {
                sval = "FII OR  " + PadRSpace(this.BankAccountDetails.AccountNo, 17) + " " + PadRSpace(Profile_Details.Name, 35);
                StreamWriteLine(sval);
                // The account number is padded to 17 columns and 3 more spaces are added, giving
                // at least 20 characters.
                cOrderingPartyAccNo = ChkVarSpace(BankAccountDetails.AccountNo, 17) + "   ";

                sval = "FIIA" + PadRSpace("", 35) + " MYR " + BankAccountDetails.BankID.Trim();
                StreamWriteLine(sval);

                sval = "FIIB" + PadRSpace(BankAccountDetails.BranchCode, 17) + " 154 BNM";
                StreamWriteLine(sval);

                sval = "FIIC" + PadRSpace(BankDetails.BankName, 70);
                StreamWriteLine(sval);

                sval = "FIID" + PadRSpace("", 70);
                StreamWriteLine(sval);
            }
            else
            {
                
                sval = "FII OR  " + PadRSpace("NIL", 17) + " " + PadRSpace(Profile_Details.Name, 35);
                StreamWriteLine(sval);

                sval = "FIIA" + PadRSpace("NIL", 35) + " MYR";
                StreamWriteLine(sval);

                sval = "FIIB" + PadRSpace("NIL", 17) + " 154 BNM";
                StreamWriteLine(sval);

                sval = "FIIC" + PadRSpace("NIL", 70);
                StreamWriteLine(sval);

                sval = "FIID" + PadRSpace("NIL", 70);
                StreamWriteLine(sval);
            }
            // The COM line after either branch carries the EDI mailbox from the EFT parameters.
            sval = "COM " + ChkVarSpace(sedimailbox, 25) + " EI";
            StreamWriteLine(sval);
            flag = true;
            return flag;
        }

        private bool FII_BeneficiaryParty()
        {
            bool flag = false;
            
            // Beneficiary account, name, branch, bank name and EDI number come from the receiver
            // row found by its Code.
            sval = "FII BF  " + PadRSpace(this.ReceiverDetails.Bank_AcctNo, 17) + " " + PadRSpace(this.ReceiverDetails.Name, 35);
            StreamWriteLine(sval);

            // ChkVarSpace on an empty string gives 35 spaces, the same as PadRSpace would.
            sval = "FIIA" + ChkVarSpace("", 35) + " MYR " + this.ReceiverDetails.Branch_No.Trim() ;
            StreamWriteLine(sval);

            sval = "FIIB" + PadRSpace("BNM", 17) + " 154 BNM";
            StreamWriteLine(sval);

            sval = "FIIC" + PadRSpace(this.ReceiverDetails.Bank_Name, 70);
            StreamWriteLine(sval);

            sval = "FIID" + PadRSpace("", 70);
            StreamWriteLine(sval);

            sval = "COM " + PadRSpace(this.ReceiverDetails.EDI_No, 25) + " EI";
            StreamWriteLine(sval);
            flag = true;
            return flag;
        }

        private bool NAD_OrderParty()
        {
            bool flag = false;
         
            // This local sval hides the field for the first three lines, while the COMA line goes
            // through the field via this.sval.
            string sval = "";

            sval = "NAD OY  " + PadRSpace(EFTPara_Value.AgentCode, 17) + " " + PadRSpace(Profile_Details.Name, 35);
            StreamWriteLine(sval);

            sval = "NADA" + PadRSpace(this.Profile_Details.Address1, 35) + " " + PadRSpace(this.Profile_Details.Address2, 35);
            StreamWriteLine(sval);

            sval = "NADB" + PadRSpace(this.Profile_Details.Address3, 35) + " " + PadRSpace("", 35);
            StreamWriteLine(sval);

            this.sval = "COMA" + PadRSpace(sedimailbox, 25) + " EI";
            StreamWriteLine(this.sval);
            flag = true;
            return flag;
        }

        private bool NAD_BeneficiaryParty()
        {
            bool flag = false;
            
            string sval = "";
            // The beneficiary NAD line uses the fixed party code KDRM instead of a value from the
            // receiver row.
            sval = "NAD BE  " + PadRSpace("KDRM", 17) + " " + PadRSpace(this.ReceiverDetails.Name, 35);
            StreamWriteLine(sval);

            sval = "NADA" + PadRSpace(this.ReceiverDetails.Address1, 35) + " " + PadRSpace(this.ReceiverDetails.Address2, 35);
            StreamWriteLine(sval);

            sval = "NADB" + PadRSpace(this.ReceiverDetails.Address3, 35) + " " + PadRSpace("", 35);
            StreamWriteLine(sval);

            sval = "COMA" + PadRSpace(this.ReceiverDetails.EDI_No, 25) + " EI";
            StreamWriteLine(sval);

            flag = true;
            return flag;
        }

        /// <summary>
        /// Builds a checksum from the five c-prefixed fields; the first result is stored as is, and
        /// later results are chained with the previous one through Generate32Checksum.
        /// </summary>
        private bool CheckSum()
        {
            bool iResult = false;
            string CheckSumStr = "";

            try
            {
                // All five inputs must already be set for this payment, which the segment order in
                // Generate_PayMul ensures.
                CheckSumStr = Checksum.GenerateChecksum(cPaymentInstructionNo, cEffectiveDT, cOrderingPartyAccNo, cBranchCode, cTotalAmount);

                if (PrevChecksum == "")
                {
                    PrevChecksum = CheckSumStr;
                    FinalChecksum = CheckSumStr;
                }
                else
                {
                    PrevChecksum = Checksum.Generate32Checksum(PrevChecksum, CheckSumStr);
                    FinalChecksum = PrevChecksum;
                }
                iResult = true;
            }
            catch (Exception)
            {
                iResult = false;
            }
            return iResult;
        }
        private bool Final_CheckSum()
        {
            bool iResult = false;
            // Writes the checksum reached after the last CheckSum call of this payment.
            sval = "AUT " + FinalChecksum;
            StreamWriteLine(sval);
            iResult = true;
            return iResult;
        }
        private bool CNT_PayitemTotalAmount()
        {
            bool flag = false;

            string countAmount = "";
            // The total is written without its point, so 1234.50 becomes "CNT 140 123450".
            string[] Amt = Total_PayItemAmount.ToString().Split('.');
            countAmount = Amt[0] + Amt[1];
            sval = "CNT 140 " + countAmount;
            StreamWriteLine(sval);

            // Counts below 10 get a leading zero: 3 items give "CNT 160 03" and 12 items give "CNT
            // 160 12".
            if (iTotalRecords > 9)
            {
                sval = "CNT 160 " + iTotalRecords.ToString();
            }
            else
            {
                sval = "CNT 160 0" + iTotalRecords.ToString();
            }
            StreamWriteLine(sval);
            flag = true;
            return flag;
        }
        #endregion
    }
}
