// Stand-in for the OWIN self-host (Owin, Microsoft.Owin, Microsoft.Owin.Hosting): a Startup class
// builds a chain of middleware on an IAppBuilder, and WebApp.Start serves it over HttpListener.
namespace Owin
{
    using System;
    using System.Net;
    using System.Threading.Tasks;

    /// <summary>
    /// Builds the request pipeline: each middleware handles the request or calls the next one.
    /// </summary>
    public interface IAppBuilder
    {
        /// <summary>
        /// Middleware here is a function of the raw HttpListenerContext and the next step, whereas
        /// OWIN's IAppBuilder.Use takes any middleware object with its extra arguments and works on
        /// an environment dictionary rather than on HttpListener types.
        /// </summary>
        IAppBuilder Use(Func<HttpListenerContext, Func<Task>, Task> middleware);
    }
}

namespace Microsoft.Owin
{
    using System;

    /// <summary>
    /// Names the class whose Configuration(IAppBuilder) method builds the assembly's pipeline.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class OwinStartupAttribute : Attribute
    {
        public OwinStartupAttribute(Type startupType)
        {
            this.StartupType = startupType;
        }

        public Type StartupType { get; }
    }
}

namespace Microsoft.Owin.Hosting
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Reflection;
    using System.Threading.Tasks;
    using global::Owin;

    public static class WebApp
    {
        /// <summary>
        /// Builds the pipeline with TStartup's Configuration(IAppBuilder) and serves it at the
        /// address until the returned object is disposed.
        /// </summary>
        public static IDisposable Start<TStartup>(string url)
        {
            var configuration = typeof(TStartup).GetMethod(
                "Configuration",
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null,
                new[] { typeof(IAppBuilder) },
                null);
            if (configuration == null)
            {
                throw new MissingMethodException(typeof(TStartup).FullName, "Configuration");
            }

            var builder = new AppBuilder();
            configuration.Invoke(Activator.CreateInstance(typeof(TStartup), true), new object[] { builder });
            return new Server(url.EndsWith("/") ? url : url + "/", builder);
        }

        private class AppBuilder : IAppBuilder
        {
            private readonly List<Func<HttpListenerContext, Func<Task>, Task>> middlewares =
                new List<Func<HttpListenerContext, Func<Task>, Task>>();

            public IAppBuilder Use(Func<HttpListenerContext, Func<Task>, Task> middleware)
            {
                this.middlewares.Add(middleware);
                return this;
            }

            public Task Invoke(HttpListenerContext context, int index = 0)
            {
                if (index == this.middlewares.Count)
                {
                    context.Response.StatusCode = (int)HttpStatusCode.NotFound;
                    return Task.FromResult(0);
                }

                return this.middlewares[index](context, () => this.Invoke(context, index + 1));
            }
        }

        private class Server : IDisposable
        {
            private readonly HttpListener listener = new HttpListener();

            private readonly AppBuilder builder;

            public Server(string prefix, AppBuilder builder)
            {
                this.builder = builder;
                this.listener.Prefixes.Add(prefix);
                this.listener.Start();
                Task.Run(this.Listen);
            }

            public void Dispose()
            {
                this.listener.Close();
            }

            private async Task Listen()
            {
                while (true)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = await this.listener.GetContextAsync();
                    }
                    catch (Exception)
                    {
                        // The listener was closed.
                        return;
                    }

                    Task.Run(() => this.Handle(context));
                }
            }

            private async Task Handle(HttpListenerContext context)
            {
                try
                {
                    await this.builder.Invoke(context);
                }
                catch (Exception)
                {
                    try
                    {
                        context.Response.StatusCode = (int)HttpStatusCode.InternalServerError;
                    }
                    catch (Exception)
                    {
                        // The answer was already under way.
                    }
                }
                finally
                {
                    context.Response.Close();
                }
            }
        }
    }
}
