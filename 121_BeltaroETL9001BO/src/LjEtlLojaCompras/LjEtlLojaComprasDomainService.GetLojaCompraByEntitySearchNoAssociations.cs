/*
 * Turns a serialized list of search criteria into an Entity SQL filter over LOJA_COMPRA and
 * projects the matching rows into flat LojaCompra objects with no associations. The Json-prefixed
 * queries are marked side-effect free and simply return the matching non-Json query. The main
 * query checks authorization unless IsSecure is already set. It then builds the where clause and
 * its parameters, projects the rows and applies a business filter, and returns a query that has
 * not yet been executed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    [EnableClientAccess()]
    [LjEtlLojaComprasDomainServiceCustomAuthorization]
    public partial class LjEtlLojaComprasDomainService
        : LinqToEntitiesDomainService<Beltaro.POS9503.EDM.POS9503>, IDataServiceContext
    {

        [QueryAttribute(HasSideEffects = false)]
        [LojaCompraQueryCustomAuthorizationAuto]
        [LojaCompraQueryCustomAuthorization]
        public IQueryable<LojaCompra> GetJsonLojaCompraByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Returns the same query; only the HasSideEffects flag on the attribute differs.
            return this.GetLojaCompraByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        [LojaCompraQueryCustomAuthorizationAuto]
        [LojaCompraQueryCustomAuthorization]
        public IQueryable<LojaCompra> GetLojaCompraByEntitySearchNoAssociations(String serializedEntitySearch)
        {
           if (!IsSecure)
           {
               // The authorization check runs here unless the current operation is one of these
               // two names. Wrapping both sides in commas makes the match whole-name only, so a
               // name that is merely part of another name does not match.
               if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(@",GetLojaCompraByEntitySearchNoAssociations,GetJsonLojaCompraByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name +",")))
               {
                  var authorizationResult = new LojaCompraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                  if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                  {
                     throw new DomainException(authorizationResult.ErrorMessage);
                  }
                  // Marks this instance so later queries on it skip this explicit check.
                  IsSecure = true;
               }
           }
            // Null or empty input gives an empty criteria list rather than a deserialization
            // attempt.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String entitySqlWhere = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The criteria are rewritten against the LojaCompra type. GetEntityQueryExpression
            // then fills entitySqlWhere and parameters by reference.
            List<EntitySearch> searches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(Beltaro.ETL9001.BO.LjEtlLojaCompras.LojaCompra), true);
            searches.GetEntityQueryExpression(ref entitySqlWhere, parameters);
            
            // With no criteria the clause stays empty, so the literal "true" keeps Where valid and
            // matches every row.
            if (entitySqlWhere.IsNullOrEmpty())
                entitySqlWhere = "true";

            var objectQuery = ObjectContext.LOJA_COMPRA
                               .Where(entitySqlWhere, parameters.ToArray());

            // CodigoFilial comes from CODIGO_FILIAL_ENTREGA, and LxStatusRegistro is the constant
            // 3 for every row rather than a column.
            var

            result = objectQuery.Select(entity0 => new LojaCompra { CodClifor = (String)entity0.COD_CLIFOR, CodigoClienteFornecedor = (String)entity0.CODIGO_CLIENTE_FORNECEDOR, CodigoFilial = (String)entity0.CODIGO_FILIAL_ENTREGA, CodigoFilialFranqueador = (String)entity0.CODIGO_FILIAL_FRANQUEADOR, ConfirmacaoFornecedor = (Nullable<DateTime>)entity0.CONFIRMACAO_FORNECEDOR, DataParaTransferencia = (Nullable<DateTime>)entity0.DATA_PARA_TRANSFERENCIA, DescCondPgto = (String)entity0.DESC_COND_PGTO, Desconto = (Nullable<Decimal>)entity0.DESCONTO, DescPagamento = (String)entity0.DESC_PAGAMENTO, Emissao = (DateTime)entity0.EMISSAO, Encargo = (Nullable<Decimal>)entity0.ENCARGO, LxStatusRegistro = (Nullable<Int32>)(3), LxTipoCompra = (Nullable<byte>)entity0.LX_TIPO_COMPRA, Pedido = (String)entity0.PEDIDO, PedidoFornecedor = (String)entity0.PEDIDO_FORNECEDOR, QtdeEntregar = (Nullable<Int32>)entity0.QTDE_ENTREGAR, QtdeEntregue = (Nullable<Int32>)entity0.QTDE_ENTREGUE, QtdeOriginal = (Nullable<Int32>)entity0.QTDE_ORIGINAL, QtdeParcelas = (Nullable<byte>)entity0.QTDE_PARCELAS, StatusCompra = (String)entity0.STATUS_COMPRA, ValorEntregar = (Nullable<Decimal>)entity0.VALOR_ENTREGAR, ValorEntregue = (Nullable<Decimal>)entity0.VALOR_ENTREGUE, ValorOriginal = (Nullable<Decimal>)entity0.VALOR_ORIGINAL }
            );

            // Receives the original criteria, not the rewritten ones. Because result is passed by
            // ref, the filter can replace the query that is returned.
            this.SetLojaCompraBusinessFilter(ref result, entitySearches);

            return result;
        }

        [QueryAttribute(HasSideEffects = false)]
        [LojaCompraProdutoQueryCustomAuthorization]
        [LojaCompraProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaCompraProduto> GetJsonLojaCompraProdutoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Returns the non-Json produto query unchanged.
            return this.GetLojaCompraProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
