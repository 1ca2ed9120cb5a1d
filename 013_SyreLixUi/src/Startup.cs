/*
 * Configures an OWIN pipeline that serves static files from a folder under the current working
 * directory, with directory browsing and unknown file types allowed. It then registers Web API on
 * the same pipeline.
 */
using Honeywell.Licensing.Common.WebAPI.App_Start;
using Honeywell.RemoteProgramming.Common.WebAPI;
using Microsoft.Owin.FileSystems;
using Microsoft.Owin.StaticFiles;
using Owin;
using System;
using System.IO;
using System.Web.Http;

namespace SyreLix.Ui
{
    class Startup
    {
        public void Configuration(IAppBuilder app)
        {
            var options = new FileServerOptions()
            {
                EnableDirectoryBrowsing=true,
            };
            
            // The path is resolved against Environment.CurrentDirectory rather than the
            // executable's folder, so it depends on where the process was started.
            options.FileSystem = new PhysicalFileSystem(Path.Combine(Environment.CurrentDirectory, @"CLSSLicenseFetch\dist\manage-voucher-app"));
            
            options.StaticFileOptions.ServeUnknownFileTypes = true;
            app.UseFileServer(options);

            HttpConfiguration config = new HttpConfiguration();
            // Web API finds controllers only in loaded assemblies: the remote programming routes
            // (010) are loaded here, before WebApiConfig.Register maps the routes.
            AppDomain.CurrentDomain.Load(typeof(RemoteProgrammingController).Assembly.GetName());
            WebApiConfig.Register(config);
            app.UseWebApi(config);
        }
    }
}
