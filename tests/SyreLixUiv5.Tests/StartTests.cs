using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SyreLixUiv5.Tests
{
    /// <summary>
    /// The second program's start (Program.Main), run on an STA thread of this process under Xvfb. A
    /// timer on that thread records and closes every window that opens. The start's single-instance
    /// check counts every process of this test host's name, so the test first waits until no other
    /// test host of that name runs.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void StartWithoutHardwareKeyRefuses()
        {
            string strHost = System.Diagnostics.Process.GetCurrentProcess().ProcessName;
            DateTime dtUntil = DateTime.Now.AddMinutes(5);
            while (System.Diagnostics.Process.GetProcessesByName(strHost).Length > 1 && DateTime.Now < dtUntil)
            {
                Thread.Sleep(500);
            }

            var captions = new List<string>();
            bool bMainOpened = false;
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    var timer = new System.Windows.Forms.Timer { Interval = 200 };
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        {
                            bMainOpened |= form is SyreLix.Ui.v5.Forms.frmMain;
                            captions.Add(form.Text);
                            form.Close();
                        }
                    };
                    timer.Start();
                    typeof(SyreLix.Ui.v5.Forms.frmMain).Assembly.GetType("SyreLix.Ui.v5.Program")
                        .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic)
                        .Invoke(null, new object[] { new string[0] });
                    timer.Stop();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();

            Assert.True(thread.Join(TimeSpan.FromMinutes(1)));
            Assert.Null(error);
            Assert.False(bMainOpened);
            Assert.Equal(new[] { "Missing Hardware Key" }, captions);
        }
    }
}
