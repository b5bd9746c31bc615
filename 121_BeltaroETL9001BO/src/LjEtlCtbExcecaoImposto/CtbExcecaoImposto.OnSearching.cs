using System;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto
{
	/// <summary>
	/// The tax exceptions' search hook, which the service's queries call and no slice holds: the export join on the
	/// ETL repository that the part's other replicated entities have, on the replication key the queries build
	/// (TabelaRep CTB_EXCECAO_IMPOSTO).
	/// </summary>
	public partial class CtbExcecaoImposto
	{
		/// <summary>
		/// Narrows an incremental export (an "Exporting" search entry with CARGA false) to the exceptions logged in
		/// LJ_ETL_REPOSITORIO for CTB_EXCECAO_IMPOSTO and the run's version up to its read time, as the
		/// part's other replicated entities do; any other search leaves the query as it is.
		/// </summary>
		public static void OnSearching(ref System.Linq.IQueryable<CtbExcecaoImposto> searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList)
		{
			Beltaro.POS9531.EDM.ExtendedPOS9531 ctx = ((System.Linq.IQueryable)searchDefinition).GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;
			Beltaro.Tools.EntitySearch exportOpt = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
			bool isCarga = false;
			int take = 0;
			if (!exportOpt.IsNullOrEmpty())
			{
				isCarga = (bool)exportOpt.GetExpressionValue("CARGA", 1);
				take = (int)exportOpt.GetExpressionValue("PAGINACAO_TAKE", 1);
			}
			if (!exportOpt.IsNullOrEmpty() && !isCarga)
			{
				var context = new { dtHrLeituraRepositorio = (DateTime)exportOpt.GetExpressionValue("DATA_HORA_CRIACAO", 1), versao = (string)exportOpt.GetExpressionValue("VERSAO", 1) };
				searchDefinition = from entity0 in searchDefinition
								   join repdef in (from entityA0 in ctx.LJ_ETL_REPOSITORIO
												   where ((entityA0.TABELA == "CTB_EXCECAO_IMPOSTO" && entityA0.DATA_HORA_CRIACAO <= context.dtHrLeituraRepositorio) && entityA0.VERSAO == context.versao) orderby entityA0.ID
												   group entityA0 by new
												   {
													   FiltroRep = entityA0.FILTRO,
													   TabelaRep = entityA0.TABELA
												   } into rg0
												   select new
												   {
													   FILTRO = rg0.Key.FiltroRep,
													   TABELA = rg0.Key.TabelaRep
												   }).Take(take) on new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep } equals new { FiltroRep = repdef.FILTRO, TabelaRep = repdef.TABELA }
								   where repdef.TABELA == entity0.TabelaRep
								   select entity0;
			}
		}
	}
}
