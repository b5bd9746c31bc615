/*
 * Exposes retail customers as a domain-service query that clients can compose further.
 * GetClientesVarejo builds one deferred LINQ to Entities query over CLIENTES_VAREJO, projecting
 * each row into a ClientesVarejo object with two nested child lists: company links and property
 * values, each matched on CODIGO_CLIENTE. Nothing reaches the database while the method runs. The
 * query is handed to ClientesVarejo.OnSearching, which receives it by reference and can replace
 * it. Whatever OnSearching leaves in the variable is returned and is executed only when the caller
 * enumerates it.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Beltaro.Data;
using System.Transactions;
using Beltaro.Business.Tools;
using System.ServiceModel.DomainServices.EntityFramework;

namespace Beltaro.ETL9002.BO.LjEtlClientesVarejo
{
    public partial class LjEtlClientesVarejoDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
    {
        #region 2.1 - Queries

        /// <summary>
        /// HasSideEffects = true marks the query as not side-effect free, so RIA Services clients
        /// send it as an HTTP POST rather than a cacheable GET. The custom authorization attribute
        /// is evaluated by the framework before the method body runs.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        [ClientesVarejoQueryCustomAuthorization]
        public IQueryable<ClientesVarejo> GetClientesVarejo()
        {
            // The whole projection, nested lists included, stays an expression tree. The entity
            // framework translates it into SQL when the result is enumerated, so the child lists
            // are not loaded by separate calls from this method.
            IQueryable<ClientesVarejo> result = from entity0 in this.ObjectContext.CLIENTES_VAREJO
                                              select new ClientesVarejo {
                                                  // Each DTO property copies the entity column of the
                                                  // same meaning one to one. FiltroRep and TabelaRep
                                                  // are the only derived values. FiltroRep joins the
                                                  // literal prefix to the customer key, so a customer
                                                  // whose CODIGO_CLIENTE is 42 gets
                                                  // "CODIGO_CLIENTE=42". TabelaRep is always the fixed
                                                  // table name "CLIENTES_VAREJO".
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
                                                  FiltroRep = ("CODIGO_CLIENTE=" + entity0.CODIGO_CLIENTE),
                                                  TabelaRep = "CLIENTES_VAREJO",
                                                  ClientesVarejoEmpresaList = from entity1 in this.ObjectContext.CLIENTES_VAREJO_EMPRESA.Where(entity1 => (entity1.CODIGO_CLIENTE == entity0.CODIGO_CLIENTE))
                                                                              select new ClientesVarejoEmpresa {
                                                                                  // The company list takes every
                                                                                  // CLIENTES_VAREJO_EMPRESA row whose CODIGO_CLIENTE
                                                                                  // equals the parent's key. A customer with no such
                                                                                  // rows gets an empty list, not null. Several rows
                                                                                  // sharing the key all appear.
                                                                                  CodigoCliente = entity1.CODIGO_CLIENTE,
                                                                                  DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                                                                                  Empresa = entity1.EMPRESA,
                                                                                  Inativo = entity1.INATIVO
                                                                              },
                                                  PropClientesVarejoList = from entity1 in this.ObjectContext.PROP_CLIENTES_VAREJO
                                                                           let entity1Al1 = entity1.CLIENTES_VAREJO
                                                                           where entity1Al1.CODIGO_CLIENTE == entity0.CODIGO_CLIENTE
                                                                           select new PropClientesVarejo {
                                                                               // Property rows are matched through their
                                                                               // CLIENTES_VAREJO navigation property rather than a
                                                                               // column on PROP_CLIENTES_VAREJO. CodigoCliente is
                                                                               // therefore read from the related parent entity.
                                                                               // Because of the where clause, this value always
                                                                               // equals the outer customer's key.
                                                                               CodigoCliente = entity1Al1.CODIGO_CLIENTE,
                                                                               DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                                                                               ItemPropriedade = entity1.ITEM_PROPRIEDADE,
                                                                               Propriedade = entity1.PROPRIEDADE,
                                                                               ValorPropriedade = entity1.VALOR_PROPRIEDADE
                                                                           }
                                              };
            // The query is passed by ref so OnSearching can compose extra filters onto it or swap
            // it for another query. The method returns whatever the variable holds afterwards.
            ClientesVarejo.OnSearching(ref result, false, null);
            return result;
        }

        #endregion
    }
}
