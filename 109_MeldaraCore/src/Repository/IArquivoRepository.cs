using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for files, with operations that mark files as delivered.
    /// </summary>
    public interface IArquivoRepository : IRepository<Arquivo>
    {
        void EntregarArquivos(int[] ids);
        /// <summary>
        /// Takes no arguments, so it is not limited by company or period.
        /// </summary>
        void EntregarTodosArquivos();
    }
}
