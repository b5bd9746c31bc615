using System;

namespace Beltaro.Danfe.Generator
{
    /// <summary>
    /// Extensões de exception
    /// </summary>
    public static class ExceptionExtensions
    {
        /// <summary>
        /// recupera exceptions aninhadas
        /// </summary>
        /// <param name="erro"></param>
        /// <returns></returns>
        public static Exception GetInnerExceptionRecursive(this Exception erro)
        {
            // Walks the InnerException chain to its end. An exception with no inner one returns
            // itself.
            Exception result = erro;
            if (erro.InnerException != null)
                result = erro.InnerException.GetInnerExceptionRecursive();
            return result;
        }
    }
}
