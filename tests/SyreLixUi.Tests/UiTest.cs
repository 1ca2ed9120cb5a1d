using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BrasaNo;
using SyreLix.Shared;
using SyreLix.Ui.Forms;
using Xunit;

namespace SyreLixUi.Tests
{
    /// <summary>
    /// Runs the main program under Xvfb as its tests need it. Each test runs
    /// the program on an STA thread; a timer on that thread answers the program's file dialogs with the
    /// path the test gives next and records and closes its message boxes. frmMain is created directly,
    /// behind the hardware-key check, as the tries do.
    /// </summary>
    public abstract class UiTest
    {
        protected readonly Queue<string> answers_p = new Queue<string>();
        protected readonly List<string> captions_p = new List<string>();
        /// <summary>
        /// Fillers of the dialogs and questions a step awaits, in order. While one waits, the answering
        /// timer serves only it; a filler returns true when it took the form.
        /// </summary>
        protected readonly List<Func<Form, bool>> awaited_p = new List<Func<Form, bool>>();

        /// <summary>Runs body on an STA thread with the answering timer, within five minutes (CI machines are slower than this one).</summary>
        protected void RunOnUi(Action body)
        {
            Exception error = null;
            var ui = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) => Answer();
                timer.Start();
                try
                {
                    // The program reads the report header once a process; each window here starts as a new process does.
                    clsSharedProp.dsReportHeader.dtReportHeader.Clear();
                    body();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                finally
                {
                    timer.Stop();
                }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Assert.True(ui.Join(TimeSpan.FromMinutes(5)), "the program did not finish within five minutes");
            if (error != null)
                throw new Exception("the program failed", error);
        }

        /// <summary>An awaited dialog is filled; else a file dialog gets the next answer typed into its name box and confirmed, and a message box or report viewer is closed.</summary>
        protected void Answer()
        {
            if (awaited_p.Count > 0)
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (awaited_p.Count > 0 && awaited_p[0](form))
                        awaited_p.RemoveAt(0);
                return;
            }
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                FieldInfo owner = form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
                if (owner != null && owner.GetValue(form) is FileDialog dialog && form.Visible)
                {
                    if (answers_p.Count == 0)
                    {
                        form.DialogResult = DialogResult.Cancel;
                        continue;
                    }
                    ((ComboBox)Field(dialog, typeof(FileDialog), "fileNameComboBox")).Text = answers_p.Dequeue();
                    ((Button)Field(dialog, typeof(FileDialog), "openSaveButton")).PerformClick();
                }
                else if (form.GetType().Name.Contains("MessageBox") || form is Pelbeza.CrystalReports.clsReport)
                {
                    captions_p.Add(form.Text);
                    form.Close();
                }
            }
        }

        protected static object Field(object target, Type type, string name)
        {
            return type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(target);
        }

        /// <summary>Chooses a File menu item as the user does: its Click handler on the main window.</summary>
        protected static void Choose(frmMain main, string handler)
        {
            typeof(frmMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .Invoke(main, new object[] { main, EventArgs.Empty });
        }

        /// <summary>A step that runs once.</summary>
        protected static Func<frmMain, bool> Do(Action<frmMain> action)
        {
            return main => { action(main); return true; };
        }

        /// <summary>
        /// Runs the main window as the program does (Application.Run) and takes the steps one by one
        /// from a timer once it is shown; the window closes after the last step.
        /// </summary>
        protected void RunMainWindow(params Action<frmMain>[] steps)
        {
            Run(steps.Select(Do).ToArray());
        }

        /// <summary>
        /// Runs the main window as the program does; each step is taken from a timer, again and
        /// again until it returns true (at most 90 seconds a step), with the program's own message
        /// loop running in between. The window closes after the last step.
        /// </summary>
        protected void Run(params Func<frmMain, bool>[] steps)
        {
            RunOnUi(() =>
            {
                var main = new frmMain();
                var queue = new Queue<Func<frmMain, bool>>(steps);
                Exception failure = null;
                DateTime deadline = DateTime.MaxValue;
                var stepper = new System.Windows.Forms.Timer { Interval = 200 };
                bool bBusy = false;
                stepper.Tick += (s, e) =>
                {
                    if (bBusy)
                        return;
                    bBusy = true;
                    try
                    {
                        if (queue.Count > 0 && failure == null)
                        {
                            if (deadline == DateTime.MaxValue)
                                deadline = DateTime.Now.AddSeconds(90);
                            if (queue.Peek()(main))
                            {
                                queue.Dequeue();
                                deadline = DateTime.MaxValue;
                            }
                            else if (DateTime.Now > deadline)
                                throw new TimeoutException("step " + (steps.Length - queue.Count) + " did not end in time");
                            return;
                        }
                        stepper.Stop();
                        foreach (frmIPF2K editor in main.MdiChildren.OfType<frmIPF2K>())
                            editor.objIFP2K.bIgnoreSave = true;
                        main.Close();
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                    }
                    finally
                    {
                        bBusy = false;
                    }
                };
                main.Shown += (s, e) => stepper.Start();
                Application.Run(main);
                if (failure != null)
                    throw failure;
            });
        }

        protected static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "SyreLixUiTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            SyreLix.Utility.clsLogger.InitializeLogger(folder);
            return folder;
        }

        protected static DataSet Read(string file)
        {
            var ds = new DsConfig();
            ds.ReadXml(file);
            return ds;
        }

        /// <summary>A configuration of the current version, from a panel of a firmware the tool supports.</summary>
        protected static string WriteConfig(string folder, string name)
        {
            DsConfig config = new DsConfig();
            config.NewNetwork();
            config.SetVersion(TranslationPublisher.CurrentVersion);
            config.Tables["NetworkComputer"].Rows[0]["firmwareVersion"] = "7.1";
            string file = Path.Combine(folder, name);
            config.WriteXml(file);
            return file;
        }

        protected static string ConfigName(string title)
        {
            return title + "." + SyreLix.Shared.Properties.Resources.clsBrand_SK + SyreLix.Shared.Properties.Resources.Config_Ext;
        }
    }
}
