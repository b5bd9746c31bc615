/*
 * Serves operation and operation-detail records as queries, either as a flat projection or
 * filtered by a serialized search definition. A definition reaches the search methods by one of
 * two routes. It can be stored in the web cache under a GUID and later read back by that GUID. Or
 * it can be built from an example entity and serialized on the spot. Both routes hand a definition
 * string to the same ByEntitySearch methods. A separate helper turns the EDM's filtering-disabled
 * column lists into "Entity|Name" keys.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Linq;

using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;

using System.ServiceModel.DomainServices.Hosting;

using Beltaro.Tools;
using Beltaro.Data;

namespace SolsaDex.BV.LjvEtlEcfOperacao
{	
	// Os métodos expostos serão disponibilizadas na camada cliente como membros DomainContext. Para obter mais informações
	// sobre como tirar o máximo proveito do DomainService veja o link: http://go.microsoft.com/fwlink/?LinkId=165390.

    public partial class LjvEtlEcfOperacaoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Get LJV_ECF_OPERACAO + LJV_ECF_OPERACAO_DETALHE without associations.
        /// </summary>
        [IgnoreAttribute()]
        [LjvEcfOperacaoDetalheQueryCustomAuthorizationAuto()]
		public IQueryable<LjvEcfOperacaoDetalhe> GetLjvEcfOperacaoDetalheNoAssociations()
		{
			// The manual check is skipped when the current service operation is this very method,
			// since the attribute on the method already applies there. Any other path, such as a
			// call from another method in this service, runs the same attribute's Authorize
			// against this instance by hand. Once IsSecure is true, the check is skipped for every
			// later call on the same instance.
			if (IsSecure == false
				&& !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetLjvEcfOperacaoDetalheNoAssociations"))
			{
				AuthorizationResult validation = new LjvEcfOperacaoDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (validation != AuthorizationResult.Allowed)
				{	
					// Any result other than Allowed stops the query before it is built, and the
					// result's message is passed on to the caller.
					throw new DomainException(validation.ErrorMessage);
				}
				else
				{
					// Recording success here lets other guarded methods on this instance skip the
					// check again.
					IsSecure = true;
				}
			}
			
			// The let binds the parent operation row through the navigation property.
			// IdEcfOperacao is read from that parent, not from a column of the detail row. Nothing
			// runs here; the expression only describes the projection.
			IQueryable<LjvEcfOperacaoDetalhe> queryable = from entity0 in DbContext.LJV_ECF_OPERACAO_DETALHE
				let entity0Al1 = entity0.LJV_ECF_OPERACAO
				select new LjvEcfOperacaoDetalhe
			{
				// Each DTO property is copied from one column. A column added to the table or DTO
				// must also be mapped here, or it stays at its default value in every result.
				DataHora = entity0.DATA_HORA,
				IdCaixaLancamento = entity0.ID_CAIXA_LANCAMENTO,
				IdEcfOperacao = entity0Al1.ID_ECF_OPERACAO,
				IdEcfOperacaoDetalhe = entity0.ID_ECF_OPERACAO_DETALHE,
				IdGerente = entity0.ID_GERENTE,
				IdOperador = entity0.ID_OPERADOR,
				IdTerminal = entity0.ID_TERMINAL,
				LxAplicacaoExterna = entity0.LX_APLICACAO_EXTERNA,
				LxHash = entity0.LX_HASH,
				LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
				Motivo = entity0.MOTIVO,
				RequerSenhaGerente = entity0.REQUER_SENHA_GERENTE,
				TipoOperacao = entity0.TIPO_OPERACAO
			};
			// The query is returned unexecuted, so filters, sorting or paging the caller adds are
			// composed into it before it runs.
			return queryable;
		}

        /// <summary>
        /// Builds exclusion keys for columns whose filtering the EDM disables, two keys per column.
        /// One key uses the DTO property name and one uses the qualified column name, each prefixed
        /// by the entity name and a pipe. For example, "LJV_ECF_OPERACAO.CCF" in the list adds
        /// "LjvEcfOperacao|Ccf" and "LjvEcfOperacao|LJV_ECF_OPERACAO.CCF". Entries that match none
        /// of the listed columns add nothing.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            List<string> lstExcludedFilters = new List<string>();
            // Entries are matched as exact "TABLE.COLUMN" strings, so a list holding bare column
            // names would match nothing below.
            string[] lstFieldsTableLjv1 = GetEDM().GetFilteringDisabledList("LJV_ECF_OPERACAO");
            // An empty list skips every test for this table.
            if (lstFieldsTableLjv1.Length > 0)
            {
                if (lstFieldsTableLjv1.Contains("LJV_ECF_OPERACAO.CANCELADO"))
                {
                    lstExcludedFilters.Add("LjvEcfOperacao|Cancelado");
                    lstExcludedFilters.Add("LjvEcfOperacao|LJV_ECF_OPERACAO.CANCELADO");
                }
                if (lstFieldsTableLjv1.Contains("LJV_ECF_OPERACAO.CCF"))
                {
                    lstExcludedFilters.Add("LjvEcfOperacao|Ccf");
                    lstExcludedFilters.Add("LjvEcfOperacao|LJV_ECF_OPERACAO.CCF");
                }
                if (lstFieldsTableLjv1.Contains("LJV_ECF_OPERACAO.CDC"))
                {
                    lstExcludedFilters.Add("LjvEcfOperacao|Cdc");
                    lstExcludedFilters.Add("LjvEcfOperacao|LJV_ECF_OPERACAO.CDC");
                }
                if (lstFieldsTableLjv1.Contains("LJV_ECF_OPERACAO.COO"))
                {
                    lstExcludedFilters.Add("LjvEcfOperacao|Coo");
                    lstExcludedFilters.Add("LjvEcfOperacao|LJV_ECF_OPERACAO.COO");
                }
                if (lstFieldsTableLjv1.Contains("LJV_ECF_OPERACAO.CRZ"))
                {
                    lstExcludedFilters.Add("LjvEcfOperacao|Crz");
                    lstExcludedFilters.Add("LjvEcfOperacao|LJV_ECF_OPERACAO.CRZ");
                }
                if (lstFieldsTableLjv1.Contains("LJV_ECF_OPERACAO.DATA_HORA_EMISSAO"))
                {
                    lstExcludedFilters.Add("LjvEcfOperacao|DataHoraEmissao");
                    lstExcludedFilters.Add("LjvEcfOperacao|LJV_ECF_OPERACAO.DATA_HORA_EMISSAO");
                }
                if (lstFieldsTableLjv1.Contains("LJV_ECF_OPERACAO.DENOMINACAO_DOCUMENTO"))
                {
                    lstExcludedFilters.Add("LjvEcfOperacao|DenominacaoDocumento");
                    lstExcludedFilters.Add("LjvEcfOperacao|LJV_ECF_OPERACAO.DENOMINACAO_DOCUMENTO");
                }
                if (lstFieldsTableLjv1.Contains("LJV_ECF_OPERACAO.ECF"))
                {
                    lstExcludedFilters.Add("LjvEcfOperacao|Ecf");
                    lstExcludedFilters.Add("LjvEcfOperacao|LJV_ECF_OPERACAO.ECF");
                }
                if (lstFieldsTableLjv1.Contains("LJV_ECF_OPERACAO.GNF"))
                {
                    lstExcludedFilters.Add("LjvEcfOperacao|Gnf");
                    lstExcludedFilters.Add("LjvEcfOperacao|LJV_ECF_OPERACAO.GNF");
                }
                if (lstFieldsTableLjv1.Contains("LJV_ECF_OPERACAO.GRG"))
                {
                    lstExcludedFilters.Add("LjvEcfOperacao|Grg");
                    lstExcludedFilters.Add("LjvEcfOperacao|LJV_ECF_OPERACAO.GRG");
                }
                if (lstFieldsTableLjv1.Contains("LJV_ECF_OPERACAO.ID_CAIXA_CTRL"))
                {
                    lstExcludedFilters.Add("LjvEcfOperacao|IdCaixaCtrl");
                    lstExcludedFilters.Add("LjvEcfOperacao|LJV_ECF_OPERACAO.ID_CAIXA_CTRL");
                }
                if (lstFieldsTableLjv1.Contains("LJV_ECF_OPERACAO.ID_ECF"))
                {
                    lstExcludedFilters.Add("LjvEcfOperacao|IdEcf");
                    lstExcludedFilters.Add("LjvEcfOperacao|LJV_ECF_OPERACAO.ID_ECF");
                }
                if (lstFieldsTableLjv1.Contains("LJV_ECF_OPERACAO.ID_ECF_OPERACAO"))
                {
                    lstExcludedFilters.Add("LjvEcfOperacao|IdEcfOperacao");
                    lstExcludedFilters.Add("LjvEcfOperacao|LJV_ECF_OPERACAO.ID_ECF_OPERACAO");
                }
                if (lstFieldsTableLjv1.Contains("LJV_ECF_OPERACAO.LX_STATUS_REGISTRO"))
                {
                    lstExcludedFilters.Add("LjvEcfOperacao|LxStatusRegistro");
                    lstExcludedFilters.Add("LjvEcfOperacao|LJV_ECF_OPERACAO.LX_STATUS_REGISTRO");
                }
            }
            // The detail table is read in a second, independent lookup. Its keys use the
            // LjvEcfOperacaoDetalhe prefix, so the same column name in both tables yields distinct
            // keys.
            string[] lstFieldsTableLjv2 = GetEDM().GetFilteringDisabledList("LJV_ECF_OPERACAO_DETALHE");
            if (lstFieldsTableLjv2.Length > 0)
            {
                if (lstFieldsTableLjv2.Contains("LJV_ECF_OPERACAO_DETALHE.DATA_HORA"))
                {
                    lstExcludedFilters.Add("LjvEcfOperacaoDetalhe|DataHora");
                    lstExcludedFilters.Add("LjvEcfOperacaoDetalhe|LJV_ECF_OPERACAO_DETALHE.DATA_HORA");
                }
                if (lstFieldsTableLjv2.Contains("LJV_ECF_OPERACAO_DETALHE.ID_CAIXA_LANCAMENTO"))
                {
                    lstExcludedFilters.Add("LjvEcfOperacaoDetalhe|IdCaixaLancamento");
                    lstExcludedFilters.Add("LjvEcfOperacaoDetalhe|LJV_ECF_OPERACAO_DETALHE.ID_CAIXA_LANCAMENTO");
                }
                if (lstFieldsTableLjv2.Contains("LJV_ECF_OPERACAO_DETALHE.ID_ECF_OPERACAO_DETALHE"))
                {
                    lstExcludedFilters.Add("LjvEcfOperacaoDetalhe|IdEcfOperacaoDetalhe");
                    lstExcludedFilters.Add("LjvEcfOperacaoDetalhe|LJV_ECF_OPERACAO_DETALHE.ID_ECF_OPERACAO_DETALHE");
                }
                if (lstFieldsTableLjv2.Contains("LJV_ECF_OPERACAO_DETALHE.ID_GERENTE"))
                {
                    lstExcludedFilters.Add("LjvEcfOperacaoDetalhe|IdGerente");
                    lstExcludedFilters.Add("LjvEcfOperacaoDetalhe|LJV_ECF_OPERACAO_DETALHE.ID_GERENTE");
                }
                if (lstFieldsTableLjv2.Contains("LJV_ECF_OPERACAO_DETALHE.ID_OPERADOR"))
                {
                    lstExcludedFilters.Add("LjvEcfOperacaoDetalhe|IdOperador");
                    lstExcludedFilters.Add("LjvEcfOperacaoDetalhe|LJV_ECF_OPERACAO_DETALHE.ID_OPERADOR");
                }
                if (lstFieldsTableLjv2.Contains("LJV_ECF_OPERACAO_DETALHE.ID_TERMINAL"))
                {
                    lstExcludedFilters.Add("LjvEcfOperacaoDetalhe|IdTerminal");
                    lstExcludedFilters.Add("LjvEcfOperacaoDetalhe|LJV_ECF_OPERACAO_DETALHE.ID_TERMINAL");
                }
                if (lstFieldsTableLjv2.Contains("LJV_ECF_OPERACAO_DETALHE.LX_APLICACAO_EXTERNA"))
                {
                    lstExcludedFilters.Add("LjvEcfOperacaoDetalhe|LxAplicacaoExterna");
                    lstExcludedFilters.Add("LjvEcfOperacaoDetalhe|LJV_ECF_OPERACAO_DETALHE.LX_APLICACAO_EXTERNA");
                }
                if (lstFieldsTableLjv2.Contains("LJV_ECF_OPERACAO_DETALHE.LX_HASH"))
                {
                    lstExcludedFilters.Add("LjvEcfOperacaoDetalhe|LxHash");
                    lstExcludedFilters.Add("LjvEcfOperacaoDetalhe|LJV_ECF_OPERACAO_DETALHE.LX_HASH");
                }
                if (lstFieldsTableLjv2.Contains("LJV_ECF_OPERACAO_DETALHE.LX_STATUS_REGISTRO"))
                {
                    lstExcludedFilters.Add("LjvEcfOperacaoDetalhe|LxStatusRegistro");
                    lstExcludedFilters.Add("LjvEcfOperacaoDetalhe|LJV_ECF_OPERACAO_DETALHE.LX_STATUS_REGISTRO");
                }
                if (lstFieldsTableLjv2.Contains("LJV_ECF_OPERACAO_DETALHE.MOTIVO"))
                {
                    lstExcludedFilters.Add("LjvEcfOperacaoDetalhe|Motivo");
                    lstExcludedFilters.Add("LjvEcfOperacaoDetalhe|LJV_ECF_OPERACAO_DETALHE.MOTIVO");
                }
                if (lstFieldsTableLjv2.Contains("LJV_ECF_OPERACAO_DETALHE.REQUER_SENHA_GERENTE"))
                {
                    lstExcludedFilters.Add("LjvEcfOperacaoDetalhe|RequerSenhaGerente");
                    lstExcludedFilters.Add("LjvEcfOperacaoDetalhe|LJV_ECF_OPERACAO_DETALHE.REQUER_SENHA_GERENTE");
                }
                if (lstFieldsTableLjv2.Contains("LJV_ECF_OPERACAO_DETALHE.TIPO_OPERACAO"))
                {
                    lstExcludedFilters.Add("LjvEcfOperacaoDetalhe|TipoOperacao");
                    lstExcludedFilters.Add("LjvEcfOperacaoDetalhe|LJV_ECF_OPERACAO_DETALHE.TIPO_OPERACAO");
                }
            }
            // The list is empty when neither table has filtering disabled for any listed column.
            // Keys follow the order of the checks above, operation columns before detail columns.
            return lstExcludedFilters;
        }

        /// <summary>
        /// Adiciona a definição da tabela pesquisada pelo usuário e retornada pelo EntitySearch
        /// </summary>
        /// <param name="entitySearchId">ID da pesquisa criada na página de pesquisa</param>
        /// <param name="searchDefinition">Definição da pesquisa</param>
        [IgnoreAttribute()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The GUID's string form is the cache key, so the same GUID passed later to a
            // ByEntitySearchId method finds this definition. Storing again under the same GUID
            // goes through AddWebCache with the same key.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }

        /// <summary>
        /// Remove a definição da tabela pesquisada pelo usuário e retornada pelo EntitySearch
        /// </summary>
        /// <param name="entitySearchId">ID da pesquisa criada na página de pesquisa</param>
        [IgnoreAttribute()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // After removal, ByEntitySearchId calls with this GUID read back no definition.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
        }

        /// <summary>
        /// Retorna uma pequisa de um grupo de table_name em especifio
        /// </summary>
        /// <param name="entitySearchId">ID da pesquisa criada na página de pesquisa</param>
        [QueryAttribute()]
		public IQueryable<LjvEcfOperacao> GetLjvEcfOperacaoByEntitySearchId(Guid entitySearchId)
        {
			// The "as" cast yields null when the key is absent or the cached value is not a
			// string. That null is passed on unchanged, so the search method decides what a
			// missing definition means.
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            // The GUID only selects the stored definition; the search itself is done entirely by
            // GetLjvEcfOperacaoByEntitySearch.
            return GetLjvEcfOperacaoByEntitySearch(searchDefinition, "");
        }

        /// <summary>
        /// Retorna uma pequisa de um grupo de table_name em especifio
        /// </summary>
        /// <param name="entitySearchId">ID da pesquisa criada na página de pesquisa</param>
        [QueryAttribute()]
		public IQueryable<LjvEcfOperacaoDetalhe> GetLjvEcfOperacaoDetalheByEntitySearchId(Guid entitySearchId)
        {
			// Same cache lookup as the operation variant. A GUID stored for an operation search
			// can be used here too, since the key carries no entity type.
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLjvEcfOperacaoDetalheByEntitySearch(searchDefinition, "");
        }
		
        /// <summary>
        /// Retorna uma pequisa de um grupo de table_name em especifio
        /// </summary>
        /// <param name="entitySearchId">ID da pesquisa criada na página de pesquisa</param>
        [QueryAttribute()]
		public IQueryable<LjvEcfOperacao> GetLjvEcfOperacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// A missing or non-string cache entry again becomes a null definition.
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLjvEcfOperacaoByEntitySearchNoAssociations(searchDefinition, "");
        }
		
        /// <summary>
        /// Retorna uma pequisa de um grupo de table_name em especifio
        /// </summary>
        /// <param name="entitySearchId">ID da pesquisa criada na página de pesquisa</param>
        [QueryAttribute()]
		public IQueryable<LjvEcfOperacaoDetalhe> GetLjvEcfOperacaoDetalheByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// Detail rows are searched through the NoAssociations variant with the cached
			// definition.
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLjvEcfOperacaoDetalheByEntitySearchNoAssociations(searchDefinition, "");
        }
		
		/// <summary>
        /// Retorna as pequisas das tabelas em questão
        /// </summary>
        [IgnoreAttribute()]
		public IQueryable<LjvEcfOperacao> GetLjvEcfOperacaoByExample(LjvEcfOperacao entity)
        {
            // The example entity is turned into a list of search conditions. That list is
            // serialized to the same string form the cache holds, so example searches and
            // cached-ID searches share one path.
            List<EntitySearch> searchObject = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchObject);
            return GetLjvEcfOperacaoByEntitySearch(searchDefinition, "");
        }
		
		/// <summary>
        /// Retorna as pequisas das tabelas em questão
        /// </summary>
        [IgnoreAttribute()]
		public IQueryable<LjvEcfOperacaoDetalhe> GetLjvEcfOperacaoDetalheByExample(LjvEcfOperacaoDetalhe entity)
        {
            // Same conversion as the operation example, applied to a detail entity.
            List<EntitySearch> searchObject = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchObject);
            return GetLjvEcfOperacaoDetalheByEntitySearch(searchDefinition, "");
        }
		
		/// <summary>
        /// Retorna as pequisas das tabelas em questão
        /// </summary>
        [IgnoreAttribute()]
		public IQueryable<LjvEcfOperacao> GetLjvEcfOperacaoByExampleNoAssociations(LjvEcfOperacao entity)
        {
            // The definition is built the same way as in GetLjvEcfOperacaoByExample, but it is
            // handed to the NoAssociations search.
            List<EntitySearch> searchObject = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchObject);
            return GetLjvEcfOperacaoByEntitySearchNoAssociations(searchDefinition, "");
        }
	}
}
