/*
 * Returns the rows of table CTB_EXCECAO_IMPOSTO as CtbExcecaoImposto objects, each carrying three
 * child lists drawn from CTB_EXCECAO_IMPOSTO_ITEM, CTB_EXCECAO_PARAMETROS_TIPO and
 * CTB_EXCECAO_PARAMETROS_FILTRO. Control first passes through an authorization step that depends
 * on the instance flag IsSecure and on the name of the running operation. It then builds a
 * deferred LINQ to Entities query, lets CtbExcecaoImposto.OnSearching replace it through a ref
 * parameter, and returns whatever query results. No database work happens inside the method; the
 * query runs only when the caller enumerates it.
 */
using Beltaro.POS9531.EDM;
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    // Implementa a lógica do aplicativo usando o contexto da entidade 'POS9531'.
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewLjEtlCtbExcecaoImpostoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [LjEtlCtbExcecaoImpostoDomainServiceCustomAuthorization]
    public partial class LjEtlCtbExcecaoImpostoDomainService : LinqToEntitiesDomainService<POS9531>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Tabela: ['CTB_EXCECAO_IMPOSTO'];
		/// </summary>
       [Query(HasSideEffects = true)]
       [CtbExcecaoImpostoQueryCustomAuthorization]
       [CtbExcecaoImpostoQueryCustomAuthorizationAuto]
        public IQueryable<Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto.CtbExcecaoImposto> GetCtbExcecaoImposto()
        {
            // IsSecure is state on this service instance, so once a call on this instance has
            // passed the explicit check, later calls on it skip the whole block.
            if (!IsSecure)
            {
                // The explicit check runs when the authorization context, service context or
                // operation is missing, or when the operation name is not in the comma-delimited
                // list. Wrapping the name in commas forces a whole-name match. For example,
                // "GetCtbExcecaoImposto" becomes ",GetCtbExcecaoImposto,", which is found, so the
                // check is skipped. A name like "CtbExcecaoImposto" becomes ",CtbExcecaoImposto,",
                // which is not a substring because "Get" precedes it in the list, so the check
                // runs.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetCtbExcecaoImposto,GetJsonCtbExcecaoImposto,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // A new instance of the attribute type that also decorates this method is
                    // evaluated directly against this service. This covers calls reached from
                    // operations other than the two listed.
                    AuthorizationResult authResult = new CtbExcecaoImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed aborts with its message, and IsSecure
                        // stays false. The next call on this instance therefore checks again.
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    // The flag is set only after a successful explicit check; the skipped branch
                    // leaves it unchanged.
                    IsSecure = true;
                }
            }
            // Each child list is a correlated subquery matched on equal ID_EXCECAO_IMPOSTO values.
            // A parent row with no matching child rows gets an empty list rather than null.
            // FiltroRep is built inside the query. SqlFunctions.StringConvert translates to SQL
            // STR, which right-aligns the number in a ten-character field, so Trim is required.
            // For example, ID 42 gives "        42" and then "ID_EXCECAO_IMPOSTO=42". The cast to
            // decimal? selects the StringConvert overload that accepts this key. TabelaRep is the
            // constant table name for every row.
            IQueryable<Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto.CtbExcecaoImposto> GetCtbExcecaoImpostoRet =
			this.ObjectContext.CTB_EXCECAO_IMPOSTO.Select(entity0 => new Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto.CtbExcecaoImposto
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
				FiltroRep = "ID_EXCECAO_IMPOSTO=" + SqlFunctions.StringConvert((decimal?)entity0.ID_EXCECAO_IMPOSTO).Trim(),
				TabelaRep = "CTB_EXCECAO_IMPOSTO",
				//Tabela: ['CTB_EXCECAO_IMPOSTO_ITEM'] RelationId: 1-N FK: ID_EXCECAO_IMPOSTO;
				
				CtbExcecaoImpostoItemList = this.ObjectContext.CTB_EXCECAO_IMPOSTO_ITEM.Where(entity1 => entity1.ID_EXCECAO_IMPOSTO == entity0.ID_EXCECAO_IMPOSTO).Select(entity1 => new Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto.CtbExcecaoImpostoItem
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
					ZeraValorContabil = entity1.ZERA_VALOR_CONTABIL,
                    
				}),
				//Tabela: ['CTB_EXCECAO_PARAMETROS_TIPO'] RelationId: 1-N FK: ID_EXCECAO_IMPOSTO;
				
				CtbExcecaoParametrosTipoList = this.ObjectContext.CTB_EXCECAO_PARAMETROS_TIPO.Where(entity1 => entity1.ID_EXCECAO_IMPOSTO == entity0.ID_EXCECAO_IMPOSTO).Select(entity1 => new Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto.CtbExcecaoParametrosTipo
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
					UfMatrizFiscal = entity1.UF_MATRIZ_FISCAL,
                    
				}),
				//Tabela: ['CTB_EXCECAO_PARAMETROS_FILTRO'] RelationId: 1-N FK: ID_EXCECAO_IMPOSTO;
				
				CtbExcecaoParametrosFiltroList = this.ObjectContext.CTB_EXCECAO_PARAMETROS_FILTRO.Where(entity1 => entity1.ID_EXCECAO_IMPOSTO == entity0.ID_EXCECAO_IMPOSTO).Select(entity1 => new Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto.CtbExcecaoParametrosFiltro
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
					UfMatrizFiscal = entity1.UF_MATRIZ_FISCAL,
                    
				})
			});
			// The query is passed by ref, so OnSearching may return a different query, such as one
			// with added filters, and the returned value is whatever it leaves. The false flag and
			// empty EntitySearch list are passed as they stand.
			CtbExcecaoImposto.OnSearching(ref GetCtbExcecaoImpostoRet, false, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
			// The result is still an IQueryable, so the domain service framework can compose
			// client-supplied filtering, sorting and paging onto it before it executes.
			return GetCtbExcecaoImpostoRet;
            
        }

    }
}
