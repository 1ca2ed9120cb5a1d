/*
 * Starts an OWIN web host from Startup at the ManageVouchersUrl setting and navigates the embedded
 * browser to that same address. The host is disposed when the form closes.
 */
using Microsoft.Owin;
using Microsoft.Owin.Hosting;
using System;
using System.Configuration;
using System.Windows.Forms;
[assembly: OwinStartup(typeof(SyreLix.Ui.Startup))]

namespace SyreLix.Ui.Forms
{
    public partial class frmCLSSLicense : Form
    {
        IDisposable webApp;

        public frmCLSSLicense()
        {
            try
            {
                // The server starts before Navigate, and any failure is silently swallowed.
                webApp = WebApp.Start<Startup>(ConfigurationManager.AppSettings["ManageVouchersUrl"]);
                InitializeComponent();
                clssWebBrowser.Navigate(ConfigurationManager.AppSettings["ManageVouchersUrl"]);

            }
            catch (Exception)
            {
            }
        }

        private void CLSSLicense_FormClosed(object sender, FormClosedEventArgs e)
        {
            // webApp stays null if Start threw.
            webApp?.Dispose();
        }

    }

}
