/*
 * Sets up Web API at startup: builds a DryIoc container mapping four service interfaces to
 * implementations, makes it the dependency resolver, then enables attribute routes, CORS and
 * Swagger before finalizing the configuration.
 */
using DryIoc;
using DryIoc.WebApi;
using Honeywell.Licensing.Common.Framework.Interfaces;
using Honeywell.Licensing.Common.Framework.Services;
using Honeywell.Licensing.Common.Tools;
using Honeywell.Licensing.Common.WebAPI.CloudServiceProviders.Interfaces;
using Honeywell.Licensing.Common.WebAPI.CloudServiceProviders.Services;
using Honeywell.Licensing.Common.WebAPI.ConfigToolServiceProviders.Interfaces;
using Honeywell.Licensing.Common.WebAPI.ConfigToolServiceProviders.Services;
using Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider;
using Swashbuckle.Application;
using System.Web.Http;
using System.Web.Http.Cors;

namespace Honeywell.Licensing.Common.WebAPI.App_Start
{
	public static class WebApiConfig
	{
		public static void Register(HttpConfiguration config)
		{
			IContainer container = new DryIoc.Container();
			container.Register<IConfigToolHelperService, ConfigToolHelperService>();
			container.Register<ICloudService, CloudService>();
			container.Register<IFlexeraLicensingService, FlexeraLicensingService>();
			container.Register<IRemoteProgrammingService, RemoteProgrammingService>();
			// Makes the container the dependency resolver, so controller constructor arguments are
			// resolved from the registrations above.
			container.WithWebApi(config);
			config.MapHttpAttributeRoutes();
			// Allows any origin and any request header, limited to these five verbs.
			var cors = new EnableCorsAttribute("*", "*", "GET, POST, OPTIONS, PUT, DELETE");
			config.EnableCors(cors);
			config.EnableSwagger(c =>
			{
				c.SingleApiVersion("v1", "Config Tools REST API");
				c.DescribeAllEnumsAsStrings(overwriteExistingEnumDescriptions: false);
				c.PrettyPrint();
			})
			.EnableSwaggerUi();

			// Applies routes and settings now rather than lazily on the first request.
			config.EnsureInitialized();
		}
	}
}
