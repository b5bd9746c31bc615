/*
 * Builds a filtered, ordered query over the CADASTRO_CLI_FOR table and projects each row into a
 * CadastroCliFor without loading related entities. The caller passes a serialized list of
 * EntitySearch criteria. The method may first run an authorization check, then turns the criteria
 * into an Entity SQL where-clause with parameters and orders rows by DATA_PARA_TRANSFERENCIA. The
 * projected query goes to SetCadastroCliForBusinessFilter and then CadastroCliFor.OnSearching, and
 * each receives it by reference. The IsSecure flag is state shared by the service instance: once a
 * check passes, later checks on that instance are skipped.
 */
namespace Beltaro.ETL9001.BO.LjEtlCadastroCliFor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class LjEtlCadastroCliForDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
    {
        #region Metodos Genericos Beltaro

        #region Queries
        #region Custom Queries
        /// <summary>
        /// HasSideEffects = true makes RIA Services invoke this query with POST rather than GET.
        /// The result is an IQueryable, so any further operators a caller adds are composed onto
        /// it.
        /// </summary>
        [CadastroCliForQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [CadastroCliForQueryCustomAuthorization]
        public IQueryable<CadastroCliFor> GetCadastroCliForByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Holds the outcome of the explicit authorization call below.
            AuthorizationResult Result;

            #region Construct CustomAuthorization
            // The explicit check runs at most until it first succeeds on this instance, because
            // success sets IsSecure.
            if(!IsSecure)
            {
                // The check runs when there is no authorization or service context, no current
                // operation, or the current operation is neither of the two listed names. Each
                // name is wrapped in commas so only whole names match: an operation named
                // GetCadastroCliFor becomes ",GetCadastroCliFor,", which is not in the list, so it
                // still gets checked.
                if(AuthorizationContext == null ||
                    ServiceContext == null ||
                    ServiceContext.Operation == null ||
                    !",GetCadastroCliForByEntitySearchNoAssociations,GetJsonCadastroCliForByEntitySearchNoAssociations,"
                        .Contains(string.Concat(",", ServiceContext.Operation.Name, ",")))
                {
                    // The authorization attribute is instantiated and called by hand with this
                    // service, so the same rule applies even when the call did not come through
                    // either listed operation.
                    Result = new CadastroCliForQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if(Result != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query, and the attribute's
                        // message is passed to the client.
                        throw new DomainException(Result.ErrorMessage);
                    }

                    // This is set only after success, so a failed check is retried on the next
                    // call.
                    IsSecure = true;
                }
            }
            #endregion

            // A null or empty string gives an empty criteria list and skips deserialization. An
            // empty list leads to an unfiltered query below.
            List<EntitySearch> EntitySearchArgument = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // GetEntityQueryExpression fills this by reference. It stays empty when no criteria
            // produce a clause.
            string QueryWhere = string.Empty;
            // These are the parameters referenced by the generated where-clause, so they must
            // reach Where together with it.
            List<System.Data.Objects.ObjectParameter> ResultObjectParameters = new List<System.Data.Objects.ObjectParameter>();

            #region ConstructQueryBusinessRule
            // The converted list is used only to build the where-clause. The business filter and
            // OnSearching below receive the original, unconverted list.
            List<EntitySearch> EntitySearchArgumentConverted = EntitySearch.ReplaceFieldToFilterDataKey(EntitySearchArgument, typeof(CadastroCliFor), true);

            // "it" is the Entity SQL alias for the current row in ObjectQuery builder methods, so
            // the generated clause must refer to columns through it.
            EntitySearchArgumentConverted.GetEntityQueryExpression(ref QueryWhere, ResultObjectParameters, "", "it", 0);

            if(QueryWhere.IsNullOrEmpty())
            {
                // Where needs a non-empty predicate, and "true" keeps every row. For example, an
                // empty or null serializedEntitySearch returns the whole table.
                QueryWhere = "true";
            }
            #endregion

            // The order is fixed by DATA_PARA_TRANSFERENCIA. ChaveLoja is always 1. FiltroRep
            // joins the column name with the value, so a NOME_CLIFOR of X gives "NOME_CLIFOR=X".
            // TabelaRep is the table name.
            var Result2 = ObjectContext.CADASTRO_CLI_FOR
                .Where(QueryWhere, ResultObjectParameters.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA)
                .Select(entity0 => new CadastroCliFor
                {
                    AgrupamentoItens = entity0.AGRUPAMENTO_ITENS,
                    Aniversario = entity0.ANIVERSARIO,
                    AtualizacaoExportar = entity0.ATUALIZACAO_EXPORTAR,
                    Bairro = entity0.BAIRRO,
                    BancoFk = entity0.BANCO_FK,
                    Cadastramento = entity0.CADASTRAMENTO,
                    Carteira = entity0.CARTEIRA,
                    CcAgencia = entity0.CC_AGENCIA,
                    CcConta = entity0.CC_CONTA,
                    CcNomeAgencia = entity0.CC_NOME_AGENCIA,
                    Cep = entity0.CEP,
                    CgcCpf = entity0.CGC_CPF,
                    ChaveLoja = 1,
                    Cidade = entity0.CIDADE,
                    CliFor = entity0.CLIFOR,
                    Cnae = entity0.CNAE,
                    CobrancaBairro = entity0.COBRANCA_BAIRRO,
                    CobrancaCep = entity0.COBRANCA_CEP,
                    CobrancaCgc = entity0.COBRANCA_CGC,
                    CobrancaCidade = entity0.COBRANCA_CIDADE,
                    CobrancaComplemento = entity0.COBRANCA_COMPLEMENTO,
                    CobrancaDdd = entity0.COBRANCA_DDD,
                    CobrancaDdi = entity0.COBRANCA_DDI,
                    CobrancaEndereco = entity0.COBRANCA_ENDERECO,
                    CobrancaIe = entity0.COBRANCA_IE,
                    CobrancaNumero = entity0.COBRANCA_NUMERO,
                    CobrancaPais = entity0.COBRANCA_PAIS,
                    CobrancaRazaoSocial = entity0.COBRANCA_RAZAO_SOCIAL,
                    CobrancaTelefone = entity0.COBRANCA_TELEFONE,
                    CobrancaUf = entity0.COBRANCA_UF,
                    CodClifor = entity0.COD_CLIFOR,
                    CodigoContato = entity0.CODIGO_CONTATO,
                    CodMunicipioIbge = entity0.COD_MUNICIPIO_IBGE,
                    CodMunicipioIbgeCobranca = entity0.COD_MUNICIPIO_IBGE_COBRANCA,
                    CodMunicipioIbgeEntrega = entity0.COD_MUNICIPIO_IBGE_ENTREGA,
                    Complemento = entity0.COMPLEMENTO,
                    CtbContaContabil = entity0.CTB_CONTA_CONTABIL,
                    DataExportacao = entity0.DATA_EXPORTACAO,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    Ddd1 = entity0.DDD1,
                    Ddd2 = entity0.DDD2,
                    Dddfax = entity0.DDDFAX,
                    Ddi = entity0.DDI,
                    Email = entity0.EMAIL,
                    EmailNfe = entity0.EMAIL_NFE,
                    Endereco = entity0.ENDERECO,
                    EntregaBairro = entity0.ENTREGA_BAIRRO,
                    EntregaCep = entity0.ENTREGA_CEP,
                    EntregaCgc = entity0.ENTREGA_CGC,
                    EntregaCidade = entity0.ENTREGA_CIDADE,
                    EntregaComplemento = entity0.ENTREGA_COMPLEMENTO,
                    EntregaDdd = entity0.ENTREGA_DDD,
                    EntregaDdi = entity0.ENTREGA_DDI,
                    EntregaEndereco = entity0.ENTREGA_ENDERECO,
                    EntregaIe = entity0.ENTREGA_IE,
                    EntregaNumero = entity0.ENTREGA_NUMERO,
                    EntregaPais = entity0.ENTREGA_PAIS,
                    EntregaRazaoSocial = entity0.ENTREGA_RAZAO_SOCIAL,
                    EntregaTelefone = entity0.ENTREGA_TELEFONE,
                    EntregaUf = entity0.ENTREGA_UF,
                    Fax = entity0.FAX,
                    IdClasifClifor = entity0.ID_CLASIF_CLIFOR,
                    IdExcecaoGrupoFk = entity0.ID_EXCECAO_GRUPO_FK,
                    Im = entity0.IM,
                    ImCobranca = entity0.IM_COBRANCA,
                    ImEntrega = entity0.IM_ENTREGA,
                    Inativo = entity0.INATIVO,
                    IndicaCliente = entity0.INDICA_CLIENTE,
                    IndicadorFiscalTerceiroFk = entity0.INDICADOR_FISCAL_TERCEIRO_FK,
                    IndicaFilial = entity0.INDICA_FILIAL,
                    IndicaFornecedor = entity0.INDICA_FORNECEDOR,
                    IndRepresentante = entity0.IND_REPRESENTANTE,
                    InscricaoSuframa = entity0.INSCRICAO_SUFRAMA,
                    Irrf = entity0.IRRF,
                    IsentoIcms = entity0.ISENTO_ICMS,
                    IsentoIpi = entity0.ISENTO_IPI,
                    NomeClifor = entity0.NOME_CLIFOR,
                    Numero = entity0.NUMERO,
                    NumeroViasFatura = entity0.NUMERO_VIAS_FATURA,
                    ObsDeFaturamento = entity0.OBS_DE_FATURAMENTO,
                    Pais = entity0.PAIS,
                    PjPf = entity0.PJ_PF,
                    Ramal1 = entity0.RAMAL1,
                    Ramal2 = entity0.RAMAL2,
                    RazaoSocial = entity0.RAZAO_SOCIAL,
                    RefAnterior = entity0.REF_ANTERIOR,
                    RgIe = entity0.RG_IE,
                    StatusEnvio = entity0.STATUS_ENVIO,
                    Telefone1 = entity0.TELEFONE1,
                    Telefone2 = entity0.TELEFONE2,
                    Uf = entity0.UF,
                    FiltroRep = (("NOME_CLIFOR=") + (entity0.NOME_CLIFOR)),
                    TabelaRep = ("CADASTRO_CLI_FOR"),
                });

            #region Constructor #3 - BusinessFilter collection
            // This gets the original criteria, not the converted ones, and may replace the query.
            SetCadastroCliForBusinessFilter(ref Result2, EntitySearchArgument);
            #endregion

            // This runs after the business filter, so it sees the already-filtered query.
            CadastroCliFor.OnSearching(ref Result2, true, EntitySearchArgument);

            // The query is returned as an IQueryable.
            return Result2;
        }
        #endregion
        #endregion
        #endregion
    }
}
