#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlClientesVarejo
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.Objects;
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;

    // Implements application logic using the POS9531 context.
    public partial class LjEtlClientesVarejoDomainService : LinqToEntitiesDomainService<POS9531> , IDataServiceContext
    {
        /// <summary>Returns queryable <see cref="PropClientesVarejo"/> entity with selected <see cref="PropClientesVarejo"/> properties.</summary>
        /// <returns>Queryable <see cref="PropClientesVarejo"/> entity with selected <see cref="PropClientesVarejo"/> properties.</returns>
        [Query(HasSideEffects = false)]
        [PropClientesVarejoQueryCustomAuthorizationAuto()]
        [PropClientesVarejoQueryCustomAuthorization()]
        public IQueryable<PropClientesVarejo> GetJsonPropClientesVarejo()
        {
            // The JSON operation is in the list above, so it gets the same one-time check and
            // projection.
            return this.GetPropClientesVarejo(); 
        }

        /// <summary>Query factory for <see cref="PropClientesVarejo"/> entity with selected <see cref="PropClientesVarejo"/> properties.</summary>
        /// <returns>Queryable <see cref="PropClientesVarejo"/> entity with selected <see cref="PropClientesVarejo"/> properties.</returns>
        [Query(HasSideEffects = true)]
        [PropClientesVarejoQueryCustomAuthorizationAuto()]
        [PropClientesVarejoQueryCustomAuthorization()]
        public IQueryable<PropClientesVarejo> GetPropClientesVarejo()
        {
            // Authorization runs at most once per service instance. Once IsSecure is true, later
            // calls skip the check. The name is wrapped in commas before the lookup so only whole
            // operation names match, never a fragment of one. If any context is null, the check runs
            // as well.
            if (IsSecure == false)
            {
                // If an authorization context is available for a known method, the security pipeline has checked it already. So check authorization for the other calls
                if(!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetPropClientesVarejo,GetJsonPropClientesVarejo,".Contains("," + ServiceContext.Operation.Name + ","))) {
                    // A result other than Allowed throws with its message, so IsSecure is not set
                    // and the next call checks again.
                    AuthorizationResult authResult = new PropClientesVarejoQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authResult != AuthorizationResult.Allowed) { throw new DomainException(authResult.ErrorMessage); } 
                    
                    // Authorization done, mark the domain service to disable further authorization checks
                    IsSecure = true;
                }
            }


			// The query is returned unexecuted. CodigoCliente is read through the CLIENTES_VAREJO
			// association, while the other four fields come from the property row itself.
			return ObjectContext.PROP_CLIENTES_VAREJO
				.Select(entity0 => new {
					entity0,
					entity0Al1 = entity0.CLIENTES_VAREJO
				}).Select(ws => new PropClientesVarejo(){ 
					CodigoCliente = ws.entity0Al1.CODIGO_CLIENTE,
					DataParaTransferencia = ws.entity0.DATA_PARA_TRANSFERENCIA,
					ItemPropriedade = ws.entity0.ITEM_PROPRIEDADE,
					Propriedade = ws.entity0.PROPRIEDADE,
					ValorPropriedade = ws.entity0.VALOR_PROPRIEDADE}
				);
        }
    
        /// <summary>Returns queryable <see cref="ClientesVarejo"/> entity without mapping any associations. This is useful when filtering entities by associations, reducing the size of paylods and serialized object graphs.</summary>
        /// <returns>Queryable <see cref="ClientesVarejo"/> entity without mapping any associations.</returns>
        [Query(HasSideEffects = false)]
        [ClientesVarejoQueryCustomAuthorizationAuto()]
        [ClientesVarejoQueryCustomAuthorization()]
        public IQueryable<ClientesVarejo> GetJsonClientesVarejoNoAssociations()
        {
            return this.GetClientesVarejoNoAssociations(); 
        }
    }
}

#pragma warning restore 1591
