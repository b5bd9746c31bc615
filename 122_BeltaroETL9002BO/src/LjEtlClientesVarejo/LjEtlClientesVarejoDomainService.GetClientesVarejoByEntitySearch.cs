/*
 * Exposes a client-callable domain-service query that filters the CLIENTES_VAREJO table from a
 * serialized list of search criteria and projects each matching row into a ClientesVarejo object,
 * with its related company and property rows attached. The string is deserialized and passed
 * through EntitySearch.ReplaceFieldToFilterDataKey. ObjectContextExtensions then turns the result
 * into an Entity SQL predicate plus parameters for ObjectQuery.Where. The projected query then
 * goes through SetClientesVarejoBusinessFilter and ClientesVarejo.OnSearching, both of which can
 * replace it, before being returned as an IQueryable.
 */
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Collections.Generic;
using Beltaro.ETL9002.BO;
using System.Data.Objects;
using Beltaro.Data;

namespace Beltaro.ETL9002.BO.LjEtlClientesVarejo
{
    [System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute()]
    [LjEtlClientesVarejoDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewLjEtlClientesVarejoDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjEtlClientesVarejoDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
    {
        
        /// <summary>
        /// HasSideEffects=true makes the RIA Services client issue this query as a POST rather than
        /// a GET, so the serialized search string travels in the request body instead of the URL.
        /// </summary>
        [Query(HasSideEffects=true)]
        [ClientesVarejoQueryCustomAuthorization()]
        public IQueryable<ClientesVarejo> GetClientesVarejoByEntitySearch(string serializedEntitySearch)
        {
            // A null or empty argument yields an empty criteria list without attempting
            // deserialization, so an unfiltered call still reaches the hooks below with a non-null
            // list.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string predicateResult = string.Empty;
            // Receives one ObjectParameter for each value the predicate builder references, and is
            // passed to Where alongside the predicate text.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> clientesVarejoEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ClientesVarejo), true);
            // "it" is the default Entity SQL alias for the current row in ObjectQuery builder
            // methods, so the generated predicate must refer to columns through that alias.
            ObjectContextExtensions.GetEntityQueryExpression(clientesVarejoEntitySearch, ref predicateResult, parameters, "", "it", 0);
            // ObjectQuery.Where does not accept an empty predicate string, so a search with no
            // usable criteria falls back to "true", which matches every row.
            if (predicateResult.IsNullOrEmpty())
            {
                predicateResult = "true";
            }
            // The predicate's parameter names must match those in the parameters array. Nothing
            // executes here; the ObjectQuery stays deferred.
            ObjectQuery<Beltaro.POS9502.EDM.CLIENTES_VAREJO> clientesVarejoQuery = this.ObjectContext.CLIENTES_VAREJO.Where(predicateResult, parameters.ToArray());
            // The projection, including both child lists, is composed into the same store query,
            // and the child lists are correlated on CODIGO_CLIENTE. FiltroRep is built per row, so
            // a customer code of 42 yields "CODIGO_CLIENTE=42". Property rows are matched through
            // their CLIENTES_VAREJO navigation rather than a direct key column.
            IQueryable<ClientesVarejo> result = clientesVarejoQuery.Select(entity0 => new ClientesVarejo {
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
                        TabelaRep = "CLIENTES_VAREJO", 
                        ClientesVarejoEmpresaList = this.ObjectContext.CLIENTES_VAREJO_EMPRESA.Where(entity1 => (entity1.CODIGO_CLIENTE == entity0.CODIGO_CLIENTE)).Select(entity1 => new ClientesVarejoEmpresa {
                                    CodigoCliente = entity1.CODIGO_CLIENTE, 
                                    DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA, 
                                    Empresa = entity1.EMPRESA, 
                                    Inativo = entity1.INATIVO
                                }), 
                        PropClientesVarejoList = this.ObjectContext.PROP_CLIENTES_VAREJO.Select(entity1 => new {
                                    entity1 = entity1, 
                                    entity1Al1 = entity1.CLIENTES_VAREJO
                                }).Where(item => (item.entity1Al1.CODIGO_CLIENTE == entity0.CODIGO_CLIENTE)).Select(item => new PropClientesVarejo {
                                    CodigoCliente = item.entity1Al1.CODIGO_CLIENTE, 
                                    DataParaTransferencia = item.entity1.DATA_PARA_TRANSFERENCIA, 
                                    ItemPropriedade = item.entity1.ITEM_PROPRIEDADE, 
                                    Propriedade = item.entity1.PROPRIEDADE, 
                                    ValorPropriedade = item.entity1.VALOR_PROPRIEDADE
                                })});
            SetClientesVarejoBusinessFilter(ref result, entitySearchList);
            ClientesVarejo.OnSearching(ref result, false, entitySearchList);
            // Returns whatever query the two hooks left in result, still composable by the caller.
            return result;
        }
    }
}
