/*
 * Adds a 7802 voice module as module 3 of panel 1 with microphone gain 5, then opens Edit Module
 * on it in two runs. In the first run the dialog's value is recorded, changed to 7 and saved; in a
 * second run of the saved file it is recorded again and the dialog is cancelled. Both readings go
 * into one list, so the expected 5 then 7 covers both the shown value and the saved change.
 * EditModule selects the System tab, makes the module's row active by SKId and calls the Edit
 * Module handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrasaNo;
using FarPoint.Win.Spread;
using SyreLix.Ui.v2.Forms;
using Xunit;
using static SyreLix.Tests.FormFields;

namespace SyreLixUiv5.Tests
{
    /// <summary>The v2 editor's Edit Module, as the System page's module list opens it.</summary>
    public class V2EditModuleTests : V2EditorTest
    {
        [Fact]
        public void Voice7802_ShowsItsMicrophoneGainAndKeepsAChangedOneAfterSaveAndReopen()
        {
            // Panel 1 with a 7802 (module 3) whose microphone gain is 5.
            string file = WriteV2Config();
            var config = new DsConfig();
            config.ReadXml(file);
            config.AddDevice(1, (int)DsConfig.eSbusDeviceType.Voice7802Device, 3);
            // The SKId of the device just added keys both its Voice780x row and its row in the
            // module sheet.
            int iSKId = config.FindDeviceSKID(1, 3);
            config.Tables["Voice780x"].Select("SKId = " + iSKId).Single()["vMicGain"] = 5;
            config.WriteXml(file);
            var shown = new List<decimal>();
            RunV2(file, editor =>
            {
                // The answer is set before EditModule, which opens the dialog.
                When<frmEditModule>(dialog =>
                {
                    shown.Add(Get<NumericUpDown>(dialog, "nupMPhoneGain").Value);
                    Get<NumericUpDown>(dialog, "nupMPhoneGain").Value = 7;
                    Click(dialog, "btnOK");
                });
                EditModule(editor, iSKId);
                // Save lives on the main form, reached through MdiParent.
                Handle(editor.MdiParent, "mnuiFileSave_Click");
            });
            RunV2(file, editor =>
            {
                When<frmEditModule>(dialog =>
                {
                    shown.Add(Get<NumericUpDown>(dialog, "nupMPhoneGain").Value);
                    // The dialog is cancelled, so the second run only reads the value.
                    Click(dialog, "btnCancel");
                });
                EditModule(editor, iSKId);
            });
            Assert.Equal(new decimal[] { 5, 7 }, shown);
        }

        /// <summary>Edit Module on the module, as the System page's module list opens it.</summary>
        private static void EditModule(frm6820 editor, int iSKId)
        {
            Get<TabControl>(editor, "tabConfiguration").SelectedTab = Get<TabPage>(editor, "tabPageSystem");
            var sheet = Get<SheetView>(editor, "fpSystemList_Sheet");
            // First fails if no row carries the SKId; column 0 of that row is made the active
            // cell.
            sheet.SetActiveCell(Enumerable.Range(0, sheet.RowCount).First(r => Convert.ToInt32(sheet.Cells[r, sheet.Columns["SKId"].Index].Value) == iSKId), 0);
            Handle(editor, "cmiEditModule_Click");
        }
    }
}
