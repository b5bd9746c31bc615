/*
 * Builds read-only query endpoints that turn a serialized list of EntitySearch filters into a
 * string predicate with ObjectParameter values, run it against the ObjectContext entity sets, and
 * project each row into a flat DTO. Every full query method follows the same path: deserialize the
 * search list, remap field names for the target type with ReplaceFieldToFilterDataKey, let
 * GetEntityQueryExpression fill the predicate text and parameter list, fall back to "true" when
 * nothing was produced, then apply Where and Select. The Json-prefixed methods only delegate to
 * their counterparts and differ in the HasSideEffects flag. Two helpers marked Ignore look for a
 * Field, Operator, Value triple in the search list and add a boolean filter to a query passed by
 * reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using Beltaro.Data;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.TcsObjeto
{
    public partial class TcsObjetoDomainService
    {
        /// <summary>
        /// HasSideEffects = true makes RIA Services clients send this query as a POST, so a long
        /// serialized filter is not limited by URL length.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsObjetoConteudoQueryCustomAuthorization()]
        public IQueryable<TcsObjetoConteudo> GetTcsObjetoConteudoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // A null or empty argument gives an empty list, which later yields an empty expression
            // and so no filtering at all.
            List<EntitySearch> entitySearchObj =
                (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryExpression = string.Empty;
            List<ObjectParameter> expressionParameters = new List<ObjectParameter>();

            // Field names in the search are rewritten against TcsObjetoConteudo before the
            // predicate is built; the returned list replaces the original.
            entitySearchObj = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchObj, typeof(TcsObjetoConteudo), true);

            // Appends predicate text using the alias "it" and adds matching ObjectParameter
            // entries, starting at parameter index 0.
            entitySearchObj.GetEntityQueryExpression(ref entityQueryExpression, expressionParameters, "", "it", 0);

            // The string-based Where needs a non-empty predicate, so an empty result is replaced
            // by "true", which matches every row.
            if (entityQueryExpression.IsNullOrEmpty())
            {
                entityQueryExpression = "true";
            }

            // The anonymous projection pairs each row with its TCS_OBJETO so UidObjeto can be read
            // from the parent. Only rows whose TCS_LAYOUT_LISTA UID_OBJETO_CONTEUDO compares equal
            // to null are kept.
            var query = this.ObjectContext.TCS_OBJETO_CONTEUDO.Where(entityQueryExpression, expressionParameters.ToArray())
                        .Select(r => new
                        {
                            entity0 = r,
                            entity0Al1 = r.TCS_OBJETO
                        })
                        .Where(r => r.entity0.TCS_LAYOUT_LISTA.UID_OBJETO_CONTEUDO == null)
                        .Select(r => new TcsObjetoConteudo() 
                        { 
                            ConteudoXml = r.entity0.CONTEUDO_XML,
                            UidObjeto = r.entity0Al1.UID_OBJETO,
                            UidObjetoConteudo = r.entity0.UID_OBJETO_CONTEUDO
                        });
            // Nothing executes here; the IQueryable is deferred, so client-side query operators
            // can still be composed before the database is hit.
            return query;
        }
        [TcsLayoutQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsLayout> GetJsonTcsLayoutByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Returns the same query as the POST variant but with HasSideEffects = false, so
            // clients may request it via GET.
            return GetTcsLayoutByEntitySearchNoAssociations(serializedEntitySearch);
        }
        [Query(HasSideEffects = false)]
        [TcsTransacaoQueryCustomAuthorization()]
        public IQueryable<TcsTransacao> GetJsonTcsTransacaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetTcsTransacaoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        [TcsTransacaoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsTransacao> GetTcsTransacaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same empty-input rule as above: no text means no filter.
            List<EntitySearch> entitySearchObj =
                (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryExpression = string.Empty;
            List<ObjectParameter> expressionParameters = new List<ObjectParameter>();

            // Remaps field names against TcsTransacao rather than the content type.
            entitySearchObj = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchObj, typeof(TcsTransacao), true);

            entitySearchObj.GetEntityQueryExpression(ref entityQueryExpression, expressionParameters, "", "it", 0);

            if (entityQueryExpression.IsNullOrEmpty())
            {
                entityQueryExpression = "true";
            }

            // Copies only the scalar columns into TcsTransacao, so no related entities are loaded
            // with the result.
            var query = this.ObjectContext.TCS_TRANSACAO.Where(entityQueryExpression, expressionParameters.ToArray())
                        .Select(r => new TcsTransacao() 
                        { 
                            ClasseNome = r.CLASSE_NOME,
                            CodTransacao = r.COD_TRANSACAO,
                            DescTransacao = r.DESC_TRANSACAO,
                            Inativo = r.INATIVO,
                            LxTipoTransacao = r.LX_TIPO_TRANSACAO,
                            UidObjeto = r.UID_OBJETO,
                            UidTransacao = r.UID_TRANSACAO
                        });
            return query;
        }

        /// <summary>
        /// Ignore keeps this helper from being exposed as a domain operation. For a search list
        /// with EntityName "TcsObjeto" and Expressions [Field: ObjetoBeltaro, Operator: ==, Value:
        /// true], the Field sits at index 0, 0 + 2 &lt; 3 holds, and query gains
        /// Where(ObjetoBeltaro == true). Operators other than == and != leave the query unchanged.
        /// </summary>
        [Ignore()]
        void SetTcsObjetoBusinessFilter(ref IQueryable<TcsObjeto> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch es in entitySearchList.Where(e => e.EntityName == typeof(TcsObjeto).Name))
                {
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ObjetoBeltaro" || e.Value.ToString() == "false")))
                    {
                        int iPosition = es.Expressions.IndexOf(ese);
                        // Guards the two look-ahead reads so a Field at the end of the list is
                        // skipped instead of indexing past it.
                        if ((iPosition + 2) < es.Expressions.Count)
                        {
                            if ((es.Expressions[iPosition + 1].Name == "Operator") && (es.Expressions[iPosition + 2].Name == "Value"))
                            {
                                string strOperator = es.Expressions[iPosition + 1].Value.ToString();
                                object expressionValue = es.Expressions[iPosition + 2].Value;

                                // A null or empty value adds no filter.
                                if (!expressionValue.IsNullOrEmpty())
                                {
                                    switch (strOperator)
                                    {
                                        case "==":
                                            // The cast needs a boxed bool; a string such as "true"
                                            // would throw InvalidCastException here.
                                            bool tmpObjetoBeltaro1 = (bool)expressionValue;
                                            // Copying into a local lets the lambda capture a plain
                                            // bool that LINQ to Entities can translate.
                                            query = query.Where(r => r.ObjetoBeltaro == tmpObjetoBeltaro1);
                                            break;
                                        case "!=":
                                            bool tmpObjetoBeltaro2 = (bool)expressionValue;
                                            query = query.Where(r => r.ObjetoBeltaro != tmpObjetoBeltaro2);
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same triple scan as the TcsObjeto helper, applied to TcsLayout entries and the
        /// LayoutBeltaro column.
        /// </summary>
        [Ignore()]
        void SetTcsLayoutBusinessFilter(ref IQueryable<TcsLayout> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch es in entitySearchList.Where(e => e.EntityName == typeof(TcsLayout).Name))
                {
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LayoutBeltaro" || e.Value.ToString() == "false")))
                    {
                        int iPosition = es.Expressions.IndexOf(ese);
                        // Prevents reading Operator and Value beyond the end of Expressions.
                        if ((iPosition + 2) < es.Expressions.Count)
                        {
                            if ((es.Expressions[iPosition + 1].Name == "Operator") && (es.Expressions[iPosition + 2].Name == "Value"))
                            {
                                string strOperator = es.Expressions[iPosition + 1].Value.ToString();
                                object expressionValue = es.Expressions[iPosition + 2].Value;

                                if (!expressionValue.IsNullOrEmpty())
                                {
                                    switch (strOperator)
                                    {
                                        case "==":
                                            // As above, only a boxed bool survives this cast.
                                            bool tmpLayoutBeltaro1 = (bool)expressionValue;
                                            query = query.Where(r => r.LayoutBeltaro == tmpLayoutBeltaro1);
                                            break;
                                        case "!=":
                                            bool tmpLayoutBeltaro2 = (bool)expressionValue;
                                            query = query.Where(r => r.LayoutBeltaro != tmpLayoutBeltaro2);
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Read-only GET-friendly entry point that returns GetTcsObjetoConteudoMntByEntitySearch
        /// unchanged with the same filter string.
        /// </summary>
        [TcsObjetoConteudoMntQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsObjetoConteudoMnt> GetJsonTcsObjetoConteudoMntByEntitySearch(string serializedEntitySearch)
        {
            return GetTcsObjetoConteudoMntByEntitySearch(serializedEntitySearch);
        }
    }
}
