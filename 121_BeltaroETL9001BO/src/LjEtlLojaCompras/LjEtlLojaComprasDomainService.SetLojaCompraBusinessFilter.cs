/*
 * Narrows a LojaCompra query by its LxStatusRegistro value, using search conditions sent as flat
 * expression lists, and exposes a query method that forwards a serialized search to
 * GetComprasByEntitySearch. Each condition is a Field, Operator, Value triple in consecutive
 * positions of an EntitySearch's Expressions. Each recognised triple appends a Where to the query
 * passed by ref.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.POS9503.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using System.Xml.Serialization;
using System.Data.Entity;

using System.Linq.Expressions;
using System.Data.Objects.SqlClient;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    [EnableClientAccess]
    [LjEtlLojaComprasDomainServiceCustomAuthorization]
    public partial class LjEtlLojaComprasDomainService
    {
        /// <summary>
        /// The caller's query variable is replaced with a filtered one. Several matching triples
        /// stack their Where clauses, so they combine as AND. A null list throws at Count, and an
        /// empty list leaves the query unchanged.
        /// </summary>
        [Ignore]
        private void SetLojaCompraBusinessFilter(ref IQueryable<LojaCompra> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LojaCompra"))
                {
                    // A field entry matches by the name "LxStatusRegistro" or by the value "3".
                    // Entries with any other field are skipped.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxStatusRegistro" || e.Value.ToString() == "3")))
                    {
                        var pos = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        // A triple needs two entries after the field. For example, [Field,
                        // Operator ">=", Value 2] gives pos 0 and 0 + 2 < 3, so it is read and
                        // becomes LxStatusRegistro >= 2.
                        if (pos + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[pos + 1].Name == "Operator" && entitySearch.Expressions[pos + 2].Name == "Value")
                            {
                                string comparison = entitySearch.Expressions[pos + 1].Value.ToString();
                                object value = entitySearch.Expressions[pos + 2].Value;

                                // Null or empty values add no filter, so an incomplete condition
                                // is dropped rather than matching nulls.
                                if (!value.IsNullOrEmpty())
                                {
                                    // Operator strings other than the six listed fall through and
                                    // leave the query as it was.
                                    switch (comparison)
                                    {
                                        case "==":
                                            // The value is unboxed to int?, so it must hold an
                                            // int. A value boxed as any other type, such as long
                                            // or string, throws InvalidCastException here.
                                            int? tmpLxStatusRegistro1 = (int?)value;
                                            // The lambda captures the local copy, so the Where
                                            // compares against this condition's value.
                                            query = query.Where(r => r.LxStatusRegistro == tmpLxStatusRegistro1);
                                            break;
                                        case "!=":
                                            int? tmpLxStatusRegistro2 = (int?)value;
                                            query = query.Where(r => r.LxStatusRegistro != tmpLxStatusRegistro2);
                                            break;
                                        case "<":
                                            int? tmpLxStatusRegistro3 = (int?)value;
                                            query = query.Where(r => r.LxStatusRegistro < tmpLxStatusRegistro3);
                                            break;
                                        case "<=":
                                            int? tmpLxStatusRegistro4 = (int?)value;
                                            query = query.Where(r => r.LxStatusRegistro <= tmpLxStatusRegistro4);
                                            break;
                                        case ">":
                                            int? tmpLxStatusRegistro5 = (int?)value;
                                            query = query.Where(r => r.LxStatusRegistro > tmpLxStatusRegistro5);
                                            break;
                                        case ">=":
                                            int? tmpLxStatusRegistro6 = (int?)value;
                                            query = query.Where(r => r.LxStatusRegistro >= tmpLxStatusRegistro6);
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        [Query(HasSideEffects = false)]
        [ComprasQueryCustomAuthorization()]
        [ComprasQueryCustomAuthorizationAuto()]

        public IQueryable<Compras> GetJsonComprasByEntitySearch(string serializedEntitySearch)
        {
            // All results come straight from GetComprasByEntitySearch with the same serialized
            // search string.
            return this.GetComprasByEntitySearch(serializedEntitySearch);
        }
    }
}
