using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BrasaNo;
using Microsoft.Win32;
using SyreLix.Shared;
using Xunit;
using frmMainV5 = SyreLix.Ui.v5.Forms.frmMain;

namespace Translator.Tests
{
    /// <summary>
    /// The translator as the program runs it: TranslatorSingleton creates the Controller and runs the
    /// main forms it returns; a translation asked for through TranslationPublisher closes the form and
    /// the next one opens the translated file.
    /// </summary>
    public class TranslatorSingletonTests
    {
        private const string SettingsKey = @"Software\IxdaRen by Honeywell\SKSS-2\Settings";

        private static string WriteAccountFile(string folder)
        {
            string file = Path.Combine(folder, "Account." + clsBrand.PanelModelSignatureString + "Config");
            TranslationStepTests.Version5Account().WriteXml(file);
            return file;
        }

        /// <summary>
        /// Runs TranslatorSingleton on a UI thread with the given file; once the first main form is
        /// shown it publishes a translation of the file's dataset, stamped accountVersion, from
        /// version 5 to version 4, as the form's Translate menu does. Every question box is answered
        /// No; each later main form is closed once shown. Returns the file names the main forms were
        /// given.
        /// </summary>
        private static List<string> RunAndTranslate(string file, string accountVersion)
        {
            List<frmMainV5> shown = new List<frmMainV5>();
            Exception error = null;
            Thread ui = new Thread(() =>
            {
                // A timer does not tick again while its handler waits on a question box, so the
                // answers come from a second one.
                System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 200 };
                answer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        box.DialogResult = DialogResult.No;
                };
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 300 };
                timer.Tick += (s, e) =>
                {
                    frmMainV5 main = Application.OpenForms.OfType<frmMainV5>().FirstOrDefault(f => f.Visible && !shown.Contains(f));
                    if (main == null)
                        return;
                    shown.Add(main);
                    if (shown.Count == 1)
                    {
                        DsConfig account = new DsConfig();
                        account.ReadXml(file);
                        account.Tables["NetworkComputer"].Rows[0]["flashVersion"] = accountVersion;
                        // Posted, not called here: a timer whose tick is running when the
                        // form's message loop ends does not tick again.
                        main.BeginInvoke((Action)(() =>
                        {
                            TranslationPublisher.NotifyListeners(main, 4, 5, account, false);
                            // A form the translation did not close is closed here.
                            if (!main.IsDisposed && main.Visible)
                                main.Close();
                        }));
                    }
                    else
                        main.Close();
                };
                answer.Start();
                timer.Start();
                try
                {
                    TranslatorSingleton.Instance.Run(file);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                timer.Stop();
                answer.Stop();
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Assert.True(ui.Join(TimeSpan.FromSeconds(90)), "the main forms did not close");
            Assert.Null(error);
            return shown.Select(f => f.strSelFileName_f).ToList();
        }

        private static string NewSettingsFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "TranslatorTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SettingsKey))
                key.SetValue("Path", folder);
            TranslationPublisher.CurrentVersion = 5;
            return folder;
        }

        [Fact]
        public void Version5FileTranslatedToVersion4_OpensInTheNextMainForm()
        {
            string file = WriteAccountFile(NewSettingsFolder());

            List<string> opened = RunAndTranslate(file, "5");

            Assert.Equal(2, opened.Count);
            Assert.Equal(file, opened[0]);
            string translated = opened[1];
            Assert.Contains("CurrentTranslation", translated);
            Assert.Equal(4, TranslationPublisher.CurrentVersion);

            DsConfig result = new DsConfig();
            result.ReadXml(translated);
            Assert.Equal(4, result.GetVersion());
            Assert.Single(result.Tables["deviceHeader"].Rows);
        }

        [Fact]
        public void FileOfAnotherVersionThanClaimed_IsNotTranslated()
        {
            string folder = NewSettingsFolder();
            string file = WriteAccountFile(folder);

            // A version 4 dataset published as version 5.
            List<string> opened = RunAndTranslate(file, "4");

            Assert.Equal(new[] { file }, opened);
            Assert.Equal(5, TranslationPublisher.CurrentVersion);
            // The translation would be written as Path + "\CurrentTranslation…": in the folder, or
            // beside it where '\' is no separator.
            IEnumerable<string> written = Directory.GetFiles(folder).Concat(Directory.GetFiles(Path.GetDirectoryName(folder)));
            Assert.DoesNotContain(written, f => f.StartsWith(folder) && f.Contains("CurrentTranslation"));
        }
    }
    /// <summary>The v2 main form (024) as the Controller runs it, once the published version is the v2 version.</summary>
    public class V2MainFormTests
    {
        [Fact]
        public void NewConfig_IsOfTheV2Version()
        {
            int iVersion = -1;
            Exception error = null;
            Thread ui = new Thread(() =>
            {
                TranslationPublisher.CurrentVersion = (int)clsBrand.ENUM_SKSS_Version.Version2;
                var main = new SyreLix.Ui.v2.Forms.frmMain();
                var steps = new System.Windows.Forms.Timer { Interval = 500 };
                int iStep = 0;
                steps.Tick += (s, e) =>
                {
                    if (iStep++ == 0)
                    {
                        typeof(SyreLix.Ui.v2.Forms.frmMain).GetMethod("mnuiFileNewAccnt_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                            .Invoke(main, new object[] { main, EventArgs.Empty });
                        return;
                    }
                    steps.Stop();
                    iVersion = main.MdiChildren.OfType<SyreLix.Ui.v2.Forms.frm6820>().Single().dsConfiguration.GetVersion();
                    // The message loop ends with the window open: closing the v2 editor is not this test's job.
                    Application.ExitThread();
                };
                main.Shown += (s, e) => steps.Start();
                try
                {
                    Application.Run(main);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                finally
                {
                    TranslationPublisher.CurrentVersion = 5;
                }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Assert.True(ui.Join(TimeSpan.FromSeconds(90)), "the main form did not close");
            Assert.Null(error);
            Assert.Equal((int)clsBrand.ENUM_SKSS_Version.Version2, iVersion);
        }
    }
}
