/*
 * Extends the generic repository for Model.ItemAlteracao with a single-result lookup by item ID.
 */
namespace Meldara.Core.Repository
{
	public interface IItemAlteracaoRepository : IRepository<Meldara.Core.Model.ItemAlteracao>
	{
		Model.ItemAlteracao RecuperarUltimaAlteracao(int idItem);
	}
}
