using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using SolvoRio.SyriTia.GatePass;

namespace GatePass.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: on an STA thread, through their own controls and handlers.
    /// </summary>
    static class Ui
    {
        const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Runs body on a UI thread of its own and rethrows what it throws.
        /// </summary>
        public static void Run(Action body)
        {
            ExceptionDispatchInfo error = null;
            Thread thread = new Thread(() => { try { body(); } catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); } });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            error?.Throw();
        }

        /// <summary>
        /// Starts the program's Main with these arguments, hands the form it opens to inspect, then closes it.
        /// </summary>
        public static void RunProgram(string[] args, Action<Form> inspect)
        {
            Run(() =>
            {
                ExceptionDispatchInfo error = null;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    Form form = Application.OpenForms.Cast<Form>().FirstOrDefault();
                    if (form == null || !form.Visible) return;
                    timer.Stop();
                    try { inspect(form); } catch (Exception x) { error = ExceptionDispatchInfo.Capture(x); }
                    form.Close();
                };
                timer.Start();
                typeof(GateControl_DBClass).Assembly.GetType("SolvoRio.SyriTia.GatePass.Program")
                    .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
                error?.Throw();
            });
        }

        /// <summary>
        /// Creates and shows a form, so that its Load runs.
        /// </summary>
        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// A control or field of a form, by its name in the form's code.
        /// </summary>
        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Members).GetValue(owner);
        }

        /// <summary>
        /// Runs act; every message box it opens is answered and its text kept, and every other dialog (such as the
        /// report preview) is handed to onDialog and closed.
        /// </summary>
        public static List<string> Messages(Action act, Action<Form> onDialog = null)
        {
            List<string> texts = new List<string>();
            List<Form> owners = Application.OpenForms.Cast<Form>().ToList();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => !owners.Contains(f) && f.Visible && f.Modal).ToList())
                {
                    FieldInfo text = dialog.GetType().GetField("msgbox_text", Members);
                    if (text != null) texts.Add((string)text.GetValue(dialog));
                    else onDialog?.Invoke(dialog);
                    dialog.Close();
                }
            };
            timer.Start();
            try { act(); }
            finally { timer.Dispose(); }
            return texts;
        }

        /// <summary>
        /// The table bound to a listing form's grid, and its container numbers.
        /// </summary>
        public static DataTable List(Form form, string grid = "dgGrid")
        {
            return (DataTable)Get<GridControl>(form, grid).DataSource;
        }

        public static string[] Listed(Form form, string grid = "dgGrid")
        {
            return List(form, grid).Rows.Cast<DataRow>().Select(r => r["ContainerNo"].ToString()).ToArray();
        }

        /// <summary>
        /// Ticks the listed row of this container, as a click on its check box does.
        /// </summary>
        public static void Tick(Form form, string cont)
        {
            Get<GridView>(form, "bandedGridView1").ClickCell(Array.IndexOf(Listed(form), cont), Get<GridColumn>(form, "colSelect"));
        }

        /// <summary>
        /// Opens the pane or tab holding the button, as a user would, clicks it and returns the messages it shows.
        /// </summary>
        public static List<string> Click(Form form, string button, Action<Form> onDialog = null)
        {
            SimpleButton b = Get<SimpleButton>(form, button);
            for (Control c = b; c.Parent != null; c = c.Parent)
                if (c.Parent is NavBarControl bar) bar.ActiveGroup = bar.Groups.First(g => g.ControlContainer == c);
                else if (c is XtraTabPage page) ((XtraTabControl)page.Parent).SelectedTabPage = page;
            return Messages(() => b.PerformClick(), onDialog);
        }
    }
}
