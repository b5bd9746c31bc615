/*
 * Answers a serialized search with CtbExcecaoImposto records, without loading their associations.
 * It first runs an authorization check when one is needed. It then turns the deserialized search
 * criteria into an Entity SQL predicate with parameters, filters the CTB_EXCECAO_IMPOSTO set with
 * it, and projects each row into the flat CtbExcecaoImposto type. The business filter and the
 * OnSearching hook then refine the still-deferred query before it is returned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9531.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq.Expressions;


namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    public partial class LjEtlCtbExcecaoImpostoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        [CtbExcecaoImpostoQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = true)]
        [CtbExcecaoImpostoQueryCustomAuthorizationAuto]
        public IQueryable<CtbExcecaoImposto> GetCtbExcecaoImpostoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The explicit check is skipped once this instance is marked secure. Otherwise it runs
            // when there is no authorization or service context, or when the current operation is
            // not one of the two listed. Wrapping the name in commas forces a whole-name match, so
            // "GetCtbExcecaoImpostoByEntitySearch" would not match inside the list and would still
            // be checked.
            if ((this.IsSecure == false) && (((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetCtbExcecaoImpostoByEntitySearchNoAssociations,GetJsonCtbExcecaoImpostoByEntitySearchNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ","))))))
            {
                var result = new CtbExcecaoImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    // Anything other than Allowed aborts the query, using the result's own error
                    // message.
                    throw new DomainException(result.ErrorMessage);
                }
                // Marking the instance secure means later calls on the same instance skip this
                // check.
                this.IsSecure = true;
            }
            // A null or empty argument yields an empty criteria list rather than a deserialization
            // call.
            List<Beltaro.Tools.EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
            string sqlWhere = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            List<EntitySearch> entitySearchFilterDataKey = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CtbExcecaoImposto), true);
            // Builds the predicate text into sqlWhere and fills objectParameterList with its
            // parameters. "it" is the default row alias that ObjectQuery uses in Entity SQL.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchFilterDataKey, ref sqlWhere, objectParameterList, "", "it", 0);
            if (sqlWhere.IsNullOrEmpty())
            {
                // With no criteria, the Entity SQL literal true keeps every row, so Where never
                // receives an empty predicate.
                sqlWhere = "true";
            }

            ObjectQuery<Beltaro.POS9531.EDM.CTB_EXCECAO_IMPOSTO> ctbExcecaoImpostoResult = ObjectContext.CTB_EXCECAO_IMPOSTO.Where(sqlWhere, objectParameterList.ToArray());

            IQueryable<CtbExcecaoImposto> queryResult = null;

            // The projection only composes the query; no data is read until the result is
            // enumerated.
            queryResult = ctbExcecaoImpostoResult.Select(entity0 => new CtbExcecaoImposto()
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
                TabelaRep = ("CTB_EXCECAO_IMPOSTO")
            });

            // Both the business filter and the hook take the query by ref and may replace it. They
            // receive the original criteria, not the filter-data-key version.
            this.SetCtbExcecaoImpostoBusinessFilter(ref queryResult, entitySearch);
            CtbExcecaoImposto.OnSearching(ref queryResult, true, entitySearch);
            return queryResult as IQueryable<CtbExcecaoImposto>;
        }
    }
}
