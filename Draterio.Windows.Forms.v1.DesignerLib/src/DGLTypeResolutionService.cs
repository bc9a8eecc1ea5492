using System;
using System.ComponentModel.Design;
using System.Reflection;

namespace Draterio.Windows.Forms.v1.DesignerLib
{
    /// <summary>
    /// Resolves the type names that design serialization writes (undo units, cut, copy and paste,
    /// saved designs): an assembly-qualified name through Type.GetType, a bare full name by
    /// searching the assemblies already loaded into the application domain.
    /// </summary>
    public class DGLTypeResolutionService : ITypeResolutionService
    {
        public Assembly GetAssembly(AssemblyName name)
        {
            return GetAssembly(name, false);
        }

        public Assembly GetAssembly(AssemblyName name, bool throwOnError)
        {
            try
            {
                return Assembly.Load(name);
            }
            catch
            {
                if (throwOnError)
                    throw;
                return null;
            }
        }

        public Type GetType(string name)
        {
            return GetType(name, false, false);
        }

        public Type GetType(string name, bool throwOnError)
        {
            return GetType(name, throwOnError, false);
        }

        public Type GetType(string name, bool throwOnError, bool ignoreCase)
        {
            Type type = Type.GetType(name, false, ignoreCase);
            if (type == null)
            {
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    type = assembly.GetType(name, false, ignoreCase);
                    if (type != null)
                        break;
                }
            }
            if (type == null && throwOnError)
                throw new TypeLoadException("Type not found: " + name);
            return type;
        }

        public string GetPathOfAssembly(AssemblyName name)
        {
            Assembly assembly = GetAssembly(name);
            return assembly == null ? null : assembly.Location;
        }

        /// <summary>
        /// Every loaded assembly is searched already, so nothing needs recording.
        /// </summary>
        public void ReferenceAssembly(AssemblyName name)
        {
        }
    }
}
