/*
 * Two query methods that turn a serialized list of search filters, plus an optional extra filter
 * expression, into one Entity SQL where clause with its parameters, apply it to a table and
 * project each row into a domain object that carries no related entities. Each method first runs
 * its custom authorization check unless the instance is already marked secure or the call arrives
 * as the service operation of the same name. The clause text and the parameter list are built
 * together, so the filter steps must run before the Where call. Each method returns the query
 * unexecuted.
 */
namespace SolsaDex.BV.LjvEtlEcfReducao {
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.Transactions;
    using Beltaro.Tools;
    using SolsaDex.BM;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.LinqExtensions;
    using Beltaro.Data;
    using Beltaro.LinqExtensions.Dynamic;
    
    
    public partial class LjvEtlEcfReducaoDomainService : DomainService, IDataServiceContext {

        [LjvEcfReducaoQueryCustomAuthorizationAuto]
        [IgnoreAttribute()]
        public IQueryable<LjvEcfReducao> GetLjvEcfReducaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // The check runs only when IsSecure is false and the current operation is absent or
            // named differently. Direct in-process calls are therefore authorized here, and a
            // failed result throws a DomainException carrying the attribute's message.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvEcfReducaoByEntitySearchNoAssociations")) {
                var authorizationResult = new LjvEcfReducaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // The flag stays set on this service instance, so later queries on the same
                // instance skip the check.
                IsSecure = true;
            }
            
            // A null or empty string gives an empty filter list instead of being deserialized.
            List<Beltaro.Tools.EntitySearch> lEntitySearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> lComandos = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            // The excluded filters from GetExcludedFilters are applied to the list before it is
            // translated.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(lEntitySearch, this.GetExcludedFilters());
            List<Beltaro.Tools.EntitySearch> entitysearchReplaced = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(LjvEcfReducao), true);
            // The clause text is written into where and its parameters are appended to lComandos,
            // with "it" as the row alias.
            DbContextExtensions.GetEntityQueryExpression(entitysearchReplaced, ref where, lComandos, "", "it", 0);
            
            if(!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jEntitySearch)) {
                // The same parameter list is passed in, so parameters from this expression join
                // those already added and all of them reach the single Where call below.
                string eSqlFilterTemp = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, lComandos);
                // For example, a where of "it.A = @p0" and a result of "it.B > @p1" give "it.A =
                // @p0 And it.B > @p1". An empty where takes the result alone, with no leading And.
                if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(eSqlFilterTemp))
                    where += (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(where) ? "" : " And ") + eSqlFilterTemp;
            }
            
            // With no filters at all, "true" makes the clause match every row instead of passing
            // an empty string to Where.
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(where))
                where = "true";
            
            IQueryable<LJV_ECF_REDUCAO> rs = this.DbContext.LJV_ECF_REDUCAO.Where(where, lComandos.ToArray());
            // Only scalar columns are copied, so the domain object comes back without
            // associations.
            var query = System.Linq.Queryable.Select(rs, entity0 => new LjvEcfReducao{
                CcfCancelado = entity0.CCF_CANCELADO,
                CooFinal = entity0.COO_FINAL,
                CooInicial = entity0.COO_INICIAL,
                Cro = entity0.CRO,
                DataMovimento = entity0.DATA_MOVIMENTO,
                GnfCancelado = entity0.GNF_CANCELADO,
                GtFinal = entity0.GT_FINAL,
                GtInicial = entity0.GT_INICIAL,
                IdEcfReducao = entity0.ID_ECF_REDUCAO,
                LxOrigemMovimento = entity0.LX_ORIGEM_MOVIMENTO,
                LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                Obs = entity0.OBS,
                ValorVendaBruta = entity0.VALOR_VENDA_BRUTA,
                ValorVendaLiquida = entity0.VALOR_VENDA_LIQUIDA
                
            });
            // The query runs only when the caller enumerates it, so any paging or sorting the
            // caller adds is applied in the same database query.
            return query;
        }
        
        [LjvEcfReducaoPgtoQueryCustomAuthorizationAuto]
        [IgnoreAttribute()]
        public IQueryable<LjvEcfReducaoPgto> GetLjvEcfReducaoPgtoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // This is the same authorization gate as the reduction query, keyed to this method's
            // operation name and attribute.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvEcfReducaoPgtoByEntitySearchNoAssociations")) {
                var authorizationResult = new LjvEcfReducaoPgtoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
            
            List<Beltaro.Tools.EntitySearch> lEntitySearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> lComandos = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(lEntitySearch, this.GetExcludedFilters());
            List<Beltaro.Tools.EntitySearch> entitysearchReplaced = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(LjvEcfReducaoPgto), true);
            DbContextExtensions.GetEntityQueryExpression(entitysearchReplaced, ref where, lComandos, "", "it", 0);
            
            if(!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jEntitySearch)) {
                string eSqlFilterTemp = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, lComandos);
                if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(eSqlFilterTemp))
                    where += (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(where) ? "" : " And ") + eSqlFilterTemp;
            }
            
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(where))
                where = "true";
            
            // The clause and the parameter array come from the same steps as in the reduction
            // query, applied to the payment table.
            IQueryable<LJV_ECF_REDUCAO_PGTO> rs = this.DbContext.LJV_ECF_REDUCAO_PGTO.Where(where, lComandos.ToArray());
            // The first projection pairs each payment row with its parent reduction row through
            // the navigation property. IdEcfReducao is then read from that parent's key rather
            // than from a column on the payment row.
            var query = System.Linq.Queryable.Select(System.Linq.Queryable.Select(rs, entity0 => new {
                entity0 = entity0,
                entity0Al1 = entity0.LJV_ECF_REDUCAO
            }), item => new LjvEcfReducaoPgto{
                DescPgto = item.entity0.DESC_PGTO,
                IdEcfReducao = item.entity0Al1.ID_ECF_REDUCAO,
                IdReducaoPgto = item.entity0.ID_REDUCAO_PGTO,
                SeqPgto = item.entity0.SEQ_PGTO,
                ValorPgto = item.entity0.VALOR_PGTO
                
            });
            return query;
        }
    }
}
