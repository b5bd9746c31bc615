/*
 * Extends the generic repository for Model.OutrosDocumentosPISCOFINS with one paged lookup by
 * company and establishment, in which both period bounds are nullable and may be null.
 */
using System;
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
	public interface IOutrosDocumentosPISCOFINSRepository : IRepository<Model.OutrosDocumentosPISCOFINS>
	{
		List<Model.OutrosDocumentosPISCOFINS> GetByCompanhiaEstabelecimentoPeriodo(int IDCompanhia, int IDEstabFiscal, DateTime? DataInicial, DateTime? DataFinal, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
	}
}
