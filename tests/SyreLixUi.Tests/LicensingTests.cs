using System;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using SyreLix.Ui.Forms;
using Xunit;

namespace SyreLixUi.Tests
{
    /// <summary>
    /// The licensing jobs of the main window, with no CLSS session: the offline token gates the
    /// licensed menus, and the rebrand screen's licence fetch serves the voucher page and the
    /// licence web API on this machine.
    /// </summary>
    public class LicensingTests : UiTest
    {
        [Fact]
        public void AnOfflineTokenThatFailsValidation_LeavesTheLicensedMenusHidden()
        {
            // Unsigned and not expired: it reads as a token, and fails on its signature.
            string token = Base64Url("{\"alg\":\"none\",\"typ\":\"JWT\"}") + "."
                + Base64Url("{\"exp\":" + DateTimeOffset.UtcNow.AddDays(1).ToUnixTimeSeconds() + "}") + ".";
            string stored = null;
            bool[] shown = null;
            bool bLicensing = false;
            StoreOfflineToken(token);
            try
            {
                stored = ReadOfflineToken();
                RunMainWindow(main =>
                {
                    shown = new[] { "mmmuser", "Daysleft", "LblAccess", "PicAccess" }
                        .Select(name => Field(main, typeof(frmMain), name))
                        .Select(item => item is Control c ? c.Visible : ((ToolStripItem)item).Visible)
                        .Concat(new[] { "rebrandPanelToolStripMenuItem", "tsiCSR", "tsiProjectSyncOnCLSS" }
                            .Select(name => (ToolStripItem)Field(main, typeof(frmMain), name))
                            .Select(item => item.Visible && item.Enabled))
                        .ToArray();
                    bLicensing = ((ToolStripItem)Field(main, typeof(frmMain), "tsLicensing")).Enabled;
                });
            }
            finally
            {
                StoreOfflineToken(string.Empty);
            }

            Assert.Equal(token, stored);
            Assert.Equal(new bool[7], shown);
            Assert.True(bLicensing, "signing in is not offered");
        }

        [Fact]
        public void FetchLicence_ServesTheVoucherPageAndThePanelsOnThisMachineWhileOpen()
        {
            string url = ConfigurationManager.AppSettings["ManageVouchersUrl"];
            string page = null, script = null, panels = null;
            bool bFetchEnabled = true, bLicenceOpen = false, bStopped = false;
            HttpStatusCode eMetaData = HttpStatusCode.OK;
            RunMainWindow(main =>
            {
                WhenShown<frmRebrand>(rebrand =>
                {
                    // The panel's reply to the brand read: a 6700, serial 7654321, default password.
                    Call(rebrand, "ObjucQueue_fs_m_Get_PanelRebrandEvent", "1|01/01/2026|7654321|1|10|10|0");
                    bFetchEnabled = ((Button)Field(rebrand, typeof(frmRebrand), "btnFetchLicenseDetails")).Enabled;
                    WhenShown<frmCLSSLicense>(licence =>
                    {
                        bLicenceOpen = true;
                        using (var client = new WebClient())
                        {
                            page = client.DownloadString(url);
                            script = client.DownloadString(url + "app.js");
                            panels = client.DownloadString(url + "api/v1/panels");
                            try
                            {
                                // A route of 010's controller, which the test itself does not load.
                                client.DownloadString(url + "api/v1/GetPanelMetaData?buildingId=1");
                            }
                            catch (WebException ex)
                            {
                                eMetaData = ((HttpWebResponse)ex.Response).StatusCode;
                            }
                        }
                        licence.Close();
                    });
                    // Fetching needs a CLSS session (the button stays off without one): the test
                    // begins behind that check, as a signed-in user's click.
                    Call(rebrand, "btnFetchLicenseDetails_Click", rebrand, EventArgs.Empty);
                    try
                    {
                        new WebClient().DownloadString(url);
                    }
                    catch (WebException)
                    {
                        bStopped = true;
                    }
                    rebrand.Close();
                });
                Choose(main, "rebrandPanelToolStripMenuItem_Click");
            });

            Assert.False(bFetchEnabled, "a licence was fetched without a CLSS session");
            Assert.True(bLicenceOpen, "the licence window did not open");
            Assert.StartsWith("http://127.0.0.1:", url);
            Assert.Contains("<script src=\"app.js\">", page);
            Assert.Contains("api/v1/panels", script);
            Assert.Contains("\"SerialNumber\":\"7654321\"", panels);
            Assert.Contains("\"BrandName\":\"6700\"", panels);
            // Served, and refused by the stand-ins (no connection to the cloud).
            Assert.Equal(HttpStatusCode.BadRequest, eMetaData);
            Assert.True(bStopped, "the voucher page is still served after the window closed");
            Assert.Equal(new[] { "CLSS License" }, captions_p);
        }

        /// <summary>Runs act once on the first shown form of type T, from a timer of this thread.</summary>
        private static void WhenShown<T>(Action<T> act) where T : Form
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null)
                    return;
                timer.Stop();
                act(form);
            };
            timer.Start();
        }

        private static void Call(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        private static string Base64Url(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }

        private static string ReadOfflineToken()
        {
            object manager = TokenManager();
            return (string)manager.GetType().GetMethod("ReadOfflineToken").Invoke(manager, new object[] { "offline.token" });
        }
    }
}
