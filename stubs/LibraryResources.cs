// Stand-in for the maker's SolvoRio.Library_Resources, which is not in this repository and can't be had:
// the shared settings, form tools, splash screen and company profile that the screens call.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace SolvoRio.Library_Resources
{
    public enum ClosePrevouisForm { NO, AllPrevouisForms }

    public class GlobalParameter
    {
        public static IFormatProvider GBDateFormat = CultureInfo.GetCultureInfo("en-GB").DateTimeFormat;
    }

    public class FormTools
    {
        private static readonly List<Form> opened = new List<Form>();

        public static void OpenSecondForm(ref Form form, string caption, Form parent, ClosePrevouisForm close)
        {
            if (close == ClosePrevouisForm.AllPrevouisForms)
            {
                foreach (Form previous in opened.ToArray())
                    previous.Close();
            }
            form.Text = caption;
            form.FormClosed += (s, e) => opened.Remove((Form)s);
            opened.Add(form);
            form.Show(parent);
        }
    }

    public class SplashScreen : Form
    {
        public SplashScreen()
        {
            Text = "Please wait";
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(240, 60);
            Controls.Add(new Label { Text = "Processing, please wait ...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }

        // The screens show this on a thread of their own and end it by aborting that thread. Under Mono an
        // abort that lands inside the windowing code breaks it for every thread, and a modal dialog's
        // disabled forms are never enabled again. So the splash is shown modeless, and its messages are
        // handled in a finally block, where the abort waits until the splash has disposed itself (Dispose,
        // since Mono ignores Close on a form that another thread's modal dialog has disabled). It waits in
        // native code, as a dialog's message loop does, so its thread reads Running, which the screens'
        // error handlers check before they abort it.
        [DllImport("libc")]
        private static extern int usleep(uint microseconds);

        public new DialogResult ShowDialog()
        {
            try { }
            finally
            {
                Show();
                while ((Thread.CurrentThread.ThreadState & ThreadState.AbortRequested) == 0)
                {
                    Application.DoEvents();
                    usleep(50000);
                }
                Dispose();
            }
            return DialogResult.None;
        }
    }
}

namespace SolvoRio.Library_Resources.StandardForm
{
    public class CompanyProfile
    {
        public class FieldName_Profile
        {
            public string Name = "";
            public string Address1 = "";
            public string Address2 = "";
            public string Address3 = "";
        }

        public FieldName_Profile GetFieldName_Profile()
        {
            return new FieldName_Profile
            {
                Name = ConfigurationManager.AppSettings["CompanyName"] ?? "",
                Address1 = ConfigurationManager.AppSettings["CompanyAddress1"] ?? "",
                Address2 = ConfigurationManager.AppSettings["CompanyAddress2"] ?? "",
                Address3 = ConfigurationManager.AppSettings["CompanyAddress3"] ?? ""
            };
        }
    }
}
