using System.Data;
using Beltaro.Data;
using SolsaDex.BM;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Business.Tools;
using System.Data.Entity.Core.Objects;
using Beltaro.LinqExtensions.Dynamic;
namespace SolsaDex.BV.LjvEtlPedido
{
    // Implements application logic using the SolsaDex context.
    public partial class LjvEtlPedidoDomainService : DomainService, IDataServiceContext
    {
		/// <summary>
		/// Returns orders with origin 4 or 5 and status 4 or 5 only, after caller filters, ordered
		/// by ID_PEDIDO and paged.
		/// </summary>
		[LjvPedidoQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<LjvPedido> GetPagedLjvPedido(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
		
			// Check if Authorization is already done
			// If AuthorizationContext is null, then Authorization attributes will not be validated
			if (!IsSecure && (
					AuthorizationContext == null || (
						(ServiceContext != null && ServiceContext.Operation != null) && 
						ServiceContext.Operation.Name != "InvokeServiceOperation" && 
						AuthorizationContext.GetType().Name != "AuthorizationContext" &&
						ServiceContext.Operation.Name != "GetPagedLjvPedido"))) {
					
				
					// Runs the same attribute check directly when the framework has not already
					// authorized this call.
					AuthorizationResult result = new LjvPedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				
				
					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}
				    // Marks the instance as authorized so later calls on it skip the check.
				    IsSecure = true;				
			} 
	        // Obtém as strings de filtro a partir do JSON recebido do cliente 
		    var serEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch); 
		
		    // Cria query
		    // Como não foi especificado nenhuma decoração com EntitySearch para gerar a cláusula where, será necessário fazer isso manualmente
		    
		    // Cria a cláusula where fazendo uso da representação json do filtro
		    string expression = string.Empty;
		    // Collects the parameters referenced by the Entity SQL text; they are passed as one
		    // array to Where, so expression and list must stay in step.
		    var objectParameters = new List<ObjectParameter>();
		
            // Drops any caller filters listed by GetExcludedFilters before the expression is
            // built, so those fields never reach the query.
            EntitySearch.AdjustExcludedFilters(serEntitySearch, GetExcludedFilters());
            // Filter field names are mapped to the LjvPedido data keys before the Entity SQL
            // expression is built, so the expression names the mapped fields.
            var serializedEntitySearchDataKey = EntitySearch.ReplaceFieldToFilterDataKey(serEntitySearch, typeof(LjvPedido), true);
            
		    // Constrói a expressão do filtro para o EF
		    serializedEntitySearchDataKey.GetEntityQueryExpression(ref expression, objectParameters);
		
            // The JSON filter is ANDed onto any expression from the serialized search.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Shares objectParameters with the first filter, so parameter names from both
                // parts must not collide in the same Where call.
                var jexpressionToEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameters);
                if (!jexpressionToEntitySql.IsNullOrEmpty())
                    expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") + jexpressionToEntitySql;
            }
		
		    // Garante que sempre vai ter ao menos uma condição para evitar problemas no where
		    if (expression.IsNullOrEmpty())
		        expression = "true";
		
		    // Executa a query no EF
		    var query = DbContext.LJV_PEDIDO.Where(expression, objectParameters.ToArray()).OrderBy(entity0 => entity0.ID_PEDIDO).Where(entity0 => (entity0.LX_PEDIDO_ORIGEM == 5 || entity0.LX_PEDIDO_ORIGEM == 4) && (entity0.LX_STATUS_PEDIDO == 4 || entity0.LX_STATUS_PEDIDO == 5) && (!this.HasGpeconControl || entity0.ID_GPECON == this.DbContext.IdGpecon)).Select(entity0 => new LjvPedido() { ChannelId = entity0.CHANNEL_ID, CnpjIntermediador = entity0.CNPJ_INTERMEDIADOR, CodLoja = entity0.COD_LOJA, CpfCnpj = entity0.CPF_CNPJ, DataPedido = entity0.DATA_PEDIDO, DocCliente = entity0.DOC_CLIENTE, IdCrmPfj = entity0.ID_CRM_PFJ, IdFilialPfj = entity0.ID_FILIAL_PFJ, IdGpecon = entity0.ID_GPECON, IdLoja = entity0.ID_LOJA, IdMotivoCancelamento = entity0.ID_MOTIVO_CANCELAMENTO, IdMotivoDesconto = entity0.ID_MOTIVO_DESCONTO, IdPedido = entity0.ID_PEDIDO, LxPedidoOrigem = entity0.LX_PEDIDO_ORIGEM, LxStatusPedido = entity0.LX_STATUS_PEDIDO, LxTipoEntrega = entity0.LX_TIPO_ENTREGA, LxTipoPedido = entity0.LX_TIPO_PEDIDO, NomeClienteVarejo = entity0.NOME_CLIENTE_VAREJO, NumeroPedido = entity0.NUMERO_PEDIDO, QtdeEntregarTotal = entity0.QTDE_ENTREGAR_TOTAL, QtdeLiquidaTotal = entity0.QTDE_LIQUIDA_TOTAL, ValorDesconto = entity0.VALOR_DESCONTO, ValorTotalBruto = entity0.VALOR_TOTAL_BRUTO, ValorTotalLiquido = entity0.VALOR_TOTAL_LIQUIDO });
		
			// Paging runs on the already ordered, filtered projection, so Skip/Take follow
			// ID_PEDIDO order; a zero take returns no rows.
			return query.Skip(skip).Take(take);
		}

    }
}
