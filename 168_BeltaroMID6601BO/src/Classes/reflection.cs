/*
 * Creates an instance of a named class from an assembly loaded once from a fixed file path, then
 * invokes a public method on it by name with the given arguments.
 */
using System;
using System.Reflection;

namespace Beltaro.MID6601.BO.Classes
{
    public class reflection
    {
        private static Assembly dll = Assembly.LoadFile(@"C:\Workspace\Beltaro MID-e\DEV\BO\Beltaro.MID6600.BO\Beltaro.MID6600.BO.Operations\bin\Debug\Beltaro.MID6600.BO.Operations.dll");
        
        public object executaMetodo(string nomeClasse, string nomeMetodo, params object[] parametros)
        {
            Type type = dll.GetType(nomeClasse);
            // CreateInstance needs a public parameterless constructor. GetMethod throws
            // AmbiguousMatchException when the method name is overloaded.
            object o = dll.CreateInstance(nomeClasse);
            MethodInfo methodInfo = type.GetMethod(nomeMetodo);
            object returnValue = methodInfo.Invoke(o, parametros);
            return returnValue;
        }
    }
}
