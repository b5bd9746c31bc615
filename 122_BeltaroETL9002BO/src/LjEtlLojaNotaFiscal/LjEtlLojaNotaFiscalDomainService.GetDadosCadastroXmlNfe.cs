/*
 * Exposes rows of the DADOS_CADASTRO_XML_NFE table as DadosCadastroXmlNfe objects through a RIA
 * Services domain service that reads from the POS9502 entity context. The main query maps every
 * column one to one onto its property and adds two values per row: a filter text built from the
 * NF-e key and a fixed table name. The query goes through the DadosCadastroXmlNfe.OnSearching hook
 * before it is returned. A second query method applies the same authorization attribute and
 * returns another query method's result unchanged.
 */
#pragma warning disable 1591
namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal
{
    using System.Data;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9502.EDM;
    
    
    public partial class LjEtlLojaNotaFiscalDomainService : global::System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<global::Beltaro.POS9502.EDM.POS9502>, global::Beltaro.Data.IDataServiceContext
        {
        
            /// <summary>
            /// HasSideEffects=true makes RIA Services clients send this query as an HTTP POST
            /// rather than a GET.
            /// </summary>
            [Query(HasSideEffects=true)]
            [DadosCadastroXmlNfeQueryCustomAuthorization()]
            public global::System.Linq.IQueryable<DadosCadastroXmlNfe> GetDadosCadastroXmlNfe()
            {
                // The projection is only composed here and is not run until a caller enumerates
                // the result, so later filters or paging on it are turned into SQL together with
                // it. FiltroRep joins the key to a fixed prefix, so a CHAVE_NFE of "351" becomes
                // "CHAVE_NFE=351", and the trailing empty string adds nothing. TabelaRep carries
                // the same literal table name on every row.
                global::System.Linq.IQueryable<DadosCadastroXmlNfe> query = this.ObjectContext.DADOS_CADASTRO_XML_NFE.Select(
                                                                entity0 => new DadosCadastroXmlNfe 
                                                                {
                                                                    Bairro = entity0.BAIRRO, 
                                                                    Cep = entity0.CEP, 
                                                                    ChaveNfe = entity0.CHAVE_NFE, 
                                                                    Cidade = entity0.CIDADE, 
                                                                    CodMunicipioIbge = entity0.COD_MUNICIPIO_IBGE, 
                                                                    Complemento = entity0.COMPLEMENTO, 
                                                                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                                                                    Endereco = entity0.ENDERECO, 
                                                                    EntregaBairro = entity0.ENTREGA_BAIRRO, 
                                                                    EntregaCidade = entity0.ENTREGA_CIDADE, 
                                                                    EntregaCodMunicipioIbge = entity0.ENTREGA_COD_MUNICIPIO_IBGE, 
                                                                    EntregaComplemento = entity0.ENTREGA_COMPLEMENTO, 
                                                                    EntregaEndereco = entity0.ENTREGA_ENDERECO, 
                                                                    EntregaNumero = entity0.ENTREGA_NUMERO, 
                                                                    EntregaUf = entity0.ENTREGA_UF, 
                                                                    Filial = entity0.FILIAL, 
                                                                    LxStatusXmlNfe = entity0.LX_STATUS_XML_NFE, 
                                                                    NfEntrada = entity0.NF_ENTRADA, 
                                                                    NfSaida = entity0.NF_SAIDA, 
                                                                    NomeClifor = entity0.NOME_CLIFOR, 
                                                                    Numero = entity0.NUMERO, 
                                                                    RazaoSocial = entity0.RAZAO_SOCIAL, 
                                                                    RgIe = entity0.RG_IE, 
                                                                    SerieNf = entity0.SERIE_NF, 
                                                                    SerieNfEntrada = entity0.SERIE_NF_ENTRADA, 
                                                                    Uf = entity0.UF, 
                                                                    FiltroRep = (("CHAVE_NFE=" + entity0.CHAVE_NFE) + ""), 
                                                                    TabelaRep = "DADOS_CADASTRO_XML_NFE"
                                                                });
                // OnSearching receives the query by reference and may replace it. The method
                // returns the variable after that call, so any replacement is what callers get.
                DadosCadastroXmlNfe.OnSearching(ref query, false, null);
                return query;
            }
            
            /// <summary>
            /// HasSideEffects=false lets clients request this query with an HTTP GET.
            /// </summary>
            [Query(HasSideEffects=false)]
            [DadosCadastroXmlNfeQueryCustomAuthorization()]
            public global::System.Linq.IQueryable<DadosCadastroXmlNfe> GetJsonDadosCadastroXmlNfeNoAssociations() {
            // It only forwards to the other method's result and adds no mapping or filtering of
            // its own.
            return this.GetDadosCadastroXmlNfeNoAssociations();}
        }
}
#pragma warning restore 1591
