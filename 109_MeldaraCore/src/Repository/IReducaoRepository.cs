/*
 * Extends the generic repository for Model.Reducao with three Recuperar overloads and a cleanup.
 * The overloads search by filter with paging, by ECF equipment, and by equipment plus a date
 * range.
 */
using Meldara.Core.Filter;
using System;
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
	public interface IReducaoRepository : IRepository<Model.Reducao>
	{
		List<Model.Reducao> Recuperar(ReducaoFilter reducaoFilter, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
		List<Model.Reducao> Recuperar(Model.EquipamentoECF equipamentoECF);
		List<Model.Reducao> Recuperar(Model.EquipamentoECF equipamentoECF, DateTime dataInicial, DateTime dataFinal);
		/// <summary>
		/// The establishment ID is nullable, so this cleanup accepts null for it.
		/// </summary>
		void LimpezaCuponsFiscais(int idCompanhia, int? idEstabFiscal, DateTime dataInicial, DateTime dataFinal);
	}
}
