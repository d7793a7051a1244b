/*
 * Runs each job of the SendingList and ResetList screens, and Program.Main's start-up checks,
 * against rows stored by Db.Reset and Db.Payment. Each test asserts both the messages a user would
 * see and the database state afterwards. Ui.Click returns every message box text, so an empty list
 * means the handler showed none. A screen that opens where none should shows up as an "opened"
 * entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SolvoRio.EFTFPX.EFTEntry;
using SolvoRio.EFTFPX.Sending;
using SolvoRio.EFTFPX.TableCenter;
using Xunit;

namespace EFTFPX.Sending.Tests
{
    // One test a job, through the screens as Program creates them.
    public class ScreenTests
    {
        public ScreenTests()
        {
            Db.Reset();
        }

        [Fact]
        public void SendingListListsUnsentPaymentsWithTheirItems()
        {
            // E2 is stored as already sent, with SENDING 1, so only E1 is listed. Its two items
            // appear as child rows through the rel1 relation.
            Db.Payment("E1", "P", 300.00m, 0, 100.00m, 200.00m);
            Db.Payment("E2", "P", 50.00m, 1, 50.00m);
            using (SendingList screen = Ui.Open(ok => new SendingList(ref ok)))
            {
                Assert.Equal(new[] { "E1" }, Ui.Listed(screen));
                Assert.Equal(2, Ui.Payments(screen).Rows[0].GetChildRows("rel1").Length);
            }
        }

        [Fact]
        public void SelectAllTicksEveryRowAndClearUnticksAfterYes()
        {
            Db.Payment("E1", "P", 10.00m, 0, 10.00m);
            Db.Payment("E2", "P", 20.00m, 0, 20.00m);
            using (SendingList screen = Ui.Open(ok => new SendingList(ref ok)))
            {
                CheckBox selectAll = Ui.Field<CheckBox>(screen, "chkSelectAll");
                // Setting Checked runs the box's own handler, so the ticks change at once without
                // a click.
                selectAll.Checked = true;
                Assert.Equal(new[] { "E1", "E2" }, Ui.Ticked(screen));
                selectAll.Checked = false;
                Assert.Empty(Ui.Ticked(screen));

                Ui.Tick(screen, "E2");
                // Clear asks first, and answering Yes removes every tick.
                Assert.Equal(new[] { "Are you sure you want to clear the selected record(s) ?" },
                    Ui.Click(screen, "btnClear_Click", DialogResult.Yes));
                Assert.Empty(Ui.Ticked(screen));
            }
        }

        [Fact]
        public void ViewOpensTheDetailsOfExactlyOneTickedPayment()
        {
            Db.Payment("E1", "P", 10.00m, 0, 10.00m);
            Db.Payment("E2", "P", 20.00m, 0, 20.00m);
            using (SendingList screen = Ui.Open(ok => new SendingList(ref ok)))
            {
                Ui.Tick(screen, "E2");
                // With one tick, the details open without any message. PaymentEntry lies outside
                // the Sending namespace, so Answer leaves it open for the checks.
                Assert.Empty(Ui.Click(screen, "btnView_Click"));
                PaymentEntry details = Application.OpenForms.OfType<PaymentEntry>().Single();
                Assert.Equal("View Payment Details ", details.Text);
                // The details grid's second column holds the EFT number.
                Assert.Contains(details.Controls.OfType<DataGridView>().SelectMany(g => g.Rows.Cast<DataGridViewRow>()),
                    r => "E2".Equals(r.Cells[1].Value));
                details.Close();

                // E2 is still ticked, so ticking E1 makes two, and View refuses.
                Ui.Tick(screen, "E1");
                Assert.Equal(new[] { "Please select one record." }, Ui.Click(screen, "btnView_Click"));
                Assert.Empty(Application.OpenForms.OfType<PaymentEntry>());
            }
        }

        [Fact]
        public void FilterReloadsTheListAndItsTotalDateBoxTogglesTheDatesAndExitCloses()
        {
            Db.Payment("E1", "P", 10.00m, 0, 10.00m);
            using (SendingList screen = Ui.Open(ok => new SendingList(ref ok)))
            {
                // A payment added after the screen opened appears only once Search reloads the
                // list.
                Db.Payment("E2", "P", 20.50m, 0, 20.50m);
                Assert.Empty(Ui.Click(screen, "btnSearch_Click"));
                Assert.Equal(new[] { "E1", "E2" }, Ui.Listed(screen));
                Label footer = Ui.Field<Control>(screen, "gridSendLst").Controls.OfType<Label>().Single(l => l.Dock == DockStyle.Bottom);
                // The footer label docked at the grid's bottom ends with the total, 10.00 + 20.50
                // = 30.50.
                Assert.EndsWith("30.50", footer.Text);

                DateTimePicker[] dates = { Ui.Field<DateTimePicker>(screen, "dteFromDate"), Ui.Field<DateTimePicker>(screen, "dteToDate") };
                Ui.Field<CheckBox>(screen, "chkDate").Checked = true;
                Assert.All(dates, d => Assert.True(d.Enabled));
                // E2 moves one day later while both pickers are set to E1's value date, so the
                // range keeps only E1.
                Db.Scalar("UPDATE PAYMENT SET VALUE_DATE='2026-12-21' WHERE EFT_NO='E2'");
                foreach (DateTimePicker date in dates) date.Value = new DateTime(2026, 12, 20);
                Assert.Empty(Ui.Click(screen, "btnSearch_Click"));
                Assert.Equal(new[] { "E1" }, Ui.Listed(screen));
                Ui.Field<CheckBox>(screen, "chkDate").Checked = false;
                Assert.All(dates, d => Assert.False(d.Enabled));

                // Exit closes and disposes the screen itself.
                Ui.Click(screen, "btnExit_Click");
                Assert.True(screen.IsDisposed);
            }
        }

        [Fact]
        public void SendOfTwoPaymentsWritesOneFileRunsTheGatewayAndMarksThemSent()
        {
            Db.Payment("E1", "P", 10.00m, 0, 10.00m);
            Db.Payment("E2", "R", 30.00m, 0, 10.00m, 20.00m);
            Db.Payment("E3", "P", 40.00m, 0, 40.00m);
            using (SendingList screen = Ui.Open(ok => new SendingList(ref ok)))
            {
                // E3 stays unticked to show that Send takes only the ticked rows.
                Ui.Tick(screen, "E1", "E2");
                Assert.Equal(new[] { "Job has been submitted." }, Ui.Click(screen, "btnSend_Click"));

                // The expected segment tags of one block, in order, taken as the first four
                // characters of each line, trimmed.
                string header = "BGM DTM LIN DTMB RFFA BUS FCA MOA FII FIIA FIIB FIIC FIID COM FII FIIA FIIB FIIC FIID COM " +
                                "NAD NADA NADB COMA NAD NADA NADB COMA";
                string item = " SEQ MOAA PRC DOC DOCA DTMD";
                // E1 has one item and E2 two, so E2's block repeats the item group. Each block
                // ends with CNT, CNT and AUT.
                Assert.Equal(new[] { header + item + " CNT CNT AUT", header + item + item + " CNT CNT AUT" },
                    Db.Blocks().Select(b => string.Join(" ", b.Select(l => l.Substring(0, 4).Trim()))));
                // The gateway ran two scripts, SEND.SCR then CONNECT.SCR, read as the last word of
                // each log line.
                Assert.Equal(new[] { "SEND.SCR", "CONNECT.SCR" }, Db.GatewayLog().Select(l => l.Split(' ').Last()));
                string today = DateTime.Today.ToString("MM/dd/yyyy");
                // Both sent payments carry SENDING 1, today's date in MM/dd/yyyy form and a send
                // time. The list then reloads with only E3, and the screen is enabled again after
                // the job.
                Assert.Equal(2L, Db.Scalar("SELECT COUNT(*) FROM PAYMENT WHERE SENDING=1 AND SEND_DATE=@p0 AND SEND_TIME<>''", today));
                Assert.Equal(new[] { "E3" }, Ui.Listed(screen));
                Assert.True(screen.Enabled);
            }
        }

        [Fact]
        public void SendNeedsATickAndReportsAPaymentWithoutItemsAMissingGatewayAndAFailedStatusUpdate()
        {
            // E1 is stored without items.
            Db.Payment("E1", "P", 10.00m, 0);
            Db.Payment("E2", "P", 20.00m, 0, 20.00m);
            using (SendingList screen = Ui.Open(ok => new SendingList(ref ok)))
            {
                Assert.Equal(new[] { "No Record Selected..." }, Ui.Click(screen, "btnSend_Click"));

                Ui.Tick(screen, "E1");
                // Send stops at E1's missing items: the ticks are cleared, the gateway is not run,
                // and E1 stays unsent.
                Assert.Contains("E1 EFT No No Item ...", Ui.Click(screen, "btnSend_Click"));
                Assert.Empty(Ui.Ticked(screen));
                Assert.Empty(Db.GatewayLog());
                Assert.Equal(0, Db.Scalar("SELECT SENDING FROM PAYMENT WHERE EFT_NO='E1'"));

                string gateway = new Bizlink().GetFieldName_Bizlink().ApplPath + "API.EXE";
                // With API.EXE moved away, Send shows exactly one message, and the screen's
                // LoadingThread must end within five seconds. The file is restored in finally even
                // if an assertion fails.
                File.Move(gateway, gateway + ".off");
                try
                {
                    Ui.Tick(screen, "E2");
                    Assert.Single(Ui.Click(screen, "btnSend_Click"));
                    Assert.True(Ui.Field<Thread>(screen, "LoadingThread").Join(5000));
                }
                finally
                {
                    File.Move(gateway + ".off", gateway);
                }

                Db.WithoutTable("PAYMENT", () =>
                {
                    // With PAYMENT renamed, a message names the table and no success is reported.
                    List<string> messages = Ui.Click(screen, "btnSend_Click");
                    Assert.DoesNotContain("Job has been submitted.", messages);
                    Assert.Contains(messages, m => m.Contains("PAYMENT"));
                });
            }
        }

        [Fact]
        public void ResetListListsSentPaymentsByValueDateResetsTwiceInOneWindowAndReportsAFailedReset()
        {
            // E1, E2 and E4 are sent and signed, while E3 is not; PAYCHR holds rows for E1 and E2
            // only.
            Db.Payment("E1", "P", 10.00m, 1, 10.00m);
            Db.Payment("E2", "P", 20.00m, 1, 20.00m);
            Db.Payment("E3", "P", 30.00m, 0, 30.00m);
            Db.Payment("E4", "P", 40.00m, 1, 40.00m);
            Db.Scalar("UPDATE PAYMENT SET SIGN_CTRL=1");
            Db.Scalar("UPDATE PAYMENT SET VALUE_DATE='2026-12-21' WHERE EFT_NO='E4'");
            Db.Scalar("INSERT INTO PAYCHR VALUES ('E1'), ('E2')");
            using (ResetList screen = Ui.Open(ok => new ResetList(ref ok)))
            {
                // Only sent payments are listed, whatever their value date.
                Assert.Equal(new[] { "E1", "E2", "E4" }, Ui.Listed(screen));
                Ui.Field<CheckBox>(screen, "chkDate").Checked = true;
                foreach (string name in new[] { "dteFromDate", "dteToDate" })
                    Ui.Field<DateTimePicker>(screen, name).Value = new DateTime(2026, 12, 20);
                // With both pickers on the shared value date, E4, which was moved a day later,
                // drops out.
                Assert.Empty(Ui.Click(screen, "btnSearch_Click"));
                Assert.Equal(new[] { "E1", "E2" }, Ui.Listed(screen));
                // Two resets run in a row on one screen. Each clears SENDING and SIGN_CTRL,
                // deletes the payment's PAYCHR row, and removes the payment from the list.
                foreach (string eftNo in new[] { "E1", "E2" })
                {
                    Ui.Tick(screen, eftNo);
                    Assert.Contains("Job has been reset.", Ui.Click(screen, "btnReset_Click", DialogResult.Yes));
                    Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM PAYMENT WHERE EFT_NO=@p0 AND (SENDING<>0 OR SIGN_CTRL<>0)", eftNo));
                    Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM PAYCHR WHERE EFT_NO=@p0", eftNo));
                    Assert.DoesNotContain(eftNo, Ui.Listed(screen));
                }

                // Clearing the date box and searching again brings E4 back so it can be ticked.
                Ui.Field<CheckBox>(screen, "chkDate").Checked = false;
                Ui.Click(screen, "btnSearch_Click");
                Ui.Tick(screen, "E4");
                // With PAYCHR renamed, the reset of E4 reports an error naming that table instead
                // of success.
                Db.WithoutTable("PAYCHR", () =>
                {
                    List<string> messages = Ui.Click(screen, "btnReset_Click", DialogResult.Yes);
                    Assert.DoesNotContain("Job has been reset.", messages);
                    Assert.Contains(messages, m => m.Contains("PAYCHR"));
                });
            }
        }

        [Fact]
        public void AScreenWhoseTableOrConnectionIsMissingDoesNotOpen()
        {
            // Program.Main runs with no arguments and with reset. The single expected message
            // shows that no screen opened, since Answer would also have recorded an "opened"
            // entry.
            Db.WithoutTable("EFTSEND", () =>
            {
                foreach (string[] args in new[] { new string[0], new[] { "reset" } })
                    Assert.Equal(new[] { "Table EFTSEND is missing from the database." }, Ui.Answer(DialogResult.OK, () => Program.Main(args)));
            });
            // Each of the SystemDB and TableDB connection strings in turn points at port 1 of the
            // local host, where no connection can be made. Both start-ups report it with the same
            // message.
            foreach (string name in new[] { "SystemDB", "TableDB" })
                Db.WithSetting(name, "Server=127.0.0.1;Port=1", () =>
                {
                    foreach (string[] args in new[] { new string[0], new[] { "reset" } })
                        Assert.Equal(new[] { "Fail to connect to database" }, Ui.Answer(DialogResult.OK, () => Program.Main(args)));
                });
        }
    }
}
