/*
 * Answers a filtered query over product size grids. It authorizes the caller when needed, turns a
 * serialized list of search criteria into a parameterized where clause over PRODUTOS_TAMANHOS, and
 * orders the rows by base grade and then grade. Each row is projected into a ProdutosTamanhos
 * object that carries no associated entities. The still-deferred query then passes through a
 * business-filter step and an OnSearching hook, in that order, before it is returned.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutosTamanhos {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;
    using System.Data.Objects;
    using System.ServiceModel.DomainServices.EntityFramework;
    
    
    public partial class LjEtlProdutosTamanhosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext {
        
        /// <summary>
        /// Setting HasSideEffects to true tells the domain service framework to treat this query as
        /// having side effects, so clients send it as a POST rather than a cacheable GET.
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        [ProdutosTamanhosQueryCustomAuthorization()]
        [ProdutosTamanhosQueryCustomAuthorizationAutoAttribute()]
        public IQueryable<ProdutosTamanhos> GetProdutosTamanhosByEntitySearchNoAssociations(string serializedEntitySearch) {
            // IsSecure is an instance flag, so once any check has passed, later calls on the same
            // service instance skip authorization entirely.
            if ((this.IsSecure != true)) {
                // The check runs when the context is incomplete or the current operation is
                // neither of the two listed names, for example when another method calls this one.
                // Wrapping the name in commas prevents prefix matches: "GetProdutosTamanhos"
                // becomes ",GetProdutosTamanhos," and is not found, so the check still runs.
                if (((((this.AuthorizationContext == null) 
                            || (this.ServiceContext == null)) 
                            || (this.ServiceContext.Operation == null)) 
                            || ((",GetProdutosTamanhosByEntitySearchNoAssociations,GetJsonProdutosTamanhosByEntit"
                    + "ySearchNoAssociations,").Contains((@",{0},".Replace("{0}", this.ServiceContext.Operation.Name))) != true))) {
                    // The attribute is constructed and invoked by hand here, so the same rule
                    // applies when the call does not come in through the listed operations.
                    AuthorizationResult ar = new ProdutosTamanhosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((ar != AuthorizationResult.Allowed)) {
                        // The authorization message is surfaced to the client as a
                        // DomainException, and no query is built.
                        throw new DomainException(ar.ErrorMessage);
                    }
                    // The flag is set only after a successful Allowed result, so a failed check
                    // never marks the instance as secure.
                    this.IsSecure = true;
                }
            }
            // When IsNullOrEmpty reports true, the criteria list is empty and no filter is
            // applied; otherwise the string must deserialize to a List of EntitySearch.
            List<EntitySearch> _entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string wh = string.Empty;
            List<ObjectParameter> ObjQryParam = new List<ObjectParameter>();
            // The converted list only drives the where clause; the original _entitySearch is what
            // the business filter and OnSearching receive later.
            List<EntitySearch> _entitySearchCommonEntity = EntitySearch.ReplaceFieldToFilterDataKey(_entitySearch, typeof(ProdutosTamanhos), true);
            // This fills wh with predicate text against the alias "it", which is the default alias
            // ObjectQuery.Where uses. ObjQryParam collects the matching parameter values.
            ObjectContextExtensions.GetEntityQueryExpression(_entitySearchCommonEntity, ref wh, ObjQryParam, "", "it", 0);
            if (wh.IsNullOrEmpty()) {
                // A literal "true" keeps Where(string) valid when there are no criteria, and it
                // matches every row.
                wh = "true";
            }
            // The where text and parameters are combined into a deferred query; nothing runs
            // against the database yet.
            IOrderedQueryable<Beltaro.POS9531.EDM.PRODUTOS_TAMANHOS> OrderedResult = (from entity0 in ObjectContext.PRODUTOS_TAMANHOS.Where(wh, ObjQryParam.ToArray()) orderby entity0.GRADE_BASE ascending, entity0.GRADE ascending select entity0);
            // The projection stays an IQueryable, so it is translated into the same SQL instead of
            // being materialized row by row.
            IQueryable<ProdutosTamanhos> result = (
                        from entity0 in OrderedResult
                        select new ProdutosTamanhos() {
                                // Columns map one-to-one onto properties. FiltroRep is built from
                                // GRADE, so a GRADE of 12 gives "GRADE=12", and TabelaRep names
                                // the source table.
                                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                Grade = entity0.GRADE,
                                GradeBase = entity0.GRADE_BASE,
                                NumeroQuebras = entity0.NUMERO_QUEBRAS,
                                NumeroTamanhos = entity0.NUMERO_TAMANHOS,
                                Quebra1 = entity0.QUEBRA_1,
                                Quebra2 = entity0.QUEBRA_2,
                                Quebra3 = entity0.QUEBRA_3,
                                Quebra4 = entity0.QUEBRA_4,
                                Quebra5 = entity0.QUEBRA_5,
                                Tamanho1 = entity0.TAMANHO_1,
                                Tamanho10 = entity0.TAMANHO_10,
                                Tamanho11 = entity0.TAMANHO_11,
                                Tamanho12 = entity0.TAMANHO_12,
                                Tamanho13 = entity0.TAMANHO_13,
                                Tamanho14 = entity0.TAMANHO_14,
                                Tamanho15 = entity0.TAMANHO_15,
                                Tamanho16 = entity0.TAMANHO_16,
                                Tamanho17 = entity0.TAMANHO_17,
                                Tamanho18 = entity0.TAMANHO_18,
                                Tamanho19 = entity0.TAMANHO_19,
                                Tamanho2 = entity0.TAMANHO_2,
                                Tamanho20 = entity0.TAMANHO_20,
                                Tamanho21 = entity0.TAMANHO_21,
                                Tamanho22 = entity0.TAMANHO_22,
                                Tamanho23 = entity0.TAMANHO_23,
                                Tamanho24 = entity0.TAMANHO_24,
                                Tamanho25 = entity0.TAMANHO_25,
                                Tamanho26 = entity0.TAMANHO_26,
                                Tamanho27 = entity0.TAMANHO_27,
                                Tamanho28 = entity0.TAMANHO_28,
                                Tamanho29 = entity0.TAMANHO_29,
                                Tamanho3 = entity0.TAMANHO_3,
                                Tamanho30 = entity0.TAMANHO_30,
                                Tamanho31 = entity0.TAMANHO_31,
                                Tamanho32 = entity0.TAMANHO_32,
                                Tamanho33 = entity0.TAMANHO_33,
                                Tamanho34 = entity0.TAMANHO_34,
                                Tamanho35 = entity0.TAMANHO_35,
                                Tamanho36 = entity0.TAMANHO_36,
                                Tamanho37 = entity0.TAMANHO_37,
                                Tamanho38 = entity0.TAMANHO_38,
                                Tamanho39 = entity0.TAMANHO_39,
                                Tamanho4 = entity0.TAMANHO_4,
                                Tamanho40 = entity0.TAMANHO_40,
                                Tamanho41 = entity0.TAMANHO_41,
                                Tamanho42 = entity0.TAMANHO_42,
                                Tamanho43 = entity0.TAMANHO_43,
                                Tamanho44 = entity0.TAMANHO_44,
                                Tamanho45 = entity0.TAMANHO_45,
                                Tamanho46 = entity0.TAMANHO_46,
                                Tamanho47 = entity0.TAMANHO_47,
                                Tamanho48 = entity0.TAMANHO_48,
                                Tamanho5 = entity0.TAMANHO_5,
                                Tamanho6 = entity0.TAMANHO_6,
                                Tamanho7 = entity0.TAMANHO_7,
                                Tamanho8 = entity0.TAMANHO_8,
                                Tamanho9 = entity0.TAMANHO_9,
                                TamanhosDigitados = entity0.TAMANHOS_DIGITADOS,
                                FiltroRep = ("GRADE=" + entity0.GRADE),
                                TabelaRep = "PRODUTOS_TAMANHOS"
                            });
            // The query is passed by ref, so this step can replace it, not just add filters to it.
            SetProdutosTamanhosBusinessFilter(ref result, _entitySearch);
            // This hook runs after the business filter and also receives the query by ref, so it
            // sees the already-filtered result.
            ProdutosTamanhos.OnSearching(ref result, true, _entitySearch);
            // The query is still deferred and runs only when the caller or the framework
            // enumerates it.
            return result;
        }
    }
}
