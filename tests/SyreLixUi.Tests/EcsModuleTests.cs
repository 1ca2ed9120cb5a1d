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
