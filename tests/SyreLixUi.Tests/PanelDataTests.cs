using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrasaNo;
using SyreLix.Shared;
using SyreLix.Ui.Forms;
using Xunit;

namespace SyreLixUi.Tests
{
    /// <summary>
    /// The main window's panel data jobs: the panel passwords and brand through the queue pane against the
    /// stand-in communication server and panel (stubs/SKCOLib), and the voice message set and get
    /// through the Ethernet (RJ45) session window against the stand-in panel (stubs/PanelSimulator).
    /// </summary>
    public class PanelDataTests : UiTest
    {
        private static T Control<T>(Form form, string name)
        {
            return (T)Field(form, form.GetType(), name);
        }

        /// <summary>
        /// Fills in the next dialog of type T as a user does: each step is taken from a timer until
        /// it returns true; the dialog is closed after the last.
        /// </summary>
        private static void AnswerDialog<T>(params Func<T, bool>[] steps) where T : Form
        {
            var queue = new Queue<Func<T, bool>>(steps);
            var timer = new Timer { Interval = 200 };
            DateTime deadline = DateTime.Now.AddSeconds(15);
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                    return;
                if (queue.Count > 0 && DateTime.Now < deadline)
                {
                    if (queue.Peek()(dialog))
                        queue.Dequeue();
                    return;
                }
                timer.Stop();
                dialog.Close();
            };
            timer.Start();
        }

        private static Func<T, bool> Once<T>(Action<T> action)
        {
            return dialog => { action(dialog); return true; };
        }

        /// <summary>
        /// The stand-in panel at computer access number 135792, with computer code 0 and the settings
        /// given, in a new folder; returns the file of its settings.
        /// </summary>
        private static string PanelInfo(params string[] settings)
        {
            string panel = Path.Combine(NewFolder(), "panels", "135792");
            Environment.SetEnvironmentVariable("SKCOLIB_PANEL_FOLDER", Path.GetDirectoryName(panel));
            Directory.CreateDirectory(panel);
            string info = Path.Combine(panel, "panel.txt");
            File.WriteAllLines(info, new[] { "ComputerCode=10" }.Concat(settings));
            return info;
        }

        [Fact]
        public void PanelPassword_SetThenGet_ThePanelKeepsTheNewPasswords()
        {
            // The panel with its passwords (admin 1 is profile 19).
            string info = PanelInfo("userCode1=1357913", "userCode2=2468024", "userCode3=1357924", "userCode19=9753186");
            string read = null, reread = null;
            var texts = new List<string>();
            Run(Do(main =>
            {
                captions_p.Clear();
                AnswerDialog<frmPanelPassword>(
                    // A wrong admin password is refused.
                    Once<frmPanelPassword>(f => { Control<TextBox>(f, "txtComputerAccess").Text = "135792"; Control<TextBox>(f, "txtCrntAdminPassword").Text = "1357911"; Control<Button>(f, "btnGetPanelPasswords").PerformClick(); }),
                    f => captions_p.Count == 1,
                    Once<frmPanelPassword>(f => { Control<TextBox>(f, "txtCrntAdminPassword").Text = "9753186"; Control<Button>(f, "btnGetPanelPasswords").PerformClick(); }),
                    f => Control<TextBox>(f, "txtProfile2").Enabled,
                    Once<frmPanelPassword>(f =>
                    {
                        read = Control<TextBox>(f, "txtProfile2").Text;
                        Control<TextBox>(f, "txtProfile2").Text = "2461357";
                        Control<Button>(f, "btnSetPanelPasswords").PerformClick();
                    }),
                    f => Control<Button>(f, "btnGetPanelPasswords").Enabled,
                    Once<frmPanelPassword>(f => { Control<TextBox>(f, "txtProfile2").Text = ""; Control<Button>(f, "btnGetPanelPasswords").PerformClick(); }),
                    f => Control<TextBox>(f, "txtProfile2").Enabled,
                    Once<frmPanelPassword>(f => reread = Control<TextBox>(f, "txtProfile2").Text));
                Choose(main, "panelPasswordToolStripMenuItem_Click");
            }));

            Assert.Equal("2468024", read);
            Assert.Equal("2461357", reread);
            Assert.Equal(new[] { "Error", "Set User Profiles" }, captions_p);
            Assert.Contains("userCode2=2461357", File.ReadAllLines(info));
        }

        [Fact]
        public void RebrandGetPanelDetails_ShowsThePanelsBrand()
        {
            // A 6700 (type id 10), serial 7654321, its default password unchanged.
            PanelInfo("BrandDetails=1|01/01/2026|7654321|1|10|10|0");
            string brand = null, serial = null;
            Run(Do(main =>
            {
                captions_p.Clear();
                AnswerDialog<frmRebrand>(
                    Once<frmRebrand>(f =>
                    {
                        Control<TextBox>(f, "txtComputerAccess").Text = "135792";
                        Control<TextBox>(f, "txtComputerCode").Text = "0";
                        Control<Button>(f, "btnFetchPanelDetails").PerformClick();
                    }),
                    f => Control<TextBox>(f, "txtPanelSerialNo").Text != "" || captions_p.Count > 0,
                    Once<frmRebrand>(f => { brand = Control<TextBox>(f, "txtPanelBrand").Text; serial = Control<TextBox>(f, "txtPanelSerialNo").Text; }));
                Choose(main, "rebrandPanelToolStripMenuItem_Click");
            }));

            Assert.Empty(captions_p);
            Assert.Equal("6700", brand);
            Assert.Equal("7654321", serial);
        }

        [Fact]
        public void Rj45_SetVoiceMessageThenGetVoiceMessage_ReadsTheSameMessageBack()
        {
            string folder = NewFolder();
            string message = Path.Combine(folder, "message.ske");
            byte[] sound = new byte[700];
            new Random(7).NextBytes(sound);
            File.WriteAllBytes(message, sound);
            string status = null, uploaded = null;
            using (var panel = new PanelSimulator.SimulatedPanel())
            {
                panel.Start();
                Environment.SetEnvironmentVariable("AlarmentPort", panel.Port.ToString());
                // With no configuration open, the session logs on with account and computer code 0.
                panel.AccountCode = 0;
                panel.ComputerCode = 0;
                try
                {
                    Run(
                        Do(main => frmMain.objucQueue_fs.SkPanel.mideMex.iskco.HardwareType = (uint)clsSharedProp.HardwareTypeVal.RJ45),
                        Do(main =>
                        {
                            // The session asks for the message file to send.
                            answers_p.Enqueue(message);
                            AnswerSession(s => { s.PanelID = 2; s.MessageID = 5; }, s => status = s.StatusMessage);
                            Choose(main, "tsSetVoiceMessage_Click");
                        }),
                        Do(main =>
                        {
                            AnswerSession(s => { s.PanelID = 2; s.MessageID = 5; }, s => uploaded = s.AutomationFileName);
                            Choose(main, "tsGetVoiceMessage_Click");
                        }));
                }
                finally
                {
                    frmMain.objucQueue_fs.SkPanel.mideMex.iskco.HardwareType = 4;
                }
            }
            Assert.Equal("Success", status);
            Assert.Equal(sound, File.ReadAllBytes(uploaded));
        }
    }
}
