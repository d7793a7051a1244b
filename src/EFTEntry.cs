/*
 * Builds a read-only form for one payment: a grid of the payment row's column names and values on
 * top, and a grid of its pay items below. The pay items come from the PAYITEM table of the payment
 * row's own DataSet, filtered by EFT_NO, so that table must already be loaded there.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SolvoRio.EFTFPX.ApplInfo;
using SolvoRio.Library.DBComponents;

namespace SolvoRio.EFTFPX.EFTEntry
{
    public class FieldName_Payment
    {
        public static string EFT_No = "";
    }

    // The payment details form: the chosen payment's fields and its pay items, read-only.
    public class PaymentEntry : Form
    {
        public PaymentEntry(DBMethods SystemDB, DBMethods TableDB, DataRow[] payments, string mode)
        {
            // Only the first row of the array is shown, and an empty array throws here.
            DataRow payment = payments[0];
            DataGridView fields = new DataGridView { Dock = DockStyle.Top, Height = 250, ColumnCount = 2 };
            fields.Columns[0].HeaderText = "Field";
            fields.Columns[1].HeaderText = "Value";
            foreach (DataColumn column in payment.Table.Columns)
            {
                if (column.ColumnName != "SELECT") fields.Rows.Add(column.ColumnName, payment[column]);
            }
            DataTable payItems = payment.Table.DataSet.Tables[EFTTableName.PayItem];
            // Quotes in the EFT number are doubled, so the row filter keeps one string literal:
            // A'1 gives EFT_NO = 'A''1'.
            DataGridView items = new DataGridView
            {
                Dock = DockStyle.Fill,
                DataSource = new DataView(payItems, "EFT_NO = '" + payment["EFT_NO"].ToString().Replace("'", "''") + "'",
                    "", DataViewRowState.CurrentRows)
            };
            // The Fill grid is added first because WinForms docks the last-added control first, so
            // the fields take their 250 pixels at the top and the pay items fill the rest.
            foreach (DataGridView grid in new[] { items, fields })
            {
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.AllowUserToDeleteRows = false;
                Controls.Add(grid);
            }
            ClientSize = new Size(640, 480);
        }
    }
}
