/*
 * Extends the generic repository for Model.GuiaPrevidenciaSocialDocumentoFiscal with one paged
 * lookup by guide ID.
 */
using System;
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
	public interface IGuiaPrevidenciaSocialDocumentoFiscalRepository : IRepository<Model.GuiaPrevidenciaSocialDocumentoFiscal>
	{
		/// <summary>
		/// The guide ID is nullable, and sort and filter default to null when the caller omits
		/// them.
		/// </summary>
		List<Model.GuiaPrevidenciaSocialDocumentoFiscal> GetByGuiaPrevidenciaSocial(Nullable<int> IDGuiaPrevSocial, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort = null, DataFilter filter = null);
	}
}
