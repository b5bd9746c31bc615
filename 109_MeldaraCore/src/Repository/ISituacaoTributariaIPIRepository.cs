/*
 * Extends the generic repository for Model.SituacaoTributariaIPI with a single-result lookup by
 * string code.
 */
namespace Meldara.Core.Repository
{
	public interface ISituacaoTributariaIPIRepository : IRepository<Meldara.Core.Model.SituacaoTributariaIPI>
	{
		Model.SituacaoTributariaIPI RecuperaPorCodigo(string Codigo);
	}
}
