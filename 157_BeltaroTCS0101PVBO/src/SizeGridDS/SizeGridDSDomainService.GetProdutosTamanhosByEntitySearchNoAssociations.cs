/*
 * Returns product size-grid rows filtered by a search sent from the client as one serialized
 * string. The string is turned into a list of search criteria, converted into an Entity SQL
 * predicate plus a list of bound parameters, and applied to the PRODUTOS_TAMANHOS set. Matching
 * rows are then projected into flat ProdutosTamanhos objects. No navigation properties are loaded,
 * and the query stays deferred until the domain service framework runs it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.TCS0101PV.EDM;
using System.Data.Objects;

namespace Beltaro.TCS0101PV.BO.SizeGridDS
{
    // Implements application logic using the TCS0101PV context.
    [EnableClientAccess()]
    [SizeGridDSDomainServiceCustomAuthorization]
    public partial class SizeGridDSDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101PV.EDM.TCS0101PV>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects makes RIA Services clients send this query as a POST, so the serialized
        /// search travels in the request body rather than in the URL.
        /// </summary>
        [ProdutosTamanhosQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosTamanhos> GetProdutosTamanhosByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // When the string is empty, the criteria list starts empty instead of being
            // deserialized. That leads to the match-everything predicate below.
            List<EntitySearch> lstEntitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            // The helper builds the clause into this variable through ref. If it produces nothing,
            // the variable stays empty.
            String strSearchClause = String.Empty;
            // The helper fills this list alongside the clause text. Each parameter the clause
            // refers to must be in this list, or the query fails when it runs.
            List<ObjectParameter> objParameters = new List<ObjectParameter>();
            // The "it" alias must match the name Entity Framework gives the current row in an
            // ObjectQuery builder predicate. Without it, the generated field references would not
            // resolve.
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(ProdutosTamanhos), true), ref strSearchClause, objParameters, "", "it", 0);
            // An empty predicate is not accepted by the builder method, so "true" is used. It
            // keeps every row when no criteria were sent.
            strSearchClause = strSearchClause.IsNullOrEmpty() ? "true" : strSearchClause;
            // Filtering happens in Entity SQL on the ObjectContext set. The parameters go in as an
            // array and are bound by name, not spliced into the text.
            var queryPRODUTOS_TAMANHOS = this.ObjectContext.PRODUTOS_TAMANHOS.Where(strSearchClause, objParameters.ToArray());

            // The projection copies only scalar columns (GRADE, NUMERO_TAMANHOS, five QUEBRA
            // columns, forty-eight TAMANHO columns and two more), so no related entities are
            // fetched. Adding a column to the client type needs a matching line here, or that
            // property comes back with its default value.
            IQueryable<ProdutosTamanhos> query = queryPRODUTOS_TAMANHOS.Select(entityPRODUTOS_TAMANHOS => new ProdutosTamanhos
            {
                Grade = entityPRODUTOS_TAMANHOS.GRADE,
                NumeroTamanhos = entityPRODUTOS_TAMANHOS.NUMERO_TAMANHOS,
                NumeroQuebras = entityPRODUTOS_TAMANHOS.NUMERO_QUEBRAS,
                Quebra1 = entityPRODUTOS_TAMANHOS.QUEBRA_1,
                Quebra2 = entityPRODUTOS_TAMANHOS.QUEBRA_2,
                Quebra3 = entityPRODUTOS_TAMANHOS.QUEBRA_3,
                Quebra4 = entityPRODUTOS_TAMANHOS.QUEBRA_4,
                Quebra5 = entityPRODUTOS_TAMANHOS.QUEBRA_5,
                Tamanho1 = entityPRODUTOS_TAMANHOS.TAMANHO_1,
                Tamanho2 = entityPRODUTOS_TAMANHOS.TAMANHO_2,
                Tamanho3 = entityPRODUTOS_TAMANHOS.TAMANHO_3,
                Tamanho4 = entityPRODUTOS_TAMANHOS.TAMANHO_4,
                Tamanho5 = entityPRODUTOS_TAMANHOS.TAMANHO_5,
                Tamanho6 = entityPRODUTOS_TAMANHOS.TAMANHO_6,
                Tamanho7 = entityPRODUTOS_TAMANHOS.TAMANHO_7,
                Tamanho8 = entityPRODUTOS_TAMANHOS.TAMANHO_8,
                Tamanho9 = entityPRODUTOS_TAMANHOS.TAMANHO_9,
                Tamanho10 = entityPRODUTOS_TAMANHOS.TAMANHO_10,
                Tamanho11 = entityPRODUTOS_TAMANHOS.TAMANHO_11,
                Tamanho12 = entityPRODUTOS_TAMANHOS.TAMANHO_12,
                Tamanho13 = entityPRODUTOS_TAMANHOS.TAMANHO_13,
                Tamanho14 = entityPRODUTOS_TAMANHOS.TAMANHO_14,
                Tamanho15 = entityPRODUTOS_TAMANHOS.TAMANHO_15,
                Tamanho16 = entityPRODUTOS_TAMANHOS.TAMANHO_16,
                Tamanho17 = entityPRODUTOS_TAMANHOS.TAMANHO_17,
                Tamanho18 = entityPRODUTOS_TAMANHOS.TAMANHO_18,
                Tamanho19 = entityPRODUTOS_TAMANHOS.TAMANHO_19,
                Tamanho20 = entityPRODUTOS_TAMANHOS.TAMANHO_20,
                Tamanho21 = entityPRODUTOS_TAMANHOS.TAMANHO_21,
                Tamanho22 = entityPRODUTOS_TAMANHOS.TAMANHO_22,
                Tamanho23 = entityPRODUTOS_TAMANHOS.TAMANHO_23,
                Tamanho24 = entityPRODUTOS_TAMANHOS.TAMANHO_24,
                Tamanho25 = entityPRODUTOS_TAMANHOS.TAMANHO_25,
                Tamanho26 = entityPRODUTOS_TAMANHOS.TAMANHO_26,
                Tamanho27 = entityPRODUTOS_TAMANHOS.TAMANHO_27,
                Tamanho28 = entityPRODUTOS_TAMANHOS.TAMANHO_28,
                Tamanho29 = entityPRODUTOS_TAMANHOS.TAMANHO_29,
                Tamanho30 = entityPRODUTOS_TAMANHOS.TAMANHO_30,
                Tamanho31 = entityPRODUTOS_TAMANHOS.TAMANHO_31,
                Tamanho32 = entityPRODUTOS_TAMANHOS.TAMANHO_32,
                Tamanho33 = entityPRODUTOS_TAMANHOS.TAMANHO_33,
                Tamanho34 = entityPRODUTOS_TAMANHOS.TAMANHO_34,
                Tamanho35 = entityPRODUTOS_TAMANHOS.TAMANHO_35,
                Tamanho36 = entityPRODUTOS_TAMANHOS.TAMANHO_36,
                Tamanho37 = entityPRODUTOS_TAMANHOS.TAMANHO_37,
                Tamanho38 = entityPRODUTOS_TAMANHOS.TAMANHO_38,
                Tamanho39 = entityPRODUTOS_TAMANHOS.TAMANHO_39,
                Tamanho40 = entityPRODUTOS_TAMANHOS.TAMANHO_40,
                Tamanho41 = entityPRODUTOS_TAMANHOS.TAMANHO_41,
                Tamanho42 = entityPRODUTOS_TAMANHOS.TAMANHO_42,
                Tamanho43 = entityPRODUTOS_TAMANHOS.TAMANHO_43,
                Tamanho44 = entityPRODUTOS_TAMANHOS.TAMANHO_44,
                Tamanho45 = entityPRODUTOS_TAMANHOS.TAMANHO_45,
                Tamanho46 = entityPRODUTOS_TAMANHOS.TAMANHO_46,
                Tamanho47 = entityPRODUTOS_TAMANHOS.TAMANHO_47,
                Tamanho48 = entityPRODUTOS_TAMANHOS.TAMANHO_48,
                TamanhosDigitados = entityPRODUTOS_TAMANHOS.TAMANHOS_DIGITADOS,
                GradeCodigo = entityPRODUTOS_TAMANHOS.GRADE_CODIGO
            });

            // The query is still unexecuted here. The framework can add the client's paging or
            // sorting before the database is queried.
            return query;
        }
    }
}
