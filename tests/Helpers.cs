/*
 * Gives the tests a known database and a way to drive the screens. Db writes the fixed bank,
 * receiver and parameter rows and each test's payments, using a new connection per statement. It
 * also reads back the flat file and the gateway log, and swaps a table or a config value out for
 * the length of one action. Ui opens a screen, calls its private handlers by reflection, and
 * answers the message boxes they show from a timer. The assembly attribute runs the tests one at a
 * time, since they share the same tables, files and open forms.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;
using SolvoRio.EFTFPX.TableCenter;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EFTFPX.Sending.Tests
{
    // The test's own rows in the program's database.
    static class Db
    {
        public const string Company = "EFTFPX SAMPLE SDN BHD";

        public static object Scalar(string sql, params object[] values)
        {
            using (MySqlConnection connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["SystemDB"].ConnectionString))
            {
                connection.Open();
                MySqlCommand command = new MySqlCommand(sql, connection);
                for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
                return command.ExecuteScalar();
            }
        }

        // Empties the tables and adds one bank, its account, one receiver and the EFT parameters.
        public static void Reset()
        {
            // Every listed table is emptied on each call, so rows from an earlier test never reach
            // the screens.
            foreach (string table in new[] { "PAYMENT", "PAYITEM", "EFTSEND", "PAYCHR", "RECEIVER", "BANK", "BANKACCOUNT", "EFTPARA" })
                Scalar("DELETE FROM " + table);
            Scalar("INSERT INTO BANK VALUES ('MBB', 'MALAYAN BANKING BERHAD')");
            Scalar("INSERT INTO BANKACCOUNT VALUES ('MBB', '514011234567', '14011')");
            Scalar("INSERT INTO RECEIVER VALUES ('KASTAM01', 'JABATAN KASTAM', 'KOMPLEKS KASTAM', 'PRESINT 2', " +
                   "'PUTRAJAYA', '562106000123', 'BNMKUL', 'BANK NEGARA MALAYSIA', 'KDRMEDI01')");
            Scalar("INSERT INTO EFTPARA VALUES ('MBX0001', 'AGT01')");
            // The previous run's gateway log and flat file are removed too, so FlatFile and
            // GatewayLog see only this test's output. File.Delete does nothing when the file is
            // absent.
            Bizlink.FieldName_Bizlink gateway = new Bizlink().GetFieldName_Bizlink();
            File.Delete(gateway.ApplPath + "xTrans.log");
            File.Delete(gateway.EDIProcessPath + gateway.FlatFileName);
        }

        public static void Payment(string eftNo, string recType, decimal amount, int sending, params decimal[] items)
        {
            // Every payment shares the same dates, bank, account and receiver code; the code is
            // written with a dash that the RECEIVER row lacks. The sending argument fills the
            // SENDING column, 0 for unsent.
            Scalar("INSERT INTO PAYMENT (EFT_NO, OPEN_DATE, VALUE_DATE, REC_TYPE, RECEIVER, BANK, BANK_ACCOUNT, AMOUNT, SENDING) " +
                   "VALUES (@p0, '2026-12-01', '2026-12-20', @p1, 'KASTAM-01', 'MBB', '514011234567', @p2, @p3)",
                   eftNo, recType, amount, sending);
            // Adds one PAYITEM per amount, numbered J0, J1 and so on, with document numbers like
            // E1-0. Passing no amounts leaves the payment without items.
            for (int i = 0; i < items.Length; i++)
                Scalar("INSERT INTO PAYITEM VALUES (@p0, 'K1', @p1, 'ACME TRADING', @p2, '2026-12-02', @p3)",
                       eftNo, "J" + i, eftNo + "-" + i, items[i]);
        }

        // Runs act with one connection string or app setting of the program's config set to value. Mono reads
        // the config once and keeps it, so the kept value is changed in place.
        public static void WithSetting(string name, string value, Action act)
        {
            ConfigurationSection section = (ConfigurationSection)ConfigurationManager.GetSection("connectionStrings");
            // The Configuration behind the cached section is reached through the private
            // _configuration field of ConfigurationElement, so the change lands in the values the
            // program later reads.
            Configuration config = (Configuration)typeof(ConfigurationElement)
                .GetField("_configuration", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(section);
            ConnectionStringSettings connection = config.ConnectionStrings.ConnectionStrings[name];
            KeyValueConfigurationElement setting = config.AppSettings.Settings[name];
            // A connection string of that name is used before an app setting. The name must be one
            // of the two, or setting is null here.
            string old = connection != null ? connection.ConnectionString : setting.Value;
            Action<string> set = v => { if (connection != null) connection.ConnectionString = v; else setting.Value = v; };
            try
            {
                set(value);
                // The old value goes back in finally, so an assertion that fails inside act does
                // not leave later tests on the changed value.
                act();
            }
            finally
            {
                set(old);
            }
        }

        // Runs act with the table renamed away, then puts it back.
        public static void WithoutTable(string table, Action act)
        {
            // While act runs, the program meets an error that names the table. Renaming back in
            // finally keeps the table for the next test even if act throws.
            Scalar("RENAME TABLE " + table + " TO " + table + "_GONE");
            try
            {
                act();
            }
            finally
            {
                Scalar("RENAME TABLE " + table + "_GONE TO " + table);
            }
        }

        public static string[] FlatFile()
        {
            Bizlink.FieldName_Bizlink gateway = new Bizlink().GetFieldName_Bizlink();
            return File.ReadAllLines(gateway.EDIProcessPath + gateway.FlatFileName);
        }

        public static string[] GatewayLog()
        {
            string log = new Bizlink().GetFieldName_Bizlink().ApplPath + "xTrans.log";
            // A missing log means the gateway never ran, and is given as an empty array.
            return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
        }

        // The blocks of the flat file, each from its BGM line.
        public static List<List<string>> Blocks()
        {
            List<List<string>> blocks = new List<List<string>>();
            foreach (string line in FlatFile())
            {
                // The file must open with a BGM line: a line before any BGM would call Last on an
                // empty list and throw.
                if (line.StartsWith("BGM")) blocks.Add(new List<string>());
                blocks.Last().Add(line);
            }
            return blocks;
        }
    }

    // Drives the screens as a user would: their handlers, the grid's data rows, and the message boxes.
    static class Ui
    {
        // Runs act, answering every message box that it shows; gives the messages' texts. A screen that
        // opens through Application.Run is recorded and closed.
        public static List<string> Answer(DialogResult answer, Action act)
        {
            List<string> seen = new List<string>();
            // A Windows Forms timer ticks on the UI thread only while a message loop runs. That
            // happens inside a modal message box or an Application.Run started by act, which is
            // exactly when those forms need closing.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        // Message boxes are found by type name, and their text is read from a
                        // private field before they are given the chosen answer.
                        seen.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                        form.DialogResult = answer;
                        form.Close();
                    }
                    else if (form.Modal == false && form.GetType().Namespace == "SolvoRio.EFTFPX.Sending" && !opened.Contains(form))
                    {
                        // A non-modal screen of the Sending namespace that Open did not create
                        // must have been opened by act. It is recorded and closed so that act can
                        // return.
                        seen.Add("opened " + form.GetType().Name);
                        form.Close();
                    }
                }
            };
            timer.Start();
            // The timer is disposed even when act throws, so it cannot answer boxes in a later
            // test.
            try { act(); }
            finally { timer.Dispose(); }
            return seen;
        }

        /// <summary>
        /// Screens made by Open, which Answer must leave open.
        /// </summary>
        private static readonly List<Form> opened = new List<Form>();

        public static T Open<T>(Func<bool, T> create) where T : Form
        {
            // Builds the screen with false for its ok argument and shows it. One DoEvents lets its
            // load handlers run before the test reads the grid.
            T screen = create(false);
            screen.Show();
            Application.DoEvents();
            opened.Add(screen);
            return screen;
        }

        public static List<string> Click(Form screen, string handler, DialogResult answer = DialogResult.OK)
        {
            // Handlers are private instance methods called with the screen as sender. A wrong name
            // gives null here and fails at Invoke.
            MethodInfo method = screen.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
            return Answer(answer, () => method.Invoke(screen, new object[] { screen, EventArgs.Empty }));
        }

        public static T Field<T>(Form screen, string name)
        {
            return (T)screen.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);
        }

        public static DataTable Payments(Form screen)
        {
            return Field<DataSet>(screen, "EFTDataset").Tables["PAYMENT"];
        }

        public static string[] Listed(Form screen)
        {
            return Payments(screen).Rows.Cast<DataRow>().Select(r => r["EFT_NO"].ToString()).OrderBy(n => n).ToArray();
        }

        public static string[] Ticked(Form screen)
        {
            // SELECT is the tick column of the PAYMENT table, and the filter keeps the ticked
            // rows.
            return Payments(screen).Select("SELECT=true").Select(r => r["EFT_NO"].ToString()).OrderBy(n => n).ToArray();
        }

        public static void Tick(Form screen, params string[] eftNos)
        {
            // Only sets ticks: rows not named keep whatever tick they already had.
            foreach (DataRow row in Payments(screen).Rows)
                if (eftNos.Contains(row["EFT_NO"].ToString())) row["SELECT"] = true;
        }
    }
}
