using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrasaNo;
using Xunit;
using static SyreLix.Tests.FormFields;

namespace SyreLixUiv5.Tests
{
    /// <summary>The v2 main form's File > Translate > 3: the file is translated and opens in the next main form.</summary>
    public class V2TranslateTests : V2EditorTest
    {
        [Fact]
        public void TranslateTo3_OfAFileWithA7802AndA7803_KeepsTheirVoiceRows_WithLocationNames()
        {
            // Panel 1 with a 7802 (module 3) and a 7803 (module 4), as the v2 editor's Add Module adds them.
            string file = WriteV2Config();
            var config = new DsConfig();
            config.ReadXml(file);
            config.AddDevice(1, (int)DsConfig.eSbusDeviceType.Voice7802Device, 3);
            config.AddDevice(1, (int)DsConfig.eSbusDeviceType.Voice7803Device, 4);
            config.WriteXml(file);
            string translated = null;
            string[] voice = null;
            RunV2(file, editor =>
            {
                // A close validates the boxes that these pages fill; the translation closes the main form.
                Get<TabControl>(editor, "tabConfiguration").SelectedTab = Get<TabPage>(editor, "tabPagePhoneLine");
                Get<MT.WindowsUI.NavigationPane.NavigateBarButton>(editor, "navigbtnCompDetails").PerformClick();
                Get<ToolStripMenuItem>(editor.MdiParent, "toolStripFileTranslate3").PerformClick();
            }, main =>
            {
                // The next main form (027's) opens the translated file.
                translated = main.strSelFileName_f;
                DsConfig opened = Editor(main).dsConfiguration_f;
                voice = opened.Tables["Voice780x"].Rows.Cast<DataRow>().Select(r =>
                {
                    DataRow module = opened.Tables["deviceHeader"].Select("SKID = " + r["SKId"]).Single();
                    return module["type"] + " " + module["number"] + " " + r["locName"];
                }).OrderBy(s => s).ToArray();
            });
            // After the save question (answered No).
            Assert.Contains("SaveFile", captions_p);
            Assert.Contains("CurrentTranslation", translated);
            Assert.Equal(3, Read(translated).GetVersion());
            // Written into the program's working folder (on a first run, the one it starts in).
            File.Delete(translated);
            Assert.Equal(new[] { "72 3 ECS-LOC #03", "73 4 ECS-LOC #04" }, voice);
        }
    }
}
