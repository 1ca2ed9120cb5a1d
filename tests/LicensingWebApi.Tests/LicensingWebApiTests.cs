/*
 * Starts an OWIN self-host once for the test class through IClassFixture, and the tests call it
 * over HTTP. The host writes a small voucher page under a temporary Root, loads two assemblies so
 * Web API and the config helper find their types, picks a free loopback port and starts Startup,
 * which serves the page as static files ahead of the Web API routes. Root is static because
 * WebApp.Start constructs Startup itself, which then reads the folder from there.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using Honeywell.Licensing.Common.WebAPI.App_Start;
using Honeywell.RemoteProgramming.Common.WebAPI;
using Microsoft.Owin.FileSystems;
using Microsoft.Owin.Hosting;
using Microsoft.Owin.StaticFiles;
using Newtonsoft.Json.Linq;
using Owin;
using SyreLix.LicensingService;
using SyreLix.Shared;
using System.Web.Http;
using Xunit;

namespace LicensingWebApi.Tests
{
    /// <summary>
    /// Hosts the licence web API as the program's Startup does: static files from the voucher
    /// page's folder, then WebApiConfig.Register and UseWebApi, on a free port of this machine.
    /// </summary>
    public sealed class LicensingHost : IDisposable
    {
        /// <summary>
        /// The static-file test expects this text back unchanged.
        /// </summary>
        public const string PageText = "<html><body>manage vouchers</body></html>";

        /// <summary>
        /// Static so the Startup instance WebApp.Start creates can read it; a second host would
        /// overwrite it.
        /// </summary>
        public static string Root;

        private readonly IDisposable webApp;

        public LicensingHost()
        {
            Root = Path.Combine(Path.GetTempPath(), "LicensingWebApi.Tests." + Guid.NewGuid().ToString("N"));
            var page = Path.Combine(Root, "CLSSLicenseFetch", "dist", "manage-voucher-app");
            Directory.CreateDirectory(page);
            File.WriteAllText(Path.Combine(page, "index.html"), PageText);

            // Web API finds controllers in the loaded assemblies; the program loads this one with
            // the licence web API.
            Assert.NotNull(typeof(RemoteProgrammingController).Assembly);
            // The program's IConfigToolService, which ConfigToolHelperService finds among the
            // loaded assemblies.
            Assert.NotNull(typeof(HFSSService).Assembly);

            // Port 0 lets the OS choose a free port; the listener is stopped at once so WebApp can
            // bind to it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            this.BaseUrl = "http://127.0.0.1:" + port + "/";
            this.webApp = WebApp.Start<Startup>(this.BaseUrl);
            // A 20-second timeout makes a hung route fail the test well before HttpClient's
            // default 100 seconds.
            this.Client = new HttpClient { BaseAddress = new Uri(this.BaseUrl), Timeout = TimeSpan.FromSeconds(20) };
        }

        public string BaseUrl { get; }

        public HttpClient Client { get; }

        public void Dispose()
        {
            this.Client.Dispose();
            this.webApp.Dispose();
            Directory.Delete(Root, true);
        }

        private class Startup
        {
            public void Configuration(IAppBuilder app)
            {
                var options = new FileServerOptions()
                {
                    EnableDirectoryBrowsing = true,
                };
                // The same folder the constructor created under Root.
                options.FileSystem = new PhysicalFileSystem(Path.Combine(Root, @"CLSSLicenseFetch\dist\manage-voucher-app"));
                options.StaticFileOptions.ServeUnknownFileTypes = true;
                // Registered before Web API: requests matching a file are answered here, the rest
                // pass on to the API routes.
                app.UseFileServer(options);

                HttpConfiguration config = new HttpConfiguration();
                // Routes come from the program's WebApiConfig, so the tests use its URLs as they
                // are.
                WebApiConfig.Register(config);
                app.UseWebApi(config);
            }
        }
    }

    /// <summary>
    /// xUnit builds one LicensingHost for all tests here and disposes it after the last one.
    /// </summary>
    public class LicensingWebApiTests : IClassFixture<LicensingHost>
    {
        private readonly LicensingHost host;

        public LicensingWebApiTests(LicensingHost host)
        {
            this.host = host;
        }

        [Fact]
        public async Task VoucherPageIsServedFromItsFolder()
        {
            // The empty path is the site root, where the file server's default document,
            // index.html, answers.
            var response = await this.host.Client.GetAsync("");

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Equal("text/html", response.Content.Headers.ContentType.MediaType);
            Assert.Equal(LicensingHost.PageText, await response.Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task PanelsRouteReturnsTheRebrandPanelWithoutConnection()
        {
            // The panels route answers from these static details; they stay set for any later
            // test.
            clsRebrand.PanelDetailsObj = new PanelDetails { SerialNumber = "7654321", Brand = "Brand A", PanelTypeId = 3 };

            var response = await this.host.Client.GetAsync("api/v1/panels");

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            var body = JObject.Parse(await response.Content.ReadAsStringAsync());
            Assert.True((bool)body["Status"]);
            // Exactly one panel comes back, with the brand under BrandName.
            var panel = Assert.Single((JArray)body["Data"]);
            Assert.Equal("7654321", (string)panel["SerialNumber"]);
            Assert.Equal("Brand A", (string)panel["BrandName"]);
        }

        [Fact]
        public async Task CloudRouteAnswersBadRequestWithoutConnection()
        {
            var response = await this.host.Client.GetAsync("api/v1/panel/vouchers/count");

            Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
        }

        [Fact]
        public async Task RemoteProgrammingControllerIsBuiltAndRefusesWithoutConnection()
        {
            // Fails with 500 when the container cannot build the controller.
            var response = await this.host.Client.PostAsync("api/v1/GetSAASUrl?jwtToken=x", new StringContent(string.Empty));

            Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
        }

        [Fact]
        public async Task SendLicenseRefusesAnInvalidLicenseFile()
        {
            var response = await this.host.Client.PostAsync(
                "api/v1/panel/1234567/N001/sendLicense",
                new ByteArrayContent(new byte[] { 1, 2, 3, 4 }));

            // An invalid file is reported as 500 yet still with a JSON body, so Status and
            // Description are checked too.
            Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
            var body = JObject.Parse(await response.Content.ReadAsStringAsync());
            Assert.False((bool)body["Status"]);
            Assert.Equal("License_file_Invalid", (string)body["Description"]);
        }
    }
}
