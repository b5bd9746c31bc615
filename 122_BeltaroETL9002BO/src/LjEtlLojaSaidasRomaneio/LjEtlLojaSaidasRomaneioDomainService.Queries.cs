namespace Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio
{
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;

    /// <summary>
    /// The packing lists' and their product lines' queries with associations, which the service's other slices
    /// call and no slice holds: the rows of the search without associations, each filled with its lists by its
    /// own FillDetails (the composition filler of the part's entities, with the same search); the full queries
    /// are the search with no filter.
    /// </summary>
    public partial class LjEtlLojaSaidasRomaneioDomainService
    {
        [Query(HasSideEffects = true)]
        [LojaSaidasRomaneioQueryCustomAuthorization]
        public IQueryable<LojaSaidasRomaneio> GetLojaSaidasRomaneio()
        {
            return this.GetLojaSaidasRomaneioByEntitySearch(null);
        }

        [Query(HasSideEffects = true)]
        [LojaSaidasRomaneioQueryCustomAuthorization]
        public IQueryable<LojaSaidasRomaneio> GetLojaSaidasRomaneioByEntitySearch(string serializedEntitySearch)
        {
            var result = this.GetLojaSaidasRomaneioByEntitySearchNoAssociations(serializedEntitySearch).ToList();
            foreach (var item in result)
                item.FillDetails(this, serializedEntitySearch);
            return result.AsQueryable();
        }

        [Query(HasSideEffects = true)]
        [LojaSaidasRomaneioProdutoQueryCustomAuthorization]
        public IQueryable<LojaSaidasRomaneioProduto> GetLojaSaidasRomaneioProduto()
        {
            return this.GetLojaSaidasRomaneioProdutoByEntitySearch(null);
        }

        [Query(HasSideEffects = true)]
        [LojaSaidasRomaneioProdutoQueryCustomAuthorization]
        public IQueryable<LojaSaidasRomaneioProduto> GetLojaSaidasRomaneioProdutoByEntitySearch(string serializedEntitySearch)
        {
            var result = this.GetLojaSaidasRomaneioProdutoByEntitySearchNoAssociations(serializedEntitySearch).ToList();
            foreach (var item in result)
                item.FillDetails(this, serializedEntitySearch);
            return result.AsQueryable();
        }
    }
}
