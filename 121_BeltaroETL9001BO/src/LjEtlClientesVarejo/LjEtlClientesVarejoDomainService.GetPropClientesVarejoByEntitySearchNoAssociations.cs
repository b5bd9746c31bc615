/*
 * Exposes a query that filters PROP_CLIENTES_VAREJO rows by a serialized list of search conditions
 * and projects each row into a PropClientesVarejo without associations. The Json-named method
 * simply delegates to the other one. That method runs an authorization check unless the instance
 * is already marked secure, then turns the search list into an Entity SQL predicate with
 * parameters. It returns a composed, deferred query.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.ETL9001.BO.LjEtlClientesVarejo;
using Beltaro.Tools;
using Beltaro.Data;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Data.Objects;

namespace Beltaro.ETL9001.BO.LjEtlClientesVarejo
{
    // Implements application logic using the POS9531 context.
    public partial class LjEtlClientesVarejoDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext
     {
        /// <summary>
        /// Get PropClientesVarejo By Entity Search No Associations
        /// </summary>
        [Query(HasSideEffects = false)]
        [PropClientesVarejoQueryCustomAuthorization]
        [PropClientesVarejoQueryCustomAuthorizationAuto]
        public IQueryable<PropClientesVarejo> GetJsonPropClientesVarejoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Delegating keeps both entry points on the same authorization and filter path.
            return this.GetPropClientesVarejoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Get PropClientesVarejo By Entity Search No Associations
        /// </summary>
        [Query(HasSideEffects = true)]
        [PropClientesVarejoQueryCustomAuthorization]
        [PropClientesVarejoQueryCustomAuthorizationAuto]
        public IQueryable<PropClientesVarejo> GetPropClientesVarejoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            AuthorizationResult ret;
            // IsSecure works as a per-instance flag: once set, later calls on this service skip
            // the check below.
            if (!this.IsSecure)
            {
                // The explicit check runs only when there is no operation context, or when the
                // operation being served is neither of these two methods, such as a call from
                // another service method. The surrounding commas keep a name from matching part of
                // a longer name.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null)
                    || (!",GetPropClientesVarejoByEntitySearchNoAssociations,GetJsonPropClientesVarejoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    ret = new PropClientesVarejoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (ret != AuthorizationResult.Allowed)
                    {
                        // A denial reaches the caller as a DomainException carrying the
                        // authorization message.
                        throw new DomainException(ret.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // A null or empty string yields an empty condition list, which later produces an
            // unfiltered query.
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entitySqlCommand = string.Empty;
            var listObjectParameter = new List<ObjectParameter>();

            // The new condition is applied as and AND
            listEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(PropClientesVarejo), true);
            // Fills entitySqlCommand with a predicate over the alias "it" and appends the matching
            // parameters to listObjectParameter.
            listEntitySearch.GetEntityQueryExpression(ref entitySqlCommand, listObjectParameter, "", "it", 0);

            if (entitySqlCommand.IsNullOrEmpty())
            {
                // With no conditions, the literal predicate "true" makes Where return every row.
                entitySqlCommand = "true";
            }

            var objectQueryVnPropClientesVarejo1 = this.ObjectContext.PROP_CLIENTES_VAREJO.Where(entitySqlCommand, listObjectParameter.ToArray());

            // Nothing executes here; the filter and projection run only when the caller enumerates
            // the result.
            var queryResult = (from entity0 in objectQueryVnPropClientesVarejo1
                               select new
                               {
                                   // CodigoCliente is read through the related CLIENTES_VAREJO
                                   // record, not from the property row itself.
                                   entity0 = entity0,
                                   entity0Al1 = entity0.CLIENTES_VAREJO
                               }).Select
                               (
                                   c1 =>
                                     new PropClientesVarejo
                                          {
                                              CodigoCliente = c1.entity0Al1.CODIGO_CLIENTE,
                                              DataParaTransferencia = c1.entity0.DATA_PARA_TRANSFERENCIA,
                                              ItemPropriedade = c1.entity0.ITEM_PROPRIEDADE,
                                              Propriedade = c1.entity0.PROPRIEDADE,
                                              ValorPropriedade = c1.entity0.VALOR_PROPRIEDADE,
                                          }
                               );

            return queryResult;
        }
    }
}
