using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Reflection;

namespace Draterio.Windows.Forms.v1.DesignerLib
{
    /// <summary>
    /// Finds types by walking every assembly already loaded into the current application domain.
    /// </summary>
    public class DGLTypeDiscoveryService : ITypeDiscoveryService
    {
        /// <summary>
        /// excludeGlobalTypes is ignored, and baseType itself is never included because
        /// IsSubclassOf is false for the type itself.
        /// </summary>
        public ICollection GetTypes(Type baseType, bool excludeGlobalTypes)
        {
            List<Type> List = new List<Type>();

            Assembly[] Assemblies = AppDomain.CurrentDomain.GetAssemblies();
            foreach (Assembly Instance in Assemblies)
            {
                // GetTypes throws if any type in an assembly cannot be loaded; the types that did
                // load are then taken from the exception.
                Type[] Types;
                try { Types = Instance.GetTypes(); }
                catch (ReflectionTypeLoadException e) { Types = e.Types; }
                foreach (Type Type in Types)
                    if (Type != null && Type.IsSubclassOf(baseType))
                        List.Add(Type);
            }
            return List.ToArray();
        }
    }
}
