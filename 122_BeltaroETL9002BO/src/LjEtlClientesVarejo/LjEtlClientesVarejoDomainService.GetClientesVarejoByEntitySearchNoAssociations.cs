/*
 * A query on a domain service that turns a serialized list of search criteria into a parameterized
 * Entity SQL predicate and applies it to the CLIENTES_VAREJO entity set. The filtered rows are
 * projected into ClientesVarejo objects. Each object also carries a replication table name and a
 * key filter string. The query then goes through the business filter and the entity's OnSearching
 * hook before it is returned. A second query for ClientesVarejoEmpresa passes its argument
 * straight to the matching non-Json method.
 */
namespace Beltaro.ETL9002.BO.LjEtlClientesVarejo
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9508.EDM;
    using Beltaro.POS9522.EDM;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;
    
    
    [EnableClientAccess]
    [LjEtlClientesVarejoDomainServiceCustomAuthorization]
    [global::System.ServiceModel.DomainServices.DomainIdentifierAttribute(@"ProcessorOverviewLjEtlClientesVarejoDomainService", CodeProcessor=typeof(global::Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjEtlClientesVarejoDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// The result is an unexecuted query, so the filters and projection below run only when the
        /// caller enumerates it.
        /// </summary>
        [ClientesVarejoQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<ClientesVarejo> GetClientesVarejoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // A null or empty string gives an empty criteria list, so no search filter is applied
            // and every row is returned.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<System.Data.Objects.ObjectParameter> expressionParameters = new List<System.Data.Objects.ObjectParameter>();
            // Criteria field names are remapped against ClientesVarejo before the predicate text
            // and its ObjectParameter values are built. "it" is the default alias that ObjectQuery
            // uses for the current row in an Entity SQL predicate.
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ClientesVarejo), true), ref entityQueryExpression, expressionParameters, "", "it", 0);
            if(entityQueryExpression.IsNullOrEmpty())
            {
                // A constant true predicate lets the Where call below run with no criteria and
                // keep every row.
                entityQueryExpression = "true";
            }
            // The predicate is applied to the store entity before projection, so the criteria must
            // resolve to CLIENTES_VAREJO members.
            System.Data.Objects.ObjectQuery<Beltaro.POS9502.EDM.CLIENTES_VAREJO> query = this.ObjectContext.CLIENTES_VAREJO.Where(entityQueryExpression, expressionParameters.ToArray());
            // FiltroRep and TabelaRep are built per row inside the projection. For a row whose
            // CODIGO_CLIENTE is 123, FiltroRep becomes "CODIGO_CLIENTE=123".
            IQueryable<ClientesVarejo> entityList = query.Select(entity0 => new ClientesVarejo() {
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
                });
            // The query is passed by ref, so the business filter can replace it with a further
            // composed query.
            this.SetClientesVarejoBusinessFilter(ref entityList, entitySearchList);
            // Runs after the business filter and also takes the query by ref, so this hook sees
            // the already filtered query and can compose on it.
            ClientesVarejo.OnSearching(ref entityList, true, entitySearchList);
            return entityList;
        }
        
        /// <summary>
        /// A Json-named variant marked as having no side effects that returns the
        /// ClientesVarejoEmpresa query.
        /// </summary>
        [ClientesVarejoEmpresaQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<ClientesVarejoEmpresa> GetJsonClientesVarejoEmpresaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The serialized criteria are passed on unchanged, so this query returns the same
            // result as the non-Json method.
            return this.GetClientesVarejoEmpresaByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
