// Stand-in for the panel-communication COM server (SKCOLib, a driver for a device, the panel): its
// communication settings and their dialog, shown here as a plain form. The settings are shared by
// every instance in the process and kept for its lifetime.
// There is no COM on this machine; this file is compiled into CyneNor (see 006_CyneNor/CyneNor.csproj).
using System.Diagnostics;
using System.Windows.Forms;

namespace SKCOLib
{
    public class SKCommunications : CyneNor.SKCommunications
    {
        private static uint hardwareType = 4, hangupDelay, redialDelay;
        private static sbyte useAMB;

        public uint HardwareType { get => hardwareType; set => hardwareType = value; }
        public uint HangupDelay { get => hangupDelay; set => hangupDelay = value; }
        public uint RedialDelay { get => redialDelay; set => redialDelay = value; }
        public sbyte UseAMB { get => useAMB; set => useAMB = value; }

        /// <summary>Shows the settings; 1 when they were accepted, 0 when the dialog was cancelled.</summary>
        public sbyte RunConfigDialog()
        {
            using (var form = new Form { Text = "Communication settings", FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, StartPosition = FormStartPosition.CenterScreen, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink })
            {
                var layout = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Fill, Padding = new Padding(8) };
                NumericUpDown type = Field(layout, "Hardware type", hardwareType);
                NumericUpDown hangup = Field(layout, "Hang-up delay (ms)", hangupDelay);
                NumericUpDown redial = Field(layout, "Redial delay (ms)", redialDelay);
                var amb = new CheckBox { Text = "Use answering machine bypass", Checked = useAMB > 0, AutoSize = true };
                layout.Controls.Add(amb);
                layout.SetColumnSpan(amb, 2);
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                layout.Controls.Add(ok);
                layout.Controls.Add(cancel);
                form.Controls.Add(layout);
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (form.ShowDialog() != DialogResult.OK)
                    return 0;
                hardwareType = (uint)type.Value;
                hangupDelay = (uint)hangup.Value;
                redialDelay = (uint)redial.Value;
                useAMB = (sbyte)(amb.Checked ? 1 : 0);
                return 1;
            }
        }

        private static NumericUpDown Field(TableLayoutPanel layout, string label, uint value)
        {
            layout.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            var field = new NumericUpDown { Maximum = 600000, Value = value, Width = 100 };
            layout.Controls.Add(field);
            return field;
        }

        public void CPPLogError(ref string msg)
        {
            Trace.TraceError(msg);
        }

        public void CPPLogErrorSpecific(ref string msg, ref string file)
        {
            Trace.TraceError("{0}: {1}", file, msg);
        }
    }
}
