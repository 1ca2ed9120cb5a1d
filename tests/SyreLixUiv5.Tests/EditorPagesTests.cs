/*
 * Drives the editor's pages through their buttons, tabs and panel list, and checks what they show
 * and what reaches the configuration data. One test opens the computer access page, reads the
 * firmware label, types a computer code and reads the first NetworkComputer row straight from the
 * editor's data set. The other adds a second panel to the file and types on panel 1's Customer
 * Info and General Parameters tabs, switching panels in between, then saves. It finds each value
 * in the saved file through panel 1's flash header for that section's data type.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BrasaNo;
using SyreLix.Ui.v5.UserControls;
using Xunit;
using static SyreLix.Tests.FormFields;

namespace SyreLixUiv5.Tests
{
    /// <summary>The editor's navigation pages, as their buttons show them, and its tab pages as another panel is chosen.</summary>
    public class EditorPagesTests : EditorTest
    {
        [Fact]
        public void ComputerAccess_ShowsAndKeepsTheNetworkComputersCode()
        {
            string file = WriteConfig(NewFolder());
            // The values are captured inside the run and asserted only after Run returns.
            string strFirmware = null;
            object code = null;
            Run(file, main =>
            {
                uc6820 editor = Editor(main);
                Get<MT.WindowsUI.NavigationPane.NavigateBarButton>(editor, "navigbtnCompDetails").PerformClick();
                object page = Get<object>(editor, "pnlCompAccDetails");
                strFirmware = Get<Label>(page, "lblFirmwareVersionValue").Text;
                Get<TextBox>(page, "tbComputerCode").Text = "4321";
                // The code is read from the data set in the same step, so typing into the text box
                // alone must write it to the first NetworkComputer row.
                code = editor.dsConfiguration_f.Tables["NetworkComputer"].Rows[0]["code"];
            });
            Assert.Equal("SKSS-2 default", strFirmware);
            Assert.Equal("4321", code?.ToString());
        }

        [Fact]
        public void CustomerNameAndBanner_TypedOnPanel1_SurviveChoosingPanel2_AndSave()
        {
            string file = WriteConfig(NewFolder());
            DsConfig config = Read(file);
            // The second panel added here is the one the test switches to, taking the editor away
            // from panel 1.
            config.AddPanel(2, 1);
            config.WriteXml(file);
            Run(file,
                main =>
                {
                    uc6820 editor = Editor(main);
                    Select(editor, "Panel 1");
                    Tab(editor, "tabPageCustomerInfo");
                    Get<TextBox>(Get<object>(editor, "pnlCustomerInfo1"), "tbName").Text = "Mill Road Works";
                    // Switching away and back before the second edit means the name typed on panel
                    // 1 must survive a panel change, not only the final switch.
                    Select(editor, "Panel 2");
                    Select(editor, "Panel 1");
                    Tab(editor, "tabPageGP");
                    Get<TextBox>(Get<object>(editor, "pnlGeneralParams1"), "tbCustomBanner").Text = "North Wing";
                    // Panel 2 is chosen last, so the banner, too, lies on a panel that is no
                    // longer shown when Save runs.
                    Select(editor, "Panel 2");
                },
                main => Handle(main, "mnuiFileSave_Click"));
            DsConfig saved = Read(file);
            // Each section row is found by the SKId of panel 1's flash header for its data type.
            // Single fails if that row is missing or repeated.
            Assert.Equal("Mill Road Works", saved.Tables["PcAccountInfo"].Select("SKId = " + Header(saved, 1, DsConfig.flashDataType.PCACCOUNTINFO)).Single()["name"]);
            Assert.Equal("North Wing", saved.Tables["SystemData"].Select("SKId = " + Header(saved, 1, DsConfig.flashDataType.SYSTEM_DATA)).Single()["customBanner"]);
        }

        /// <summary>The SKId of the panel's flash header of the data type.</summary>
        private static object Header(DsConfig config, int panel, DsConfig.flashDataType type)
        {
            // The filter joins the panel number and the data type, with the enum cast to ushort so
            // it is written as its number. For example, panel 1 with SYSTEM_DATA gives "fhdrPid =
            // 1 AND fhdrDataType = " followed by that number. Single throws unless exactly one
            // header matches.
            return config.Tables["flashHeader"].Select("fhdrPid = " + panel + " AND fhdrDataType = " + (ushort)type).Single()["SKId"];
        }
    }
}
