/*
 * Runs a filtered query over the CADASTRO_CLI_FOR table for this domain service. The caller's
 * search criteria arrive as one serialized string, which is turned into a list of EntitySearch
 * items, then into an Entity SQL predicate with its parameters, and the matching rows are
 * projected into CadastroCliFor objects that carry only scalar columns. Before any of that, an
 * authorization check runs unless the instance is already marked secure or the call arrives as one
 * of the two named service operations.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras {

    /// <summary>
    /// Domain Service que contém as Regras de Negócio da classe LORVEREX_LOJA_COMPRAS
    /// </summary>
    public partial class LorveRexLojaComprasDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, Beltaro.Data.IDataServiceContext
    {
        #region Métodos Customizados

        /// <summary>
        /// HasSideEffects = true makes WCF RIA Services send this query by POST rather than GET,
        /// which also keeps a long serialized search string out of the URL.
        /// </summary>
        [CadastroCliForQueryCustomAuthorization, CadastroCliForQueryCustomAuthorizationAuto]
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        public System.Linq.IQueryable<CadastroCliFor> GetCadastroCliForByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            #region Validate Operation and Secure

            // IsSecure is instance state, so once a check has passed, every later call on the same
            // service instance skips this whole block.
            if (!this.IsSecure)
            {
                // Wrapping the operation name in commas forces a whole-name match:
                // "GetCadastroCliFor" becomes ",GetCadastroCliFor,", which is not in the list,
                // while ",GetCadastroCliForByEntitySearchNoAssociations," is. If
                // AuthorizationContext, ServiceContext or Operation is null, the result is false.
                var callGetEntities = (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null &&
                    ",GetCadastroCliForByEntitySearchNoAssociations,GetJsonCadastroCliForByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","));

                // Any call that is not one of the two listed operations, including a direct call
                // where no operation context exists, must pass the explicit check below.
                if (!callGetEntities)
                {
                    // A result other than Allowed ends the call with a DomainException carrying
                    // that result's message, and no query is built.
                    var authorizationResult = new CadastroCliForQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                    // Setting the flag only after a successful check means a failed check leaves
                    // the instance unsecured.
                    this.IsSecure = true;
                }
            }

            #endregion

            // A null or empty string yields an empty list, so no criteria are applied.
            var searchs = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ?
                          new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() :
                          Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);


            var filter = System.String.Empty;
            var parameters = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
            // The mapped criteria for the CadastroCliFor type are what reach the expression
            // builder, not the raw deserialized list.
            var searchFiltered = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(CadastroCliFor), true);
            // The builder fills filter and parameters through ref and the shared list. The alias
            // "it" matches the default alias that ObjectQuery.Where uses for the current row in
            // Entity SQL.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(searchFiltered, ref filter, parameters, "", "it", 0);

            // An empty predicate is not valid Entity SQL, so the literal true stands in and every
            // row matches.
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(filter))
                filter = "true";

            // This is the ObjectQuery overload that takes an Entity SQL predicate string and
            // ObjectParameter values. Parameter names inside filter must match the objects in
            // parameters.
            var qr = this.ObjectContext.CADASTRO_CLI_FOR.Where(filter, parameters.ToArray());
            // Only scalar columns are copied into new CadastroCliFor instances and no navigation
            // properties are loaded. The projection is composed into the query, not executed here.
            var res = System.Linq.Queryable.Select(qr, it => new CadastroCliFor()
            {
			    AceitaAgruparFatura = it.ACEITA_AGRUPAR_FATURA,
			    AceitaDiasFixo = it.ACEITA_DIAS_FIXO,
			    AgrupamentoItens = it.AGRUPAMENTO_ITENS,
			    Aniversario = it.ANIVERSARIO,
			    AtualizacaoExportar = it.ATUALIZACAO_EXPORTAR,
			    Bairro = it.BAIRRO,
			    Banco = it.BANCO,
			    Cadastramento = it.CADASTRAMENTO,
			    CadastroCliFor1 = it.CADASTRO_CLI_FOR1,
			    Carteira = it.CARTEIRA,
			    CcAgencia = it.CC_AGENCIA,
			    CcConta = it.CC_CONTA,
			    CcNomeAgencia = it.CC_NOME_AGENCIA,
			    Cep = it.CEP,
			    CgcCpf = it.CGC_CPF,
			    Cidade = it.CIDADE,
			    Clifor = it.CLIFOR,
			    Cnae = it.CNAE,
			    CobrancaBairro = it.COBRANCA_BAIRRO,
			    CobrancaCep = it.COBRANCA_CEP,
			    CobrancaCgc = it.COBRANCA_CGC,
			    CobrancaCidade = it.COBRANCA_CIDADE,
			    CobrancaComplemento = it.COBRANCA_COMPLEMENTO,
			    CobrancaDdd = it.COBRANCA_DDD,
			    CobrancaDdi = it.COBRANCA_DDI,
			    CobrancaEndereco = it.COBRANCA_ENDERECO,
			    CobrancaIe = it.COBRANCA_IE,
			    CobrancaNumero = it.COBRANCA_NUMERO,
			    CobrancaPais = it.COBRANCA_PAIS,
			    CobrancaRazaoSocial = it.COBRANCA_RAZAO_SOCIAL,
			    CobrancaTelefone = it.COBRANCA_TELEFONE,
			    CobrancaUf = it.COBRANCA_UF,
			    CodClifor = it.COD_CLIFOR,
			    CodigoChave = it.CODIGO_CHAVE,
			    CodigoContato = it.CODIGO_CONTATO,
			    CodMunicipioIbge = it.COD_MUNICIPIO_IBGE,
			    CodMunicipioIbgeCobranca = it.COD_MUNICIPIO_IBGE_COBRANCA,
			    CodMunicipioIbgeEntrega = it.COD_MUNICIPIO_IBGE_ENTREGA,
			    Complemento = it.COMPLEMENTO,
			    ContaContabil = it.CONTA_CONTABIL,
			    Contato = it.CONTATO,
			    CtbContaContabil = it.CTB_CONTA_CONTABIL,
			    DataExportacao = it.DATA_EXPORTACAO,
			    DataFixaPgto = it.DATA_FIXA_PGTO,
			    DataParaTransferencia = it.DATA_PARA_TRANSFERENCIA,
			    Ddd1 = it.DDD1,
			    Ddd2 = it.DDD2,
			    Dddfax = it.DDDFAX,
			    Ddi = it.DDI,
			    DiasAntecipacaoPgto = it.DIAS_ANTECIPACAO_PGTO,
			    Email = it.EMAIL,
			    EmailNfe = it.EMAIL_NFE,
			    Endereco = it.ENDERECO,
			    EntregaBairro = it.ENTREGA_BAIRRO,
			    EntregaCep = it.ENTREGA_CEP,
			    EntregaCgc = it.ENTREGA_CGC,
			    EntregaCidade = it.ENTREGA_CIDADE,
			    EntregaComplemento = it.ENTREGA_COMPLEMENTO,
			    EntregaDdd = it.ENTREGA_DDD,
			    EntregaDdi = it.ENTREGA_DDI,
			    EntregaEndereco = it.ENTREGA_ENDERECO,
			    EntregaIe = it.ENTREGA_IE,
			    EntregaNumero = it.ENTREGA_NUMERO,
			    EntregaPais = it.ENTREGA_PAIS,
			    EntregaRazaoSocial = it.ENTREGA_RAZAO_SOCIAL,
			    EntregaTelefone = it.ENTREGA_TELEFONE,
			    EntregaUf = it.ENTREGA_UF,
			    EnviadoSpc = it.ENVIADO_SPC,
			    Fax = it.FAX,
			    IdClasifClifor = it.ID_CLASIF_CLIFOR,
			    IdExcecaoGrupo = it.ID_EXCECAO_GRUPO,
			    Im = it.IM,
			    ImCobranca = it.IM_COBRANCA,
			    ImEntrega = it.IM_ENTREGA,
			    Inativo = it.INATIVO,
			    InclAutoGrpEcon = it.INCL_AUTO_GRP_ECON,
			    IndicaCliente = it.INDICA_CLIENTE,
			    IndicaCprb = it.INDICA_CPRB,
			    IndicadorFiscalTerceiro = it.INDICADOR_FISCAL_TERCEIRO,
			    IndicaFilial = it.INDICA_FILIAL,
			    IndicaFornecedor = it.INDICA_FORNECEDOR,
			    IndRepresentante = it.IND_REPRESENTANTE,
			    InscricaoSuframa = it.INSCRICAO_SUFRAMA,
			    Irrf = it.IRRF,
			    IsentoIcms = it.ISENTO_ICMS,
			    IsentoIpi = it.ISENTO_IPI,
			    MesesSemVencimento = it.MESES_SEM_VENCIMENTO,
			    NomeClifor = it.NOME_CLIFOR,
			    Numero = it.NUMERO,
			    NumeroViasFatura = it.NUMERO_VIAS_FATURA,
			    ObsDeFaturamento = it.OBS_DE_FATURAMENTO,
			    Pais = it.PAIS,
			    Passweb = it.PASSWEB,
			    PjPf = it.PJ_PF,
			    PossuiRecargo = it.POSSUI_RECARGO,
			    Ramal1 = it.RAMAL1,
			    Ramal2 = it.RAMAL2,
			    RazaoSocial = it.RAZAO_SOCIAL,
			    RefAnterior = it.REF_ANTERIOR,
			    ReportFatura = it.REPORT_FATURA,
			    RgIe = it.RG_IE,
			    StatusEnvio = it.STATUS_ENVIO,
			    Telefone1 = it.TELEFONE1,
			    Telefone2 = it.TELEFONE2,
			    TipoRelacaoComercial = it.TIPO_RELACAO_COMERCIAL,
			    Uf = it.UF,
			    VencimentoPassweb = it.VENCIMENTO_PASSWEB});

            // The result is still a deferred IQueryable, so operators the caller adds, such as
            // paging or sorting, are translated into the same database query when it is
            // enumerated.
            return res;
        }

        #endregion
    }
}
