/*
 * Serves one page of rows from the CTB_EXCECAO_IMPOSTO table as CtbExcecaoImposto objects,
 * filtered by caller-supplied search criteria. The method checks authorization, then deserializes
 * the criteria and turns them into a parameterized Entity SQL predicate. It then orders, projects,
 * applies the business filter, pages, and finally passes the query through the OnSearching hook,
 * in that fixed order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    // Implements application logic using the POS9531 context.

    public partial class LjEtlCtbExcecaoImpostoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {

		#region CtbExcecaoImposto

        /// <summary>
		/// GetPagedCtbExcecaoImposto
		/// </summary>
        [QueryAttribute(HasSideEffects = true)]
		[CtbExcecaoImpostoQueryCustomAuthorization()]
		[CtbExcecaoImpostoQueryCustomAuthorizationAuto()]
        public IQueryable<CtbExcecaoImposto> GetPagedCtbExcecaoImposto(string serializedEntitySearch, int skip, int take)
        {
			// The explicit check runs only while IsSecure is false and the current operation name
			// is not one of the two listed. The names are wrapped in commas so that only a whole
			// name can match. For example, an operation named "Get" would not match ",Get,".
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedCtbExcecaoImposto,GetJsonPagedCtbExcecaoImposto,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
				// Any result other than Allowed aborts the query with the attribute's message.
				// Setting IsSecure afterwards lets later calls on this instance skip the check.
				var authResult = new CtbExcecaoImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) { throw new DomainException(authResult.ErrorMessage); } this.IsSecure = true;
            }
            
			// A null or empty string yields an empty list, which means no filter.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string entityQueryExpression = string.Empty; var parameters = new List<ObjectParameter>();
			
				// Only this rewritten copy builds the predicate. The business filter and
				// OnSearching still receive the original entitySearch.
				var toEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CtbExcecaoImposto), true);
            	// Fills entityQueryExpression and parameters by reference, using "it" as the
            	// Entity SQL alias for the current row.
            	ObjectContextExtensions.GetEntityQueryExpression(toEntitySearch, ref entityQueryExpression, parameters, string.Empty, "it");
			
            if (entityQueryExpression.IsNullOrEmpty())
            {
                // A literal true predicate lets the Where below return every row when no criteria
                // were given.
                entityQueryExpression = "true";
            }		
			
			// Ordering by ID before Skip/Take gives stable pages. FiltroRep is built from the ID;
			// StringConvert right-pads the number with spaces, so for ID 42 Trim yields
			// "ID_EXCECAO_IMPOSTO=42".
			IQueryable<CtbExcecaoImposto> result = this.ObjectContext.CTB_EXCECAO_IMPOSTO.Where(entityQueryExpression, parameters.ToArray()).OrderBy(entity0 => entity0.ID_EXCECAO_IMPOSTO)
				.Select(entity0 => new CtbExcecaoImposto
				{
				AplicaEntrada = entity0.APLICA_ENTRADA,
				AplicaSaida = entity0.APLICA_SAIDA,
				Cclasstrib = entity0.CCLASSTRIB,
				CfopObrigatorioFk = entity0.CFOP_OBRIGATORIO_FK,
				ClassifFiscalFim = entity0.CLASSIF_FISCAL_FIM,
				ClassifFiscalIni = entity0.CLASSIF_FISCAL_INI,
				CodFilialFk = entity0.COD_FILIAL_FK,
				CodigoCestFim = entity0.CODIGO_CEST_FIM,
				CodigoCestIni = entity0.CODIGO_CEST_INI,
				CodigoClasseTributacao = entity0.CODIGO_CLASSE_TRIBUTACAO,
				CodigoEnquadramento = entity0.CODIGO_ENQUADRAMENTO,
				CodigoFiscalOperacaoFk = entity0.CODIGO_FISCAL_OPERACAO_FK,
				CodigoItem = entity0.CODIGO_ITEM,
				CodMunicipioIbge = entity0.COD_MUNICIPIO_IBGE,
				CstIbsCbs = entity0.CST_IBS_CBS,
				CtbTipoOperacaoFk = entity0.CTB_TIPO_OPERACAO_FK,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				DescDetalhada = entity0.DESC_DETALHADA,
				DescExcecao = entity0.DESC_EXCECAO,
				DescricaoCclasstrib = entity0.DESCRICAO_CCLASSTRIB,
				DescricaoCstIbsCbs = entity0.DESCRICAO_CST_IBS_CBS,
				DtFimVigencia = entity0.DT_FIM_VIGENCIA,
				DtInicioVigencia = entity0.DT_INICIO_VIGENCIA,
				ExclusivoCadastro = entity0.EXCLUSIVO_CADASTRO,
				IdExcecaoGrupoFk = entity0.ID_EXCECAO_GRUPO_FK,
				IdExcecaoImposto = entity0.ID_EXCECAO_IMPOSTO,
				Inativo = entity0.INATIVO,
				IndicadorCfopFk = entity0.INDICADOR_CFOP_FK,
				IndicadorFiscalFilial = entity0.INDICADOR_FISCAL_FILIAL,
				IndicadorFiscalTerceiroFk = entity0.INDICADOR_FISCAL_TERCEIRO_FK,
				IndicaOperacaoInterestadual = entity0.INDICA_OPERACAO_INTERESTADUAL,
				Material = entity0.MATERIAL,
				MatrizFiscal = entity0.MATRIZ_FISCAL,
				NaoFatura = entity0.NAO_FATURA,
				NaturezaEntrada = entity0.NATUREZA_ENTRADA,
				NaturezaSaida = entity0.NATUREZA_SAIDA,
				NomeCliforFk = entity0.NOME_CLIFOR_FK,
				Produto = entity0.PRODUTO,
				TipoTributacao = entity0.TIPO_TRIBUTACAO,
				TributIcms = entity0.TRIBUT_ICMS,
				TributOrigem = entity0.TRIBUT_ORIGEM,
				Uf = entity0.UF,
				UfFilial = entity0.UF_FILIAL,
				FiltroRep = "ID_EXCECAO_IMPOSTO=" + SqlFunctions.StringConvert((decimal?)(decimal)entity0.ID_EXCECAO_IMPOSTO).Trim(),
				TabelaRep = "CTB_EXCECAO_IMPOSTO"
				});

            // Runs before paging, so each page is taken from the already filtered set.
            this.SetCtbExcecaoImpostoBusinessFilter(ref result, entitySearch);
            // With skip 20 and take 10, this returns the 21st through 30th rows in ID order.
            result = result.Skip(skip).Take(take);
            // The hook gets the paged query by reference and may replace it before it is returned.
            CtbExcecaoImposto.OnSearching(ref result, true, entitySearch);
			return result;
        }
		#endregion
	}
}
