/*
 * Extends the generic repository for Model.SituacaoTributariaPIS with a single-result lookup by
 * int code.
 */
namespace Meldara.Core.Repository
{
	public interface ISituacaoTributariaPISRepository : IRepository<Meldara.Core.Model.SituacaoTributariaPIS>
	{
		Model.SituacaoTributariaPIS RecuperaPorCodigo(int Codigo);
	}
}
