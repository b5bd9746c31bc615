/*
 * Extends the generic repository for Model.SituacaoTributariaICMSTabA with a single-result lookup
 * by string code.
 */
namespace Meldara.Core.Repository
{
	public interface ISituacaoTributariaICMSTabARepository : IRepository<Meldara.Core.Model.SituacaoTributariaICMSTabA>
	{
		Model.SituacaoTributariaICMSTabA RecuperaPorCodigo(string Codigo);
	}
}
