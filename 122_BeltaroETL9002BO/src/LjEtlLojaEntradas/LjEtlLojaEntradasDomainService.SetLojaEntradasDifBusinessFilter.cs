/*
 * Narrows entity queries from client search descriptions. The private filter walks the search
 * list, finds each Field, Operator and Value triple that names the status column, and stacks a
 * matching Where onto the caller's query. A separate JSON query method passes its serialized
 * search, skip and take straight to GetPagedLojaEntradas.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9503.EDM;
    using Beltaro.Tools;
    using Beltaro.Data;

    public partial class LjEtlLojaEntradasDomainService : LinqToEntitiesDomainService<POS9503>, IDataServiceContext
    {
        /// <summary>
        /// Ignore keeps this helper from being exposed as a domain operation.
        /// </summary>
        [Ignore]
        private void SetLojaEntradasDifBusinessFilter(ref IQueryable<LojaEntradasDif> query, List<EntitySearch> entitySearchList)
        {
            // The query is passed by ref, so each matched triple replaces it with a further
            // filtered query, and several triples combine as AND conditions.
            if (entitySearchList.Count > 0)
            {
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "LojaEntradasDif"))
                {
                    // A field matches when its value is either the column name LxStatusEntrada or
                    // the text 3.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxStatusEntrada" || e.Value.ToString() == "3")))
                    {
                        int index = entitySearch.Expressions.IndexOf(expression);

                        // The operator and value must sit in the two positions after the field.
                        // With 5 expressions, a field at index 2 is usable (4 < 5), but one at
                        // index 3 is not.
                        if ((index + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string  filterOperator  = entitySearch.Expressions[index + 1].Value.ToString();
                                object  filterValue     = entitySearch.Expressions[index + 2].Value;

                                // A null or empty value leaves the query unchanged.
                                if (!filterValue.IsNullOrEmpty())
                                {
                                    // The value is unboxed directly to byte?, so it must hold a
                                    // byte. Operators other than these six add no filter.
                                    switch (filterOperator)
                                    {
                                        case "==":  { byte? tmpLxStatusEntrada = (byte?)filterValue; query = query.Where(r => r.LxStatusEntrada == tmpLxStatusEntrada); } break;
                                        case "!=":  { byte? tmpLxStatusEntrada = (byte?)filterValue; query = query.Where(r => r.LxStatusEntrada != tmpLxStatusEntrada); } break;
                                        case "<":   { byte? tmpLxStatusEntrada = (byte?)filterValue; query = query.Where(r => r.LxStatusEntrada <  tmpLxStatusEntrada); } break;
                                        case "<=":  { byte? tmpLxStatusEntrada = (byte?)filterValue; query = query.Where(r => r.LxStatusEntrada <= tmpLxStatusEntrada); } break;
                                        case ">":   { byte? tmpLxStatusEntrada = (byte?)filterValue; query = query.Where(r => r.LxStatusEntrada >  tmpLxStatusEntrada); } break;
                                        case ">=":  { byte? tmpLxStatusEntrada = (byte?)filterValue; query = query.Where(r => r.LxStatusEntrada >= tmpLxStatusEntrada); } break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        #region Json paged

        [LojaEntradasQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaEntradas> GetJsonPagedLojaEntradas(String serializedEntitySearch, Int32 skip, Int32 take)
        {
            // Returns the query built by GetPagedLojaEntradas as is, with skip and take passed
            // through unchanged.
            return this.GetPagedLojaEntradas(serializedEntitySearch, skip, take);
        }

        #endregion
    }
}
