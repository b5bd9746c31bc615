/*
 * Publishes the rows of the CLIENTES_VAREJO entity set to clients as a query of ClientesVarejo
 * objects, one per row, with no related entities loaded. The row query is built as a deferred
 * projection, handed to ClientesVarejo.OnSearching, which may replace it through its ref
 * parameter, and only then returned. The second query method adds no logic of its own and returns
 * GetClientesVarejoEmpresaNoAssociations unchanged under its own authorization attribute.
 */
namespace Beltaro.ETL9002.BO.LjEtlClientesVarejo
{
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;

    using Beltaro.POS9502.EDM;
  
    [EnableClientAccess()]
    [LjEtlClientesVarejoDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlClientesVarejoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjEtlClientesVarejoDomainService : LinqToEntitiesDomainService<POS9502>, Beltaro.Data.IDataServiceContext 
    {
        /// <summary>
        /// HasSideEffects=true makes RIA Services clients call this query over POST rather than
        /// GET, so responses are not served from an HTTP cache.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        [ClientesVarejoQueryCustomAuthorization]
        public IQueryable<ClientesVarejo> GetClientesVarejoNoAssociations() {
            // Each column is copied one to one into the matching ClientesVarejo property.
            // FiltroRep and TabelaRep have no source column and are computed per row: a row whose
            // CODIGO_CLIENTE is 42 gets FiltroRep "CODIGO_CLIENTE=42" and TabelaRep
            // "CLIENTES_VAREJO". Nothing is read from the database here; the projection runs when
            // the returned query is enumerated.
            IQueryable<ClientesVarejo> result = this.ObjectContext.CLIENTES_VAREJO.Select(
                entity0 => new ClientesVarejo {
                    Aniversario = entity0.ANIVERSARIO,
                    Apelido = entity0.APELIDO,
                    Bairro = entity0.BAIRRO,
                    Cadastramento = entity0.CADASTRAMENTO,
                    CartaoAfinidade = entity0.CARTAO_AFINIDADE,
                    Celular = entity0.CELULAR,
                    Cep = entity0.CEP,
                    Cidade = entity0.CIDADE,
                    ClienteVarejo = entity0.CLIENTE_VAREJO,
                    CodigoCliente = entity0.CODIGO_CLIENTE,
                    CodigoContato = entity0.CODIGO_CONTATO,
                    Complemento = entity0.COMPLEMENTO,
                    Conceito = entity0.CONCEITO,
                    CpfCgc = entity0.CPF_CGC,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    Ddd = entity0.DDD,
                    DddCelular = entity0.DDD_CELULAR,
                    Email = entity0.EMAIL,
                    Endereco = entity0.ENDERECO,
                    EstadoCivil = entity0.ESTADO_CIVIL,
                    Fax = entity0.FAX,
                    FilialFk = entity0.FILIAL_FK,
                    LimiteCredito = entity0.LIMITE_CREDITO,
                    LimiteCreditoTotal = entity0.LIMITE_CREDITO_TOTAL,
                    NaoConsultaCheque = entity0.NAO_CONSULTA_CHEQUE,
                    Numero = entity0.NUMERO,
                    Obs = entity0.OBS,
                    Pais = entity0.PAIS,
                    PfPj = entity0.PF_PJ,
                    Pontualidade = entity0.PONTUALIDADE,
                    Profissao = entity0.PROFISSAO,
                    RgIe = entity0.RG_IE,
                    SemCredito = entity0.SEM_CREDITO,
                    Sexo = entity0.SEXO,
                    Status = entity0.STATUS,
                    Telefone = entity0.TELEFONE,
                    TipoBloqueio = entity0.TIPO_BLOQUEIO,
                    TipoLogradouro = entity0.TIPO_LOGRADOURO,
                    TipoTelefone = entity0.TIPO_TELEFONE,
                    TipoVarejo = entity0.TIPO_VAREJO,
                    Uf = entity0.UF,
                    UltimaCompra = entity0.ULTIMA_COMPRA,
                    Vendedor = entity0.VENDEDOR,
                    FiltroRep = "CODIGO_CLIENTE=" + entity0.CODIGO_CLIENTE,
                    TabelaRep = "CLIENTES_VAREJO"
                }
            );
            // Passing result by ref lets OnSearching swap in a different query. It must run before
            // the return so the caller receives any query it substitutes.
            ClientesVarejo.OnSearching(ref result, true, null);
            return result;
        }           

        /// <summary>
        /// Unlike the query above, HasSideEffects=false allows this query to be sent as a GET.
        /// </summary>
        [ClientesVarejoEmpresaQueryCustomAuthorization]
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        public IQueryable<ClientesVarejoEmpresa> GetJsonClientesVarejoEmpresaNoAssociations() {
            // Results and authorization of the delegated method apply here too, on top of this
            // method's own attribute.
            return this.GetClientesVarejoEmpresaNoAssociations();
        }           
    }
}
