// Stand-in for ASP.NET Web API's CORS support (System.Web.Http.Cors): a policy of allowed origins,
// headers and methods, applied by a message handler that answers preflight OPTIONS requests and
// adds the Access-Control-Allow-* headers to the answers of cross-origin requests.
namespace System.Web.Http.Cors
{
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Threading;
    using System.Threading.Tasks;

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false)]
    public class EnableCorsAttribute : Attribute
    {
        /// <param name="origins">Comma-separated origins, or "*" for any.</param>
        /// <param name="headers">Comma-separated request headers, or "*" for any.</param>
        /// <param name="methods">Comma-separated methods, or "*" for any.</param>
        public EnableCorsAttribute(string origins, string headers, string methods)
        {
            this.Origins = Split(origins);
            this.Headers = Split(headers);
            this.Methods = Split(methods);
        }

        internal string[] Origins { get; }

        internal string[] Headers { get; }

        internal string[] Methods { get; }

        internal static bool Allows(string[] allowed, string value)
        {
            return allowed.Contains("*") || allowed.Contains(value, StringComparer.OrdinalIgnoreCase);
        }

        private static string[] Split(string list)
        {
            return (list ?? string.Empty).Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).ToArray();
        }
    }

    /// <summary>
    /// Applies one <see cref="EnableCorsAttribute"/> policy to every request.
    /// </summary>
    public class CorsMessageHandler : DelegatingHandler
    {
        private readonly EnableCorsAttribute policy;

        public CorsMessageHandler(EnableCorsAttribute policy)
        {
            this.policy = policy;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var origin = Header(request, "Origin");
            if (origin == null)
            {
                return await base.SendAsync(request, cancellationToken);
            }

            var originAllowed = EnableCorsAttribute.Allows(this.policy.Origins, origin);
            var allowOrigin = this.policy.Origins.Contains("*") ? "*" : origin;
            var requestedMethod = Header(request, "Access-Control-Request-Method");
            if (request.Method == HttpMethod.Options && requestedMethod != null)
            {
                var requestedHeaders = (Header(request, "Access-Control-Request-Headers") ?? string.Empty)
                    .Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).ToArray();
                if (!originAllowed
                    || !EnableCorsAttribute.Allows(this.policy.Methods, requestedMethod)
                    || !requestedHeaders.All(h => EnableCorsAttribute.Allows(this.policy.Headers, h)))
                {
                    return new HttpResponseMessage(HttpStatusCode.BadRequest)
                    {
                        Content = new StringContent("The collection of headers, methods or the origin is not allowed.")
                    };
                }

                // The preflight answer never carries Access-Control-Max-Age, since this policy has
                // no such setting, while Web API's EnableCorsAttribute offers PreflightMaxAge.
                var preflight = new HttpResponseMessage(HttpStatusCode.OK);
                preflight.Headers.Add("Access-Control-Allow-Origin", allowOrigin);
                preflight.Headers.Add("Access-Control-Allow-Methods", requestedMethod);
                if (requestedHeaders.Length > 0)
                {
                    preflight.Headers.Add("Access-Control-Allow-Headers", string.Join(",", requestedHeaders));
                }

                return preflight;
            }

            var response = await base.SendAsync(request, cancellationToken);
            if (originAllowed)
            {
                response.Headers.Add("Access-Control-Allow-Origin", allowOrigin);
            }

            return response;
        }

        private static string Header(HttpRequestMessage request, string name)
        {
            return request.Headers.TryGetValues(name, out var values) ? values.FirstOrDefault() : null;
        }
    }
}

namespace System.Web.Http
{
    using System.Web.Http.Cors;

    public static class CorsHttpConfigurationExtensions
    {
        /// <summary>
        /// Applies the policy to every request of this configuration.
        /// </summary>
        public static void EnableCors(this HttpConfiguration httpConfiguration, EnableCorsAttribute defaultPolicyProvider)
        {
            // Only this policy is ever applied, to every request of the configuration; nothing
            // reads EnableCors attributes placed on controllers or actions, whereas Web API's CORS
            // support lets such an attribute override the default policy for that controller or
            // action.
            httpConfiguration.MessageHandlers.Add(new CorsMessageHandler(defaultPolicyProvider));
        }
    }
}
