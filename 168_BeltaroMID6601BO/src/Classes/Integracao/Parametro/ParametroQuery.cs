using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes.Integracao.Parametro
{
    /// <summary>
    /// Campos utilizados na pesquisa de parametro
    /// </summary>
    public sealed class ParametroQuery
    {
        /// <summary>
        /// Versão de Resultset [1=Legado, 2=Novo]
        /// </summary>
        public string ResultSetVersion
        {
            // This is kept as a string, so any value outside 1 and 2 is passed through without
            // checks.
            get;
            set;
        }

        /// <summary>
        /// Quantidade máxima de registro utilizada na consulta
        /// </summary>
        public int? QtdMaxRegistros
        {
            // Null means the query sets no limit of its own.
            get;
            set;
        }
    }
}
