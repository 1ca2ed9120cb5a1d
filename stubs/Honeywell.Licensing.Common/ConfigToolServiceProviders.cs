// Stand-in for the maker's licensing library (Honeywell.Licensing.Common.WebAPI.ConfigToolServiceProviders):
// hands the licence web API the configuration tool's own IConfigToolService.
namespace Honeywell.Licensing.Common.WebAPI.ConfigToolServiceProviders.Interfaces
{
    using Honeywell.Licensing.Common.Tools.Interfaces;

    /// <summary>
    /// The implementation type is found by reflection. Loaded assemblies that reference the
    /// interface's assembly are searched first, then the .dll and .exe files in the base directory
    /// that are not loaded yet. The first concrete class with a parameterless constructor is cached
    /// statically. GetInstance makes a new instance on each call, or returns null when no such
    /// class is found.
    /// </summary>
    public interface IConfigToolHelperService
    {
        /// <summary>
        /// The configuration tool's service, or null when the program has none.
        /// </summary>
        IConfigToolService GetInstance();
    }
}

namespace Honeywell.Licensing.Common.WebAPI.ConfigToolServiceProviders.Services
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using Honeywell.Licensing.Common.Tools.Interfaces;
    using Honeywell.Licensing.Common.WebAPI.ConfigToolServiceProviders.Interfaces;

    /// <summary>
    /// Finds the program's IConfigToolService without knowing it at compile time: the one concrete
    /// class implementing it in the loaded assemblies, else in the assemblies beside the program.
    /// </summary>
    public class ConfigToolHelperService : IConfigToolHelperService
    {
        private static Type implementationType;

        public IConfigToolService GetInstance()
        {
            if (implementationType == null)
            {
                implementationType = FindImplementation(AppDomain.CurrentDomain.GetAssemblies())
                    ?? FindImplementation(AssembliesBesideProgram());
            }

            return implementationType == null ? null : (IConfigToolService)Activator.CreateInstance(implementationType);
        }

        private static Type FindImplementation(Assembly[] assemblies)
        {
            var interfaceName = typeof(IConfigToolService).Assembly.GetName().Name;
            return assemblies
                .Where(a => !a.IsDynamic && a.GetReferencedAssemblies().Any(r => r.Name == interfaceName))
                .SelectMany(LoadableTypes)
                .FirstOrDefault(t => t.IsClass && !t.IsAbstract && typeof(IConfigToolService).IsAssignableFrom(t)
                                     && t.GetConstructor(Type.EmptyTypes) != null);
        }

        private static Assembly[] AssembliesBesideProgram()
        {
            var loaded = AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic)
                .Select(a => a.GetName().Name)
                .ToList();
            return Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory)
                .Where(f => f.EndsWith(".dll", StringComparison.OrdinalIgnoreCase) || f.EndsWith(".exe", StringComparison.OrdinalIgnoreCase))
                .Where(f => !loaded.Contains(Path.GetFileNameWithoutExtension(f)))
                .Select(f =>
                {
                    try
                    {
                        return Assembly.LoadFrom(f);
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                })
                .Where(a => a != null)
                .ToArray();
        }

        private static Type[] LoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null).ToArray();
            }
        }
    }
}
