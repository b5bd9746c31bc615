using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using System.Data.Objects;
using Beltaro.Tools;
using Beltaro.Business.Tools;

using System.ServiceModel;

namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{
    /// <summary>
	/// Classe que representa a entidade LojaCaixaLancamentos
    /// </summary>
	public partial class LojaCaixaLancamentos : Entity
	{
		#region Métodos Estáticos

		/// <summary>
		/// Método executado ANTES de uma consulta. Esse método pode sofrer alterações (reescritas) de forma que o filtro atenda sempre aos requisitos de entrada. 
		/// </summary>
		/// <param name="searchDefinition">Consulta.</param>
		/// <param name="noAssociations">Informa se associações de Composição Hierárquica serão executadas (Include). Por padrão TRUE.</param>
		/// <param name="searchList">Lista com os filtros executados (caso seja necessário consultar os valores).</param>
        public static void OnSearching(ref IQueryable<LojaCaixaLancamentos> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
            // Null when the query's Context is not an ExtendedPOS9502; only the incremental branch
            // uses it.
            var context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9502;

			var exportSearch = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();

            bool carga = false;
            int take = 0;
            if (!exportSearch.IsNullOrEmpty())
            {
                // Both casts throw if the value is missing or of another type.
                carga = (bool)exportSearch.GetExpressionValue("CARGA", 1);
                take = (int)exportSearch.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            // Full loads, and searches without an Exporting entry, leave the query unfiltered.
            if (!exportSearch.IsNullOrEmpty() && !carga)
            {    
                DateTime dtHrLeituraRepositorio = (DateTime)exportSearch.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                string versao = (string)exportSearch.GetExpressionValue("VERSAO", 1);
                
                // Keeps only entries whose FiltroRep and TabelaRep match a change record of this
                // table created up to the read timestamp with the same version. Grouping collapses
                // duplicate records so each entry joins once, and Take then limits the page to
                // that many distinct records.
                searchDefinition = searchDefinition.Join(
                    context.LJ_ETL_REPOSITORIO.
                    Where(entityA0 => entityA0.TABELA == "LOJA_CAIXA_LANCAMENTOS" && 
                        entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && 
                        entityA0.VERSAO == versao).
                    OrderBy(entityA0 => entityA0.ID).
                    GroupBy(rg0 => new {
                        FiltroRep = rg0.FILTRO, 
                        TabelaRep = rg0.TABELA}).
                    Select(rg0 => new {
                        FILTRO = rg0.Key.FiltroRep, 
                        TABELA = rg0.Key.TabelaRep}).
                    Take(take),
                    entity0 => new {FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep},
                    entity1 => new {FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA},
                    (entity0,
                        entity1) => new {entity0 = entity0, entity1 = entity1}).Where(par => par.entity1.TABELA == par.entity0.TabelaRep).Select(par => par.entity0);
            }
        }
        #endregion
	}
}
