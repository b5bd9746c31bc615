/*
 * Answers a tax-exception search by turning a serialized list of search criteria into an Entity
 * SQL filter over the CTB_EXCECAO_IMPOSTO table. Each matching row is projected into a
 * CtbExcecaoImposto object, and its three child collections are built from correlated subqueries
 * on ID_EXCECAO_IMPOSTO. An explicit authorization check runs first, unless the service has
 * already been marked secure or the current service operation is one of two named search
 * operations. The projected query then passes through SetCtbExcecaoImpostoBusinessFilter and
 * CtbExcecaoImposto.OnSearching, each of which may replace it by ref. The query is returned
 * unexecuted, so the database is hit only when the caller enumerates it.
 */
namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto
{
    #region Used Namespaces

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Data.Objects.SqlClient;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;
    using System.Linq;
    using Beltaro.Data;

    #endregion

    /// <summary>
    /// DomainService for Class CtbExcecaoImposto.
    /// </summary>
    public partial class LjEtlCtbExcecaoImpostoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        #region GetCtbExcecaoImpostoByEntitySearch
		/// <summary>
        /// Query that returns CtbExcecaoImposto entities found by EntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">Entity Search collection used to search entities.</param>
        [Query(HasSideEffects = true)]
        [CtbExcecaoImpostoQueryCustomAuthorization()]
        [CtbExcecaoImpostoQueryCustomAuthorizationAuto()]
        public IQueryable<CtbExcecaoImposto> GetCtbExcecaoImpostoByEntitySearch(string serializedEntitySearch)
        {
            // IsSecure acts as a flag on this service instance, so once one call has passed the
            // check, later calls on the same instance skip it entirely.
            if (!IsSecure)
            {
                // The operation name is wrapped in commas before the substring test so that only
                // whole names match. For example, an operation named GetCtbExcecaoImposto becomes
                // ",GetCtbExcecaoImposto,", which is not found in the list. The explicit check
                // runs when there is no authorization or service context, or when this method is
                // reached through some other operation.
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetCtbExcecaoImpostoByEntitySearch,GetJsonCtbExcecaoImpostoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    // The attribute is instantiated and called directly here because attributes
                    // placed on this method are not evaluated when it is invoked from a different
                    // operation.
                    AuthorizationResult authResult = new CtbExcecaoImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed aborts the query before anything is built, and
                    // the result's error message is surfaced as a DomainException.
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    // This is set only after a successful explicit check. If the operation-name
                    // shortcut was taken instead, IsSecure stays unchanged.
                    this.IsSecure = true;
                }
            }
            
            // An empty serialized string produces an empty criteria list instead of being passed
            // to the deserializer. With no criteria, the filter stays empty and falls through to
            // "true" below.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // filter and parameters are filled together through ref by GetEntityQueryExpression,
            // so they must start empty and stay paired. Each name referenced in the filter text
            // has to appear in parameters, or Where will fail when the query runs.
            string filter = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Only this converted collection is turned into the database filter. The original
            // entitySearch list is the one handed to the business filter and the OnSearching hook
            // at the end.
            var queryEntities = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CtbExcecaoImposto), true);
            // "it" is passed as the alias because ObjectQuery.Where evaluates its Entity SQL
            // predicate with "it" as the default name for the current row. The empty string and 0
            // are the remaining arguments to the expression builder.
            queryEntities.GetEntityQueryExpression(ref filter, parameters, "", "it", 0);
            // When no criterion produced a condition, Where would still need a valid predicate.
            if (filter.IsNullOrEmpty())
            {
                // The Entity SQL literal true gives Where a valid predicate that every row
                // satisfies, so an empty search returns the whole table before the later filters
                // apply.
                filter = "true";
            }
            // The string predicate and its named ObjectParameters are bound here, but nothing
            // executes yet. The result stays composable with the LINQ projection that follows.
            var query = this.ObjectContext.CTB_EXCECAO_IMPOSTO.Where(filter, parameters.ToArray());
            // The whole projection, including the three child lists, is translated into a single
            // store query. Each child list is a correlated subquery matched on ID_EXCECAO_IMPOSTO.
            // The filter-parameter list maps the same columns as the type-parameter list except
            // IXRANO. FiltroRep is computed in SQL by SqlFunctions.StringConvert, which pads
            // numbers on the left, hence the Trim. For example, ID 42 yields
            // "ID_EXCECAO_IMPOSTO=42". The cast to decimal? picks one of that function's numeric
            // overloads. TabelaRep is the same constant on every row.
            IQueryable<CtbExcecaoImposto> retorno = 
                query.Select(it => new CtbExcecaoImposto()
                {
                    AplicaEntrada = it.APLICA_ENTRADA,
                    AplicaSaida = it.APLICA_SAIDA,
                    Cclasstrib = it.CCLASSTRIB,
                    CfopObrigatorioFk = it.CFOP_OBRIGATORIO_FK,
                    ClassifFiscalFim = it.CLASSIF_FISCAL_FIM,
                    ClassifFiscalIni = it.CLASSIF_FISCAL_INI,
                    CodFilialFk = it.COD_FILIAL_FK,
                    CodigoCestFim = it.CODIGO_CEST_FIM,
                    CodigoCestIni = it.CODIGO_CEST_INI,
                    CodigoClasseTributacao = it.CODIGO_CLASSE_TRIBUTACAO,
                    CodigoEnquadramento = it.CODIGO_ENQUADRAMENTO,
                    CodigoFiscalOperacaoFk = it.CODIGO_FISCAL_OPERACAO_FK,
                    CodigoItem = it.CODIGO_ITEM,
                    CodMunicipioIbge = it.COD_MUNICIPIO_IBGE,
                    CstIbsCbs = it.CST_IBS_CBS,
                    CtbExcecaoImpostoItemList = this.ObjectContext.CTB_EXCECAO_IMPOSTO_ITEM.Where(entity1 => entity1.ID_EXCECAO_IMPOSTO == it.ID_EXCECAO_IMPOSTO).Select(entity1 => new CtbExcecaoImpostoItem 
                                                { 
                                                      AgregaAposDesconto = entity1.AGREGA_APOS_DESCONTO,
                                                      AgregaAposEncargo = entity1.AGREGA_APOS_ENCARGO,
                                                      AliqRegular = entity1.ALIQ_REGULAR,
                                                      AplicaEspelhoEntrada = entity1.APLICA_ESPELHO_ENTRADA,
                                                      CclasstribRegular = entity1.CCLASSTRIB_REGULAR,
                                                      CodigoArrecadacao = entity1.CODIGO_ARRECADACAO,
                                                      CodigoHistorico = entity1.CODIGO_HISTORICO,
                                                      ColunaImpAgregado = entity1.COLUNA_IMP_AGREGADO,
                                                      CstIbsCbsRegular = entity1.CST_IBS_CBS_REGULAR,
                                                      IdExcecaoImposto = entity1.ID_EXCECAO_IMPOSTO,
                                                      IdImposto = entity1.ID_IMPOSTO,
                                                      Incidencia = entity1.INCIDENCIA,
                                                      IsentoOuOutros = entity1.ISENTO_OU_OUTROS,
                                                      LimiteMinimoBase = entity1.LIMITE_MINIMO_BASE,
                                                      PorcentReducaoDeBase = entity1.PORCENT_REDUCAO_DE_BASE,
                                                      PorcRecuperacao = entity1.PORC_RECUPERACAO,
                                                      RedAliquotaCbsIbs = entity1.RED_ALIQUOTA_CBS_IBS,
                                                      SituacaoTributaria = entity1.SITUACAO_TRIBUTARIA,
                                                      SubItemSped = entity1.SUB_ITEM_SPED,
                                                      TaxaImposto = entity1.TAXA_IMPOSTO,
                                                      TextoLegal = entity1.TEXTO_LEGAL,
                                                      UsaTabPrecoBase = entity1.USA_TAB_PRECO_BASE,
                                                      ValidaValorParcela = entity1.VALIDA_VALOR_PARCELA,
                                                      ValorMinArrecadacao = entity1.VALOR_MIN_ARRECADACAO,
                                                      ZeraBaseImposto = entity1.ZERA_BASE_IMPOSTO,
                                                      ZeraTaxaImposto = entity1.ZERA_TAXA_IMPOSTO,
                                                      ZeraValorContabil = entity1.ZERA_VALOR_CONTABIL
                                                }),                                                
                    CtbExcecaoParametrosTipoList = this.ObjectContext.CTB_EXCECAO_PARAMETROS_TIPO.Where(entity1 => entity1.ID_EXCECAO_IMPOSTO == it.ID_EXCECAO_IMPOSTO).Select(entity1 => new CtbExcecaoParametrosTipo 
                                                { 
                                                      ClassifFiscal = entity1.CLASSIF_FISCAL,
                                                      CodFilial = entity1.COD_FILIAL,
                                                      CodigoCest = entity1.CODIGO_CEST,
                                                      CodigoFiscalOperacao = entity1.CODIGO_FISCAL_OPERACAO,
                                                      CodigoItem = entity1.CODIGO_ITEM,
                                                      CodMunicipioIbge = entity1.COD_MUNICIPIO_IBGE,
                                                      CtbTipoOperacao = entity1.CTB_TIPO_OPERACAO,
                                                      DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                                                      IdExcecaoGrupo = entity1.ID_EXCECAO_GRUPO,
                                                      IdExcecaoImposto = entity1.ID_EXCECAO_IMPOSTO,
                                                      IndicadorCfop = entity1.INDICADOR_CFOP,
                                                      IndicadorFiscalFilial = entity1.INDICADOR_FISCAL_FILIAL,
                                                      IndicadorFiscalTerceiro = entity1.INDICADOR_FISCAL_TERCEIRO,
                                                      Material = entity1.MATERIAL,
                                                      MatrizFiscal = entity1.MATRIZ_FISCAL,
                                                      NaturezaEntrada = entity1.NATUREZA_ENTRADA,
                                                      NaturezaSaida = entity1.NATUREZA_SAIDA,
                                                      NomeClifor = entity1.NOME_CLIFOR,
                                                      Ixrano = entity1.IXRANO,
                                                      Produto = entity1.PRODUTO,
                                                      TipoTributacao = entity1.TIPO_TRIBUTACAO,
                                                      TributOrigem = entity1.TRIBUT_ORIGEM,
                                                      Uf = entity1.UF,
                                                      UfMatrizFiscal = entity1.UF_MATRIZ_FISCAL
                                                }),                                                
                    CtbExcecaoParametrosFiltroList = this.ObjectContext.CTB_EXCECAO_PARAMETROS_FILTRO.Where(entity1 => entity1.ID_EXCECAO_IMPOSTO == it.ID_EXCECAO_IMPOSTO).Select(entity1 => new CtbExcecaoParametrosFiltro 
                                                { 
                                                      ClassifFiscal = entity1.CLASSIF_FISCAL,
                                                      CodFilial = entity1.COD_FILIAL,
                                                      CodigoCest = entity1.CODIGO_CEST,
                                                      CodigoFiscalOperacao = entity1.CODIGO_FISCAL_OPERACAO,
                                                      CodigoItem = entity1.CODIGO_ITEM,
                                                      CodMunicipioIbge = entity1.COD_MUNICIPIO_IBGE,
                                                      CtbTipoOperacao = entity1.CTB_TIPO_OPERACAO,
                                                      DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                                                      IdExcecaoGrupo = entity1.ID_EXCECAO_GRUPO,
                                                      IdExcecaoImposto = entity1.ID_EXCECAO_IMPOSTO,
                                                      IndicadorCfop = entity1.INDICADOR_CFOP,
                                                      IndicadorFiscalFilial = entity1.INDICADOR_FISCAL_FILIAL,
                                                      IndicadorFiscalTerceiro = entity1.INDICADOR_FISCAL_TERCEIRO,
                                                      Material = entity1.MATERIAL,
                                                      MatrizFiscal = entity1.MATRIZ_FISCAL,
                                                      NaturezaEntrada = entity1.NATUREZA_ENTRADA,
                                                      NaturezaSaida = entity1.NATUREZA_SAIDA,
                                                      NomeClifor = entity1.NOME_CLIFOR,
                                                      Produto = entity1.PRODUTO,
                                                      TipoTributacao = entity1.TIPO_TRIBUTACAO,
                                                      TributOrigem = entity1.TRIBUT_ORIGEM,
                                                      Uf = entity1.UF,
                                                      UfMatrizFiscal = entity1.UF_MATRIZ_FISCAL
                                                }),
                    CtbTipoOperacaoFk = it.CTB_TIPO_OPERACAO_FK,
                    DataParaTransferencia = it.DATA_PARA_TRANSFERENCIA,
                    DescDetalhada = it.DESC_DETALHADA,
                    DescExcecao = it.DESC_EXCECAO,
                    DescricaoCclasstrib = it.DESCRICAO_CCLASSTRIB,
                    DescricaoCstIbsCbs = it.DESCRICAO_CST_IBS_CBS,
                    DtFimVigencia = it.DT_FIM_VIGENCIA,
                    DtInicioVigencia = it.DT_INICIO_VIGENCIA,
                    ExclusivoCadastro = it.EXCLUSIVO_CADASTRO,
                    IdExcecaoGrupoFk = it.ID_EXCECAO_GRUPO_FK,
                    IdExcecaoImposto = it.ID_EXCECAO_IMPOSTO,
                    Inativo = it.INATIVO,
                    IndicadorCfopFk = it.INDICADOR_CFOP_FK,
                    IndicadorFiscalFilial = it.INDICADOR_FISCAL_FILIAL,
                    IndicadorFiscalTerceiroFk = it.INDICADOR_FISCAL_TERCEIRO_FK,
                    IndicaOperacaoInterestadual = it.INDICA_OPERACAO_INTERESTADUAL,
                    Material = it.MATERIAL,
                    MatrizFiscal = it.MATRIZ_FISCAL,
                    NaoFatura = it.NAO_FATURA,
                    NaturezaEntrada = it.NATUREZA_ENTRADA,
                    NaturezaSaida = it.NATUREZA_SAIDA,
                    NomeCliforFk = it.NOME_CLIFOR_FK,
                    Produto = it.PRODUTO,
                    TipoTributacao = it.TIPO_TRIBUTACAO,
                    TributIcms = it.TRIBUT_ICMS,
                    TributOrigem = it.TRIBUT_ORIGEM,
                    Uf = it.UF,
                    UfFilial = it.UF_FILIAL,
                    FiltroRep = string.Concat("ID_EXCECAO_IMPOSTO=", SqlFunctions.StringConvert((decimal?)it.ID_EXCECAO_IMPOSTO).Trim()),
                    TabelaRep = "CTB_EXCECAO_IMPOSTO"
				});
			// This runs after the projection, so business rules compose over CtbExcecaoImposto
			// properties rather than table columns. Because retorno is passed by ref, the method
			// can substitute a different query.
			SetCtbExcecaoImpostoBusinessFilter(ref retorno, entitySearch);
			// The hook runs after the business filter and sees its result. It receives the
			// original criteria list and false as its second argument, and it may also replace the
			// query through ref.
			CtbExcecaoImposto.OnSearching(ref retorno, false, entitySearch);
			// The query is still deferred at this point, so any error from the built filter text
			// or parameters appears only when the caller enumerates the results.
			return retorno;
        }
        #endregion
    }
}
