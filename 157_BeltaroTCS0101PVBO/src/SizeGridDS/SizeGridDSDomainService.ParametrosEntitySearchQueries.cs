/*
 * Answers client queries for the parameters table and for size records, inside a partial domain
 * service over the TCS0101PV object context. A client sends a serialized list of EntitySearch
 * filters. It is deserialized, mapped against the Parametros type, and turned into a filter string
 * with matching ObjectParameter values. The filter is then narrowed to the MAXIMO_TAMANHOS row and
 * projected into Parametros objects. Each Json method passes its arguments straight to a partner
 * method and differs from it only in HasSideEffects, which in RIA Services decides whether the
 * query may be sent as GET or must be sent as POST.
 */
namespace Beltaro.TCS0101PV.BO.SizeGridDS {
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.TCS0101PV.EDM;

    public partial class SizeGridDSDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101PV.EDM.TCS0101PV>, IDataServiceContext {


#region Parametros

        [Query(HasSideEffects=false)]
		[ParametrosQueryCustomAuthorization()]
        public IQueryable<Parametros> GetJsonParametrosByEntitySearch(string serializedEntitySearch) {
            // Same arguments, same result; only the query attribute differs from the method it
            // calls.
            return GetParametrosByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects=true)]
		[ParametrosQueryCustomAuthorization()]
        public IQueryable<Parametros> GetParametrosByEntitySearch(string serializedEntitySearch) {
                // A null or empty string gives an empty filter list, so no client condition is
                // applied.
                var entitySearch = (string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
                string FilterQuery = string.Empty;
                List<ObjectParameter> OPList = new List<ObjectParameter>();
            List<EntitySearch> search = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Beltaro.TCS0101PV.BO.SizeGridDS.Parametros), true);
            // Fills FilterQuery and OPList together, with "it" as the row alias, so every
            // parameter named in the text has a matching value.
            search.GetEntityQueryExpression(ref FilterQuery, OPList, "", "it", 0);
                // An empty filter becomes "true" so the string Where still receives a valid
                // predicate, and every row passes on to the fixed restriction.
                if (string.IsNullOrEmpty(FilterQuery)) FilterQuery = "true";
                // Nothing runs here; the returned IQueryable is executed later, after any further
                // composition by the caller.
                var  ent = ObjectContext.PARAMETROS.Where(FilterQuery, OPList.ToArray())
            .Where(entity0 => (entity0.PARAMETRO == "MAXIMO_TAMANHOS"))
            .Select(entity0 => new Beltaro.TCS0101PV.BO.SizeGridDS.Parametros{ 
                Parametro = entity0.PARAMETRO,
                ValorAtual = entity0.VALOR_ATUAL});
                return ent;
        }

#endregion
#region Parametros

        [Query(HasSideEffects=false)]
		[ParametrosQueryCustomAuthorization()]
        public IQueryable<Parametros> GetJsonParametrosByEntitySearchNoAssociations(string serializedEntitySearch) {
            return GetParametrosByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects=true)]
		[ParametrosQueryCustomAuthorization()]
        public IQueryable<Parametros> GetParametrosByEntitySearchNoAssociations(string serializedEntitySearch) {
                // This body matches GetParametrosByEntitySearch line for line, so a change to one
                // should be reviewed against the other.
                var entitySearch = (string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
                string FilterQuery = string.Empty;
                List<ObjectParameter> OPList = new List<ObjectParameter>();
            List<EntitySearch> search = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Beltaro.TCS0101PV.BO.SizeGridDS.Parametros), true);
            search.GetEntityQueryExpression(ref FilterQuery, OPList, "", "it", 0);
                if (string.IsNullOrEmpty(FilterQuery)) FilterQuery = "true";
                var  ent = ObjectContext.PARAMETROS.Where(FilterQuery, OPList.ToArray())
            .Where(entity0 => (entity0.PARAMETRO == "MAXIMO_TAMANHOS"))
            .Select(entity0 => new Beltaro.TCS0101PV.BO.SizeGridDS.Parametros{ 
                Parametro = entity0.PARAMETRO,
                ValorAtual = entity0.VALOR_ATUAL});
                return ent;
        }

#endregion
#region ProdutosTamanhos

        [Query(HasSideEffects=false)]
		[ProdutosTamanhosQueryCustomAuthorization()]
        public IQueryable<ProdutosTamanhos> GetJsonPagedProdutosTamanhos(string serializedEntitySearch, int skip, int take) {
            // Delegates with skip and take unchanged to GetPagedProdutosTamanhos.
            return GetPagedProdutosTamanhos(serializedEntitySearch, skip, take);
        }

#endregion
    }
}
