// Stand-in for the DryIoc container (DryIoc): registrations of service types to implementation
// types, each resolved as a new (transient) instance whose constructor arguments are resolved too.
namespace DryIoc
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public interface IContainer : IDisposable
    {
        void Register<TService, TImplementation>() where TImplementation : TService;

        bool IsRegistered(Type serviceType);

        /// <summary>
        /// Returns null when the service is not registered and is no concrete class.
        /// </summary>
        object Resolve(Type serviceType);
    }

    public class Container : IContainer
    {
        private readonly Dictionary<Type, Type> registrations = new Dictionary<Type, Type>();

        public void Register<TService, TImplementation>() where TImplementation : TService
        {
            lock (this.registrations)
            {
                this.registrations[typeof(TService)] = typeof(TImplementation);
            }
        }

        public bool IsRegistered(Type serviceType)
        {
            lock (this.registrations)
            {
                return this.registrations.ContainsKey(serviceType);
            }
        }

        public object Resolve(Type serviceType)
        {
            Type implementationType;
            lock (this.registrations)
            {
                this.registrations.TryGetValue(serviceType, out implementationType);
            }

            if (implementationType == null)
            {
                if (!serviceType.IsClass || serviceType.IsAbstract)
                {
                    return null;
                }

                implementationType = serviceType;
            }

            // The widest public constructor is used, as DryIoc does when a type has several.
            var constructor = implementationType.GetConstructors()
                .OrderByDescending(c => c.GetParameters().Length)
                .FirstOrDefault();
            if (constructor == null)
            {
                throw new InvalidOperationException("Unable to resolve " + implementationType + ": it has no public constructor.");
            }

            var arguments = constructor.GetParameters().Select(p =>
            {
                if (!this.IsRegistered(p.ParameterType))
                {
                    throw new InvalidOperationException(
                        "Unable to resolve " + p.ParameterType + " as parameter \"" + p.Name + "\" of " + implementationType
                        + ": it is not registered.");
                }

                return this.Resolve(p.ParameterType);
            }).ToArray();
            return constructor.Invoke(arguments);
        }

        public void Dispose()
        {
        }
    }
}
