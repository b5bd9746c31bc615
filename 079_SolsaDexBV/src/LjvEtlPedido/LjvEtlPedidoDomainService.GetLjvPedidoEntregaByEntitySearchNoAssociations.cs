/*
 * Builds a filtered, non-executed query over LJV_PEDIDO_ENTREGA rows and projects each row into a
 * flat LjvPedidoEntrega without loading associated entities. The method first runs an
 * authorization check unless the service instance is already marked secure. It then merges a
 * serialized EntitySearch list and an optional second search string into one where clause that
 * shares a single parameter list. Rows are also limited to the parent pedido's ID_GPECON whenever
 * HasGpeconControl is set.
 */
#pragma warning disable 1591

namespace SolsaDex.BV.LjvEtlPedido {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using SolsaDex.BM;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions.Dynamic;


    // Implements application logic using the SolsaDex context.
    public partial class LjvEtlPedidoDomainService : DomainService, IDataServiceContext {
        
        /// <summary>
        /// IgnoreAttribute keeps this method from being exposed as a domain operation by the
        /// hosting framework.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        [LjvPedidoEntregaQueryCustomAuthorizationAuto()]
        public IQueryable<LjvPedidoEntrega> GetLjvPedidoEntregaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // The explicit check runs only when IsSecure is false and the call is not the named
            // operation running under a service context that has an authorization context.
            if ((!this.IsSecure && ((this.AuthorizationContext == null) || ((this.ServiceContext == null) 
                        || ((this.ServiceContext.Operation == null) 
                        || (this.ServiceContext.Operation.Name != "GetLjvPedidoEntregaByEntitySearchNoAssociations")))))) {
                System.ComponentModel.DataAnnotations.AuthorizationResult result = new LjvPedidoEntregaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
                // Marking the instance secure makes later calls on it skip this check.
                this.IsSecure = true;
            }
            // A null or empty string yields an empty list, so filtering then comes only from
            // jEntitySearch.
            List<EntitySearch> EntitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string where = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(EntitySearch, GetExcludedFilters());
            // Field names are mapped to LjvPedidoEntrega data keys after excluded filters are
            // adjusted, and only this mapped list builds the clause.
            List<EntitySearch> entitySearchTemp = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(EntitySearch, typeof(LjvPedidoEntrega), true);
            // This fills where and adds parameters to the list that the next step also appends to.
            entitySearchTemp.GetEntityQueryExpression(ref @where, parameters);
            if (!jEntitySearch.IsNullOrEmpty()) {
                string temp = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // For example, where "A" and temp "B" combine to "A And B", while an empty where
                // gives just "B".
                if (!temp.IsNullOrEmpty()) where = where + (where.IsNullOrEmpty() ? "" : " And ") + temp;
            }
            // "true" lets every row through, subject only to the gpecon condition.
            if(where.IsNullOrEmpty()) where = "true";
            return 
              from entity0 in DbContext.LJV_PEDIDO_ENTREGA.Where(@where, parameters.ToArray()) 
              let entity0Al1 = entity0.LJV_PEDIDO
              where !HasGpeconControl || (entity0Al1.ID_GPECON == DbContext.IdGpecon)
              select new LjvPedidoEntrega {
                // IdPedido is read from the parent pedido row, and every other value comes from
                // the entrega row.
                CodPedidoExterno = entity0.COD_PEDIDO_EXTERNO, 
                DescontoFrete = entity0.DESCONTO_FRETE, 
                IdEnderecoCobranca = entity0.ID_ENDERECO_COBRANCA, 
                IdEnderecoEntrega = entity0.ID_ENDERECO_ENTREGA, 
                IdFulfillment = entity0.ID_FULFILLMENT, 
                IdLocation = entity0.ID_LOCATION, 
                IdPedido = entity0Al1.ID_PEDIDO, 
                IdPedidoEntrega = entity0.ID_PEDIDO_ENTREGA, 
                IdSeqEntrega = entity0.ID_SEQ_ENTREGA, 
                LxTipoEntrega = entity0.LX_TIPO_ENTREGA, 
                MensagemCartao = entity0.MENSAGEM_CARTAO, 
                ObsEntrega = entity0.OBS_ENTREGA, 
                OpcaoEntrega = entity0.OPCAO_ENTREGA, 
                PeriodoEntrega = entity0.PERIODO_ENTREGA, 
                Peso = entity0.PESO, 
                ValorFrete = entity0.VALOR_FRETE, 
                ValorSeguro = entity0.VALOR_SEGURO, 
                Volume = entity0.VOLUME, 
              };
        }
    }
}
#pragma warning restore 1591
