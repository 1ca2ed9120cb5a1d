using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SyreLix.Shared;
using SyreLix.Ui.Forms;
using SyreLix.Ui.UserControls;
using Xunit;

namespace SyreLixUi.Tests
{
    /// <summary>
    /// The configuration editor's pages on an open configuration: every page of the network view,
    /// the User Profile, Dialer and Computer Access views visited as a user does, a phone line
    /// setting and the customer's name saved and reopened, the phone line's three gains, and Change Panel Type from the network tree.
    /// </summary>
    public class EditorPagesTests : UiTest, IDisposable
    {
        /// <summary>The brand the tests give the opened configurations (as a key would) is put back after each.</summary>
        private readonly clsSharedProp.eSKSSBrands brand_p = clsBrand.SKSSBrand;

        public void Dispose()
        {
            clsBrand.SKSSBrand = brand_p;
        }

        /// <summary>
        /// What the log holds that no page fault causes: no hardware key or offline token here (so no
        /// brand's internal module names for the System page's module list), and
        /// two entries the program's own code logs on every platform (a pulse-duration combo gets its
        /// data source before its value member; the dialer page binds its SIA boxes on every fill).
        /// </summary>
        private static readonly string[] Expected =
        {
            "offline.token", "Failed to read branding info", "AutoSyncProjectManager", "dsConfigDefaults.Get_Internal_Module_Type_String",
            "ucOutputPattern.cboSecPerIncrement_SelectedIndexChanged", "pnlDialerConfig.vBindValues",
        };

        private static void Select(frmMain main, string tag)
        {
            var tree = Tree(main);
            tree.SelectedNode = Nodes(tree.Nodes).First(n => n.Tag.ToString() == tag);
        }

        /// <summary>The log's entries that start with a time, less the expected ones.</summary>
        private static string[] Errors(string folder)
        {
            string log = Path.Combine(folder, SyreLix.Utility.clsLogger.DefaultLogFileName);
            string text = File.Exists(log) ? File.ReadAllText(log) : "";
            return Regex.Split(text, @"(?m)^(?=\d{4}-\d\d-\d\d )").Where(e => e.Trim().Length > 0)
                .Where(e => !Expected.Any(e.Contains)).ToArray();
        }

        private static int[] Groups(frmMain main)
        {
            return Editor(main).dsGetConfiguration().Tables["Group"].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["number"])).ToArray();
        }

        /// <summary>Every node of the network tree, every tab of the editor and of the module page, then the other views.</summary>
        private static void VisitEveryPage(frmMain main)
        {
            uc6820 editor = Editor(main);
            var tree = Tree(main);
            tree.ExpandAll();
            foreach (TreeNode node in Nodes(tree.Nodes))
                tree.SelectedNode = node;
            var modules = Get<SyreLix.Ui.Panels.pnlModuleConfig>(editor, "pnlModuleConfig1").tabConfiguration;
            for (int i = 0; i < modules.TabCount; i++)
                modules.SelectedIndex = i;
            var tabs = Get<TabControl>(editor, "tabConfiguration");
            for (int i = 0; i < tabs.TabCount; i++)
                tabs.SelectedIndex = i;
            tabs.SelectedIndex = 0;
            foreach (string button in new[] { "navigbtnUserProfile", "navigbtnDialer", "navigbtnCompDetails", "navigbtnNWConfig" })
                Get<MT.WindowsUI.NavigationPane.NavigateBarButton>(editor, button).PerformClick();
        }

        [Fact]
        public void EveryPage_IsShownWithoutAnError_AndPhoneLineAndCustomerChangesAreSavedAndReopen()
        {
            // Signed out, as Log Out leaves it: a token left by an earlier run is checked against a signing key this machine lacks, which is logged.
            StoreOfflineToken(string.Empty);
            string folder = NewFolder();
            string file = WritePanelConfig(folder, BrasaNo.DsConfig.PanelType.SK6820);
            string[] errors = null;
            string supervision = null, dialing = null;
            RunMainWindow(
                main => Open(main, file),
                VisitEveryPage,
                main =>
                {
                    errors = Errors(folder);
                    // The phone line page: AlarmNet supervision 6 hours, line 1 dials tone and pulse.
                    Select(main, "Panel Panel Phone Line 1");
                    var page = Get<SyreLix.Ui.UI.pnlPhoneLine>(Editor(main), "pnlPhoneLine2");
                    Get<ComboBox>(page, "cboSupervisionUnits").Text = "6 Hours";
                    Get<ComboBox>(page, "cboLine1TTOrPulseDialing").SelectedValue = (byte)BrasaNo.DsConfig.eDialOption.DialTouchTonePulse;
                    // The customer info page: a name typed in.
                    Tree(main).SelectedNode = Tree(main).Nodes[0];
                    Get<TabControl>(Editor(main), "tabConfiguration").SelectedTab = Get<TabPage>(Editor(main), "tabPageCustomerInfo");
                    Get<TextBox>(Get<SyreLix.Ui.UI.pnlCustomerInfo>(Editor(main), "pnlCustomerInfo2"), "tbName").Text = "Mill Road Works";
                    Choose(main, "mnuiFileSave_Click");
                });
            RunMainWindow(
                main => Open(main, file),
                main =>
                {
                    Select(main, "Panel Panel Phone Line 1");
                    var page = Get<SyreLix.Ui.UI.pnlPhoneLine>(Editor(main), "pnlPhoneLine2");
                    supervision = Get<ComboBox>(page, "cboSupervisionUnits").Text;
                    dialing = Get<ComboBox>(page, "cboLine1TTOrPulseDialing").SelectedValue?.ToString();
                });

            Assert.Empty(errors);
            DataRow communications = Read(file).Tables["Communications"].Rows[0];
            Assert.Equal(new object[] { (byte)6, (byte)1 }, new[] { communications["alarmnetSupervisionTime"], communications["alarmnetSupervisionUnit"] });
            Assert.Equal("6 Hours", supervision);
            Assert.Equal("Mill Road Works", Read(file).Tables["PcAccountInfo"].Rows[0]["name"]);
            Assert.Equal("8", dialing);
        }

        [Fact]
        public void PhoneLineGains_ShowTheDatasThreeValues_AndAChangeToOneKeepsTheOthers()
        {
            string folder = NewFolder();
            string file = WritePanelConfig(folder, BrasaNo.DsConfig.PanelType.SK6820);
            DataSet config = Read(file);
            string[] columns = { "dialingGain", "reportingGain", "dialingSensitivityGain" };
            DataRow row = config.Tables["Communications"].Rows[0];
            row["dialingGain"] = (byte)1;
            row["reportingGain"] = (byte)3;
            row["dialingSensitivityGain"] = (byte)2;
            config.WriteXml(file);
            object[] shown = null, changed = null;
            RunMainWindow(
                main => Open(main, file),
                main =>
                {
                    Select(main, "Panel Panel Phone Line 1");
                    var page = Get<SyreLix.Ui.UI.pnlPhoneLine>(Editor(main), "pnlPhoneLine2");
                    ComboBox[] boxes = { Get<ComboBox>(page, "cboDialerConfig"), Get<ComboBox>(page, "cboReportingConfig"), Get<ComboBox>(page, "cboDialToneSensitivityGain") };
                    shown = boxes.Select(b => b.SelectedValue).ToArray();
                    boxes[0].SelectedValue = (byte)0;
                    changed = boxes.Select(b => b.SelectedValue).ToArray();
                    Choose(main, "mnuiFileSave_Click");
                });

            Assert.Equal(new object[] { (byte)1, (byte)3, (byte)2 }, shown);
            Assert.Equal(new object[] { (byte)0, (byte)3, (byte)2 }, changed);
            DataRow saved = Read(file).Tables["Communications"].Rows[0];
            Assert.Equal(new object[] { (byte)0, (byte)3, (byte)2 }, columns.Select(c => saved[c]).ToArray());
        }

        [Fact]
        public void PhoneLinePage_RingsAndAnAddressBoxTheRowsCannotHold_AreEachToldOnSave()
        {
            string file = WritePanelConfig(NewFolder(), BrasaNo.DsConfig.PanelType.SK6820);
            RunMainWindow(
                main => Open(main, file),
                main =>
                {
                    Select(main, "Panel Panel Phone Line 1");
                    var page = Get<SyreLix.Ui.UI.pnlPhoneLine>(Editor(main), "pnlPhoneLine2");
                    // Typed into the box's edit field.
                    Get<NumericUpDown>(page, "spnLine1Rings").Controls.OfType<TextBox>().Single().Text = "300";
                    // DHCP off opens the address boxes; the first box of an address pasted whole keeps its first three characters.
                    Get<CheckBox>(page, "cbDHCPSupport").Checked = false;
                    Get<TextBox>(Get<Control>(page, "ucLocalIP"), "tbOctet1").Text = "10.";
                    Choose(main, "mnuiFileSave_Click");
                });

            Assert.Equal(2, captions_p.Count(c => c == ""));
        }

        [Fact]
        public void ChangePanelType_ToALargerModel_ChangesTheTypeAddsItsGroupsAndRebuildsTheNode()
        {
            string folder = NewFolder();
            string file = WritePanelConfig(folder, BrasaNo.DsConfig.PanelType.SK6808);
            int type = 0;
            int[] before = null, groups = null;
            string[] pages = null;
            RunMainWindow(
                main =>
                {
                    Open(main, file);
                    before = Groups(main);
                },
                main =>
                {
                    var timer = new Timer { Interval = 100 };
                    timer.Tick += (s, e) =>
                    {
                        frmChangePanelType dialog = Application.OpenForms.OfType<frmChangePanelType>().FirstOrDefault(f => f.Visible);
                        if (dialog == null)
                            return;
                        timer.Stop();
                        Get<ListBox>(dialog, "lbPanelTypes").SelectedIndex = 0;
                        Get<Button>(dialog, "btnOK").PerformClick();
                    };
                    timer.Start();
                    Select(main, "Panel 1");
                    typeof(uc6820).GetMethod("changePanelTypeToolStripMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(Editor(main), new object[] { Editor(main), EventArgs.Empty });
                },
                main =>
                {
                    type = Convert.ToInt32(Editor(main).dsGetConfiguration().Tables["NetworkMember"].Rows[0]["panelType"]);
                    groups = Groups(main);
                    pages = Nodes(Tree(main).Nodes).Where(n => n.Parent?.Tag?.ToString() == "Panel 1").Select(n => n.Tag.ToString()).ToArray();
                });

            Assert.Equal((int)BrasaNo.DsConfig.PanelType.SK6820, type);
            // The model's system groups are added to those the panel had (here the new panel's temporary ones).
            var added = groups.ToList();
            foreach (int group in before)
                added.Remove(group);
            Assert.Equal(new[] { 998, 999 }, added.OrderBy(g => g));
            Assert.Contains("Panel Panel Phone Line 1", pages);
        }
    }
}
