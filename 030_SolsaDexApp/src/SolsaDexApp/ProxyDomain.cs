/*
 * Loads an assembly from a path. As a MarshalByRefObject, it can be called through a proxy from
 * another AppDomain.
 */
using System;
using System.Reflection;

namespace SolsaDex.App.SolsaDexApp
{
    public class ProxyDomain : MarshalByRefObject
    {
        public Assembly GetAssembly(string AssemblyPath)
        {
            try
            {
                return Assembly.LoadFrom(AssemblyPath);
            }
            catch (Exception ex)
            {
                // Only the failure's message and its own inner exception are passed on; the caught
                // exception itself is not attached.
                throw new InvalidOperationException(ex.Message, ex.InnerException);
            }
        }
    }
}
