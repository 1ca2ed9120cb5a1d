using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SyreLix.Ui.Forms;
using SyreLix.Ui.UserControls;
using Xunit;

namespace SyreLixUi.Tests
{
    /// <summary>
    /// A voice command module (VIP-VCM, the 7802) added through the tree's Add Module enables the
    /// site's ECS pages, as a module read from a panel does.
    /// </summary>
    public class EcsModuleTests : UiTest
    {
        private Exception failure_p;
        private readonly List<KeyValuePair<Type, Action<Form>>> dialogs_p = new List<KeyValuePair<Type, Action<Form>>>();

        private void When<T>(Action<T> fill) where T : Form
        {
            dialogs_p.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => fill((T)f)));
        }

        /// <summary>Runs the editor step with a timer that fills the queued dialogs as they show.</summary>
        private Action<frmMain> Step(Action<uc6820> act)
        {
            return main =>
            {
                var timer = new Timer { Interval = 150 };
                timer.Tick += (s, e) =>
                {
                    if (dialogs_p.Count == 0)
                        return;
                    Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType() == dialogs_p[0].Key);
                    if (form == null)
                        return;
                    Action<Form> fill = dialogs_p[0].Value;
                    dialogs_p.RemoveAt(0);
                    try
                    {
                        fill(form);
                    }
                    catch (Exception ex)
                    {
                        failure_p = failure_p ?? ex;
                        form.Close();
                    }
                };
                timer.Start();
                try
                {
                    act(main.MdiChildren.OfType<frmIPF2K>().Single().objIFP2K);
                }
                finally
                {
                    timer.Stop();
                }
                if (failure_p != null)
                    throw new Exception("a dialog could not be filled", failure_p);
            };
        }

        private static T Get<T>(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null)
                    return (T)field.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        private static void Click(object target, string button)
        {
            object item = Get<object>(target, button);
            if (item is ToolStripItem tsi)
                tsi.PerformClick();
            else
                ((Button)item).PerformClick();
        }

        private static void Select(uc6820 editor, string tag)
        {
            var tree = Get<MultiselectTreeView.MultiselectTreeView>(editor, "mstvPanelNwConfig");
            Func<TreeNodeCollection, IEnumerable<TreeNode>> all = null;
            all = nodes => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(all(n.Nodes)));
            tree.SelectedNode = all(tree.Nodes).First(n => n.Tag?.ToString() == tag);
        }

        /// <summary>A configuration of the current version whose panel is an ESD 6820EPS (an SED panel: its modules need no key brand).</summary>
        private static string WriteSedConfig(string folder)
        {
            var panel = new PanelInterface.Panel();
            panel.OLDDSCONFIG.NewNetwork();
            panel.OLDDSCONFIG.SetVersion(SyreLix.Shared.TranslationPublisher.CurrentVersion);
            panel.OLDDSCONFIG.Tables["NetworkComputer"].Rows[0]["firmwareVersion"] = "7.1";
            panel.OLDDSCONFIG.Tables["NetworkMember"].Rows[0]["panelType"] = (int)BrasaNo.DsConfig.PanelType.ESD6820EPS;
            string file = Path.Combine(folder, ConfigName("Site"));
            panel.OLDDSCONFIG.WriteXml(file);
            return file;
        }

        private static bool EcsSettingsEnabled(uc6820 editor)
        {
            Select(editor, "Site Site General Params 1");
            return Get<ComboBox>(Get<SyreLix.Ui.UI.pnlECSSettings>(editor, "pnlECSSettings1"), "cboECSDeviceTimer").Enabled;
        }

        [Fact]
        public void AddModule_VoiceCommandModule_EnablesTheEcsPagesAndIsSavedAndReopens()
        {
            string file = WriteSedConfig(NewFolder());
            int vcm = (int)BrasaNo.DsConfig.eSbusDeviceType.Voice7802Device;
            bool before = true, after = false, reopened = false;
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                Step(editor =>
                {
                    before = EcsSettingsEnabled(editor);
                    Select(editor, "Panel 1");
                    When<SyreLix.Ui.Dialogs.frmAddModule>(f =>
                    {
                        var list = Get<ListBox>(f, "lbModTypes");
                        list.SelectedIndex = Enumerable.Range(0, list.Items.Count).First(i => Convert.ToInt32(((DataRowView)list.Items[i])["Value"]) == vcm);
                        Click(f, "btnOK");
                    });
                    When<SyreLix.Ui.Dialogs.frmEditModule>(f => Click(f, "btnOK"));
                    Click(editor, "cmiNWAddModule");
                    after = EcsSettingsEnabled(editor);
                }),
                main => Choose(main, "mnuiFileSave_Click"));
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                Step(editor => reopened = EcsSettingsEnabled(editor)));

            Assert.False(before, "the ECS settings were enabled with no ECS module");
            Assert.True(after, "the added module did not enable the ECS settings");
            Assert.True(reopened, "the reopened configuration's ECS settings are disabled");
            Assert.Single(Read(file).Tables["deviceHeader"].Select("type = " + vcm));
        }
    }
}
