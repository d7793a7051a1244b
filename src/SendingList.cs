/*
 * Lists unsent payment records in a master grid, with their pay items as detail rows, and sends
 * the ticked payments by generating an EDI file through EDIFile_FPXPAYMUL. Payments and pay items
 * are loaded into the shared EFTDataset and joined by the relation rel1 on EFT_NO. A bool SELECT
 * column, added to the payment table in memory, holds the ticks that View, Clear, Send and Select
 * All read or write. Send copies the ticked EFT numbers into mPayment, generates the file, marks
 * the ticked rows SENDING=1 in the database and reloads, so sent payments drop out of the list. A
 * splash screen runs on its own thread while the file is generated.
 */
using System;
using System.Threading;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Timers;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;

using SolvoRio.Library.DBComponents;
using SolvoRio.Library_Resources;

using SolvoRio.ERMS.ShareTable;
using SolvoRio.EFTFPX.ApplInfo;
using SolvoRio.EFTFPX.Checksum;
using SolvoRio.EFTFPX.DBFunction;
using SolvoRio.EFTFPX.TableCenter;
using SolvoRio.EFTFPX.EFTEntry;

namespace SolvoRio.EFTFPX.Sending
{
    public class SendingList : Form
    {
        private DevExpress.XtraEditors.GroupControl grpFilter;
        private DevExpress.XtraEditors.SimpleButton btnView;
        private DevExpress.XtraEditors.SimpleButton btnSend;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dteToDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.CheckBox chkDate;
        private DevExpress.XtraEditors.DateEdit dteFromDate;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraGrid.GridControl gridSendLst;
        private DevExpress.XtraEditors.CheckEdit chkSelectAll;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolTrxType;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolJobNo;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolConsgnee;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolAARegNo;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolAARegDate;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolAmt1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridPayment;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grdcolPick;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grdcolEFTNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grdcolDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grdcolValDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grdcolAmt;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grdcolStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GridColumnRecType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GridColumnReceiver;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GridColumnBank;

        /// <summary>
        /// Holds the payment, pay item, receiver and bank tables together, so the grid, the
        /// relation rel1 and the SELECT ticks all refer to this one copy.
        /// </summary>
        private DataSet EFTDataset = new DataSet();
        System.Data.SqlClient.SqlDataAdapter MSSQLDBAdapter = new System.Data.SqlClient.SqlDataAdapter();
        /// <summary>
        /// EFT numbers of the payments being sent; GetSend_PaymentRecord resizes it to exactly the
        /// number of ticked rows before each generation.
        /// </summary>
        private string[] mPayment = new string[0];

        /// <summary>
        /// Rebuilt by each LoadTable call from the sending flag and, when chkDate is ticked, the
        /// value date range.
        /// </summary>
        private String sfilter = "";
        private EDIFile_FPXPAYMUL EDI_Generator = new EDIFile_FPXPAYMUL();
        /// <summary>
        /// Empty until the Load handler sets it, so the handlers that index the table by this name
        /// depend on the form having loaded.
        /// </summary>
        string DBTable_Payment = "";

        /// <summary>
        /// Captured when the form object is created and put back after a send, which ends the wait
        /// cursor.
        /// </summary>
        Cursor currentCursor = Cursor.Current;

        /// <summary>
        /// Replaced by a fresh thread on each send, because a thread that has already been started
        /// cannot be started again.
        /// </summary>
        Thread LoadingThread = new Thread(DoSplash);

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Static, so every instance of this form shares one connection object; the constructor
        /// opens it, and all queries below go through it.
        /// </summary>
        private static DBMethods DBConnect = new DBMethods();

        public SendingList()
        {
            // Builds the controls without the database checks that the other constructor makes.
            InitializeComponent();
        }
        /// <summary>
        /// Opens SystemDB and checks the payment and send tables, then opens TableDB and checks the
        /// bank and receiver tables. lTrue reports the outcome, and the controls are built only
        /// when every step passes, so a caller must not show the form when lTrue is false.
        /// </summary>
        public SendingList(ref bool lTrue)
        {
            String[] sTableName;
            bool blnRet;
            
            blnRet = DBConnect.OpenDBConnection("SystemDB");
            if (blnRet == false)
            {
                MessageBox.Show("Fail to connect to database", "Open Connection");
                lTrue = false;
                return;
            }


            sTableName = new string[2] {
                SolvoRio.EFTFPX.ApplInfo.EFTTableName.Payment,
                SolvoRio.EFTFPX.ApplInfo.EFTTableName.EFTSend};
            blnRet = DBConnect.CheckDBTable(sTableName);
            // A missing table sets lTrue false with no message here, and nothing further is opened
            // or built.
            if (blnRet == false)
            {
                lTrue = false;
            }
            else
            {
                blnRet = DBConnect.OpenDBConnection("TableDB");
                if (blnRet == false)
                {
                    MessageBox.Show("Fail to connect to database", "Open Connection");
                    lTrue = false;
                    return;
                }

                sTableName = new string[2] {
                    SolvoRio.ERMS.ShareTable.TableName.Bank,
                    SolvoRio.EFTFPX.TableCenter.TableName.Receiver};
                blnRet = DBConnect.CheckDBTable(sTableName);
                if (blnRet == false)
                {
                    lTrue = false;
                }
                else
                {
                    lTrue = true;
                    InitializeComponent();
                }
            }

        }

        /// <summary>
        /// Defaults both dates to today, then loads the receiver and bank lookups before the
        /// payment list.
        /// </summary>
        private void SendingLst_Load(object sender, EventArgs e)
        {
            dteFromDate.DateTime =  DateTime.Today;
            dteToDate.DateTime = DateTime.Today;
            
            DBTable_Payment = SolvoRio.EFTFPX.ApplInfo.EFTTableName.Payment;

            LoadLookupTable();

            // The helpers that LoadTable calls show their own error boxes, so a false result needs
            // no further handling here.
            if (LoadTable() == false) { }
        }

        private void repositoryItemCheckEdit1_Click(object sender, EventArgs e)
        {
            int irowhnd = gridPayment.FocusedRowHandle;
            DataRow drow = gridPayment.GetDataRow(irowhnd);

            String eftValueDate = Convert.ToDateTime(drow["VALUE_DATE"]).ToString("d",GlobalParameter.GBDateFormat);
            String today = DateTime.Today.ToString("d", GlobalParameter.GBDateFormat);

        }

        /// <summary>
        /// Acts on the ticked rows, not the focused one. Exactly one tick opens that payment
        /// read-only in PaymentEntry, and zero or several ticks only show a prompt.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            DataRow[] drows = EFTDataset.Tables[DBTable_Payment].Select("SELECT ='true'");

            if (drows.Length == 1)
            {
                FieldName_Payment.EFT_No = drows[0]["EFT_NO"].ToString();
                
                Form f = new PaymentEntry(DBConnect, DBConnect, drows,"VIEW");
                
                FormTools.OpenSecondForm(ref f, "View Payment Details ", this, ClosePrevouisForm.NO);
            }
            else
            {
                MessageBox.Show("Please select one record.", "View Payment Details");
            }

        }

        /// <summary>
        /// Unticks only after a Yes. With Select All on, unchecking the box fires
        /// chkSelectAll_CheckedChanged, which sets SELECT false on every row; otherwise each ticked
        /// row is unticked here.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (EFTDataset.Tables[DBTable_Payment].Rows.Count == 0) return;

            DataRow[] drows = EFTDataset.Tables[DBTable_Payment].Select("SELECT=true");

            if (drows.Length > 0)
            {
                if (MessageBox.Show("Are you sure you want to clear the selected record(s) ?","Information",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (chkSelectAll.Checked == true)
                        chkSelectAll.Checked = false;
                    else
                    {
                        foreach(DataRow drow in drows)
                        {
                            drow["SELECT"] = false;
                        }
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
            this.Close();
        }

        /// <summary>
        /// Double-click reuses View, so it opens the single ticked row whichever row was clicked.
        /// </summary>
        private void bandedGridView2_DoubleClick(object sender, EventArgs e)
        {
            btnView_Click(this, new EventArgs());
        }

        /// <summary>
        /// Writes the box's state into SELECT on every loaded payment row, including rows that the
        /// grid's auto filter hides.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (EFTDataset.Tables[DBTable_Payment].Rows.Count == 0) return;

            foreach (DataRow drow in EFTDataset.Tables[DBTable_Payment].Rows)
            {
                drow["SELECT"] = chkSelectAll.Checked;
            }
        }

        /// <summary>
        /// Sends the ticked payments: it collects their EFT numbers, generates the file with the
        /// splash shown, then either clears the ticks on failure or marks the rows as sent, and
        /// finally reloads the list.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            bool RetValue = false;
            DataRow[] drows;

            try
            {
                RetValue = false;
                // With no ticks the method stops here, before the splash thread starts or the
                // cursor changes.
                drows = EFTDataset.Tables[DBTable_Payment].Select("SELECT='true'");
                if (drows.Length <= 0)
                {
                    MessageBox.Show("No Record Selected...", "Sending EFT");
                    return;
                }

                LoadingThread = new Thread(DoSplash);
                LoadingThread.Start();

                Cursor.Current = Cursors.WaitCursor;
                if (!GetSend_PaymentRecord())
                {
                    return;

                }

                // The generator receives the EFT numbers together with the whole dataset and the
                // connection. On false nothing is written to the payment table, and every tick is
                // cleared below.
                RetValue = EDI_Generator.StartGenerate(mPayment, ref EFTDataset, DBConnect);

                Cursor.Current = currentCursor;

                // The splash thread is stopped only after generation has returned.
                LoadingThread.Abort();

                if (RetValue == false)
                {
                    MessageBox.Show("Please check data before sending,", "Data Error",
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);

                    foreach (DataRow drow in EFTDataset.Tables[EFTTableName.Payment].Select("Select='true'"))
                    {
                        drow["SELECT"] = false;
                    }
                }
                else
                {
                    // Status is written only after the file is generated, and it reads the ticks
                    // again rather than mPayment, so any row ticked at this point is marked
                    // SENDING=1.
                    // "Job has been submitted." is shown only when every ticked row was marked.
                    if (Update_Status())
                    {
                        this.Focus();
                        MessageBox.Show("Job has been submitted.", "Submit", 
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

                // Reloads with the sending=0 filter, so payments marked by Update_Status no longer
                // appear.
                if (LoadTable() == false) { return; }
            }

            catch (Exception eLog)
            {
                // Any exception from the steps above restores the cursor, stops the splash if it
                // is running and shows the message; the list is not reloaded in that case.
                Cursor.Current = currentCursor;

                if (LoadingThread.ThreadState == ThreadState.Running)
                {
                    LoadingThread.Abort();
                }
                MessageBox.Show(eLog.Message, "Sending EFT", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            // The date boxes are editable only while chkDate is ticked, which matches LoadTable,
            // since it filters by date only then.
            dteFromDate.Enabled = chkDate.Checked;
            dteToDate.Enabled = chkDate.Checked;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (LoadTable() == false) { }
        }

        /// <summary>
        /// Loads the payments and all pay items, links them through rel1, adds the in-memory SELECT
        /// column and binds the payment table to the grid. It returns false as soon as a load
        /// fails.
        /// </summary>
        private bool LoadTable()
        {
            // With the Value Date box ticked, only unsent payments whose value date falls within
            // the From and To dates, both days included, are loaded.
            sfilter = " where (sending=0 OR sending IS NULL) ";
            if (chkDate.Checked)
                sfilter = sfilter + "and VALUE_DATE >= @p0 and VALUE_DATE < @p1 ";

            // The To date is moved on by one day and compared with <, so a value date at any time
            // on the To day passes. With From and To on the same day, the range runs from that
            // midnight to the next one.
            if (GetMainView_PaymentRecords(DBTable_Payment, sfilter, ref EFTDataset,
                    dteFromDate.DateTime.Date, dteToDate.DateTime.Date.AddDays(1)) == false)
                return false;

            // This query does not use sfilter, so it brings pay items for every payment; only
            // those whose EFT_NO matches a loaded payment appear under a row.
            if (GetLevel1_PayItemRecords(EFTTableName.PayItem, ref EFTDataset) == false)
                return false;

            if (EFTDataset.Tables[DBTable_Payment].Rows.Count > 0)
            {
                // The relation is added once and kept on later reloads. It is skipped while the
                // payment table is empty, so an empty first load leaves it for a later reload.
                if (EFTDataset.Relations.Contains("rel1") == false)
                {
                    DataColumn[] relCol1Col ;
                    DataColumn[] relCol2Col;

                    relCol1Col = new DataColumn[1] { EFTDataset.Tables[DBTable_Payment].Columns["EFT_NO"] };
                    relCol2Col = new DataColumn[1] { EFTDataset.Tables[EFTTableName.PayItem].Columns["EFT_NO"] };
                        
                    // With createConstraints false no unique or foreign key constraints are
                    // created, so pay items without a loaded payment do not break the relation.
                    EFTDataset.Relations.Add("rel1", relCol1Col, relCol2Col, false);

                }
            }

            if (EFTDataset.Tables.Contains(DBTable_Payment))
            {
                // The database rows have no SELECT column, so the tick column is added in memory
                // once; the grid's Pick column is bound to it.
                if (!EFTDataset.Tables[DBTable_Payment].Columns.Contains("SELECT"))
                    EFTDataset.Tables[DBTable_Payment].Columns.Add("SELECT",typeof(bool));
            }

            gridSendLst.DataSource = EFTDataset.Tables[DBTable_Payment];

            return true;
        }
        /// <summary>
        /// Receiver, bank and bank account rows go into the same dataset as the payments.
        /// </summary>
        private void LoadLookupTable()
        {
            SolvoRio.EFTFPX.TableCenter.LoadRecords.Receiver(ref EFTDataset, DBConnect);
            SolvoRio.ERMS.ShareTable.LoadRecords.BankInfo(ref EFTDataset, DBConnect);
            SolvoRio.ERMS.ShareTable.LoadRecords.BankAccount(ref EFTDataset, DBConnect, "");
        }

        /// <summary>
        /// Copies the EFT_NO of each ticked row into mPayment in table order. Array.Resize runs on
        /// every pass, so with 3 ticks the array becomes length 1, 2 and then 3, which drops any
        /// longer leftover from an earlier send. Returns false when nothing is ticked.
        /// </summary>
        private bool GetSend_PaymentRecord()
        {
            bool RetValue = false;

            DataRow[] drows = EFTDataset.Tables[DBTable_Payment].Select("SELECT=true");

            if (drows.Length > 0)
            {
                int rowVal = 1;
                foreach (DataRow drow in drows)
                {
                    Array.Resize(ref mPayment, rowVal);
                    mPayment[rowVal - 1] = drow["EFT_NO"].ToString();

                    rowVal = rowVal + 1;
                }

                RetValue = true;
            }

            return RetValue;
        }

        /// <summary>
        /// Sets SENDING=1, today's date with the month first and the time as 24-hour HH:mm on every
        /// payment ticked in the table.
        /// </summary>
        private bool Update_Status()
        {
            bool RetValue = false;
            String sqltxt = "";
            String PickDate = "",PickTime="";

            try
            {
                PickDate = DateTime.Today.ToString("MM/dd/yyyy");
                PickTime = DateTime.Now.ToString("HH:mm");

                // Each payment is updated with its own statement and there is no transaction, so a
                // failure part way leaves the earlier rows marked as sent, shows the error and
                // returns false.
                foreach (DataRow drow in EFTDataset.Tables[EFTTableName.Payment].Select("Select='true'"))
                {
                    // Quotes inside the EFT number are doubled so that they stay inside the SQL
                    // string literal.
                    sqltxt = "UPDATE " + EFTTableName.Payment +
                        " SET SENDING=1,SEND_DATE='" + PickDate +
                        "',SEND_TIME='" + PickTime + "' WHERE EFT_NO='" + drow["EFT_NO"].ToString().Replace("'", "''") +"'";
                    
                    DBConnect.DBExecuteNonQuery(sqltxt);
                }
                RetValue = true;
            }
            catch (Exception eLog)
            {
                MessageBox.Show(eLog.Message, "Update Status", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                RetValue = false;

            }

            return RetValue;
        }

        /// <summary>
        /// Builds select * on the payment table plus sFilter and loads the result into EFTDataset
        /// under DSTableName. Errors show a message box and return false rather than throw.
        /// </summary>
        public Boolean GetMainView_PaymentRecords(string DSTableName, string sFilter, ref DataSet ds, params object[] values)
        {
            Boolean RetValue = false;
            try
            {
                // The filter text is appended as is, so it must begin with a space and a WHERE
                // clause; values fill its @p0, @p1 and so on in order.
                String SqlText = "select * from " + EFTTableName.Payment;

                if (sFilter != "")
                {
                    SqlText = SqlText + sFilter;
                }

                if (!(DBConnect.GetTableRecords(DSTableName, SqlText, ref EFTDataset, values)))
                {
                    MessageBox.Show("Error", "Error On Gets MainView Records");
                    RetValue = false;
                }
                else
                {
                    RetValue = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source + "\n" + ex.Message + "GetMainViewRecords");
                RetValue = false;
            }

            return RetValue;
        }

        private void setDetails(int irowhnd)
        {
            ColumnView view = (ColumnView)gridSendLst.MainView;
            DataRow[] drows = EFTDataset.Tables[DBTable_Payment].Select("EFT_NO='" + view.GetRowCellValue(irowhnd, "EFT_NO").ToString() + "'");
        }

        /// <summary>
        /// Runs a fixed distinct query that joins PAYITEM to PAYMENT for REC_TYPE and leaves out
        /// blank EFT numbers. Errors show a message box and return false.
        /// </summary>
        public Boolean GetLevel1_PayItemRecords(string sDSTable, ref DataSet ds)
        {
            Boolean RetValue = false;
            try
            {
                String SqlText = "select distinct p.EFT_NO, p.TYPE, p.JOB_NO, p.CONS_NAME, p.REG_NO, p.REG_DATE, p.AMOUNT, pm.REC_TYPE from PAYITEM p left outer join PAYMENT pm on p.EFT_NO=pm.EFT_NO  Where p.EFT_No <> ''";

                if (!(DBConnect.GetTableRecords(sDSTable, SqlText, ref ds)))
                {
                    MessageBox.Show("Error On Gets Level1 Records", "PayItem");
                    RetValue = false;
                }
                else
                {
                    RetValue = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source + "\n" + ex.Message + "GetLevel1Records");
                RetValue = false;
            }

            return RetValue;
        }

        /// <summary>
        /// Rewrites only the text of the Rec. Type column through GetArrayValue.ScanRecType,
        /// leaving the stored REC_TYPE value unchanged. Negative row handles, such as the auto
        /// filter row, are skipped because they are not data rows.
        /// </summary>
        private void bandedGridView2_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            String fieldName = "";

            if (e.RowHandle < 0)
            {
                return;
            }
            
            // Matches on the column's Name upper-cased, so GridColumnRecType becomes
            // GRIDCOLUMNRECTYPE.
            fieldName = e.Column.Name.ToUpper();

            switch (fieldName)
            {
                case "GRIDCOLUMNRECTYPE":
                    e.DisplayText = GetArrayValue.ScanRecType(e.Value.ToString().ToUpper());
                    break;

            }
        }

        private void bandedGridView2_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }

        /// <summary>
        /// Runs on LoadingThread; ShowDialog blocks that thread until the splash closes or
        /// btnSend_Click aborts the thread.
        /// </summary>
        public static void DoSplash()
        {
            SplashScreen splash = new SplashScreen(); 
            splash.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// gridPayment is the master banded view over the payment table, and gridView1 is the
        /// detail level reached through relation rel1, showing pay item columns. The Pick column
        /// edits SELECT, both date boxes start disabled, and the Rec. Type text comes from
        /// bandedGridView2_CustomColumnDisplayText.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdcolTrxType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolJobNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolConsgnee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolAARegNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolAARegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolAmt1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridSendLst = new DevExpress.XtraGrid.GridControl();
            this.gridPayment = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.grdcolPick = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.grdcolEFTNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grdcolDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridColumnRecType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grdcolValDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridColumnReceiver = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GridColumnBank = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grdcolAmt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grdcolStatus = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grpFilter = new DevExpress.XtraEditors.GroupControl();
            this.chkSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dteToDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkDate = new System.Windows.Forms.CheckBox();
            this.dteFromDate = new DevExpress.XtraEditors.DateEdit();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.btnSend = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSendLst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteToDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFromDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();

            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.grdcolTrxType,
                this.grdcolJobNo,
                this.grdcolConsgnee,
                this.grdcolAARegNo,
                this.grdcolAARegDate,
                this.grdcolAmt1});
            this.gridView1.GridControl = this.gridSendLst;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;

            this.grdcolTrxType.Caption = "Type";
            this.grdcolTrxType.FieldName = "TYPE";
            this.grdcolTrxType.Name = "grdcolTrxType";
            this.grdcolTrxType.OptionsColumn.AllowFocus = false;
            this.grdcolTrxType.OptionsColumn.ReadOnly = true;
            this.grdcolTrxType.Visible = true;
            this.grdcolTrxType.VisibleIndex = 0;
            this.grdcolTrxType.Width = 53;

            this.grdcolJobNo.Caption = "Job No.";
            this.grdcolJobNo.FieldName = "JOB_NO";
            this.grdcolJobNo.Name = "grdcolJobNo";
            this.grdcolJobNo.OptionsColumn.AllowFocus = false;
            this.grdcolJobNo.OptionsColumn.ReadOnly = true;
            this.grdcolJobNo.Visible = true;
            this.grdcolJobNo.VisibleIndex = 1;
            this.grdcolJobNo.Width = 103;

            this.grdcolConsgnee.Caption = "Consignee";
            this.grdcolConsgnee.FieldName = "CONS_NAME";
            this.grdcolConsgnee.Name = "grdcolConsgnee";
            this.grdcolConsgnee.OptionsColumn.AllowFocus = false;
            this.grdcolConsgnee.OptionsColumn.ReadOnly = true;
            this.grdcolConsgnee.Visible = true;
            this.grdcolConsgnee.VisibleIndex = 2;
            this.grdcolConsgnee.Width = 180;

            this.grdcolAARegNo.Caption = "AA Reg. No.";
            this.grdcolAARegNo.FieldName = "REG_NO";
            this.grdcolAARegNo.Name = "grdcolAARegNo";
            this.grdcolAARegNo.OptionsColumn.AllowFocus = false;
            this.grdcolAARegNo.OptionsColumn.ReadOnly = true;
            this.grdcolAARegNo.Visible = true;
            this.grdcolAARegNo.VisibleIndex = 3;
            this.grdcolAARegNo.Width = 101;

            this.grdcolAARegDate.Caption = "AA Date";
            this.grdcolAARegDate.DisplayFormat.FormatString = "dd/MMM/yyyy";
            this.grdcolAARegDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.grdcolAARegDate.FieldName = "REG_DATE";
            this.grdcolAARegDate.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.grdcolAARegDate.Name = "grdcolAARegDate";
            this.grdcolAARegDate.OptionsColumn.AllowFocus = false;
            this.grdcolAARegDate.OptionsColumn.ReadOnly = true;
            this.grdcolAARegDate.Visible = true;
            this.grdcolAARegDate.VisibleIndex = 4;
            this.grdcolAARegDate.Width = 86;

            this.grdcolAmt1.Caption = "Amount";
            this.grdcolAmt1.DisplayFormat.FormatString = "c";
            this.grdcolAmt1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grdcolAmt1.FieldName = "AMOUNT";
            this.grdcolAmt1.Name = "grdcolAmt1";
            this.grdcolAmt1.OptionsColumn.AllowFocus = false;
            this.grdcolAmt1.OptionsColumn.ReadOnly = true;
            this.grdcolAmt1.Visible = true;
            this.grdcolAmt1.VisibleIndex = 5;
            this.grdcolAmt1.Width = 95;

            this.gridSendLst.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode1.LevelTemplate = this.gridView1;
            gridLevelNode1.RelationName = "rel1";
            this.gridSendLst.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
                gridLevelNode1});
            this.gridSendLst.Location = new System.Drawing.Point(12, 113);
            this.gridSendLst.MainView = this.gridPayment;
            this.gridSendLst.Name = "gridSendLst";
            this.gridSendLst.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemCheckEdit1});
            this.gridSendLst.Size = new System.Drawing.Size(906, 475);
            this.gridSendLst.TabIndex = 5;
            this.gridSendLst.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gridPayment,
                this.gridView1});

            this.gridPayment.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
                this.gridBand2});
            this.gridPayment.ChildGridLevelName = "rel1";
            this.gridPayment.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
                this.grdcolPick,
                this.grdcolEFTNo,
                this.grdcolDate,
                this.GridColumnRecType,
                this.grdcolValDate,
                this.grdcolAmt,
                this.GridColumnReceiver,
                this.grdcolStatus,
                this.GridColumnBank});
            this.gridPayment.GridControl = this.gridSendLst;
            this.gridPayment.Name = "gridPayment";
            this.gridPayment.OptionsDetail.ShowDetailTabs = false;
            this.gridPayment.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.gridPayment.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.gridPayment.OptionsView.ShowAutoFilterRow = true;
            this.gridPayment.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridPayment.OptionsView.ShowFooter = true;
            this.gridPayment.OptionsView.ShowGroupPanel = false;
            this.gridPayment.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.bandedGridView2_FocusedRowChanged);
            this.gridPayment.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.bandedGridView2_CustomColumnDisplayText);
            this.gridPayment.DoubleClick += new System.EventHandler(this.bandedGridView2_DoubleClick);

            this.gridBand2.Caption = "Send Listing";
            this.gridBand2.Columns.Add(this.grdcolPick);
            this.gridBand2.Columns.Add(this.grdcolEFTNo);
            this.gridBand2.Columns.Add(this.grdcolDate);
            this.gridBand2.Columns.Add(this.GridColumnRecType);
            this.gridBand2.Columns.Add(this.grdcolValDate);
            this.gridBand2.Columns.Add(this.GridColumnReceiver);
            this.gridBand2.Columns.Add(this.GridColumnBank);
            this.gridBand2.Columns.Add(this.grdcolAmt);
            this.gridBand2.Columns.Add(this.grdcolStatus);
            this.gridBand2.MinWidth = 20;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 885;

            this.grdcolPick.Caption = "Pick";
            this.grdcolPick.ColumnEdit = this.repositoryItemCheckEdit1;
            this.grdcolPick.FieldName = "SELECT";
            this.grdcolPick.Name = "grdcolPick";
            this.grdcolPick.Visible = true;
            this.grdcolPick.Width = 53;

            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.repositoryItemCheckEdit1.Click += new System.EventHandler(this.repositoryItemCheckEdit1_Click);

            this.grdcolEFTNo.Caption = "EFT No.";
            this.grdcolEFTNo.FieldName = "EFT_NO";
            this.grdcolEFTNo.Name = "grdcolEFTNo";
            this.grdcolEFTNo.OptionsColumn.AllowFocus = false;
            this.grdcolEFTNo.OptionsColumn.ReadOnly = true;
            this.grdcolEFTNo.Visible = true;
            this.grdcolEFTNo.Width = 107;

            this.grdcolDate.Caption = "Open Date";
            this.grdcolDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.grdcolDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.grdcolDate.FieldName = "OPEN_DATE";
            this.grdcolDate.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.grdcolDate.Name = "grdcolDate";
            this.grdcolDate.OptionsColumn.AllowFocus = false;
            this.grdcolDate.OptionsColumn.ReadOnly = true;
            this.grdcolDate.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
            this.grdcolDate.Visible = true;
            this.grdcolDate.Width = 111;

            this.GridColumnRecType.Caption = "Rec. Type";
            this.GridColumnRecType.FieldName = "REC_TYPE";
            this.GridColumnRecType.Name = "GridColumnRecType";
            this.GridColumnRecType.OptionsColumn.AllowEdit = false;
            this.GridColumnRecType.OptionsColumn.AllowFocus = false;
            this.GridColumnRecType.Visible = true;
            this.GridColumnRecType.Width = 108;

            this.grdcolValDate.Caption = "Value Date";
            this.grdcolValDate.DisplayFormat.FormatString = "dd/MMM/yyyy";
            this.grdcolValDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.grdcolValDate.FieldName = "VALUE_DATE";
            this.grdcolValDate.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.grdcolValDate.Name = "grdcolValDate";
            this.grdcolValDate.OptionsColumn.AllowFocus = false;
            this.grdcolValDate.OptionsColumn.ReadOnly = true;
            this.grdcolValDate.Visible = true;
            this.grdcolValDate.Width = 96;

            this.GridColumnReceiver.Caption = "Receiver";
            this.GridColumnReceiver.FieldName = "RECEIVER";
            this.GridColumnReceiver.Name = "GridColumnReceiver";
            this.GridColumnReceiver.OptionsColumn.AllowEdit = false;
            this.GridColumnReceiver.OptionsColumn.AllowFocus = false;
            this.GridColumnReceiver.Visible = true;
            this.GridColumnReceiver.Width = 117;

            this.GridColumnBank.Caption = "Bank";
            this.GridColumnBank.FieldName = "BANK";
            this.GridColumnBank.Name = "GridColumnBank";
            this.GridColumnBank.OptionsColumn.AllowEdit = false;
            this.GridColumnBank.OptionsColumn.AllowFocus = false;
            this.GridColumnBank.Visible = true;
            this.GridColumnBank.Width = 117;

            this.grdcolAmt.Caption = "Amount";
            this.grdcolAmt.DisplayFormat.FormatString = "c";
            this.grdcolAmt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grdcolAmt.FieldName = "AMOUNT";
            this.grdcolAmt.Name = "grdcolAmt";
            this.grdcolAmt.OptionsColumn.AllowFocus = false;
            this.grdcolAmt.OptionsColumn.ReadOnly = true;
            this.grdcolAmt.SummaryItem.DisplayFormat = "{0:c}";
            this.grdcolAmt.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.grdcolAmt.Visible = true;
            this.grdcolAmt.Width = 176;

            this.grdcolStatus.Caption = "Status";
            this.grdcolStatus.FieldName = "Status";
            this.grdcolStatus.Name = "grdcolStatus";
            this.grdcolStatus.OptionsColumn.AllowFocus = false;
            this.grdcolStatus.OptionsColumn.ReadOnly = true;
            this.grdcolStatus.Width = 66;

            this.grpFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.grpFilter.Controls.Add(this.chkSelectAll);
            this.grpFilter.Controls.Add(this.btnSearch);
            this.grpFilter.Controls.Add(this.groupBox1);
            this.grpFilter.Location = new System.Drawing.Point(12, 12);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(906, 95);
            this.grpFilter.TabIndex = 0;
            this.grpFilter.Text = "Filter By";

            this.chkSelectAll.Location = new System.Drawing.Point(36, 36);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Properties.Caption = "Select All";
            this.chkSelectAll.Size = new System.Drawing.Size(75, 19);
            this.chkSelectAll.TabIndex = 4;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);

            this.btnSearch.Image = global::EFTFPX.Sending.Properties.Resources.document_find;
            this.btnSearch.Location = new System.Drawing.Point(519, 38);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 38);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "Filter";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);

            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.dteToDate);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.chkDate);
            this.groupBox1.Controls.Add(this.dteFromDate);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(155, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(339, 52);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Value Date - Filter";

            this.labelControl2.Location = new System.Drawing.Point(192, 23);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(38, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "To Date";

            this.dteToDate.EditValue = null;
            this.dteToDate.Enabled = false;
            this.dteToDate.Location = new System.Drawing.Point(236, 20);
            this.dteToDate.Name = "dteToDate";
            this.dteToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteToDate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dteToDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteToDate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dteToDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteToDate.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dteToDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteToDate.Size = new System.Drawing.Size(85, 20);
            this.dteToDate.TabIndex = 4;

            this.labelControl1.Location = new System.Drawing.Point(40, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "From Date";

            this.chkDate.AutoSize = true;
            this.chkDate.Location = new System.Drawing.Point(19, 23);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(15, 14);
            this.chkDate.TabIndex = 2;
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);

            this.dteFromDate.EditValue = null;
            this.dteFromDate.Enabled = false;
            this.dteFromDate.Location = new System.Drawing.Point(96, 20);
            this.dteFromDate.Name = "dteFromDate";
            this.dteFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteFromDate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dteFromDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteFromDate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dteFromDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteFromDate.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dteFromDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteFromDate.Size = new System.Drawing.Size(86, 20);
            this.dteFromDate.TabIndex = 0;

            this.btnView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.btnView.Image = global::EFTFPX.Sending.Properties.Resources.document_view;
            this.btnView.Location = new System.Drawing.Point(4, 38);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 38);
            this.btnView.TabIndex = 1;
            this.btnView.Text = "View";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);

            this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSend.Image = global::EFTFPX.Sending.Properties.Resources.document_out;
            this.btnSend.Location = new System.Drawing.Point(4, 152);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 38);
            this.btnSend.TabIndex = 2;
            this.btnSend.Text = "Send";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);

            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Image = global::EFTFPX.Sending.Properties.Resources.document_refresh;
            this.btnClear.Location = new System.Drawing.Point(4, 82);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 38);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);

            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Image = global::EFTFPX.Sending.Properties.Resources.exit24x24x;
            this.btnExit.Location = new System.Drawing.Point(4, 196);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 38);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);

            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.btnView);
            this.groupControl1.Controls.Add(this.btnSend);
            this.groupControl1.Controls.Add(this.btnExit);
            this.groupControl1.Controls.Add(this.btnClear);
            this.groupControl1.Location = new System.Drawing.Point(924, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(84, 255);
            this.groupControl1.TabIndex = 5;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 600);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.gridSendLst);
            this.Controls.Add(this.grpFilter);
            this.Name = "SendingList";
            this.Text = "Payment Record Listing - Sending";
            this.Load += new System.EventHandler(this.SendingLst_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSendLst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteToDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFromDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }

}
