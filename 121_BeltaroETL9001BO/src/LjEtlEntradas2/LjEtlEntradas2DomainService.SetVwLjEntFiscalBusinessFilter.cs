/*
 * Exposes entity queries over the POS9502 Entity Framework context, applying user filter criteria
 * passed in as a serialized list of EntitySearch objects. The imposto query authorizes the caller
 * when the instance is not yet marked secure, then deserializes the criteria. It turns them into
 * an Entity SQL predicate with parameters and projects the view rows into VwLjEntFiscalImposto
 * objects. A private helper narrows a VwLjEntFiscal query by the FiltroRep and TabelaRep fields,
 * reading Field, Operator and Value expressions that sit next to each other. The JSON-named query
 * only forwards to GetLjEntFiscalByEntitySearch. The IsSecure flag is shared state: once set,
 * later calls on the same instance skip the explicit authorization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9502.EDM;
using System.Data;
using System.Transactions;
using System.ServiceModel.DomainServices.Hosting;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using Beltaro.Tools;
using Beltaro.Data;
using SolsaDex.EDM;
using System.Data.Objects.SqlClient;


namespace Beltaro.ETL9001.BO.LjEtlEntradas2
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    // Implements application logic using the POS9502 context.
    public partial class LjEtlEntradas2DomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
    #region "INSERIDO POR ETL 20/01/2013 17:08:51"

        #region "Métodos para tabela_BASE[VW_LJ_ENT_FISCAL_IMPOSTO]"

            /// <summary>
            /// The Query attribute is marked with side effects, which in RIA Services means clients
            /// invoke this query by POST rather than GET.
            /// </summary>
            [VwLjEntFiscalImpostoQueryCustomAuthorizationAutoAttribute]
            [VwLjEntFiscalImpostoQueryCustomAuthorization]
            [Query(HasSideEffects = true)]
            public IQueryable<VwLjEntFiscalImposto> GetVwLjEntFiscalImpostoByEntitySearchNoAssociations(string serializedEntitySearch)
            {
                //Validar se serializedEntitySearch das propriedades do objeto, para efetuar validação de segurança da exportação do objeto
                if (!this.IsSecure)
                {
                    // Operation names are wrapped in commas so only a whole-name match counts. For
                    // example, ",GetVwLjEntFiscalImpostoByEntitySearchNoAssociations," is found,
                    // while a shorter name that is only a prefix of a listed one is not. When an
                    // authorization context exists and the service operation is one of the two
                    // listed, the explicit check below is skipped.
                    if (!(this.AuthorizationContext != null && (this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetVwLjEntFiscalImpostoByEntitySearchNoAssociations,GetJsonVwLjEntFiscalImpostoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))))
                    {
                        AuthorizationResult authResult;
                        // Runs the same authorization attribute that decorates the method, but
                        // calls it directly with this service as the context.
                        authResult = new VwLjEntFiscalImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        // Any result other than Allowed aborts the query with that result's
                        // message, before any filter is parsed.
                        if (authResult != AuthorizationResult.Allowed)
                            throw new DomainException(authResult.ErrorMessage);
                        // Only set after a successful explicit check, so further queries on this
                        // instance skip the block entirely.
                        this.IsSecure = true;
                    }
                }

                // A null or empty string yields an empty list, so no filter is built and the
                // predicate below falls back to "true".
                List<EntitySearch> entityAssociationSearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            
                //Recebe os critérios de filtro realizados pelo usuário
                string filterEntity = String.Empty;
                // Collects the ObjectParameter values that the generated predicate text refers to,
                // so the text and this list must reach the same Where call.
                var parameters = new List<ObjectParameter>();

                // The rewritten list, not the raw deserialized one, is what the expression builder
                // reads for the VwLjEntFiscalImposto type.
                List<EntitySearch> _entitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entityAssociationSearchList, typeof(VwLjEntFiscalImposto), true);

                // Fills filterEntity through ref and appends to parameters in the same pass.
                _entitySearchReplaced.GetEntityQueryExpression(ref filterEntity, parameters);
                //Se não tiver nenhum filtro, adiciona por padrão WHERE (1 = 1), para pegar todos os objetos
                if (filterEntity.IsNullOrEmpty())
                    filterEntity = "true";

                // This is the ObjectQuery string overload of Where, so filterEntity is Entity SQL;
                // "true" matches every row. The Select maps each upper-case view column to the
                // matching property of the result type.
                IQueryable<VwLjEntFiscalImposto> query = ObjectContext.VW_LJ_ENT_FISCAL_IMPOSTO.Where(filterEntity, parameters.ToArray()).Select((entity0) => new VwLjEntFiscalImposto()
                                {
                                                                                      AgregaAposDesconto = entity0.AGREGA_APOS_DESCONTO, 
                                        AgregaAposEncargo = entity0.AGREGA_APOS_ENCARGO, 
                                        BaseImpostoEspelho = entity0.BASE_IMPOSTO_ESPELHO, 
                                        IdImposto = entity0.ID_IMPOSTO, 
                                        Incidencia = entity0.INCIDENCIA, 
                                        ItemImpressao = entity0.ITEM_IMPRESSAO, 
                                        NfEntrada = entity0.NF_ENTRADA, 
                                        NomeClifor = entity0.NOME_CLIFOR, 
                                        SerieNfEntrada = entity0.SERIE_NF_ENTRADA, 
                                        SubItemTamanho = entity0.SUB_ITEM_TAMANHO, 
                                        TaxaImpostoEspelho = entity0.TAXA_IMPOSTO_ESPELHO, 
                                        ValorImpostoEspelho = entity0.VALOR_IMPOSTO_ESPELHO, 
                                                                                      
                                });
            
                // The query is returned without running, so callers and the framework can still
                // compose paging or sorting before it executes.
                return query;
            }

            
        #endregion
        #region FILTROS BASE
        /// <summary>
        /// Marked ignored so the framework does not expose this private helper as a domain
        /// operation.
        /// </summary>
        [IgnoreAttribute]
        private void SetVwLjEntFiscalBusinessFilter(ref IQueryable<VwLjEntFiscal> query, List<EntitySearch> entitySearchList )
        {
            // With an empty list the query is left exactly as received.
            if (entitySearchList.Count > 0)
            {
                // Only searches aimed at the VwLjEntFiscal entity are read; searches for other
                // entities are passed over.
                foreach(EntitySearch entitySearch   in  entitySearchList.Where(e => e.EntityName == "VwLjEntFiscal"))
                {
                    
                    // The field can be named either by its property name or by the literal
                    // composite expression text shown; both map to the FiltroRep property.
                    foreach(EntitySearchExpression item in entitySearch.Expressions.Where(e=> e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'NF_ENTRADA=' + VW_LJ_ENT_FISCAL.NF_ENTRADA + '{#}NOME_CLIFOR=' + System.Data.Objects.EntityFunctions.Left(VW_LJ_ENT_FISCAL.NOME_CLIFOR + '                         ',25) + '{#}SERIE_NF_ENTRADA=' + VW_LJ_ENT_FISCAL.SERIE_NF_ENTRADA")))
                    {
                        // IndexOf returns the first equal element, and the operator and value are
                        // expected at the next two positions.
                        int indexItem = entitySearch.Expressions.IndexOf(item);
                        // Bounds check before indexing. For example, with Field, Operator, Value
                        // at positions 0 to 2 and Count 3, 0 + 2 < 3 holds; a Field at the last or
                        // next-to-last position is skipped.
                        if(indexItem + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[indexItem + 1].Name == "Operator" && entitySearch.Expressions[indexItem + 2].Name == "Value")
                        {
                            string Operator = entitySearch.Expressions[indexItem + 1].Value.ToString();
                            object Value  = entitySearch.Expressions[indexItem + 2].Value;
                            // A null or empty value adds no condition for this field.
                            if (!Value.IsNullOrEmpty())
                            {
                                // A Like pattern is turned into a string method, and every % is
                                // stripped, including any in the middle.
                                if (Operator == "Like")
                                {
                                    var tmpValue = Value.ToString();
                                    // For example, "%abc%" becomes Contains "abc".
                                    if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%") //Tem % no Inicio e no Fim
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        Operator = "Contains";
                                    }
                                    else if (tmpValue.Left(1) == "%") //Tem % no inicio
                                    {
                                        // For example, "%abc" becomes EndsWith "abc".
                                        tmpValue = tmpValue.Replace("%", "");
                                        Operator = "EndsWith";
                                    }
                                    else //Tem % no final
                                    {
                                        // Any pattern not starting with %, including one with no %
                                        // at all, becomes StartsWith. For example, "abc%" and
                                        // "abc" both become StartsWith "abc".
                                        tmpValue = tmpValue.Replace("%", "");
                                        Operator = "StartsWith";

                                    }
                                    Value = tmpValue;
                                }
                                // Operators other than these five add no condition. Value is cast
                                // to string, so a non-string value reaching a case would throw
                                // InvalidCastException.
                                switch (Operator)
                                {
                                    case "==":
                                        // The value is copied into a local so the lambda captures
                                        // a fixed string, which LINQ to Entities sends as a query
                                        // parameter.
                                        string tmpFiltroRep1 = (string)Value; query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        string tmpFiltroRep2 = (string)Value; query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    case "Contains":
                                        string tmpFiltroRep7 = (string)Value; query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpFiltroRep8 = (string)Value; query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpFiltroRep9 = (string)Value; query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }
                    // Same Field, Operator, Value handling as the FiltroRep loop, here for
                    // TabelaRep, which is named by property or by the literal 'ENTRADAS' text.
                    foreach(EntitySearchExpression item in entitySearch.Expressions.Where(e=> e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'ENTRADAS'")))
                    {
                        int indexItem = entitySearch.Expressions.IndexOf(item);
                        if(indexItem + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[indexItem + 1].Name == "Operator" && entitySearch.Expressions[indexItem + 2].Name == "Value")
                        {
                            string Operator = entitySearch.Expressions[indexItem + 1].Value.ToString();
                            object Value  = entitySearch.Expressions[indexItem + 2].Value;
                            if (!Value.IsNullOrEmpty())
                            {
                                if (Operator == "Like")
                                {
                                    var tmpValue = Value.ToString();
                                    if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%") //Tem % no Inicio e no Fim
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        Operator = "Contains";
                                    }
                                    else if (tmpValue.Left(1) == "%") //Tem % no inicio
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        Operator = "EndsWith";
                                    }
                                    else //Tem % no final
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        Operator = "StartsWith";

                                    }
                                    Value = tmpValue;
                                }
                                // Same operator mapping as above, applied to TabelaRep.
                                switch (Operator)
                                {
                                    case "==":
                                        string tmpTabelaRep1 = (string)Value; query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        string tmpTabelaRep2 = (string)Value; query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    case "Contains":
                                        string tmpTabelaRep7 = (string)Value; query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpTabelaRep8 = (string)Value; query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpTabelaRep9 = (string)Value; query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region "Métodos para tabela_RELACIONAMENTO[LJ_ENT_FISCAL]"

            /// <summary>
            /// Has its own pair of authorization attributes, and the Query attribute is declared
            /// without side effects.
            /// </summary>
            [LjEntFiscalQueryCustomAuthorizationAuto]
            [LjEntFiscalQueryCustomAuthorization]
            [Query(HasSideEffects = false)]
            public IQueryable<LjEntFiscal> GetJsonLjEntFiscalByEntitySearch(string serializedEntitySearch)
            {
                // Returns exactly what GetLjEntFiscalByEntitySearch returns for the same
                // serialized search, including its filtering and projection.
                return GetLjEntFiscalByEntitySearch(serializedEntitySearch);
            }
            
        #endregion
        #endregion

    }
}
