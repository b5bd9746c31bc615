/*
 * Runs a filtered, sorted read of the PRODUTOS_TAMANHOS table for domain-service clients. The
 * query method first runs a one-time authorization check, then deserializes the caller's search
 * filters and turns them into a parameterized where-clause. It projects each row into a
 * ProdutosTamanhos object with replication fields, then lets the business filter and the
 * OnSearching hook adjust the query before returning it. The returned query is deferred, so no
 * rows are read until it is enumerated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlProdutosTamanhos
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    [EnableClientAccess]
    public partial class LjEtlProdutosTamanhosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
		#region ETL_9001
		#region ProdutosTamanhos

        /// <summary>
        /// HasSideEffects = true makes RIA Services send this query as a POST rather than a GET.
        /// </summary>
        [ProdutosTamanhosQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [ProdutosTamanhosQueryCustomAuthorization]
        public IQueryable<ProdutosTamanhos> GetProdutosTamanhosByEntitySearch(string serializedEntitySearch)
        {
            #region " Authorization Auto "

            if (!IsSecure)
            {
                // Commas wrap both the list and the operation name so only whole names match: a
                // name that merely appears inside a listed one does not match. The check runs when
                // a context is missing or the operation is not one of the two listed.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetProdutosTamanhosByEntitySearch,GetJsonProdutosTamanhosByEntitySearch,".Contains(string.Format(",{0},", ServiceContext.Operation.Name)))
                {
                    var authorizationResult = new ProdutosTamanhosQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Marks the instance as checked, so later calls on this service instance skip
                    // the authorization block.
                    IsSecure = true;
                }
            }

            #endregion

            // A null or empty string yields an empty filter list instead of a deserialization
            // attempt.
            var entitySearchFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var ql4 = String.Empty;

            var pars5 = new List<ObjectParameter>();

            var phu20 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchFilters, typeof(ProdutosTamanhos), true);
            // Appends the where-clause text to ql4 and its values to pars5, using "it", the alias
            // that string-based Where expects for the current row.
            phu20.GetEntityQueryExpression(ref ql4, pars5, "", "it", 0);

            // With no filters the text stays empty, and Where needs a predicate, so "true" selects
            // every row.
            if (ql4.IsNullOrEmpty())
            {
                ql4 = "true";
            }
            // Rows are ordered by GRADE_BASE, then GRADE. FiltroRep builds a key from the row's
            // grade, so GRADE "10" gives "GRADE=10".
            var result = ObjectContext.PRODUTOS_TAMANHOS.Where(ql4, pars5.ToArray()).OrderBy(entity0 => entity0.GRADE_BASE).ThenBy(entity0 => entity0.GRADE).Select(entity0 => new ProdutosTamanhos{DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, Grade = entity0.GRADE, GradeBase = entity0.GRADE_BASE, NumeroQuebras = entity0.NUMERO_QUEBRAS, NumeroTamanhos = entity0.NUMERO_TAMANHOS, Quebra1 = entity0.QUEBRA_1, Quebra2 = entity0.QUEBRA_2, Quebra3 = entity0.QUEBRA_3, Quebra4 = entity0.QUEBRA_4, Quebra5 = entity0.QUEBRA_5, Tamanho1 = entity0.TAMANHO_1, Tamanho10 = entity0.TAMANHO_10, Tamanho11 = entity0.TAMANHO_11, Tamanho12 = entity0.TAMANHO_12, Tamanho13 = entity0.TAMANHO_13, Tamanho14 = entity0.TAMANHO_14, Tamanho15 = entity0.TAMANHO_15, Tamanho16 = entity0.TAMANHO_16, Tamanho17 = entity0.TAMANHO_17, Tamanho18 = entity0.TAMANHO_18, Tamanho19 = entity0.TAMANHO_19, Tamanho2 = entity0.TAMANHO_2, Tamanho20 = entity0.TAMANHO_20, Tamanho21 = entity0.TAMANHO_21, Tamanho22 = entity0.TAMANHO_22, Tamanho23 = entity0.TAMANHO_23, Tamanho24 = entity0.TAMANHO_24, Tamanho25 = entity0.TAMANHO_25, Tamanho26 = entity0.TAMANHO_26, Tamanho27 = entity0.TAMANHO_27, Tamanho28 = entity0.TAMANHO_28, Tamanho29 = entity0.TAMANHO_29, Tamanho3 = entity0.TAMANHO_3, Tamanho30 = entity0.TAMANHO_30, Tamanho31 = entity0.TAMANHO_31, Tamanho32 = entity0.TAMANHO_32, Tamanho33 = entity0.TAMANHO_33, Tamanho34 = entity0.TAMANHO_34, Tamanho35 = entity0.TAMANHO_35, Tamanho36 = entity0.TAMANHO_36, Tamanho37 = entity0.TAMANHO_37, Tamanho38 = entity0.TAMANHO_38, Tamanho39 = entity0.TAMANHO_39, Tamanho4 = entity0.TAMANHO_4, Tamanho40 = entity0.TAMANHO_40, Tamanho41 = entity0.TAMANHO_41, Tamanho42 = entity0.TAMANHO_42, Tamanho43 = entity0.TAMANHO_43, Tamanho44 = entity0.TAMANHO_44, Tamanho45 = entity0.TAMANHO_45, Tamanho46 = entity0.TAMANHO_46, Tamanho47 = entity0.TAMANHO_47, Tamanho48 = entity0.TAMANHO_48, Tamanho5 = entity0.TAMANHO_5, Tamanho6 = entity0.TAMANHO_6, Tamanho7 = entity0.TAMANHO_7, Tamanho8 = entity0.TAMANHO_8, Tamanho9 = entity0.TAMANHO_9, TamanhosDigitados = entity0.TAMANHOS_DIGITADOS, FiltroRep = ("GRADE=" + entity0.GRADE), TabelaRep = "PRODUTOS_TAMANHOS"});
            // Passed by ref, so the business filter can replace the query with a narrowed one.
            SetProdutosTamanhosBusinessFilter(ref result, entitySearchFilters);
            // Runs after the business filter and can also replace the query before it is returned.
            ProdutosTamanhos.OnSearching(ref result, false,  entitySearchFilters );
            return result;
        }

		#endregion        
		#endregion
    }
}
