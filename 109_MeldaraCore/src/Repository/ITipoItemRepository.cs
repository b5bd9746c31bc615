/*
 * Extends the generic repository for Model.TipoItem with a single-result lookup by string code.
 */
namespace Meldara.Core.Repository
{
	public interface ITipoItemRepository : IRepository<Model.TipoItem>
	{
		Model.TipoItem GetByCodigo(string codigo);
	}
}
