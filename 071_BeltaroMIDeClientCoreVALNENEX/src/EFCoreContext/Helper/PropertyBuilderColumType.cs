using System;

namespace Beltaro.MIDe.Client.Core.VALNENEX.EFCoreContext.Helper
{
    public static class PropertyBuilderColumType
    {
        /// <summary>
        /// Composite format: {0} is precision, {1} is scale.
        /// </summary>
        private const string Decimal = "decimal({0},{1})";

        /// <summary>
        /// Define o tipo de campo SQL, precision = tamanho total, scale = quantidade de casas decimais após a vírgula
        /// </summary>
        public static string GetDecimal(byte precision, byte scale)
        {
            // For example, GetDecimal(18, 2) yields "decimal(18,2)". Values are not checked
            // against SQL Server limits.
            return string.Format(Decimal, precision, scale);
        }
    }
}
