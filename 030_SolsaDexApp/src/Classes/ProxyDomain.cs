/*
 * Loads an assembly from a file path. Because the class derives from MarshalByRefObject, it can be
 * called across an application domain boundary.
 */
namespace SolsaDex.App.Classes
{
    using System;
    using System.Reflection;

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
                // A load failure is rethrown as InvalidOperationException, keeping the failure's
                // message and its inner exception.
                throw new InvalidOperationException(ex.Message, ex.InnerException);
            }
        }
    }
}
