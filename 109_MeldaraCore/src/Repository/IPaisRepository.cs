/*
 * Extends the generic repository for Model.Pais with a single-result lookup by string country
 * code.
 */
namespace Meldara.Core.Repository
{
	public interface IPaisRepository : IRepository<Model.Pais>
	{
		Model.Pais RecuperarPaisPorCodigo(string codigoPais);
	}
}
