namespace Beltaro.Framework.Autorizacao.BM
{
    using System.Data.Entity;

    /// <summary>
    /// Hook run when the data context starts. Load is empty, so no configuration is added yet.
    /// </summary>
    public class ContextStartEvents
    {
        /// <summary>
        /// Método utilizado para carregar os métodos e configurações tipadas do Projeto.
        /// </summary>
        /// <param name="context">Instância do DbContext para carregar os métodos e configurações.</param>
        public static void Load(DbContext context)
        {
        }
    }
}
