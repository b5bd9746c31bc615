/*
 * Exposes a client-callable query that returns inventory adjustment rows filtered by a serialized
 * list of search criteria. It may first run an extra authorization check. It then deserializes the
 * criteria and turns them into an Entity SQL predicate with bound parameters. That predicate is
 * applied to the INVENTARIO_AJUSTE set, and each row is projected into InventarioAjuste. The
 * IsSecure flag on the service instance is shared state: once set, later calls on the same
 * instance skip the extra check.
 */
#pragma warning disable 1591


namespace Beltaro.ETL9004.BO.LorveRexInventario
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Objects;
	using System.Linq;
	using System.Security;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Transactions;
	using System.Web;
	using Beltaro.Data;
	using Beltaro.Tools;
	using Beltaro.POS9508.EDM;
	
	
    [LorveRexInventarioDomainServiceCustomAuthorization()]
    [EnableClientAccess()]
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        [Query(HasSideEffects=true)]
        [InventarioAjusteQueryCustomAuthorizationAuto()]
        [InventarioAjusteQueryCustomAuthorization()]
        public IQueryable<InventarioAjuste> GetInventarioAjusteByEntitySearch(string serializedEntitySearch)
        {
			// inicio secure
			AuthorizationResult r;
			// The extra check runs only while IsSecure is false, so it runs at most once per
			// service instance until something resets the flag.
			if (IsSecure == false)
			{
			    // The extra auth check runs when there is no context or the invoked operation is
			    // not one of the names in this comma-delimited list. The commas on both sides make the match
			    // whole-name only, so a substring of a listed name does not match.
			    if (AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetInventarioAjusteByEntitySearch,GetJsonInventarioAjusteByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
			    {
			        r = new InventarioAjusteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query with a DomainException
                    // carrying that result's message, so no data is read.
                    if (r != AuthorizationResult.Allowed)
                    {
			            throw new DomainException(r.ErrorMessage);
                    }
			        // Set only after a successful check, so a failed call leaves the flag false
			        // and the next call checks again.
			        IsSecure = true;
			    }
			}
			// fim secure
            #pragma warning disable 219
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // A null or empty input yields an empty criteria list, which leads to the unfiltered
            // "true" predicate below.
            List<EntitySearch> lstEntitySearchProcessado;
            #pragma warning restore 219
			string entityQueryExpression = string.Empty;
			List<ObjectParameter> lstEntityParameter = new List<ObjectParameter>();
            // The criteria are rewritten against the InventarioAjuste type before any expression
            // text is built from them.
            lstEntitySearchProcessado = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(InventarioAjuste), true);
	        // Fills the expression text and the parameter list by reference. Values travel as
	        // ObjectParameters rather than being written into the text.
	        lstEntitySearchProcessado.GetEntityQueryExpression(ref entityQueryExpression, lstEntityParameter);
			// An empty predicate becomes "true", so Where still gets a valid Entity SQL condition
			// and every row matches.
			if(entityQueryExpression.IsNullOrEmpty())
			    entityQueryExpression = "true";
			
			ObjectQuery<INVENTARIO_AJUSTE> query = this.ObjectContext.INVENTARIO_AJUSTE.Where(entityQueryExpression, lstEntityParameter.ToArray());
			IQueryable<InventarioAjuste> retorno = 
			    from entity0 in query
			    select new InventarioAjuste()
			    {
			        // Each store column is copied to the same-named property, and the last five
			        // map upper-case store names. A column left out here stays at its default
			        // value in the result.
			        A1 = entity0.A1,
			        A10 = entity0.A10,
			        A11 = entity0.A11,
			        A12 = entity0.A12,
			        A13 = entity0.A13,
			        A14 = entity0.A14,
			        A15 = entity0.A15,
			        A16 = entity0.A16,
			        A17 = entity0.A17,
			        A18 = entity0.A18,
			        A19 = entity0.A19,
			        A2 = entity0.A2,
			        A20 = entity0.A20,
			        A21 = entity0.A21,
			        A22 = entity0.A22,
			        A23 = entity0.A23,
			        A24 = entity0.A24,
			        A25 = entity0.A25,
			        A26 = entity0.A26,
			        A27 = entity0.A27,
			        A28 = entity0.A28,
			        A29 = entity0.A29,
			        A3 = entity0.A3,
			        A30 = entity0.A30,
			        A31 = entity0.A31,
			        A32 = entity0.A32,
			        A33 = entity0.A33,
			        A34 = entity0.A34,
			        A35 = entity0.A35,
			        A36 = entity0.A36,
			        A37 = entity0.A37,
			        A38 = entity0.A38,
			        A39 = entity0.A39,
			        A4 = entity0.A4,
			        A40 = entity0.A40,
			        A41 = entity0.A41,
			        A42 = entity0.A42,
			        A43 = entity0.A43,
			        A44 = entity0.A44,
			        A45 = entity0.A45,
			        A46 = entity0.A46,
			        A47 = entity0.A47,
			        A48 = entity0.A48,
			        A5 = entity0.A5,
			        A6 = entity0.A6,
			        A7 = entity0.A7,
			        A8 = entity0.A8,
			        A9 = entity0.A9,
			        CodigoInventario = entity0.CODIGO_INVENTARIO,
			        CorProduto = entity0.COR_PRODUTO,
			        Filial = entity0.FILIAL,
			        Produto = entity0.PRODUTO,
			        QtdeAjuste = entity0.QTDE_AJUSTE
			    };
			// The query is returned unexecuted, so filtering runs in the database when the caller
			// enumerates it.
			return retorno;
        }
    }
}
