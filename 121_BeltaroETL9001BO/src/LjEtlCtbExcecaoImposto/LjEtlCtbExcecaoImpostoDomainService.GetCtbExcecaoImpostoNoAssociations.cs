/*
 * Builds the read query for tax exception rows, gated by an authorization check, and also offers a
 * JSON entry point for the item query. The main query first authorizes the caller unless the
 * service instance is already marked secure, then projects each CTB_EXCECAO_IMPOSTO row into a
 * CtbExcecaoImposto object and passes the result through the OnSearching hook before returning it.
 * The IsSecure flag is instance state shared with the rest of the partial class, so one successful
 * check covers later calls on the same instance.
 */
using System;

using System.Linq;
using System.Data.Entity;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Data;
using Extensions = System.Linq.Queryable;
using POS953x = Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto
{
		/// <summary>
		/// Metadados da tela:
		/// TEL=LjEtlCtbExcecaoImposto; PRT=0; VER=7.4.5.28; DES=Buscar execões de ICMS;; 
		/// DAT=25/08/2016;MOD=ADV9001;ETL=ETL9001;TIT=LjEtlCtbExcecaoImposto;OPR=GetCtbExcecaoImpostoNoAssociations;TYP=LINQ;RET=IQueryable(CtbExcecaoImposto);AUT=False;CAC=True;CRE=True;CRA=True;CRC=True;DEL=True;PGI=True;CAL=False;ESP=True;VIS=False;OCU=False;EXP=True;TRB=False;SAL=False;
		/// Onde:
		/// TEL=Tela; PRT=MaTable (0=Normal;1=Ver Detalhes;2=Ver Todos; 3=Ver Detalhes - Api JSON;4=Ver Todos - Api JSON;5=Dispara Eventos;);
		/// VER=Versão de Geração (6 a 10);DES=Descrição;MSG=MaMensagem;USE=Table;NOM=Nome da tabela principal;IMG=ImageName;
		/// DAT=Data geração; ETL=Esquema;MOD=Modulo;TIT=Title;OPR=Operação;TYP=Tipo (LINQ,CRUD,HTTP...);RET=Tipo de retorno;FIE=Chave única compostas por campos (separados por ;);
		/// MEN=Operações no menu de segurança (C=Create; D=Delete; R=Retrieve; U=Update;); MED==Método que retorna os valores para o arquvo de segurança (L=Local,E=Erp);
		/// AUT=Autenticação,CAC=Create,CRE=Retrieve,CRA=Retrieve by id,CRC=Retrieve by cursor,DEL=Delete,PGI=Paging,CAL=Call,ESP=Spread,VIS=Visible,OCU=FieldsVisible,EXP=UseExport,TRB=Treaty,SAL=Toolbar;TAM=Operation Size;
		/// ALT=Versão Delphi; DER=Parent Key; FAN=Relativo ao Pai; UPD=Última atualização do fonte VS;
		/// </summary>	
		public partial class LjEtlCtbExcecaoImpostoDomainService: LinqToEntitiesDomainService<POS953x.POS9531>, IDataServiceContext
		{	 
			#region queries
			/// <summary>
			/// HasSideEffects = true makes WCF RIA Services send this query as a POST rather than a
			/// GET.
			/// </summary>
			[QueryAttribute(HasSideEffects = true)]
			[CtbExcecaoImpostoQueryCustomAuthorization()]
			[CtbExcecaoImpostoQueryCustomAuthorizationAuto()]
            public IQueryable<CtbExcecaoImposto> GetCtbExcecaoImpostoNoAssociations()
			{
				// Once a check has passed, IsSecure is true and this whole block is skipped.
				if (!IsSecure) 
				{
					// Wrapping the operation name in commas forces a whole-name match: an
					// operation named "NoAssociations" becomes ",NoAssociations," and is not found
					// in the list. When the name matches, this empty branch runs, so no check is
					// done and IsSecure stays false.
					if ( AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetCtbExcecaoImpostoNoAssociations,GetJsonCtbExcecaoImpostoNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",") )
					{
					}
					else
					{
						// A new instance of the automatic authorization attribute is evaluated
						// directly against this service.
						var authorizationResult = new CtbExcecaoImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
						// Any result other than Allowed stops the call.
						if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
						{
							// The query is never built, and the client receives the authorization
							// error message.
							throw new DomainException(authorizationResult.ErrorMessage);
						}
						else IsSecure = true;
					}
				}
				// The LINQ to Entities query is deferred, so nothing reaches the database until it
				// is enumerated.
				var query = 
					from entity0 in this.ObjectContext.CTB_EXCECAO_IMPOSTO
					select new CtbExcecaoImposto
					{
						// Columns are copied one to one. FiltroRep uses StringConvert, which
						// right-pads the number to a fixed width, so Trim is needed: an ID of 42
						// yields "ID_EXCECAO_IMPOSTO=42".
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
						FiltroRep = "ID_EXCECAO_IMPOSTO=" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)entity0.ID_EXCECAO_IMPOSTO).Trim(),
						TabelaRep = "CTB_EXCECAO_IMPOSTO",
					};

				// The query is passed by ref so the hook can replace it, for example with a
				// filtered version, before it is returned. It receives true and an empty search
				// list.
				CtbExcecaoImposto.OnSearching(ref query, true, new System.Collections.Generic.List<EntitySearch>());
				return query;
			}

			/// <summary>
			/// Unlike the main query, this one is marked with no side effects and uses the item
			/// authorization attributes.
			/// </summary>
			[QueryAttribute(HasSideEffects = false)]
			[CtbExcecaoImpostoItemQueryCustomAuthorization()]
			[CtbExcecaoImpostoItemQueryCustomAuthorizationAuto()]
            public IQueryable<CtbExcecaoImpostoItem> GetJsonCtbExcecaoImpostoItemNoAssociations()
			{
				// Returns the item query as is, adding no checks or projection of its own.
				return GetCtbExcecaoImpostoItemNoAssociations();
			}
			#endregion
		}
}
