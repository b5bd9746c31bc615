using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem;

namespace Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;	
	/// <summary>
	/// Contém operações básicas de serviço.
	/// </summary>
	public partial class LjEtlTabelaAliquotaImpostoItemDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
	{
		/// <summary>
        /// Realizar uma busca parametrizada de Parametros das Tabelas de Aliquotas de Imposto dos Itens com o retorno em formato de Json sem as associações.
        /// </summary>
        [Query(HasSideEffects = false)]
		[TabelaAliquotaImpostoItemQueryCustomAuthorization]
		[TabelaAliquotaImpostoItemQueryCustomAuthorizationAuto]
		public IQueryable<TabelaAliquotaImpostoItem> GetJsonTabelaAliquotaImpostoItemByEntitySearchNoAssociations(string serializedEntitySearch)
        {			
			return GetTabelaAliquotaImpostoItemByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Buscar Parametros das Tabelas de Aliquotas de Imposto dos Itens.
		/// - AliqEstadual: Gets and sets Aliquota Estadual.
		/// - AliqimpFederal: Gets and sets Aliquota do Imposto Federal.
		/// - AliqMunicipal: Gets and sets Aliquota Municipal.
		/// - AliqnacFederal: Gets and sets Aliquota Nacional Federal.
		/// - Chave: Gets and sets Chave.
		/// - DataParaTransferencia: Gets and sets Data de transferencia.
		/// - ExcessaoFiscalTabela: Gets and sets Identificador da Tabela de Excessao Fiscal dos Itens.
		/// - FimVigencia: Gets and sets Fim da Vigencia.
		/// - Fonte: Gets and sets Nome da Fonte de Grid.
		/// - InicioVigencia: Gets and sets Inicio da Vigencia.
		/// - NcmNbs: Gets and sets Codigo da Nomenclatura Comum do Mercosul ou Nomenclatura Brasileira de Serviços .
		/// - Tabela: Gets and sets Tabela de Aliquotas de Imposto.
		/// - Uf: Gets and sets Unidade da Federação.
		/// - Versao: Gets and sets Versão do Parametro.
        /// </summary>
        [Query(HasSideEffects = true)]
		[TabelaAliquotaImpostoItemQueryCustomAuthorization]
		[TabelaAliquotaImpostoItemQueryCustomAuthorizationAuto]
		public IQueryable<TabelaAliquotaImpostoItem> GetTabelaAliquotaImpostoItemByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			if (!this.IsSecure)
			{
				// The list is wrapped in commas and the operation name is wrapped the same way, so
				// only a whole name matches and not a fragment of another name. When the caller
				// invoked one of these two operations, the attributes on the method have already
				// authorized it and the check here is skipped. Otherwise, including when any
				// context is null, the authorization runs explicitly.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetTabelaAliquotaImpostoItemByEntitySearchNoAssociations,GetJsonTabelaAliquotaImpostoItemByEntitySearchNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
				{
					System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new TabelaAliquotaImpostoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
					}
					// Marks the instance as authorized so later calls on the same service instance
					// skip this check.
					this.IsSecure = true;
				}
			}
			// A null or empty search string yields an empty filter list rather than a
			// deserialization error.
			List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entityQueryExpression = string.Empty;
			List<ObjectParameter> entityQueryExpressionParameters = new List<ObjectParameter>();
			// Property names in the search are mapped to data-key column names of the entity
			// before the Entity SQL filter text and its parameters are built.
			var tempEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TabelaAliquotaImpostoItem), true);
            tempEntitySearch.GetEntityQueryExpression(ref entityQueryExpression, entityQueryExpressionParameters);
            if (entityQueryExpression.IsNullOrEmpty())
            {
                // An empty filter becomes the literal predicate "true", so every row is returned
                // instead of the query text being invalid.
                entityQueryExpression = "true";
            }
			// Filter, sort order and projection are composed into one query, so a single SQL
			// statement runs when the caller enumerates the result. Ordering by NCM_NBS, UF,
			// VERSAO, EXCESSAO_FISCAL_TABELA gives a stable sequence across calls.
			IQueryable<TabelaAliquotaImpostoItem> result = (from entity0 in ObjectContext.TABELA_ALIQUOTA_IMPOSTO_ITEM.Where(entityQueryExpression, entityQueryExpressionParameters.ToArray()).OrderBy(entity0 => entity0.NCM_NBS).ThenBy(entity0 => entity0.UF).ThenBy(entity0 => entity0.VERSAO).ThenBy(entity0 => entity0.EXCESSAO_FISCAL_TABELA)
							select new TabelaAliquotaImpostoItem
							{ 
								AliqEstadual = entity0.ALIQ_ESTADUAL,
								AliqimpFederal = entity0.ALIQIMP_FEDERAL,
								AliqMunicipal = entity0.ALIQ_MUNICIPAL,
								AliqnacFederal = entity0.ALIQNAC_FEDERAL,
								Chave = entity0.CHAVE,
								DataParaTransferencia = (DateTime?)entity0.DATA_PARA_TRANSFERENCIA,
								ExcessaoFiscalTabela = (short)entity0.EXCESSAO_FISCAL_TABELA,
								FimVigencia = (DateTime?)entity0.FIM_VIGENCIA,
								Fonte = entity0.FONTE,
								InicioVigencia = (DateTime?)entity0.INICIO_VIGENCIA,
								NcmNbs = entity0.NCM_NBS,
								Tabela = (short)entity0.TABELA,
								Uf_Fk = entity0.UF,
								Versao = entity0.VERSAO,
								FiltroRep = "UF=" + entity0.UF + "{#}NCM_NBS=" + entity0.NCM_NBS + "{#}EXCESSAO_FISCAL_TABELA=" + SqlFunctions.StringConvert((decimal?)(decimal)entity0.EXCESSAO_FISCAL_TABELA, (int?)10, (int?)0) + "{#}VERSAO=" + entity0.VERSAO,
								TabelaRep = "TABELA_ALIQUOTA_IMPOSTO_ITEM",
							});
			
			// The business filter and the entity hook receive the original search list, not the
			// one with remapped field names, and they run after ordering and projection.
			SetTabelaAliquotaImpostoItemBusinessFilter(ref result, entitySearch);
			TabelaAliquotaImpostoItem.OnSearching(ref result, true, entitySearch);
					
			return result;
        }
	}
}
