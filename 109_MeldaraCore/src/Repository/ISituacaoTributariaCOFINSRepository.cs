/*
 * Extends the generic repository for Model.SituacaoTributariaCOFINS with a single-result lookup by
 * int code.
 */
namespace Meldara.Core.Repository
{
	public interface ISituacaoTributariaCOFINSRepository : IRepository<Model.SituacaoTributariaCOFINS>
	{
		Model.SituacaoTributariaCOFINS RecuperaPorCodigo(int Codigo);
	}
}
