/*
 * Builds flat, filtered queries over three attendance tables (attribute rows, deliveries, and
 * delivery carriers) for reuse by other service code. Each method first runs its own authorization
 * check unless the instance is already marked secure or the current operation carries that
 * method's name. It then returns a deferred IQueryable. When group control is on, that query keeps
 * only rows whose parent atendimento belongs to the context's group. Passing authorization sets
 * the shared IsSecure flag, so later calls on the same instance skip the check.
 */
namespace SolsaDex.BV.LjvEtlAtendimento
{
    using System.Linq;
    using System.Security.Permissions;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using System.Transactions;

    
    // Implements application logic using the SolsaDex context.
    public partial class LjvEtlAtendimentoDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region Generated AvaliacaoEntrega headers
        
    	/// <summary>
    	/// The IgnoreAttribute keeps this method from being exposed as a domain operation. The
    	/// authorization attribute above is therefore applied by hand inside the body.
    	/// </summary>
    	[Etl08_LjvAtendimentoAtributoQueryCustomAuthorizationAutoAttribute()]
    	[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<Etl08_LjvAtendimentoAtributo> GetEtl08_LjvAtendimentoAtributoNoAssociations()
        {
    		// Authorization is checked by hand unless it already passed on this instance or the
    		// running operation is this same method. A missing AuthorizationContext,
    		// ServiceContext or Operation also forces the check.
    		if(!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetEtl08_LjvAtendimentoAtributoNoAssociations"))
    		{
    			var authorization = new Etl08_LjvAtendimentoAtributoQueryCustomAuthorizationAutoAttribute().Authorize(this);
    			if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
    				throw new DomainException(authorization.ErrorMessage);
    			
    			// Setting the flag here means every later NoAssociations query on this instance
    			// skips its check. The order of the first call therefore decides which attribute
    			// is evaluated.
    			this.IsSecure = true;
    		}

    		// The query is deferred, so the group filter and projection run only when the caller
    		// enumerates it. With HasGpeconControl false, every row is returned. With it true, a
    		// row whose atendimento has ID_GPECON 7 is kept only when DbContext.IdGpecon is also
    		// 7.
    		return from entity0 in this.DbContext.LJV_ATENDIMENTO_ATRIBUTO
    		       let entity0Al1 = entity0.LJV_ATENDIMENTO
    		       where !this.HasGpeconControl || (entity0Al1.ID_GPECON == this.DbContext.IdGpecon)
    		       select new Etl08_LjvAtendimentoAtributo()
    		       {
                       // The key is read through the navigation to the parent atendimento rather
                       // than from a foreign key column on this row.
                       IdAtendimento = entity0Al1.ID_ATENDIMENTO,
                       IdAtendimentoAtributo = entity0.ID_ATENDIMENTO_ATRIBUTO,
                       LxTipoValor = entity0.LX_TIPO_VALOR,
                       ValorAtributo = entity0.VALOR_ATRIBUTO
    		       }
                    ;
        }

        /// <summary>
        /// Same pattern as the attribute query, applied to delivery rows and filtered by the group
        /// of their own atendimento.
        /// </summary>
        [LjvAtendimentoEntregaQueryCustomAuthorizationAutoAttribute()]
    	[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<LjvAtendimentoEntrega> GetLjvAtendimentoEntregaNoAssociations()
        {
    		if(!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvAtendimentoEntregaNoAssociations"))
    		{
    			var authorization = new LjvAtendimentoEntregaQueryCustomAuthorizationAutoAttribute().Authorize(this);
    			if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
    				throw new DomainException(authorization.ErrorMessage);
    			
    			this.IsSecure = true;
    		}

    		return from entity0 in this.DbContext.LJV_ATENDIMENTO_ENTREGA
    		       let entity0Al1 = entity0.LJV_ATENDIMENTO
    		       where !this.HasGpeconControl || (entity0Al1.ID_GPECON == this.DbContext.IdGpecon)
    		       select new LjvAtendimentoEntrega()
    		       {
                       IdAtendimento = entity0Al1.ID_ATENDIMENTO,
                       IdAtendimentoEntrega = entity0.ID_ATENDIMENTO_ENTREGA,
                       IdCrmPfj = entity0.ID_CRM_PFJ,
                       IndicadorPresenca = entity0.INDICADOR_PRESENCA,
                       NomeClienteVarejo = entity0.NOME_CLIENTE_VAREJO
    		       }
                    ;
        }

        /// <summary>
        /// Same authorization pattern, but the group check goes two levels up, from carrier to
        /// delivery to atendimento.
        /// </summary>
        [LjvAtendimentoEntregaTransportadoraQueryCustomAuthorizationAutoAttribute()]
    	[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<LjvAtendimentoEntregaTransportadora> GetLjvAtendimentoEntregaTransportadoraNoAssociations()
        {
    		if(!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvAtendimentoEntregaTransportadoraNoAssociations"))
    		{
    			var authorization = new LjvAtendimentoEntregaTransportadoraQueryCustomAuthorizationAutoAttribute().Authorize(this);
    			if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
    				throw new DomainException(authorization.ErrorMessage);
    			
    			this.IsSecure = true;
    		}

    		// Carrier rows are limited to the group through the parent atendimento of their delivery.
    		return from entity0 in this.DbContext.LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA
    		       let entity0Al1 = entity0.LJV_ATENDIMENTO_ENTREGA
    		       let entity0Al2 = entity0Al1.LJV_ATENDIMENTO
    		       where !this.HasGpeconControl || (entity0Al2.ID_GPECON == this.DbContext.IdGpecon)
    		       select new LjvAtendimentoEntregaTransportadora()
    		       {
                       // The delivery key comes from the joined parent delivery, the same
                       // navigation the group filter uses.
                       IdAtendimentoEntrega = entity0Al1.ID_ATENDIMENTO_ENTREGA,
                       IdAtendimentoEntregaTransportadora = entity0.ID_ATENDIMENTO_ENTREGA_TRANSPORTADORA,
                       IdTransportadora = entity0.ID_TRANSPORTADORA,
                       Pagamento = entity0.PAGAMENTO,
                       Transportadora = entity0.TRANSPORTADORA,
                       ValorFrete = entity0.VALOR_FRETE
    		       }
    		   ;
        }
        #endregion
        

    }// end of domain service class.
    
}// end of namespace
