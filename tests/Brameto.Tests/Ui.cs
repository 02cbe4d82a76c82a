using System;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Reflection;
using System.Windows.Forms;
using Brameto;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Brameto.Tests
{
    /// <summary>
    /// Drives the program as a user would: the main window, screens opened as its MDI children,
    /// controls found by name, handlers raised by clicks, and message boxes read and closed.
    /// </summary>
    static class Ui
    {
        static frmMain main;

        public static frmMain Main
        {
            get
            {
                if (main == null)
                {
                    main = new frmMain();
                    main.Show();
                }
                return main;
            }
        }

        public static T Open<T>(T form) where T : Form
        {
            Assert.Null(Message(delegate { Main.Open(form); Application.DoEvents(); }));
            return form;
        }

        public static T Get<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static void Click(Control form, string button)
        {
            Get<Button>(form, button).PerformClick();
            Application.DoEvents();
        }

        public static void Pick(Control form, string combo, string text)
        {
            ComboBox cmb = Get<ComboBox>(form, combo);
            for (int i = 0; i < cmb.Items.Count; i++)
                if (cmb.Items[i].ToString() == text) cmb.SelectedIndex = i;
            Assert.Equal(text, cmb.Text);
        }

        /// <summary>
        /// Runs the action and returns the text of the message box it shows, which is closed.
        /// </summary>
        public static string Message(Action action)
        {
            string text = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    FieldInfo field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (field != null)
                    {
                        text = (string)field.GetValue(f);
                        timer.Stop();
                        f.Close();
                        return;
                    }
                }
            };
            timer.Start();
            action();
            timer.Stop();
            return text;
        }

        public static DataTable Rows(string query)
        {
            return new clsMain().ExecuteSelectQuery(query).Tables[0];
        }

        /// <summary>
        /// Calculates and saves a checkout screen, as Calculate then Save would, and returns the
        /// stored tblCheckout row of the check-in.
        /// </summary>
        public static DataRow SaveCheckout(Form frm, int checkinId)
        {
            Click(frm, "btnCalculate");
            Assert.Null(Message(delegate { Click(frm, "btnSave"); }));
            return Rows("SELECT * FROM [tblCheckout] WHERE [CheckinId]=" + checkinId).Rows[0];
        }

        public static T Child<T>() where T : Form
        {
            foreach (Form f in Main.MdiChildren)
                if (f is T) return (T)f;
            return null;
        }

        public static void CloseAll()
        {
            foreach (Form f in Main.MdiChildren)
                f.Close();
            Application.DoEvents();
        }

        public static string Text(Control form, string name)
        {
            return Get<Control>(form, name).Text;
        }

        public static void Type(Control form, string name, string text)
        {
            Get<Control>(form, name).Text = text;
        }

        /// <summary>
        /// Presses the bill's Print button and returns the text of the PDF that the printer
        /// stand-in (cups-pdf) writes; the preview must be open.
        /// </summary>
        public static string Print(Form bill)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Directory.CreateDirectory(folder);
            string[] before = Directory.GetFiles(folder, "*.pdf");
            Click(bill, "btnPrint");
            Assert.True(((Form)Field(bill, "ppd")).Visible);
            ((Form)Field(bill, "ppd")).Close();
            for (int i = 0; i < 60; i++)
            {
                string pdf = Directory.GetFiles(folder, "*.pdf").Except(before).FirstOrDefault();
                if (pdf != null)
                {
                    Thread.Sleep(500);
                    Process p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
                    string text = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    return text;
                }
                Thread.Sleep(500);
            }
            return null;
        }

        /// <summary>
        /// Runs the action with the machine's culture set to a copy of the named one, whose
        /// decimal separator is the one given.
        /// </summary>
        public static void InCulture(string name, string decimalSeparator, Action action)
        {
            CultureInfo culture = (CultureInfo)CultureInfo.GetCultureInfo(name).Clone();
            culture.NumberFormat.NumberDecimalSeparator = decimalSeparator;
            culture.NumberFormat.NumberGroupSeparator = decimalSeparator == "," ? "." : ",";
            CultureInfo before = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = culture;
            try
            {
                action();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = before;
            }
        }

        public static object Field(object form, string name)
        {
            return form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
    }
}
