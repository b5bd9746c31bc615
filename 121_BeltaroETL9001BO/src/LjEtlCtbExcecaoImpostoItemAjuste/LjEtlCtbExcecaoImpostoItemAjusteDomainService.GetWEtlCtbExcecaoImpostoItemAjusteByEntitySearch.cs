/*
 * Serves a domain-service query that turns a serialized list of search criteria into a filtered,
 * projected query over the W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE view. The method first runs an
 * authorization check unless the instance is already marked secure. It then deserializes the
 * criteria, builds an Entity SQL predicate with parameters, and maps each row to the business
 * type. Finally it passes the query through a business-filter hook and a searching hook before
 * returning it.
 */
using System;
using System.Linq;
using System.Data;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.ETL9001.BO;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Reflection.Emit;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Transactions;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste
{
	using POS9531 = Beltaro.POS9531.EDM.POS9531;
	public partial class LjEtlCtbExcecaoImpostoItemAjusteDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
	{
		/// <summary>
		/// Returns an unexecuted query, so filtering, projection and hook changes all reach the
		/// database as one statement when the caller enumerates it.
		/// </summary>
		[Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.WEtlCtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAuto()]
		[Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.WEtlCtbExcecaoImpostoItemAjusteQueryCustomAuthorization()]
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
		public IQueryable<WEtlCtbExcecaoImpostoItemAjuste> GetWEtlCtbExcecaoImpostoItemAjusteByEntitySearch(string serializedEntitySearch)
		{
			#region RIAServices7_AuthorizationFix
			// Both the list and the operation name are wrapped in commas so only whole names
			// match; a name like "Get" cannot match part of a listed name. When a context exists
			// and the current operation is one of the two listed names, this block is skipped.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetWEtlCtbExcecaoImpostoItemAjusteByEntitySearch,GetJsonWEtlCtbExcecaoImpostoItemAjusteByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ",")))
			{
				var secAttrAuthorization = new Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.WEtlCtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// Any result other than Allowed stops the query, and its error message goes to the
				// client.
				if (!(secAttrAuthorization == AuthorizationResult.Allowed))
				{
					throw new DomainException(secAttrAuthorization.ErrorMessage);
				}
				// Marks the instance so later calls on it skip this check.
				IsSecure = true;
			}
			#endregion RIAServices7_AuthorizationFix
			// A null or empty string yields an empty criteria list, which means no filter.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entityQueryExpression = string.Empty;
			List<ObjectParameter> entityQueryParameters = new List<ObjectParameter>();
			var entityQueryEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WEtlCtbExcecaoImpostoItemAjuste), true);
			// Fills the expression string and the parameter list in place, using the Entity SQL
			// alias "it" that string-based Where predicates refer to.
			ObjectContextExtensions.GetEntityQueryExpression(entityQueryEntitySearch, ref entityQueryExpression, entityQueryParameters, "", "it", 0);
			if (entityQueryExpression.IsNullOrEmpty())
			{
				// With no criteria the predicate is the literal true, so every row matches and
				// Where still gets a valid expression.
				entityQueryExpression = "true";
			}
			var W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE = this.ObjectContext.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.Where(entityQueryExpression, entityQueryParameters.ToArray());
			// STR-style conversion pads numbers with leading spaces, hence the Trim. For example,
			// an ID_EXCECAO_IMPOSTO of 42 gives FiltroRep "ID_EXCECAO_IMPOSTO=42".
			var entityResult = ((IQueryable<Beltaro.POS9531.EDM.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE>)W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE).Select(entity0 => new Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.WEtlCtbExcecaoImpostoItemAjuste() { AjDecDocumentoFiscal = entity0.AJ_DEC_DOCUMENTO_FISCAL, Campo0708 = entity0.CAMPO_07_08, Cbenefrbc = entity0.CBENEFRBC, CodBeneficioFiscal = entity0.COD_BENEFICIO_FISCAL, CodGcredPresumido = entity0.COD_GCRED_PRESUMIDO, CodigoAjuste = entity0.CODIGO_AJUSTE, CodigoAjusteSped = entity0.CODIGO_AJUSTE_SPED, Cst = entity0.CST, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, Gerar1921Sped = entity0.GERAR_1921_SPED, GerarBenefRbc = entity0.GERAR_BENEF_RBC, GerarC197Sped = entity0.GERAR_C197_SPED, GerarC597Sped = entity0.GERAR_C597_SPED, GerarC857Sped = entity0.GERAR_C857_SPED, GerarC897Sped = entity0.GERAR_C897_SPED, GerarD197Sped = entity0.GERAR_D197_SPED, GerarE111Sped = entity0.GERAR_E111_SPED, GerarE112Sped = entity0.GERAR_E112_SPED, GerarE113Sped = entity0.GERAR_E113_SPED, GerarE115Sped = entity0.GERAR_E115_SPED, GerarE220Sped = entity0.GERAR_E220_SPED, GerarE230Sped = entity0.GERAR_E230_SPED, GerarE240Sped = entity0.GERAR_E240_SPED, GerarE311Sped = entity0.GERAR_E311_SPED, GerarGcredPresumido = entity0.GERAR_GCRED_PRESUMIDO, IcmsAntecipado = entity0.ICMS_ANTECIPADO, IdExcecaoAjuste = entity0.ID_EXCECAO_AJUSTE, IdExcecaoImposto = entity0.ID_EXCECAO_IMPOSTO, IdImposto = entity0.ID_IMPOSTO, IdImpostoAjuste = entity0.ID_IMPOSTO_AJUSTE, IdImpostoAjusteSped = entity0.ID_IMPOSTO_AJUSTE_SPED, IdSubItemApuracao = entity0.ID_SUB_ITEM_APURACAO, IndicadorApuracao = entity0.INDICADOR_APURACAO, LxCodigoApuracao = entity0.LX_CODIGO_APURACAO, NumeroProcesso = entity0.NUMERO_PROCESSO, Tabela = entity0.TABELA, Uf = entity0.UF, FiltroRep = 
				"ID_EXCECAO_IMPOSTO=" + (SqlFunctions.StringConvert(((decimal)((decimal)entity0.ID_EXCECAO_IMPOSTO))).Trim() + ""), TabelaRep = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" });
			// Receives the original criteria, not the key-replaced copy used to build the
			// predicate, and may replace the query through ref.
			SetWEtlCtbExcecaoImpostoItemAjusteBusinessFilter(ref entityResult, entitySearch);
			// Runs after the business filter, so any changes it makes to the query apply on top of
			// that filter.
			WEtlCtbExcecaoImpostoItemAjuste.OnSearching(ref entityResult, false, entitySearch);
			return entityResult;
		}
	}
}
