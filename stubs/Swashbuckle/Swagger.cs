// Stand-in for Swashbuckle (Swashbuckle.Application): "swagger/docs/{apiVersion}" answers a JSON
// description (Swagger 2.0 layout) of the routes Web API's ApiExplorer finds, and
// "swagger/ui/{*assetPath}" a plain page that lists them.
namespace Swashbuckle.Application
{
    using System;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Web.Http;
    using System.Web.Http.Description;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    public static class HttpConfigurationExtensions
    {
        public static SwaggerEnabledConfiguration EnableSwagger(this HttpConfiguration httpConfig, Action<SwaggerDocsConfig> configure)
        {
            var docsConfig = new SwaggerDocsConfig();
            configure?.Invoke(docsConfig);
            httpConfig.Routes.MapHttpRoute(
                "swagger_docs",
                "swagger/docs/{apiVersion}",
                null,
                null,
                new SwaggerDocsHandler(httpConfig, docsConfig));
            return new SwaggerEnabledConfiguration(httpConfig, docsConfig);
        }
    }

    public class SwaggerDocsConfig
    {
        internal string Version { get; private set; } = "v1";

        internal string Title { get; private set; } = string.Empty;

        internal bool EnumsAsStrings { get; private set; }

        internal bool Indented { get; private set; }

        public void SingleApiVersion(string version, string title)
        {
            this.Version = version;
            this.Title = title;
        }

        public void DescribeAllEnumsAsStrings(bool overwriteExistingEnumDescriptions = true)
        {
            this.EnumsAsStrings = true;
        }

        public void PrettyPrint()
        {
            this.Indented = true;
        }
    }

    public class SwaggerEnabledConfiguration
    {
        private readonly HttpConfiguration httpConfig;

        private readonly SwaggerDocsConfig docsConfig;

        internal SwaggerEnabledConfiguration(HttpConfiguration httpConfig, SwaggerDocsConfig docsConfig)
        {
            this.httpConfig = httpConfig;
            this.docsConfig = docsConfig;
        }

        public void EnableSwaggerUi()
        {
            this.httpConfig.Routes.MapHttpRoute(
                "swagger_ui",
                "swagger/ui/{*assetPath}",
                null,
                null,
                new SwaggerUiHandler(this.httpConfig, this.docsConfig));
        }
    }

    /// <summary>
    /// Answers the description of every route of the configuration.
    /// </summary>
    internal class SwaggerDocsHandler : HttpMessageHandler
    {
        private readonly HttpConfiguration httpConfig;

        private readonly SwaggerDocsConfig docsConfig;

        public SwaggerDocsHandler(HttpConfiguration httpConfig, SwaggerDocsConfig docsConfig)
        {
            this.httpConfig = httpConfig;
            this.docsConfig = docsConfig;
        }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            if (!string.Equals(request.GetRouteData()?.Values["apiVersion"] as string, this.docsConfig.Version, StringComparison.OrdinalIgnoreCase))
            {
                return Task.FromResult(new HttpResponseMessage(HttpStatusCode.NotFound));
            }

            var paths = new JObject();
            foreach (var description in this.httpConfig.Services.GetApiExplorer().ApiDescriptions)
            {
                var path = "/" + description.RelativePath.Split('?')[0];
                var item = paths[path] as JObject ?? new JObject();
                paths[path] = item;
                // Each operation answers only a 200 "OK" with no schema, whereas Swashbuckle
                // derives a response schema from the action's result type.
                item[description.HttpMethod.Method.ToLowerInvariant()] = new JObject
                {
                    ["tags"] = new JArray(description.ActionDescriptor.ControllerDescriptor.ControllerName),
                    ["operationId"] = description.ActionDescriptor.ControllerDescriptor.ControllerName + "_" + description.ActionDescriptor.ActionName,
                    ["parameters"] = new JArray(description.ParameterDescriptions.Select(p => this.Describe(p, path))),
                    ["responses"] = new JObject { ["200"] = new JObject { ["description"] = "OK" } }
                };
            }

            var document = new JObject
            {
                ["swagger"] = "2.0",
                ["info"] = new JObject { ["version"] = this.docsConfig.Version, ["title"] = this.docsConfig.Title },
                ["host"] = request.RequestUri.Authority,
                ["schemes"] = new JArray(request.RequestUri.Scheme),
                ["paths"] = paths
            };
            var json = document.ToString(this.docsConfig.Indented ? Formatting.Indented : Formatting.None);
            return Task.FromResult(new HttpResponseMessage(HttpStatusCode.OK)
            {
                Content = new StringContent(json, Encoding.UTF8, "application/json")
            });
        }

        private JObject Describe(ApiParameterDescription parameter, string path)
        {
            var type = parameter.ParameterDescriptor?.ParameterType ?? typeof(object);
            type = Nullable.GetUnderlyingType(type) ?? type;
            var schema = new JObject
            {
                ["name"] = parameter.Name,
                ["in"] = parameter.Source == ApiParameterSource.FromBody ? "body"
                         : path.Contains("{" + parameter.Name + "}") ? "path" : "query",
                ["required"] = parameter.ParameterDescriptor == null || !parameter.ParameterDescriptor.IsOptional
            };
            if (type.IsEnum)
            {
                schema["type"] = this.docsConfig.EnumsAsStrings ? "string" : "integer";
                schema["enum"] = this.docsConfig.EnumsAsStrings
                    ? new JArray(Enum.GetNames(type))
                    : new JArray(Enum.GetValues(type).Cast<object>().Select(Convert.ToInt64));
            }
            else
            {
                // Any type that is not a string, bool or primitive, body parameters included, is
                // given as plain "object" and the document has no definitions section; Swashbuckle
                // describes such types as schemas it collects under definitions.
                schema["type"] = type == typeof(string) ? "string"
                                 : type == typeof(bool) ? "boolean"
                                 : type.IsPrimitive ? (type == typeof(float) || type == typeof(double) ? "number" : "integer")
                                 : "object";
            }

            return schema;
        }
    }

    /// <summary>
    /// A plain page listing the routes, with a link to their description.
    /// </summary>
    internal class SwaggerUiHandler : HttpMessageHandler
    {
        private readonly HttpConfiguration httpConfig;

        private readonly SwaggerDocsConfig docsConfig;

        public SwaggerUiHandler(HttpConfiguration httpConfig, SwaggerDocsConfig docsConfig)
        {
            this.httpConfig = httpConfig;
            this.docsConfig = docsConfig;
        }

        /// <summary>
        /// The page is the same for every assetPath and links only to the JSON description;
        /// Swashbuckle serves the swagger-ui files embedded in its assembly under this route.
        /// </summary>
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var title = WebUtility.HtmlEncode(this.docsConfig.Title);
            var html = new StringBuilder();
            html.Append("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>").Append(title).Append("</title></head><body>");
            html.Append("<h1>").Append(title).Append("</h1>");
            html.Append("<p><a href=\"../docs/").Append(WebUtility.HtmlEncode(this.docsConfig.Version)).Append("\">API description</a></p><table>");
            foreach (var description in this.httpConfig.Services.GetApiExplorer().ApiDescriptions)
            {
                html.Append("<tr><td>").Append(description.HttpMethod.Method).Append("</td><td>/")
                    .Append(WebUtility.HtmlEncode(description.RelativePath)).Append("</td></tr>");
            }

            html.Append("</table></body></html>");
            return Task.FromResult(new HttpResponseMessage(HttpStatusCode.OK)
            {
                Content = new StringContent(html.ToString(), Encoding.UTF8, "text/html")
            });
        }
    }
}
