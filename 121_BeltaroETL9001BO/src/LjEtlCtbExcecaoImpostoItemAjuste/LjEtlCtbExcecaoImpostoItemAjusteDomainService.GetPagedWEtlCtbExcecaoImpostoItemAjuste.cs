/*
 * Serves one page of rows from the W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE view to domain-service
 * clients, filtered by a serialized search list. The method first runs the auto authorization
 * attribute by hand, unless the instance is already marked secure or the current operation is one
 * of two named paged queries. It then turns the search list into an Entity SQL predicate with
 * parameters, projects each row into WEtlCtbExcecaoImpostoItemAjuste and returns a deferred query.
 * The business-filter hook and the entity's OnSearching can reshape that query before it runs.
 */
namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Data;
	using System.Data.Objects;
	using System.Data.Objects.SqlClient;
	using System.Data.Entity;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ComponentModel.DataAnnotations;
	using Beltaro.Tools;
	using Beltaro.Data;
	using W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE		= Beltaro.POS9531.EDM.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE;

	[EnableClientAccess()]
	[LjEtlCtbExcecaoImpostoItemAjusteDomainServiceCustomAuthorization()]
	public partial class LjEtlCtbExcecaoImpostoItemAjusteDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
	{
		#region Queries

		[Query(HasSideEffects = true)]
		[WEtlCtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAuto()]
		[WEtlCtbExcecaoImpostoItemAjusteQueryCustomAuthorization()]
        public IQueryable<WEtlCtbExcecaoImpostoItemAjuste> GetPagedWEtlCtbExcecaoImpostoItemAjuste(string serializedEntitySearch, int skip, int take)
		{
			if (!this.IsSecure)
			{
				// The operation name is wrapped in commas so that only an exact entry in the list
				// matches. For those operations the manual check is skipped and IsSecure is left
				// as it was.
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedWEtlCtbExcecaoImpostoItemAjuste,GetJsonPagedWEtlCtbExcecaoImpostoItemAjuste,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
				}
				else
				{
					var metaAttribute = new WEtlCtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAutoAttribute();
					var authorizationResult = metaAttribute.Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					// Marks the instance so that later calls on this same service instance skip
					// the check.
					this.IsSecure = true;
				}
			}
			
			// A null or empty string means no search criteria, which gives an empty list and so no
			// predicate.
			List<EntitySearch> _entitySearch =
				serializedEntitySearch.IsNullOrEmpty() ?
				new List<EntitySearch>() :
				SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string query = string.Empty;
			List<ObjectParameter> queryParams = new List<ObjectParameter>();
			// Maps the search fields to this entity's data keys before the predicate is built; the
			// unmapped list is kept for the hooks below.
			var entitySearch =
				EntitySearch.ReplaceFieldToFilterDataKey(_entitySearch, typeof(WEtlCtbExcecaoImpostoItemAjuste), true);
			// Fills query with predicate text over the alias it and adds its values to
			// queryParams, so the two must be passed to Where together.
			entitySearch.GetEntityQueryExpression(ref query, queryParams, "", "it", 0);
			if (query.IsNullOrEmpty())
			{
				// Where needs a predicate, so with no criteria the literal true selects every row.
				query = "true";
			}
			// FiltroRep holds a filter text for the row's ID_EXCECAO_IMPOSTO. StringConvert pads
			// the number with leading spaces, which Trim removes, so ID 42 gives
			// ID_EXCECAO_IMPOSTO=42. TabelaRep is the same constant on every row.
			var queryResult =
				from entity0 in this.ObjectContext.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.Where(query, queryParams.ToArray())
				orderby
					entity0.ID_EXCECAO_AJUSTE ascending,
					entity0.ID_EXCECAO_IMPOSTO ascending,
					entity0.ID_IMPOSTO ascending
				select new WEtlCtbExcecaoImpostoItemAjuste()
				{
					AjDecDocumentoFiscal = entity0.AJ_DEC_DOCUMENTO_FISCAL, 
					Campo0708 = entity0.CAMPO_07_08, 
					Cbenefrbc = entity0.CBENEFRBC, 
					CodBeneficioFiscal = entity0.COD_BENEFICIO_FISCAL, 
					CodGcredPresumido = entity0.COD_GCRED_PRESUMIDO, 
					CodigoAjuste = entity0.CODIGO_AJUSTE, 
					CodigoAjusteSped = entity0.CODIGO_AJUSTE_SPED, 
					Cst = entity0.CST, 
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
					Gerar1921Sped = entity0.GERAR_1921_SPED, 
					GerarBenefRbc = entity0.GERAR_BENEF_RBC, 
					GerarC197Sped = entity0.GERAR_C197_SPED, 
					GerarC597Sped = entity0.GERAR_C597_SPED, 
					GerarC857Sped = entity0.GERAR_C857_SPED, 
					GerarC897Sped = entity0.GERAR_C897_SPED, 
					GerarD197Sped = entity0.GERAR_D197_SPED, 
					GerarE111Sped = entity0.GERAR_E111_SPED, 
					GerarE112Sped = entity0.GERAR_E112_SPED, 
					GerarE113Sped = entity0.GERAR_E113_SPED, 
					GerarE115Sped = entity0.GERAR_E115_SPED, 
					GerarE220Sped = entity0.GERAR_E220_SPED, 
					GerarE230Sped = entity0.GERAR_E230_SPED, 
					GerarE240Sped = entity0.GERAR_E240_SPED, 
					GerarE311Sped = entity0.GERAR_E311_SPED, 
					GerarGcredPresumido = entity0.GERAR_GCRED_PRESUMIDO, 
					IcmsAntecipado = entity0.ICMS_ANTECIPADO, 
					IdExcecaoAjuste = entity0.ID_EXCECAO_AJUSTE, 
					IdExcecaoImposto = entity0.ID_EXCECAO_IMPOSTO, 
					IdImposto = entity0.ID_IMPOSTO, 
					IdImpostoAjuste = entity0.ID_IMPOSTO_AJUSTE, 
					IdImpostoAjusteSped = entity0.ID_IMPOSTO_AJUSTE_SPED, 
					IdSubItemApuracao = entity0.ID_SUB_ITEM_APURACAO, 
					IndicadorApuracao = entity0.INDICADOR_APURACAO, 
					LxCodigoApuracao = entity0.LX_CODIGO_APURACAO, 
					NumeroProcesso = entity0.NUMERO_PROCESSO, 
					Tabela = entity0.TABELA, 
					Uf = entity0.UF, 
					FiltroRep = "ID_EXCECAO_IMPOSTO=" + (string)(SqlFunctions.StringConvert((decimal?)entity0.ID_EXCECAO_IMPOSTO).Trim()), 
					TabelaRep = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				};
			// Paging is applied after the business filter, so any filtering it adds narrows the
			// rows before the page is taken; OnSearching runs on the paged query. The order by the
			// three keys gives a stable page order for skip/take.
			// Receives the raw search list, not the key-mapped one used for the Entity SQL
			// predicate.
			this.SetWEtlCtbExcecaoImpostoItemAjusteBusinessFilter(ref queryResult, _entitySearch);
			// With skip 20 and take 10, the page holds rows 21 to 30 of the filtered, ordered set.
			queryResult =
				queryResult.Skip(skip).Take(take);
			WEtlCtbExcecaoImpostoItemAjuste.OnSearching(ref queryResult, true, _entitySearch);
			// Returned unexecuted; the rows are read only when the caller enumerates the query.
			return queryResult;
		}
		#endregion

    }
}
