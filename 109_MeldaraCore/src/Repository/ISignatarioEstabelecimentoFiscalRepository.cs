/*
 * Extends the generic repository for Model.SignatarioEstabelecimentoFiscal with a query for the
 * signatories of a given establishment entity.
 */
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
	public interface ISignatarioEstabelecimentoFiscalRepository : IRepository<Model.SignatarioEstabelecimentoFiscal>
	{
		List<Model.SignatarioEstabelecimentoFiscal> RecuperarSignatarios(Model.EstabelecimentoFiscal estabelecimentoFiscal);
	}
}
