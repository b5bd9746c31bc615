/*
 * Extends the generic repository for Model.InscricaoEstadual with two unpaged lookups: one by
 * company, establishment and state IDs, and one by establishment entity.
 */
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
    public interface IInscricaoEstadualRepository : IRepository<Meldara.Core.Model.InscricaoEstadual>
    {
        List<Model.InscricaoEstadual> GetByCompanhiaEstabelecimentoEstado(int IDCompanhia, int IDEstabFiscal, int IDEstado);
		List<Model.InscricaoEstadual> RecuperarInscricoesEstaduais(Model.EstabelecimentoFiscal estabelecimentoFiscal);
	}
}
