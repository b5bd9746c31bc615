/*
 * Exposes queries that turn a serialized list of search criteria into an Entity SQL filter over
 * retail-customer property rows and project each match into a flat PropClientesVarejo, taking the
 * customer code from the related customer row. The Json-named methods only delegate to their
 * non-Json counterparts. The main query may first run a manual authorization check, then
 * deserializes the criteria, builds a where clause with parameters, and returns a composed,
 * deferred query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using Beltaro.POS9531.EDM;
using Beltaro.Business.Tools;
using Beltaro.Data;


namespace Beltaro.ETL9001.BO.LjEtlClientesVarejo
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    public partial class LjEtlClientesVarejoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        [PropClientesVarejoQueryCustomAuthorization]
        [PropClientesVarejoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<PropClientesVarejo> GetJsonPropClientesVarejoByEntitySearch(string serializedEntitySearch)
        {
            return GetPropClientesVarejoByEntitySearch(serializedEntitySearch);
        }

        [PropClientesVarejoQueryCustomAuthorization]
        [PropClientesVarejoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<PropClientesVarejo> GetPropClientesVarejoByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // The comma delimiters force an exact name match, so an operation named
                // "GetPropClientesVarejo" does not match by substring and still goes through the
                // manual check.
                if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null) || !",GetPropClientesVarejoByEntitySearch,GetJsonPropClientesVarejoByEntitySearch,".Contains(string.Format(",{0},", this.ServiceContext.Operation.Name)))
                {var objResultAuthorization = new PropClientesVarejoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (objResultAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(objResultAuthorization.ErrorMessage);
                    }
                    else
                    {
                        // Marks the instance as authorized so later calls on it skip this check.
                        IsSecure = true;
                    }
                }
            }

            // Null or empty input yields an empty criteria list rather than a deserialization
            // error.
            List<EntitySearch> objSerializedEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
 
            var whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();

            var objEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(objSerializedEntitySearch, typeof(PropClientesVarejo), true);


            // "it" is the default alias ObjectQuery.Where uses in Entity SQL, so the generated
            // clause must reference fields through it.
            ObjectContextExtensions.GetEntityQueryExpression(objEntitySearch, ref whereClause, parameters, "", "it", 0);
            
            if (whereClause.IsNullOrEmpty())
            {
                // With no criteria, ObjectQuery.Where still needs a predicate, so "true" makes the
                // query return every row.
                whereClause = "true";
            }

            ObjectQuery<PROP_CLIENTES_VAREJO> entity0ResultSet = ObjectContext.PROP_CLIENTES_VAREJO.Where(whereClause, parameters.ToArray());
            // The projection is composed onto the filtered query and runs only when the caller
            // enumerates it.
            return from entity0 in entity0ResultSet
                   let entity0Al1 = entity0.CLIENTES_VAREJO
                   select new PropClientesVarejo() { CodigoCliente = entity0Al1.CODIGO_CLIENTE, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, ItemPropriedade = entity0.ITEM_PROPRIEDADE, Propriedade = entity0.PROPRIEDADE, ValorPropriedade = entity0.VALOR_PROPRIEDADE };
        }

        [ClientesVarejoQueryCustomAuthorization]
        [ClientesVarejoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public  IQueryable<ClientesVarejo> GetJsonClientesVarejoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetClientesVarejoByEntitySearchNoAssociations(serializedEntitySearch);
        }

    }
   

}
