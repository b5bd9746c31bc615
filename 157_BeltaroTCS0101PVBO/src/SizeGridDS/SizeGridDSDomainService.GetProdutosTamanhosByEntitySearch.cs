/*
 * Answers a client search over size grids: a serialized list of search criteria becomes an Entity
 * SQL filter with parameters, which is applied to the PRODUTOS_TAMANHOS rows before they are
 * projected into ProdutosTamanhos objects. Control runs from deserialization through criteria
 * mapping and where-clause building to a deferred query. The query is returned unexecuted as an
 * IQueryable, so the domain service framework can still compose onto it and runs it later.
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

using Beltaro.TCS0101PV.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using System.Transactions;

namespace Beltaro.TCS0101PV.BO.SizeGridDS
{
    using TCS0101PV = Beltaro.TCS0101PV.EDM.TCS0101PV;
    /// <summary>
    /// Serviço de domínio do SizeGridDS.
    /// </summary>
    public partial class SizeGridDSDomainService : LinqToEntitiesDomainService<TCS0101PV>, IDataServiceContext
    {
        #region Consultas

        #region GetProdutosTamanhos(string serializedEntitySearch)
        /// <summary>
        /// In WCF RIA Services, HasSideEffects = true makes the client send this query by POST
        /// instead of GET, which also keeps a long serialized criteria string out of the URL.
        /// </summary>
        [ProdutosTamanhosQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosTamanhos> GetProdutosTamanhosByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch;

            // A null or empty string gives an empty criteria list rather than a deserialization
            // call, so it leads to an unfiltered query further down.
            if (serializedEntitySearch.IsNullOrEmpty())
                entitySearch = new List<EntitySearch>();
            else
                entitySearch = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // This starts empty and is filled by reference in GetEntityQueryExpression; it stays
            // empty when no criteria produce a condition.
            string whereClause = string.Empty;
            // Criteria values are collected here as ObjectParameter objects and passed to Where
            // alongside the clause, instead of being written into the clause text.
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // The criteria are remapped against the ProdutosTamanhos type before the expression is
            // built, so the names that reach the where clause come from this call's result and not
            // straight from the client's list.
            List<EntitySearch> entitySearchFilterData = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ProdutosTamanhos), true);
            // The "it" alias matches the name ObjectQuery.Where gives the current row in a string
            // predicate, so conditions built here must refer to columns as it.COLUMN to resolve.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchFilterData, ref whereClause, parameters, "", "it", 0);

            // With no criteria, the Entity SQL literal true is used so Where still gets a
            // predicate, and every row is returned.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // The string predicate and parameter array are applied on the server-side query.
            // Nothing runs until the returned IQueryable is enumerated, so errors in a bad clause
            // surface then, not at this line.
            return (from entity0 in this.ObjectContext.PRODUTOS_TAMANHOS.Where(whereClause, parameters.ToArray())
                    select new ProdutosTamanhos()
                    {
                        // Each column is copied to the property of matching name. NumeroTamanhos
                        // and NumeroQuebras are read as non-nullable bytes, while
                        // TamanhosDigitados is the one numeric field kept nullable.
                        Grade = (string)entity0.GRADE,
                        NumeroTamanhos = (System.Byte)entity0.NUMERO_TAMANHOS,
                        NumeroQuebras = (System.Byte)entity0.NUMERO_QUEBRAS,
                        Quebra1 = (string)entity0.QUEBRA_1,
                        Quebra2 = (string)entity0.QUEBRA_2,
                        Quebra3 = (string)entity0.QUEBRA_3,
                        Quebra4 = (string)entity0.QUEBRA_4,
                        Quebra5 = (string)entity0.QUEBRA_5,
                        Tamanho1 = (string)entity0.TAMANHO_1,
                        Tamanho2 = (string)entity0.TAMANHO_2,
                        Tamanho3 = (string)entity0.TAMANHO_3,
                        Tamanho4 = (string)entity0.TAMANHO_4,
                        Tamanho5 = (string)entity0.TAMANHO_5,
                        Tamanho6 = (string)entity0.TAMANHO_6,
                        Tamanho7 = (string)entity0.TAMANHO_7,
                        Tamanho8 = (string)entity0.TAMANHO_8,
                        Tamanho9 = (string)entity0.TAMANHO_9,
                        Tamanho10 = (string)entity0.TAMANHO_10,
                        Tamanho11 = (string)entity0.TAMANHO_11,
                        Tamanho12 = (string)entity0.TAMANHO_12,
                        Tamanho13 = (string)entity0.TAMANHO_13,
                        Tamanho14 = (string)entity0.TAMANHO_14,
                        Tamanho15 = (string)entity0.TAMANHO_15,
                        Tamanho16 = (string)entity0.TAMANHO_16,
                        Tamanho17 = (string)entity0.TAMANHO_17,
                        Tamanho18 = (string)entity0.TAMANHO_18,
                        Tamanho19 = (string)entity0.TAMANHO_19,
                        Tamanho20 = (string)entity0.TAMANHO_20,
                        Tamanho21 = (string)entity0.TAMANHO_21,
                        Tamanho22 = (string)entity0.TAMANHO_22,
                        Tamanho23 = (string)entity0.TAMANHO_23,
                        Tamanho24 = (string)entity0.TAMANHO_24,
                        Tamanho25 = (string)entity0.TAMANHO_25,
                        Tamanho26 = (string)entity0.TAMANHO_26,
                        Tamanho27 = (string)entity0.TAMANHO_27,
                        Tamanho28 = (string)entity0.TAMANHO_28,
                        Tamanho29 = (string)entity0.TAMANHO_29,
                        Tamanho30 = (string)entity0.TAMANHO_30,
                        Tamanho31 = (string)entity0.TAMANHO_31,
                        Tamanho32 = (string)entity0.TAMANHO_32,
                        Tamanho33 = (string)entity0.TAMANHO_33,
                        Tamanho34 = (string)entity0.TAMANHO_34,
                        Tamanho35 = (string)entity0.TAMANHO_35,
                        Tamanho36 = (string)entity0.TAMANHO_36,
                        Tamanho37 = (string)entity0.TAMANHO_37,
                        Tamanho38 = (string)entity0.TAMANHO_38,
                        Tamanho39 = (string)entity0.TAMANHO_39,
                        Tamanho40 = (string)entity0.TAMANHO_40,
                        Tamanho41 = (string)entity0.TAMANHO_41,
                        Tamanho42 = (string)entity0.TAMANHO_42,
                        Tamanho43 = (string)entity0.TAMANHO_43,
                        Tamanho44 = (string)entity0.TAMANHO_44,
                        Tamanho45 = (string)entity0.TAMANHO_45,
                        Tamanho46 = (string)entity0.TAMANHO_46,
                        Tamanho47 = (string)entity0.TAMANHO_47,
                        Tamanho48 = (string)entity0.TAMANHO_48,
                        TamanhosDigitados = (System.Byte?)entity0.TAMANHOS_DIGITADOS,
                        GradeCodigo = (string)entity0.GRADE_CODIGO,
                    });
        }
        #endregion

        #endregion
    }
}
