/*
 * Lists payment records whose sending flag is non-zero, optionally only those in a value-date
 * window, and lets the user tick rows and reset them to an unsent state. Everything shares
 * EFTDataset: the payment table is the master grid, PayItem rows are its detail through relation
 * rel1, and lookup tables sit beside them. The ref-bool constructor must succeed before the form
 * is usable, then Load sets default dates, loads lookups and calls LoadTable. The Reset button
 * collects the ticked rows, updates each one's payment record, deletes its Paychr rows and reloads
 * the grid.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SolvoRio.EFTFPX.ApplInfo;
using SolvoRio.EFTFPX.DBFunction;
using SolvoRio.EFTFPX.EFTEntry;
using SolvoRio.EFTFPX.TableCenter;
using SolvoRio.ERMS.ShareTable;
using SolvoRio.Library.DBComponents;
using SolvoRio.Library_Resources;


#endregion

namespace SolvoRio.EFTFPX.Sending
{
    public partial class ResetList : Form
    {
        #region Local Variables

        /// <summary>
        /// Static, so every instance of this form shares one DBMethods object; the checking
        /// constructor opens "SystemDB" and then "TableDB" on it.
        /// </summary>
        private static DBMethods DBConnect = new DBMethods();
        /// <summary>
        /// Holds the payment master table, the PayItem detail table, the lookup tables and relation
        /// rel1; the grid binds to the payment table inside it.
        /// </summary>
        private DataSet EFTDataset = new DataSet();
        private readonly SqlDataAdapter MSSQLDBAdapter = new SqlDataAdapter();
        private readonly EDIFile_FPXPAYMUL EDI_Generator = new EDIFile_FPXPAYMUL();
        /// <summary>
        /// Filled by GetSend_PaymentRecord with the EFT numbers of the ticked rows.
        /// </summary>
        private string[] mPayment = new string[0];

        /// <summary>
        /// Rebuilt from scratch on each LoadTable call.
        /// </summary>
        private string sfilter = "";
        private string DBTable_Payment = "";
        /// <summary>
        /// Captured when the form object is constructed and restored once the reset work or its
        /// error handling finishes.
        /// </summary>
        private Cursor currentCursor = Cursor.Current;
        /// <summary>
        /// Runs DoSplash; btnReset_Click assigns a new Thread before each reset because a Thread
        /// object can be started only once.
        /// </summary>
        private Thread LoadingThread = new Thread(DoSplash);

        #endregion

        /// <summary>
        /// Builds the controls without opening or checking any database.
        /// </summary>
        public ResetList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// lTrue tells the caller whether the form can be used; each failure sets it false and
        /// returns before InitializeComponent, so no controls exist in that case.
        /// </summary>
        public ResetList(ref bool lTrue)
        {
            if (!DBConnect.OpenDBConnection("SystemDB"))
            {
                MessageBox.Show("Fail to connect to database", "Open Connection");
                lTrue = false;
                return;
            }

            string[] SystemDBTables = { EFTTableName.Payment, EFTTableName.EFTSend };

            // Checks that the Payment and EFTSend tables exist; unlike the connection failures, no
            // message is shown here.
            if (!DBConnect.CheckDBTable(SystemDBTables))
            {
                lTrue = false;
                return;
            }

            if (!DBConnect.OpenDBConnection("TableDB"))
            {
                MessageBox.Show("Fail to connect to database", "Open Connection");
                lTrue = false;
                return;
            }

            string[] TableDBTables = { ERMS.ShareTable.TableName.Bank, TableCenter.TableName.Receiver };

            if (!DBConnect.CheckDBTable(TableDBTables))
            {
                lTrue = false;
                return;
            }

            lTrue = true;
            InitializeComponent();
        }

        private void ResetList_Load(object sender, EventArgs e)
        {
            // Both dates default to today, which with chkDate ticked gives a one-day window
            // because LoadTable adds a day to the upper bound.
            dteFromDate.DateTime = DateTime.Today;
            dteToDate.DateTime = DateTime.Today;
            // Must be set before LoadTable, since it names the DataSet table that is queried,
            // related and bound.
            DBTable_Payment = EFTTableName.Payment;
            LoadLookupTable();
            if (!LoadTable())
                return;
        }

        private void repositoryItemCheckEdit1_Click(object sender, EventArgs e)
        {
            int index = gridPayment.FocusedRowHandle;
            DataRow row = gridPayment.GetDataRow(index);
            string valueDate = Convert.ToDateTime(row["VALUE_DATE"]).ToString("d", GlobalParameter.GBDateFormat);
            string today = DateTime.Today.ToString("d", GlobalParameter.GBDateFormat);
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            // SELECT is the column LoadTable adds; rows never ticked hold DBNull and do not match.
            // Exactly one ticked row is required, so zero or two ticked rows only show the
            // message.
            DataRow[] rows = EFTDataset.Tables[DBTable_Payment].Select("SELECT ='true'");
            if (rows.Length == 1)
            {
                FieldName_Payment.EFT_No = rows[0]["EFT_NO"].ToString();

                // Passes the ticked row array and the shared connection, in "VIEW" mode.
                Form PaymentForm = new PaymentEntry(DBConnect, DBConnect, rows, "VIEW");
                FormTools.OpenSecondForm(ref PaymentForm, "View Payment Details ", this,
                    ClosePrevouisForm.AllPrevouisForms);
            }
            else
            {
                MessageBox.Show("Please select one record.",
                    "View Payment Details");
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            if (EFTDataset.Tables[DBTable_Payment].Rows.Count == 0)
            {
                return;
            }


            DataRow[] rows = EFTDataset.Tables[DBTable_Payment].Select("SELECT=true");
            if (rows.Length > 0)
            {
                if (MessageBox.Show("Are you sure you want to clear the selected record(s) ?",
                                    "Information", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Unticking Select All fires chkSelectAll_CheckedChanged, which sets SELECT
                    // false on every row, not just the ones in rows; otherwise only the ticked
                    // rows are cleared.
                    if (chkSelectAll.Checked)
                        chkSelectAll.Checked = false;
                    else
                        foreach (DataRow row in rows)
                        {
                            row["SELECT"] = false;
                        }
                }
                else
                {
                    return;
                }
            }
        }


        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void bandedGridView2_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row reuses the View path, so the same one-ticked-row rule applies.
            btnView_Click(this, new EventArgs());
        }

        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (EFTDataset.Tables[DBTable_Payment].Rows.Count == 0)
                return;

            // Writes the checkbox state into every payment row, so the grid's Pick column follows
            // it.
            foreach (DataRow row in EFTDataset.Tables[DBTable_Payment].Rows)
            {
                row["SELECT"] = chkSelectAll.Checked;
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow[] rows = EFTDataset.Tables[DBTable_Payment].Select("SELECT='true'");
                if (rows.Length <= 0)
                {
                    MessageBox.Show("No Record Selected...", "Reset EFT");
                    return;
                }

                DialogResult DResult =
                    MessageBox.Show(
                        "This will reset the selected job. Please confirm if these job(s) required to re-send due to error. Are you sure you want to reset?",
                        "Reset Job", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);


                if (DResult == DialogResult.Yes)
                {
                    // A fresh thread each time, as the previous one has already been started.
                    LoadingThread = new Thread(DoSplash);
                    LoadingThread.Start();

                    Cursor.Current = Cursors.WaitCursor;



                    // Fills mPayment from the ticked rows; it returns false only when none are
                    // ticked, which the check above already excludes.
                    if (!GetSend_PaymentRecord())
                    {
                        return;
                    }

                    Cursor.Current = currentCursor;

                    LoadingThread.Abort();

                    // The success message appears only when Update_Status returns true, but
                    // LoadTable runs either way; reset rows now have SENDING 0 and drop out of the
                    // sending<>0 listing.
                    if (Update_Status())
                    {
                        this.Focus();
                        MessageBox.Show("Job has been reset.", "Reset", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    if (!LoadTable())
                        return;
                }
            }
            catch (Exception eLog)
            {
                // Restores the cursor and stops the splash thread only if it is still running.
                Cursor.Current = currentCursor;
                if (LoadingThread.ThreadState == ThreadState.Running)
                {
                    LoadingThread.Abort();
                }
                MessageBox.Show(eLog.Message, "Reset EFT", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            // The date values are always passed to the query, but they are used only when the
            // filter text refers to @p0 and @p1.
            dteFromDate.Enabled = chkDate.Checked;
            dteToDate.Enabled = chkDate.Checked;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!LoadTable())
                return;
        }

        private bool LoadTable()
        {
            // With chkDate ticked, @p0 is the from date at midnight and @p1 is midnight after the
            // to date, a half-open range; from day 1 to day 3 selects VALUE_DATE at or after day 1
            // 00:00 and before day 4 00:00, so all of day 3 is included.
            sfilter = " where (sending<>0) ";
            if (chkDate.Checked)
                sfilter = sfilter + "and VALUE_DATE >= @p0 and VALUE_DATE < @p1 ";

            if (!GetMainView_PaymentRecords(DBTable_Payment, sfilter, ref EFTDataset,
                    dteFromDate.DateTime.Date, dteToDate.DateTime.Date.AddDays(1)))
                return false;

            // PayItem rows are loaded for every non-empty EFT number, not just those matching the
            // master filter.
            if (
                !GetLevel1_PayItemRecords(EFTTableName.PayItem,
                                          ref EFTDataset))
                return false;

            if (EFTDataset.Tables[DBTable_Payment].Rows.Count > 0)
            {
                // The relation is added once and only when payment rows exist; createConstraints
                // is false, so detail rows with no matching master row, such as those outside the
                // date window, raise no constraint error.
                if (!EFTDataset.Relations.Contains("rel1"))
                {
                    DataColumn[] MasterKey = new DataColumn[1];
                    MasterKey[0] = EFTDataset.Tables[DBTable_Payment].Columns["EFT_NO"];

                    DataColumn[] DetailKey = new DataColumn[1];
                    DetailKey[0] = EFTDataset.Tables[EFTTableName.PayItem].Columns["EFT_NO"];

                    EFTDataset.Relations.Add("rel1", MasterKey, DetailKey, false);
                }
            }


            if (EFTDataset.Tables.Contains(DBTable_Payment))
            {
                // Added once as a bool column; its values start as DBNull until ticked or set by
                // Select All.
                if (!EFTDataset.Tables[DBTable_Payment].Columns.Contains("SELECT"))
                    EFTDataset.Tables[DBTable_Payment].Columns.Add("SELECT", typeof (bool));
            }

            // gridPayment shows this table, and its ChildGridLevelName rel1 shows the related
            // PayItem rows in gridView1.
            gridSendLst.DataSource = EFTDataset.Tables[DBTable_Payment];
            return true;
        }

        private void LoadLookupTable()
        {
            // Receiver, bank info and bank account tables go into the same DataSet; the bank
            // account load gets an empty filter argument.
            TableCenter.LoadRecords.Receiver(ref EFTDataset, DBConnect);
            ERMS.ShareTable.LoadRecords.BankInfo(ref EFTDataset, DBConnect);
            ERMS.ShareTable.LoadRecords.BankAccount(ref EFTDataset, DBConnect, "");
        }

        private bool GetSend_PaymentRecord()
        {
            bool lValue = false;

            DataRow[] rows = EFTDataset.Tables[DBTable_Payment].Select("SELECT=true");
            if (rows.Length > 0)
            {
                int i = 1;
                foreach (DataRow row in rows)
                {
                    // Array.Resize to i on the first pass shrinks any earlier array to one slot,
                    // so after three ticked rows mPayment holds exactly three EFT numbers.
                    Array.Resize(ref mPayment, i);
                    mPayment[i - 1] = row["EFT_NO"].ToString();
                    i += 1;
                }

                lValue = true;
            }
            return lValue;
        }

        private bool Update_Status()
        {
            bool returnValue = false;
            string sqlStmt = "";
            string _Date = "";
            string _time = "";
            try
            {
                // The date is written month first and the time as 24-hour hours and minutes, for
                // example 14:05.
                _Date = DateTime.Today.ToString("MM/dd/yyyy");
                _time = DateTime.Now.ToString("HH:mm");


                // Reads the ticked rows straight from the dataset; each row gets one UPDATE and
                // one DELETE, run one after the other.
                foreach (DataRow row in EFTDataset.Tables[EFTTableName.Payment].Select("Select='true'"))
                {
                    // Doubling apostrophes keeps an EFT number inside the quoted SQL literal.
                    string eftNo = row["EFT_NO"].ToString().Replace("'", "''");

                    // Setting SENDING to 0 is what removes the record from this form's sending<>0
                    // listing after reload.
                    sqlStmt = "UPDATE " +
                              EFTTableName.Payment +
                              " SET SIGN_CTRL=0, SENDING=0,SEND_DATE='" + _Date + "',SEND_TIME='" + _time +
                              "' WHERE EFT_NO='" + eftNo + "'";
                    DBConnect.DBExecuteNonQuery(sqlStmt);

                    // An exception on any row jumps to the catch; statements already run for
                    // earlier rows are not undone here.
                    sqlStmt = "DELETE FROM " + TableCenter.TableName.Paychr + " WHERE EFT_NO='" +
                              eftNo + "'";
                    DBConnect.DBExecuteNonQuery(sqlStmt);
                }

                returnValue = true;
            }
            catch (Exception eLog)
            {
                MessageBox.Show(eLog.Message, "Update Status", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// Appends sFilter to a select-all on the payment table and hands the extra values to
        /// GetTableRecords with the statement; the filter text begins with a space so the
        /// concatenation forms a valid statement.
        /// </summary>
        public bool GetMainView_PaymentRecords(string DSTableName, string sFilter, ref DataSet ds, params object[] values)
        {
            bool lValue = false;
            try
            {
                string SelStmt = "select * from " + EFTTableName.Payment;
                if (sFilter != "")
                {
                    SelStmt = SelStmt + sFilter;
                }

                lValue = DBConnect.GetTableRecords(DSTableName, SelStmt, ref EFTDataset, values);
                if (!lValue)
                {
                    MessageBox.Show("Error", "Error On Gets MainView Records");
                    lValue = false;
                }
                else
                    lValue = true;
            }
            catch (Exception eLog)
            {
                MessageBox.Show(eLog.Source + "\n" + eLog.Message + "GetMainViewRecords");
                lValue = false;
            }
            return lValue;
        }

        private void setDetails(int irowhnd)
        {
            ColumnView gview = (ColumnView) gridSendLst.MainView;
            DataRow[] rows =
                EFTDataset.Tables[DBTable_Payment].Select("EFT_NO='" + gview.GetRowCellValue(irowhnd, "EFT_NO").ToString() + "'");
        }

        public bool GetLevel1_PayItemRecords(string sDSTable, ref DataSet ds)
        {
            bool lValue = false;
            try
            {
                // The left join adds REC_TYPE from PAYMENT to each item row; distinct removes
                // duplicate item rows.
                string SelStmt =
                    "select distinct p.EFT_NO, p.TYPE, p.JOB_NO, p.CONS_NAME, p.REG_NO, p.REG_DATE, p.AMOUNT, pm.REC_TYPE from PAYITEM p left outer join PAYMENT pm on p.EFT_NO=pm.EFT_NO  Where p.EFT_No <> ''";

                if (!DBConnect.GetTableRecords(sDSTable, SelStmt, ref EFTDataset))
                {
                    MessageBox.Show("Error On Gets Level1 Records", "PayItem");
                    lValue = false;
                }
                else
                    lValue = true;
            }
            catch (Exception eLog)
            {
                MessageBox.Show(eLog.Source + "\n" + eLog.Message + "GetLevel1Records");
                lValue = false;
            }
            return lValue;
        }

        private void bandedGridView2_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            string _colName = "";
            if (e.RowHandle < 0)
                return;


            // Columns are matched by their control Name uppercased, so GridColumnRecType shows the
            // REC_TYPE code translated by GetArrayValue.ScanRecType.
            _colName = e.Column.Name.ToUpper();
            switch (_colName)
            {
                case "GRIDCOLUMNRECTYPE":
                    e.DisplayText = GetArrayValue.ScanRecType(e.Value.ToString().ToUpper());
                    break;
            }
        }

        private void bandedGridView2_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }


        /// <summary>
        /// ShowDialog blocks the splash thread until the dialog closes or the thread is aborted.
        /// </summary>
        public static void DoSplash()
        {
            SplashScreen SplashForm = new SplashScreen();

            SplashForm.ShowDialog();
        }
    }
}
