namespace Beltaro.Danfe.Generator
{
    /// <summary>
    /// Extensões de métodos estáticos
    /// </summary>
    public static class DanteGeneratorExtensions
    {
        /// <summary>
        /// Retorna o valor ou nulo
        /// </summary>
        /// <param name="valor">String</param>
        /// <returns>String</returns>
        public static string TryGet(this string valor)
        {

            // Returns null for every input, including non-empty strings.
            return null;
        }

    }
}
