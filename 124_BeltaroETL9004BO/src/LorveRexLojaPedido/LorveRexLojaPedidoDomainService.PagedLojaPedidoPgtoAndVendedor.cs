using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.ETL9004.BO.LorveRexLojaPedido;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    public partial class LorveRexLojaPedidoDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Query que utiliza paginação no banco de dados.
        ///             &lt;code title=&quot;Exemplo de uso&quot; &gt;
        ///             &apos; Exemplo de uso
        ///             &lt;/code&gt;
        /// </summary>
        /// <param name="serializedEntitySearch">Searches que serão aplicados no where do banco.</param>
        /// <param name="skip">Quantidade de registros a serem ignorados a partir da posição 0.</param>
        /// <param name="take">Quantidade de registros a serem exibidos.</param>
        [QueryAttribute(HasSideEffects = true)]
        [LojaPedidoPgtoQueryCustomAuthorization()]
        [LojaPedidoPgtoQueryCustomAuthorizationAuto()]
        public IQueryable<LojaPedidoPgto> GetPagedLojaPedidoPgto(string serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure)
            {
                // Names are wrapped in commas on both sides so only a whole operation name
                // matches. For example, ",GetPaged," is not found inside this list. The
                // branch-filter registration below runs only when the current operation is one of
                // these two entry points. Any other caller skips it but still goes through the
                // Authorize check.
                if ((AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetPagedLojaPedidoPgto,GetJsonPagedLojaPedidoPgto,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    Security.FilterContextPattern authorization = new Security.FilterContextPattern(this);
                    authorization.AddReadOnlyOperations("GetPagedLojaPedidoPgto,GetPagedLojaPedidoPgto");
                    authorization.AddDataKeyReadWriteKey("LojaPedidoPgto", "CodigoFilialOrigem");
                    authorization.AddReadFilter("LojaPedidoPgto", "CodigoFilialOrigem");
                    authorization.Execute();
                }
                // Any result other than Allowed stops the query before it is built, and the caller
                // gets that result's ErrorMessage inside a DomainException.
                AuthorizationResult result = new LojaPedidoPgtoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                // Set only after Authorize returned Allowed. Later calls on this same service
                // instance skip the whole block, including the filter registration, so the check
                // runs once per instance.
                IsSecure = true;
            }

            // A null or empty search string becomes an empty list, which means no caller filters.
            // All rows that pass the registered read filter are returned.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Tools.EntitySearch>() : SerializationManager<List<Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            // Criando a lambda (where)
            var whereString = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Search fields are mapped against the LojaPedidoPgto type before the Entity SQL text
            // is built. The field names the caller sends must therefore be valid for that type.
            var entitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaPedidoPgto), true);
            // "it" is the Entity SQL alias for the current row that ObjectQuery.Where uses. The
            // generated text fills whereString and adds its values to parameters, so the text and
            // the parameter list must stay in step.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchAux, ref whereString, parameters, "", "it");
            if (whereString.IsNullOrEmpty())
            {
                // The string form of Where needs a predicate expression, so "true" stands in when
                // no condition was produced and keeps every row.
                whereString = "true";
            }
            // Entity Framework requires an OrderBy before Skip and Take. Ordering by
            // CODIGO_FILIAL_ORIGEM, then PARCELA, then PEDIDO keeps the pages stable across calls.
            // For example, skip 40 with take 20 returns rows 41 to 60 of that order. Paging runs
            // after the projection, in the database.
            return this.ObjectContext.LOJA_PEDIDO_PGTO.Where(whereString, parameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL_ORIGEM).ThenBy(entity0 => entity0.PARCELA).ThenBy(entity0 => entity0.PEDIDO).Select(entity0 => new LojaPedidoPgto
            {
                Agencia = entity0.AGENCIA,
                Banco = entity0.BANCO,
                ChequeCartao = entity0.CHEQUE_CARTAO,
                ChequeDigito = entity0.CHEQUE_DIGITO,
                CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
                CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
                ContaCorrente = entity0.CONTA_CORRENTE,
                Cotacao = entity0.COTACAO,
                DataHoraTef = entity0.DATA_HORA_TEF,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                IdPlanoFinanciamento = entity0.ID_PLANO_FINANCIAMENTO,
                Moeda = entity0.MOEDA,
                NumeroAprovacaoCartao = entity0.NUMERO_APROVACAO_CARTAO,
                NumeroTitulo = entity0.NUMERO_TITULO,
                Parcela = entity0.PARCELA,
                ParcelasCartao = entity0.PARCELAS_CARTAO,
                Pedido = entity0.PEDIDO,
                TipoPgto = entity0.TIPO_PGTO,
                Troco = entity0.TROCO,
                Valor = entity0.VALOR,
                ValorCancelado = entity0.VALOR_CANCELADO,
                ValorMoeda = entity0.VALOR_MOEDA,
                ValorParcelaFinanc = entity0.VALOR_PARCELA_FINANC,
                ValorTac = entity0.VALOR_TAC,
                Vencimento = entity0.VENCIMENTO
            }).Skip(skip).Take(take);
        }

        /// <summary>
        /// Query que utiliza paginação no banco de dados.
        ///             &lt;code title=&quot;Exemplo de uso&quot; &gt;
        ///             &apos; Exemplo de uso
        ///             &lt;/code&gt;
        /// </summary>
        /// <param name="serializedEntitySearch">Searches que serão aplicados no where do banco.</param>
        /// <param name="skip">Quantidade de registros a serem ignorados a partir da posição 0.</param>
        /// <param name="take">Quantidade de registros a serem exibidos.</param>
        [QueryAttribute(HasSideEffects = false)]
        [LojaPedidoVendedorQueryCustomAuthorizationAuto()]
        [LojaPedidoVendedorQueryCustomAuthorization()]
        public IQueryable<LojaPedidoVendedor> GetJsonPagedLojaPedidoVendedor(string serializedEntitySearch, int skip, int take)
        {
            // Delegates to the paged query. The operation-name list checked there includes
            // GetJsonPagedLojaPedidoVendedor, so the branch filter also applies when called
            // through this entry point.
            return GetPagedLojaPedidoVendedor(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Query que utiliza paginação no banco de dados.
        ///             &lt;code title=&quot;Exemplo de uso&quot; &gt;
        ///             &apos; Exemplo de uso
        ///             &lt;/code&gt;
        /// </summary>
        /// <param name="serializedEntitySearch">Searches que serão aplicados no where do banco.</param>
        /// <param name="skip">Quantidade de registros a serem ignorados a partir da posição 0.</param>
        /// <param name="take">Quantidade de registros a serem exibidos.</param>
        [QueryAttribute(HasSideEffects = true)]
        [LojaPedidoVendedorQueryCustomAuthorizationAuto()]
        [LojaPedidoVendedorQueryCustomAuthorization()]
        public IQueryable<LojaPedidoVendedor> GetPagedLojaPedidoVendedor(string serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure)
            {
                // Same whole-name match as the payment query. The filter is registered only for
                // these two operation names, but Authorize below runs for every caller.
                if ((AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetPagedLojaPedidoVendedor,GetJsonPagedLojaPedidoVendedor,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    Security.FilterContextPattern authorization = new Security.FilterContextPattern(this);
                    authorization.AddReadOnlyOperations("GetPagedLojaPedidoVendedor,GetPagedLojaPedidoVendedor");
                    authorization.AddDataKeyReadWriteKey("LojaPedidoVendedor", "CodigoFilialOrigem");
                    authorization.AddReadFilter("LojaPedidoVendedor", "CodigoFilialOrigem");
                    authorization.Execute();
                }
                AuthorizationResult result = new LojaPedidoVendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                // After the first successful check on this instance, later calls skip
                // authorization and filter registration.
                IsSecure = true;
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Tools.EntitySearch>() : SerializationManager<List<Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            // Criando a lambda (where)
            var whereString = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Search fields are mapped against the LojaPedidoVendedor type before the Entity SQL
            // text is built.
            var entitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaPedidoVendedor), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchAux, ref whereString, parameters, "", "it");
            if (whereString.IsNullOrEmpty())
            {
                // Without a condition, the string Where still needs a predicate, and "true" keeps
                // all rows.
                whereString = "true";
            }
            // Ordering by branch, then ID_VENDEDOR, PEDIDO and VENDEDOR fixes row positions so
            // that Skip and Take pages neither overlap nor leave gaps between calls.
            return this.ObjectContext.LOJA_PEDIDO_VENDEDOR.Where(whereString, parameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL_ORIGEM).ThenBy(entity0 => entity0.ID_VENDEDOR).ThenBy(entity0 => entity0.PEDIDO).ThenBy(entity0 => entity0.VENDEDOR).Select(entity0 => new LojaPedidoVendedor
            {
                Ausente = entity0.AUSENTE,
                CodigoCliente = entity0.CODIGO_CLIENTE,
                CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                IdVendedor = entity0.ID_VENDEDOR,
                Pedido = entity0.PEDIDO,
                TipoVendedor = entity0.TIPO_VENDEDOR,
                Vendedor = entity0.VENDEDOR
            }).Skip(skip).Take(take);
        }

        /// <summary>
        /// Query que utiliza paginação no banco de dados.
        ///             &lt;code title=&quot;Exemplo de uso&quot; &gt;
        ///             &apos; Exemplo de uso
        ///             &lt;/code&gt;
        /// </summary>
        /// <param name="serializedEntitySearch">Searches que serão aplicados no where do banco.</param>
        /// <param name="skip">Quantidade de registros a serem ignorados a partir da posição 0.</param>
        /// <param name="take">Quantidade de registros a serem exibidos.</param>
        [QueryAttribute(HasSideEffects = false)]
        [LojaPedidoDevolucaoQueryCustomAuthorization()]
        [LojaPedidoDevolucaoQueryCustomAuthorizationAuto()]
        public IQueryable<LojaPedidoDevolucao> GetJsonPagedLojaPedidoDevolucao(string serializedEntitySearch, int skip, int take)
        {
            // The JSON entry point returns whatever the paged query returns. Its authorization and
            // filtering decide the result.
            return GetPagedLojaPedidoDevolucao(serializedEntitySearch, skip, take);
        }
    }
}
