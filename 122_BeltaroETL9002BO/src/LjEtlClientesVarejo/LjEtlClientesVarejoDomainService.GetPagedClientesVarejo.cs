/*
 * Exposes paged, filtered searches over retail client records to RIA Services clients. A
 * serialized list of search criteria is turned into an Entity SQL where clause and parameters.
 * That clause filters the CLIENTES_VAREJO entity set, which is ordered by client code, projected
 * into ClientesVarejo objects, passed through the business filter, paged and finally handed to the
 * entity's searching hook. A second query returns client-company records by delegating to a paged
 * query defined elsewhere in the partial class.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Common;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlClientesVarejo
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    [EnableClientAccess()]
    [LjEtlClientesVarejoDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlClientesVarejoDomainService",  CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlClientesVarejoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = true makes RIA Services invoke this query with POST rather than GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ClientesVarejoQueryCustomAuthorization]
        public IQueryable<ClientesVarejo> GetPagedClientesVarejo(string serializedEntitySearch, int skip, int take)
        {
            // A blank search string gives an empty criteria list, so no conditions are added. The
            // unconverted list is what the business filter and OnSearching receive later.
            var filter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Only this converted list feeds the where-clause builder, so the field-to-key
            // replacement affects the SQL conditions but not the hooks below.
            var arrEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(filter, typeof(ClientesVarejo), true);
            // This call fills whereClause through ref and adds to parameters. The "it" alias is
            // the default name ObjectQuery.Where uses for the current row in Entity SQL.
            ObjectContextExtensions.GetEntityQueryExpression(arrEntitySearch, ref whereClause, parameters, "", "it");

            if (whereClause.IsNullOrEmpty())
            {
                // ObjectQuery.Where rejects an empty predicate, so a condition that is always true
                // stands in when there are no criteria.
                whereClause = "true";
            }

            // The OrderBy on client code is needed because LINQ to Entities refuses Skip on an
            // unordered query. It also keeps pages stable between calls. For client code 15,
            // FiltroRep becomes "CODIGO_CLIENTE=15" and TabelaRep names the source table.
            var query = ObjectContext
                .CLIENTES_VAREJO.Where(whereClause, parameters.ToArray())
                .OrderBy(entity0 => entity0.CODIGO_CLIENTE)
            .Select(entity0 => new ClientesVarejo
            {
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
            });
            // The business filter receives the query before Skip/Take, so its conditions filter
            // before paging; OnSearching receives the paged query.
            SetClientesVarejoBusinessFilter(ref query, filter);
            // For example, skip 40 with take 20 yields the 41st to 60th rows in client-code order.
            query = query.Skip(skip).Take(take);
            // The flag is passed as true, and ref lets the hook replace the paged query.
            ClientesVarejo.OnSearching(ref query, true, filter);
            // Execution is deferred until the framework enumerates the returned query.
            return query;
        }

        /// <summary>
        /// HasSideEffects = false lets clients call this query with GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ClientesVarejoEmpresaQueryCustomAuthorization]
        public IQueryable<ClientesVarejoEmpresa> GetJsonPagedClientesVarejoEmpresa(string serializedEntitySearch, int skip, int take)
        {
            // The search string and paging values are passed through unchanged.
            return GetPagedClientesVarejoEmpresa(serializedEntitySearch, skip, take);
        }
    }
}
