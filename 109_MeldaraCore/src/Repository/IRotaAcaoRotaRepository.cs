/*
 * Extends the generic repository for Model.RotaAcaoRota with a single-result lookup by idRota and
 * idAcaoRota.
 */
namespace Meldara.Core.Repository
{
	public interface IRotaAcaoRotaRepository : IRepository<Model.RotaAcaoRota>
	{
		Model.RotaAcaoRota GetByRotaAcaoRota(int idRota, int idAcaoRota);
	}
}
