// Stand-in for DryIoc's Web API integration (DryIoc.WebApi): makes the container Web API's
// dependency resolver, so controllers and their constructor arguments come from the registrations.
namespace DryIoc.WebApi
{
    using System;
    using System.Collections.Generic;
    using System.Web.Http;
    using System.Web.Http.Controllers;
    using System.Web.Http.Dependencies;

    public static class DryIocWebApi
    {
        public static IContainer WithWebApi(this IContainer container, HttpConfiguration config)
        {
            config.DependencyResolver = new DryIocDependencyResolver(container);
            return container;
        }
    }

    /// <summary>
    /// Builds controllers and the services registered in the container; for every other type
    /// (Web API asks for its own services too) it answers null, so Web API uses its defaults.
    /// </summary>
    public class DryIocDependencyResolver : IDependencyResolver
    {
        private readonly IContainer container;

        public DryIocDependencyResolver(IContainer container)
        {
            this.container = container;
        }

        public IDependencyScope BeginScope()
        {
            return this;
        }

        public object GetService(Type serviceType)
        {
            if (typeof(IHttpController).IsAssignableFrom(serviceType) || this.container.IsRegistered(serviceType))
            {
                return this.container.Resolve(serviceType);
            }

            return null;
        }

        public IEnumerable<object> GetServices(Type serviceType)
        {
            var service = this.GetService(serviceType);
            return service == null ? new object[0] : new[] { service };
        }

        public void Dispose()
        {
        }
    }
}
