using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using SolsaDex.BM;
using Beltaro.Data;
using Beltaro.Tools;

namespace SolsaDex.BV.LjvEtlAtendimento
{
    public partial class LjvEtlAtendimentoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Methodo gerado automaticamente usado para consulta da tabela Etl03_LjvAtendimentoVendedor vinda da base Zeus através de EntitySearch 
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch.</param>
        /// <returns>Entidades que atendem o entitySearch.</returns>
        [Etl03_LjvAtendimentoVendedorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<Etl03_LjvAtendimentoVendedor> GetEtl03_LjvAtendimentoVendedorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            //Pega validador e joga na sessão, para evitar o chamado de request duplicado.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext?.Operation?.Name != "GetEtl03_LjvAtendimentoVendedorByEntitySearchNoAssociations"))
            {
                // This is the attribute's own check run by hand; if it is not Allowed, a
                // DomainException with its message is thrown and no query is built.
                var validationResult = new Etl03_LjvAtendimentoVendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (validationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(validationResult.ErrorMessage);
                // IsSecure is set only after a pass, so any later query method that checks the
                // flag on this instance skips the check.
                IsSecure = true;
            }
            
            // A null or empty search string gives an empty filter list, so every row is queried,
            // subject only to the group filter below.
            List<EntitySearch> e = serializedEntitySearch.IsNullOrEmpty()
                            ? new List<EntitySearch>()
                            : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch); //List of EntitySearch

            string strWhere = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Excluded filters are removed before field names are mapped to data keys, so they
            // never reach the WHERE text.
            EntitySearch.AdjustExcludedFilters(e, GetExcludedFilters());

            //translate field to filter datakey
            e = EntitySearch.ReplaceFieldToFilterDataKey(e, typeof (Etl03_LjvAtendimentoVendedor));

            //SQL WHERE and PARAMETERS LIST GENERATION.
            e.GetEntityQueryExpression(ref strWhere, parameters);

            //JEntitySearch WHERE PLUS generation
            if (!jEntitySearch.IsNullOrEmpty())
            {
                //MUST get edm first!
                var edm = this.GetEDM();
                // The JSON filter adds its values to the same parameter list, so its parameter
                // names must not clash with the ones already generated.
                string strWherePlus = EntityFilterHelper.JExpressionToEntitySql(edm, jEntitySearch, parameters);
                if (!strWherePlus.IsNullOrEmpty())
                    strWhere += (strWhere.IsNullOrEmpty() ? "" : " And ") + strWherePlus;
            }
                        
            // Entity SQL needs a predicate, so an empty WHERE becomes "true", which matches every
            // row.
            if(strWhere.IsNullOrEmpty())
                strWhere = "true";

            // The WHERE text and parameters are applied to the table set before the LINQ part; the
            // group check is then added to the same deferred query.
            return from entity0 in DbContext.LJV_ATENDIMENTO_VENDEDOR.Where(strWhere, parameters.ToArray())
                    let entity0Al1 = entity0.LJV_ATENDIMENTO
                    where !HasGpeconControl || entity0Al1.ID_GPECON == DbContext.IdGpecon
                    select new Etl03_LjvAtendimentoVendedor()
                    {
                        // The session id is taken through the navigation property, so it comes
                        // from the joined session row and not from a column on this row.
                        IdAtendimento = entity0Al1.ID_ATENDIMENTO,
                        IdAtendimentoVendedor= entity0.ID_ATENDIMENTO_VENDEDOR,
                        IdVendedor = entity0.ID_VENDEDOR,
                    };
        }


        /// <summary>
        /// Methodo gerado automaticamente usado para consulta da tabela LjvAtendimentoItemVendedor vinda da base Zeus através de EntitySearch 
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch.</param>
        /// <returns>Entidades que atendem o entitySearch.</returns>
        [LjvAtendimentoItemVendedorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvAtendimentoItemVendedor> GetLjvAtendimentoItemVendedorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            //Pega validador e joga na sessão, para evitar o chamado de request duplicado.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext?.Operation?.Name != "GetLjvAtendimentoItemVendedorByEntitySearchNoAssociations"))
            {
                // Authorization runs here only when the framework has not already applied the
                // attribute for this operation, which happens on a direct call, with no
                // authorization context, or from another operation.
                var validationResult = new LjvAtendimentoItemVendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (validationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(validationResult.ErrorMessage);
                IsSecure = true;
            }
            
            List<EntitySearch> e = serializedEntitySearch.IsNullOrEmpty()
                            ? new List<EntitySearch>()
                            : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch); //List of EntitySearch

            string strWhere = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(e, GetExcludedFilters());

            //translate field to filter datakey
            e = EntitySearch.ReplaceFieldToFilterDataKey(e, typeof (LjvAtendimentoItemVendedor));

            //SQL WHERE and PARAMETERS LIST GENERATION.
            e.GetEntityQueryExpression(ref strWhere, parameters);

            //JEntitySearch WHERE PLUS generation
            if (!jEntitySearch.IsNullOrEmpty())
            {
                //MUST get edm first!
                var edm = this.GetEDM();
                string strWherePlus = EntityFilterHelper.JExpressionToEntitySql(edm, jEntitySearch, parameters);
                if (!strWherePlus.IsNullOrEmpty())
                    strWhere += (strWhere.IsNullOrEmpty() ? "" : " And ") + strWherePlus;
            }
                        
            if(strWhere.IsNullOrEmpty())
                strWhere = "true";

            // This table is not joined to its session, so no company group filter applies here,
            // unlike the query above.
            return from entity0 in DbContext.LJV_ATENDIMENTO_ITEM_VENDEDOR.Where(strWhere, parameters.ToArray())
                    select new LjvAtendimentoItemVendedor()
                    {
                        IdAtendimentoItem = entity0.ID_ATENDIMENTO_ITEM,
                        IdAtendimentoVendedor = entity0.ID_ATENDIMENTO_VENDEDOR,
                    };
        }


    }
}
