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
using Microsoft.Win32;
using SyreLix.Shared;
using SyreLix.Ui.Forms;
using SyreLix.Ui.UserControls;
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
            // Each run starts as a first run: the program keeps the folder it starts in as its working folder.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Honeywell\\HFSS\\Settings"))
                key.DeleteValue("Path", false);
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

        /// <summary>Answers the next Upload dialog as a user does: a file name if given, then OK.</summary>
        protected static void AnswerUpload(string fileName = null)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Upload upload = Application.OpenForms.OfType<Upload>().FirstOrDefault(f => f.Visible);
                if (upload == null)
                    return;
                timer.Stop();
                if (fileName != null)
                    ((TextBox)Field(upload, typeof(Upload), "tbSelFile")).Text = fileName;
                ((Button)Field(upload, typeof(Upload), "btnOk")).PerformClick();
            };
            timer.Start();
        }

        /// <summary>Every job of the queue pane has ended and the queue is not busy.</summary>
        protected static bool Idle(frmMain main)
        {
            return frmMain.objucQueue_fs.SkPanel.dsQ.QItem.Rows.Count > 0 && frmMain.objucQueue_fs.SkPanel.dsQ.QItem.Rows.Cast<DsQueue.QItemRow>().All(r => r.status != (byte)CyneNor.EnumStatus.WAITING && r.status != (byte)CyneNor.EnumStatus.PROCESSING)
                && !frmMain.objucQueue_fs.SkPanel.IsQueueBussy();
        }

        /// <summary>
        /// Runs the next session window of the Ethernet (RJ45) path as a user does: the panel's MAC
        /// address and what prepare sets, Start; once its jobs have ended, hands it to finished and
        /// closes it.
        /// </summary>
        protected static void AnswerSession(Action<SyreLix.Ui.Dialogs.formMideMex> prepare, Action<SyreLix.Ui.Dialogs.formMideMex> finished)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            bool bStarted = false;
            timer.Tick += (s, e) =>
            {
                var session = Application.OpenForms.OfType<SyreLix.Ui.Dialogs.formMideMex>().FirstOrDefault(f => f.Visible);
                if (session == null || (bStarted && session.IsAutomationInProgress))
                    return;
                if (!bStarted)
                {
                    bStarted = true;
                    session.MacAddress = "00-11-22-33-44-55";
                    prepare(session);
                    session.StartOperation();
                    return;
                }
                timer.Stop();
                finished(session);
                session.Close();
            };
            timer.Start();
        }

        protected static object Field(object target, Type type, string name)
        {
            return type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(target);
        }

        /// <summary>The program's own token store (OfflineTokenManager), as Log Out and sign-in use it.</summary>
        protected static object TokenManager()
        {
            // Windows holds a MachineGuid for every machine; the token store takes it as entropy.
            using (RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).CreateSubKey(@"SOFTWARE\Microsoft\Cryptography"))
            {
                if (key.GetValue("MachineGuid") == null)
                    key.SetValue("MachineGuid", Guid.NewGuid().ToString());
            }
            return Activator.CreateInstance(typeof(frmMain).Assembly.GetType("SyreLix.Ui.Auth_Management.OfflineTokenManager"), true);
        }

        protected static void StoreOfflineToken(string token)
        {
            object manager = TokenManager();
            manager.GetType().GetMethod("StoreOfflineToken").Invoke(manager, new object[] { token, "offline.token" });
        }

        /// <summary>Chooses a File menu item as the user does: its Click handler on the main window.</summary>
        protected static void Choose(frmMain main, string handler)
        {
            typeof(frmMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .Invoke(main, new object[] { main, EventArgs.Empty });
        }

        /// <summary>The next message box is answered with the button that gives result.</summary>
        protected void Answer(DialogResult result)
        {
            awaited_p.Add(f =>
            {
                if (!f.GetType().Name.Contains("MessageBox"))
                    return false;
                f.DialogResult = result;
                return true;
            });
        }

        /// <summary>File > Exit, the next question it asks answered Yes.</summary>
        protected void ExitAnsweringYes(frmMain main)
        {
            Answer(DialogResult.Yes);
            Choose(main, "mnuiFileExit_Click");
        }

        /// <summary>Chooses the window of the file from the Window menu, as the user does.</summary>
        protected static void ChooseWindow(frmMain main, string file)
        {
            var window = (ToolStripMenuItem)Field(main, typeof(frmMain), "mmnuWindow");
            ToolStripItem item = window.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == Path.GetFileName(file));
            typeof(frmMain).GetMethod("mmnuWindow_DropDownItemClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(main, new object[] { window, new ToolStripItemClickedEventArgs(item) });
        }

        /// <summary>Steps that open the two configurations, each in its own window, then choose the first and the second from the Window menu.</summary>
        protected static Action<frmMain>[] OpenAndSwitch(string first, string second)
        {
            return new Action<frmMain>[]
            {
                main => main.vOpenAccount(first, false),
                main => main.vOpenAccount(second, false),
                main => ChooseWindow(main, first),
                main => ChooseWindow(main, second),
            };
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
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            });
        }

        private readonly List<KeyValuePair<Type, Action<Form>>> dialogs_f = new List<KeyValuePair<Type, Action<Form>>>();
        private Exception failure_f;

        /// <summary>The next dialog of type T that shows is filled by fill (in the order they were queued).</summary>
        protected void When<T>(Action<T> fill) where T : Form
        {
            dialogs_f.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => fill((T)f)));
        }

        /// <summary>File > New with the SED brand's panel types (a key of that brand offers them), the first one chosen.</summary>
        protected void NewWithSedPanels(frmMain main)
        {
            awaited_p.Add(f =>
            {
                if (!(f is frmInitialPanel initial) || !f.Visible)
                    return false;
                initial.LstPanelType = new PanelInterface.Branding.SED().ListPanelsSupported();
                Click(initial, "btnOK");
                return true;
            });
            Choose(main, "mnuiFileNewAccnt_Click");
        }

        /// <summary>Add Module on panel 1's tree node with the module of the given device type, the edit dialog confirmed;
        /// the device types the Add Module dialog offered.</summary>
        protected int[] AddModule(uc6820 editor, int type)
        {
            int[] offered = null;
            Select(editor, "Panel 1");
            When<SyreLix.Ui.Dialogs.frmAddModule>(f =>
            {
                var list = Get<ListBox>(f, "lbModTypes");
                offered = list.Items.Cast<DataRowView>().Select(i => Convert.ToInt32(i["Value"])).ToArray();
                list.SelectedIndex = Array.IndexOf(offered, type);
                Click(f, "btnOK");
            });
            When<SyreLix.Ui.Dialogs.frmEditModule>(f => Click(f, "btnOK"));
            Click(editor, "cmiNWAddModule");
            return offered;
        }

        /// <summary>Edit Module on panel 1's module of the given device type, the dialog filled by fill.</summary>
        protected void EditModule(uc6820 editor, int type, Action<SyreLix.Ui.Dialogs.frmEditModule> fill)
        {
            Select(editor, "Module " + editor.dsGetConfiguration().Tables["deviceHeader"].Select("type = " + type).Single()["number"], "Panel 1");
            When(fill);
            Click(editor, "cmiNWEditModule");
        }

        /// <summary>Runs a step on the open editor (the one in front, when several are open) with a timer that fills the queued dialogs as they show; each must show.</summary>
        protected Action<frmMain> Step(Action<uc6820> act)
        {
            return main =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 150 };
                timer.Tick += (s, e) =>
                {
                    Form form = dialogs_f.Count == 0 ? null : Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !f.IsDisposed && f.GetType() == dialogs_f[0].Key);
                    if (form == null)
                        return;
                    Action<Form> fill = dialogs_f[0].Value;
                    dialogs_f.RemoveAt(0);
                    try
                    {
                        fill(form);
                    }
                    catch (Exception ex)
                    {
                        failure_f = failure_f ?? ex;
                        form.Close();
                    }
                };
                frmIPF2K[] editors = main.MdiChildren.OfType<frmIPF2K>().ToArray();
                if (editors.Length > 1)
                    editors = editors.Where(f => f == main.ActiveMdiChild).ToArray();
                Assert.True(editors.Length == 1, "the configuration is not open in one editor");
                timer.Start();
                try
                {
                    act(editors[0].objIFP2K);
                }
                finally
                {
                    timer.Stop();
                }
                if (failure_f != null)
                    throw new Exception("a dialog could not be filled", failure_f);
                Assert.True(dialogs_f.Count == 0, "a dialog did not show: " + string.Join(", ", dialogs_f.Select(d => d.Key.Name)));
            };
        }

        /// <summary>A field of the object or of one of its base classes.</summary>
        protected static T Get<T>(object target, string name) => SyreLix.Tests.FormFields.Get<T>(target, name);

        /// <summary>Clicks the button or menu item held in the named field.</summary>
        protected static void Click(object target, string button) => SyreLix.Tests.FormFields.Click(target, button);

        protected static TreeNode[] Nodes(TreeNodeCollection nodes) => SyreLix.Tests.FormFields.Nodes(nodes);

        /// <summary>Selects the editor's tree node with the tag (under the parent tagged parent, when given).</summary>
        protected static void Select(uc6820 editor, string tag, string parent = null)
        {
            var tree = Get<MultiselectTreeView.MultiselectTreeView>(editor, "mstvPanelNwConfig");
            tree.SelectedNode = Nodes(tree.Nodes).First(n => n.Tag?.ToString() == tag && (parent == null || n.Parent?.Tag?.ToString() == parent));
        }

        protected static uc6820 Editor(frmMain main)
        {
            return main.MdiChildren.OfType<frmIPF2K>().First().objIFP2K;
        }

        protected static MultiselectTreeView.MultiselectTreeView Tree(frmMain main)
        {
            return Get<MultiselectTreeView.MultiselectTreeView>(Editor(main), "mstvPanelNwConfig");
        }

        protected static TreeNode Node(frmMain main, string tag)
        {
            TreeNode[] nodes = Nodes(Tree(main).Nodes);
            return nodes.FirstOrDefault(n => n.Tag.ToString() == tag)
                ?? throw new InvalidOperationException("no node " + tag + " in " + string.Join(", ", nodes.Select(n => n.Tag)));
        }

        /// <summary>Selects the node with the tag and chooses the context-menu command.</summary>
        protected static void Command(frmMain main, string tag, string handler)
        {
            Tree(main).SelectedNode = Node(main, tag);
            typeof(uc6820).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Editor(main), new object[] { Editor(main), EventArgs.Empty });
        }

        /// <summary>Opens the configuration under the brand the hardware key gives, which no key gives here.</summary>
        protected static void Open(frmMain main, string file)
        {
            main.vOpenAccount(file, false);
            clsBrand.SKSSBrand = clsSharedProp.eSKSSBrands.SKSS_SK;
        }

        /// <summary>Runs the main window, then gives back the brand the steps set.</summary>
        protected void RunWithBrand(params Action<frmMain>[] steps)
        {
            clsSharedProp.eSKSSBrands brand = clsBrand.SKSSBrand;
            try
            {
                RunMainWindow(steps);
            }
            finally
            {
                clsBrand.SKSSBrand = brand;
            }
        }

        /// <summary>A configuration of the current version whose panel is an ESD 6820EPS (an SED panel: its modules need no key brand).</summary>
        protected static string WriteSedConfig(string folder, string title = "Site", string name = null)
        {
            return WritePanelConfig(folder, DsConfig.PanelType.ESD6820EPS, title, name);
        }

        /// <summary>A configuration of the current version as the program writes it, its panel of the given type (and name, when given).</summary>
        protected static string WritePanelConfig(string folder, DsConfig.PanelType type, string title = "Site", string name = null)
        {
            var panel = new PanelInterface.Panel();
            panel.OLDDSCONFIG.NewNetwork();
            panel.OLDDSCONFIG.SetVersion((int)clsSharedProp.eHFSSTranslationVersion.HFSS);
            panel.OLDDSCONFIG.Tables["NetworkComputer"].Rows[0]["firmwareVersion"] = "7.1";
            panel.OLDDSCONFIG.Tables["NetworkMember"].Rows[0]["panelType"] = (int)type;
            if (name != null)
                panel.OLDDSCONFIG.Tables["NetworkMember"].Rows[0]["name"] = name;
            string file = Path.Combine(folder, ConfigName(title));
            panel.OLDDSCONFIG.WriteXml(file);
            return file;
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
            config.SetVersion((int)clsSharedProp.eHFSSTranslationVersion.HFSS);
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
