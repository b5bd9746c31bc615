/*
 * Defines a search query over the EPC detail table and a JSON-named query over the EPC movement
 * log, both taking a serialized list of search criteria. The detail query checks authorization
 * unless the current operation is already one of its own named operations. It turns the criteria
 * into an Entity SQL predicate over the table's columns and projects each row onto the
 * MegaEpcDetalhe type. SetMegaEpcDetalheBusinessFilter then filters on the two computed fields,
 * FiltroRep and TabelaRep, and OnSearching runs last on the result.
 */
namespace Beltaro.ETL9004.BO.LjMsgRFIDL {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Beltaro.POS9508.EDM;
    
    /// <summary>
    /// The 'LjMsgRFIDLDomainService' domain service.
    /// </summary>
    public partial class LjMsgRFIDLDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext {
        
        /// <summary>
        /// The 'GetMegaEpcDetalheByEntitySearchNoAssociations' query.
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        [MegaEpcDetalheQueryCustomAuthorizationAuto()]
        [MegaEpcDetalheQueryCustomAuthorization()]
        public IQueryable<MegaEpcDetalhe> GetMegaEpcDetalheByEntitySearchNoAssociations(string serializedEntitySearch) {
            
            // IsSecure is instance state; once a check below passes it is set to true, so later
            // calls on the same service instance skip authorization.
            if (!IsSecure) {
                // The explicit check runs unless an authorization context, a service context and
                // an operation are all present and the operation is one of the two listed names.
                // Wrapping the name in commas prevents partial matches: an operation named
                // "GetMegaEpcDetalhe" becomes ",GetMegaEpcDetalhe,", which is not a substring of
                // the list, so the check runs.
                if (!((((this.AuthorizationContext != null) 
                            && (this.ServiceContext != null)) 
                            && (this.ServiceContext.Operation != null)) 
                            && ",GetMegaEpcDetalheByEntitySearchNoAssociations,GetJsonMegaEpcDetalheByEntitySearchNoAssociations,".Contains(("," 
                                + (this.ServiceContext.Operation.Name + ","))))) {
                // Runs the same authorization that the attribute on this method declares, but
                // directly against this service instance.
                AuthorizationResult customAuthorization = new MegaEpcDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((customAuthorization != AuthorizationResult.Allowed)) {
                    // Any result other than Allowed stops the query, and the result's error
                    // message is passed to the caller.
                    throw new DomainException(customAuthorization.ErrorMessage);
                }
                else {
                    // IsSecure is set only after a passing check. When the operation-name test
                    // skips the check, it stays unchanged.
                    IsSecure = true;
                }
                }
            }
            
            // A null or empty argument gives an empty criteria list. With an empty list, no
            // predicate is built, the where clause falls back to "true", and every row is
            // returned.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch> { } : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The original entitySearch list is kept and passed on to the business filter and to
            // OnSearching. Only this derived copy is used to build the SQL predicate.
            List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MegaEpcDetalhe), true);
            // Fills the where string and the parameters list by reference, using "it" as the row
            // alias that Entity SQL's ObjectQuery.Where expects.
            newEntitySearch.GetEntityQueryExpression(ref where, parameters, "", "it", 0);
            // An empty predicate is replaced with "true", because ObjectQuery.Where needs an
            // expression.
            if (where.IsNullOrEmpty())
                where = "true";
            
            // The Entity SQL predicate and its parameters are applied to the table before
            // projection, so they can only refer to MEGA_EPC_DETALHE columns.
            ObjectQuery<MEGA_EPC_DETALHE> qr = this.ObjectContext.MEGA_EPC_DETALHE.Where(where, parameters.ToArray());
            // FiltroRep and TabelaRep are computed in the projection rather than read from
            // columns. For example, a row with EPC "A1" gets FiltroRep "EPC=A1", and TabelaRep is
            // always "MEGA_EPC_DETALHE".
            IQueryable<MegaEpcDetalhe> res = qr.Select(entity0 => new MegaEpcDetalhe()
            {
                CodFilial = entity0.COD_FILIAL, 
                CorMaterial = entity0.COR_MATERIAL, 
                CorProduto = entity0.COR_PRODUTO, 
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                Ean13 = entity0.EAN13, 
                Epc = entity0.EPC, 
                IdEpc = entity0.ID_EPC, 
                Inativo = entity0.INATIVO, 
                Material = entity0.MATERIAL, 
                Produto = entity0.PRODUTO, 
                Serial = entity0.SERIAL, 
                Tamanho = entity0.TAMANHO, 
                UltimoTipoMov = entity0.ULTIMO_TIPO_MOV, 
                FiltroRep = ("EPC=" + entity0.EPC), 
                TabelaRep = "MEGA_EPC_DETALHE"
            });
            // This must come after the Select, because FiltroRep and TabelaRep exist only on the
            // projected type.
            this.SetMegaEpcDetalheBusinessFilter(ref res, entitySearch);
            // The query is passed by reference, so whatever OnSearching assigns to it is what gets
            // returned.
            MegaEpcDetalhe.OnSearching(ref res, true, entitySearch);
            return res;
        }
        
        /// <summary>
        /// Aplica o filtro de negócios para entidades implicitamente<br />
        /// associadas ao IQueryable 'MegaEpcDetalhe' compatíveis com o editor de pesquisa.
        /// </summary>
        /// <param name="query">Consulta aplicada ao IQueryable para filtragem das entidades de negócios.</param>
        [IgnoreAttribute()]
        private void SetMegaEpcDetalheBusinessFilter(ref IQueryable<MegaEpcDetalhe> query, List<EntitySearch> entitySearchList) {
            // With no criteria, the query is left untouched.
            if ((entitySearchList.Count > 0)) {
                // Only criteria whose EntityName is "MegaEpcDetalhe" are considered; criteria for
                // other entities are ignored here.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "MegaEpcDetalhe")) {
                    // The field can be named either by its property, FiltroRep, or by the
                    // expression that produces it.
                    foreach (EntitySearchExpression searchExpression in entitySearch.Expressions.Where(e => ((e.Name == "Field") 
                                && ((e.Value.ToString() == "FiltroRep") 
                                || (e.Value.ToString() == "\'EPC=\' + MEGA_EPC_DETALHE.EPC"))))) {
                        // IndexOf returns the first equal element, and the two following entries
                        // are read relative to that position.
                        int searchFieldIndex = entitySearch.Expressions.IndexOf(searchExpression);
                        // A filter is applied only when the field is followed by an Operator entry
                        // and then a Value entry. Any other layout, or a field at the end of the
                        // list, is skipped.
                        if (((((searchFieldIndex + 2) < entitySearch.Expressions.Count) 
                                    && (entitySearch.Expressions[(searchFieldIndex + 1)].Name == "Operator")) 
                                    && (entitySearch.Expressions[(searchFieldIndex + 2)].Name == "Value"))) {
                            string op = entitySearch.Expressions[(searchFieldIndex + 1)].Value.ToString();
                            object val = entitySearch.Expressions[(searchFieldIndex + 2)].Value;
                            // A null or empty value adds no filter for this field.
                            if (!val.IsNullOrEmpty()) {
                                // A Like pattern is rewritten as a string method based on where
                                // the % signs are. For example, "%A1%" becomes Contains "A1",
                                // "%A1" becomes EndsWith "A1", and "A1%" or plain "A1" becomes
                                // StartsWith "A1".
                                if ((op == "Like")) {
                                    string filterVal = val.ToString();
                                    if (((filterVal.Right(1) == "%") 
                                                && (filterVal.Left(1) == "%"))) {
                                        // Replace removes every %, including any in the middle of
                                        // the pattern, so "A%1%" becomes StartsWith "A1".
                                        filterVal = filterVal.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if ((filterVal.Left(1) == "%")) {
                                        filterVal = filterVal.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else {
                                        filterVal = filterVal.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    val = filterVal;
                                }
                                {
                                    // Only these five operators add a filter; any other operator
                                    // string leaves the query unchanged. The value must be a
                                    // string, because each case casts it.
                                    switch (op) {
                                        case "==":
                                            {
                                                // Each case copies the value into its own local, so
                                                // the lambda captures that fixed string rather than
                                                // the loop's val.
                                                var tmpFiltroRep1 = (string)val;
                                                query = query.Where(r => (r.FiltroRep == tmpFiltroRep1));
                                                break;
                                            }
                                        case "!=":
                                            {
                                                var tmpFiltroRep2 = (string)val;
                                                query = query.Where(r => (r.FiltroRep != tmpFiltroRep2));
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                var tmpFiltroRep7 = (string)val;
                                                query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                var tmpFiltroRep8 = (string)val;
                                                query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                var tmpFiltroRep9 = (string)val;
                                                query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                    // This is the same Field, Operator, Value handling as above, applied to
                    // TabelaRep.
                    foreach (EntitySearchExpression searchExpression in entitySearch.Expressions.Where(e => ((e.Name == "Field") 
                                && ((e.Value.ToString() == "TabelaRep") 
                                || (e.Value.ToString() == "\'MEGA_EPC_DETALHE\'"))))) {
                        int searchFieldIndex = entitySearch.Expressions.IndexOf(searchExpression);
                        // The same three-entry layout is required; otherwise this field's
                        // criterion is ignored.
                        if (((((searchFieldIndex + 2) < entitySearch.Expressions.Count) 
                                    && (entitySearch.Expressions[(searchFieldIndex + 1)].Name == "Operator")) 
                                    && (entitySearch.Expressions[(searchFieldIndex + 2)].Name == "Value"))) {
                            string op = entitySearch.Expressions[(searchFieldIndex + 1)].Value.ToString();
                            object val = entitySearch.Expressions[(searchFieldIndex + 2)].Value;
                            // An empty value is skipped here as well.
                            if (!val.IsNullOrEmpty()) {
                                // The Like rewriting here is the same as for FiltroRep.
                                if ((op == "Like")) {
                                    string filterVal = val.ToString();
                                    if (((filterVal.Right(1) == "%") 
                                                && (filterVal.Left(1) == "%"))) {
                                        filterVal = filterVal.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if ((filterVal.Left(1) == "%")) {
                                        filterVal = filterVal.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else {
                                        filterVal = filterVal.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    val = filterVal;
                                }
                                {
                                    // TabelaRep is constant, so each comparison keeps either every
                                    // row or none. For example, == "MEGA_EPC_DETALHE" keeps all
                                    // rows, while == "OTHER" removes them all.
                                    switch (op) {
                                        case "==":
                                            {
                                                var tmpTabelaRep1 = (string)val;
                                                // The constant is compared inside the query, so the
                                                // test is part of the composed query rather than
                                                // decided before it runs.
                                                query = query.Where(r => (r.TabelaRep == tmpTabelaRep1));
                                                break;
                                            }
                                        case "!=":
                                            {
                                                var tmpTabelaRep2 = (string)val;
                                                query = query.Where(r => (r.TabelaRep != tmpTabelaRep2));
                                                break;
                                            }
                                        case "Contains":
                                            {
                                                var tmpTabelaRep7 = (string)val;
                                                query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                                break;
                                            }
                                        case "StartsWith":
                                            {
                                                var tmpTabelaRep8 = (string)val;
                                                query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                                break;
                                            }
                                        case "EndsWith":
                                            {
                                                var tmpTabelaRep9 = (string)val;
                                                query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The 'GetJsonMegaEpcMovLogByEntitySearch' query.
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        [MegaEpcMovLogQueryCustomAuthorization()]
        [MegaEpcMovLogQueryCustomAuthorizationAuto()]
        public IQueryable<MegaEpcMovLog> GetJsonMegaEpcMovLogByEntitySearch(string serializedEntitySearch) {
            // Returns the result of GetMegaEpcMovLogByEntitySearch as is. Unlike the detail query
            // above, this query is declared without side effects.
            return this.GetMegaEpcMovLogByEntitySearch(serializedEntitySearch);
        }
    }
}
