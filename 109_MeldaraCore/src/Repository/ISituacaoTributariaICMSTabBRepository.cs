/*
 * Extends the generic repository for Model.SituacaoTributariaICMSTabB with a single-result lookup
 * by string code.
 */
namespace Meldara.Core.Repository
{
	public interface ISituacaoTributariaICMSTabBRepository : IRepository<Meldara.Core.Model.SituacaoTributariaICMSTabB>
	{
		Model.SituacaoTributariaICMSTabB RecuperaPorCodigo(string Codigo);
	}
}
