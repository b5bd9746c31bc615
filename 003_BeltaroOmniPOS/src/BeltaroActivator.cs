using System;

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// Ativador de Instância de Objetos.
    /// </summary>
    public class BeltaroActivator
    {
        /// <summary>
        /// Gera uma instância para o tipo de Classe.
        /// </summary>
        /// <param name="sourceType">Tipo da Classe.</param>
        public static object CreateInstance(Type sourceType)
        {
            // The type needs a public parameterless constructor, otherwise MissingMethodException
            // is thrown. A null type throws ArgumentNullException.
            return Activator.CreateInstance(sourceType);
        }

        /// <summary>
        /// Gera uma instância para o tipo de Classe.
        /// </summary>
        public static T CreateInstance<T>()
        {
            return (T)CreateInstance(typeof(T));
        }
    }
}
