// Stand-in for Web API's OWIN host (Microsoft.AspNet.WebApi.Owin: UseWebApi): hands each request
// to Web API's own HttpServer and writes its answer back.
namespace Owin
{
    using System;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Threading;
    using System.Web.Http;

    public static class WebApiAppBuilderExtensions
    {
        private static readonly string[] UnsentHeaders = { "Content-Length", "Transfer-Encoding", "Connection", "Keep-Alive" };

        public static IAppBuilder UseWebApi(this IAppBuilder app, HttpConfiguration configuration)
        {
            var invoker = new HttpMessageInvoker(new HttpServer(configuration));
            // The lambda never calls next, so every request ends here, while Web API's own adapter
            // passes a request that no route matched on to the next middleware.
            return app.Use(async (context, next) =>
            {
                var listenerRequest = context.Request;
                var request = new HttpRequestMessage(new HttpMethod(listenerRequest.HttpMethod), listenerRequest.Url)
                {
                    Content = new StreamContent(listenerRequest.InputStream)
                };
                foreach (var name in listenerRequest.Headers.AllKeys)
                {
                    var values = listenerRequest.Headers.GetValues(name);
                    if (!request.Headers.TryAddWithoutValidation(name, values))
                    {
                        request.Content.Headers.TryAddWithoutValidation(name, values);
                    }
                }

                // Passes CancellationToken.None, where the real host passes the request's
                // CallCancelled token.
                using (var response = await invoker.SendAsync(request, CancellationToken.None))
                {
                    var listenerResponse = context.Response;
                    listenerResponse.StatusCode = (int)response.StatusCode;
                    if (response.ReasonPhrase != null)
                    {
                        listenerResponse.StatusDescription = response.ReasonPhrase;
                    }

                    var headers = response.Content == null ? response.Headers : response.Headers.Concat(response.Content.Headers);
                    foreach (var header in headers.Where(h => !UnsentHeaders.Contains(h.Key, StringComparer.OrdinalIgnoreCase)))
                    {
                        foreach (var value in header.Value)
                        {
                            listenerResponse.AddHeader(header.Key, value);
                        }
                    }

                    var body = response.Content == null ? new byte[0] : await response.Content.ReadAsByteArrayAsync();
                    listenerResponse.ContentLength64 = body.Length;
                    if (listenerRequest.HttpMethod != "HEAD")
                    {
                        listenerResponse.OutputStream.Write(body, 0, body.Length);
                    }
                }
            });
        }
    }
}
