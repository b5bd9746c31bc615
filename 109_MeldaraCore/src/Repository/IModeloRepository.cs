/*
 * Extends the generic repository for Model.Modelo with a single-result lookup by string code.
 */
namespace Meldara.Core.Repository
{
	public interface IModeloRepository : IRepository<Model.Modelo>
	{
		Model.Modelo RecuperarModeloPorCodigo(string codigo);
	}
}
