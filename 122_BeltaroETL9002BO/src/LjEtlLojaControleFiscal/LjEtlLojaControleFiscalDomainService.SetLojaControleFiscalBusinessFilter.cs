/*
 * Narrows a LojaControleFiscal query using search criteria sent by a client, and exposes a paged
 * query entry point for the domain service. SetLojaControleFiscalBusinessFilter reads the
 * EntitySearch entries for this entity and finds Field expressions that name FiltroRep or
 * TabelaRep. For each one it takes the Operator and Value expressions that directly follow and
 * appends a Where clause to the query passed by reference. Like patterns are turned into Contains,
 * StartsWith or EndsWith before the operator is matched. GetJsonPagedLojaControleFiscal hands its
 * arguments unchanged to GetPagedLojaControleFiscal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9522.EDM;
using Beltaro.Tools;
using System.Linq.Expressions;
using System.Data.Entity.Validation;



namespace Beltaro.ETL9002.BO.LjEtlLojaControleFiscal
{
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
    public partial class LjEtlLojaControleFiscalDomainService : LinqToEntitiesDomainService<POS9522>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Função para editar um objeto de Query aplicando os filtros de buscas personalizados da entidade LojaControleFiscal
        /// </summary>
        [Ignore]
        private void SetLojaControleFiscalBusinessFilter(ref IQueryable<LojaControleFiscal> query, List<EntitySearch> entitySearchList)
        {
            // An empty search list leaves the query untouched. Each filter below adds its own
            // Where, so several matching criteria are combined as AND conditions on the same
            // query.
            if (entitySearchList.Count > 0)
            {
                // Entries for other entity names are skipped here, so one list can carry criteria
                // for several entities.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LojaControleFiscal"))
                {
                    // A field counts as FiltroRep either by that name or by the full expression
                    // text given here, which must match character for character.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CF_INICIAL=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_CONTROLE_FISCAL.CF_INICIAL)).Trim() + '{#}CODIGO_FILIAL=' + LOJA_CONTROLE_FISCAL.CODIGO_FILIAL + '{#}DATA_FISCAL=' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('day', LOJA_CONTROLE_FISCAL.DATA_FISCAL)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('month', LOJA_CONTROLE_FISCAL.DATA_FISCAL)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('year', LOJA_CONTROLE_FISCAL.DATA_FISCAL)).Trim() + '{#}ECF=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_CONTROLE_FISCAL.ECF)).Trim() + '{#}ID_EQUIPAMENTO=' + LOJA_CONTROLE_FISCAL.ID_EQUIPAMENTO + '{#}SERIE_NF=' + LOJA_CONTROLE_FISCAL.SERIE_NF + '{#}TERMINAL=' + LOJA_CONTROLE_FISCAL.TERMINAL")))
                    {
                        // The Field's position is needed because its Operator and Value are read
                        // from the items right after it.
                        int expressionIndex = entitySearch.Expressions.IndexOf(expression);

                        // Criteria are a flat sequence, so a Field is used only when the next item
                        // is an Operator and the one after is a Value. The bounds check keeps a
                        // Field near the end of the list from indexing past it, and a Field
                        // without that pattern is ignored without error.
                        if (expressionIndex + 2 < entitySearch.Expressions.Count &&
                            entitySearch.Expressions[expressionIndex + 1].Name == "Operator" &&
                            entitySearch.Expressions[expressionIndex + 2].Name == "Value")
                        {
                            // The operator is read as text, while the value stays an object until
                            // the Like handling or the casts in the switch.
                            string expressionOperator = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                            object expressionValue = entitySearch.Expressions[expressionIndex + 2].Value;

                            if (!expressionValue.IsNullOrEmpty()) // Se o valor da expressão do filtro não for nulo
                            {
                                if (expressionOperator == "Like") // Caso o operador seja Like, ajustar de acordo com o conteúdo recebido
                                {
                                    string value = expressionValue.ToString();
                                    // When Right(1) and Left(1) both give %, as for %ab%, the
                                    // value becomes ab with Contains. Replace strips every %, not
                                    // only the outer ones.
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        expressionOperator = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        // Only a leading %, as in %ab, gives EndsWith ab.
                                        value = value.Replace("%", "");
                                        expressionOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Any other Like value, with a trailing % as in ab% or
                                        // with no % at all, becomes a prefix search, so both ab%
                                        // and ab turn into StartsWith ab.
                                        value = value.Replace("%", "");
                                        expressionOperator = "StartsWith";
                                    }

                                    // The cleaned string replaces the raw value, so the switch
                                    // compares against text with no wildcards.
                                    expressionValue = value;
                                }

                                // Operators other than these five match no case and add no filter.
                                // The lambda captures expressionValue, which is declared inside
                                // the loop, so each added Where keeps its own value when the query
                                // is executed later.
                                switch (expressionOperator)
                                {
                                    case "==": query = query.Where(r => (r.FiltroRep == (string)expressionValue)); break;
                                    case "!=": query = query.Where(r => (r.FiltroRep != (string)expressionValue)); break;
                                    case "Contains": query = query.Where(r => (r.FiltroRep.Contains((string)expressionValue))); break;
                                    case "StartsWith": query = query.Where(r => (r.FiltroRep.StartsWith((string)expressionValue))); break;
                                    case "EndsWith": query = query.Where(r => (r.FiltroRep.EndsWith((string)expressionValue))); break;
                                }
                            }
                        }
                    }
                    // The TabelaRep loop repeats the FiltroRep steps. Here the field is matched by
                    // the name TabelaRep or by the quoted table-name text shown.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LOJA_CONTROLE_FISCAL'")))
                    {
                        int expressionIndex = entitySearch.Expressions.IndexOf(expression);

                        // The same adjacency and bounds rule applies: the Operator and Value must
                        // immediately follow the Field.
                        if (expressionIndex + 2 < entitySearch.Expressions.Count &&
                            entitySearch.Expressions[expressionIndex + 1].Name == "Operator" &&
                            entitySearch.Expressions[expressionIndex + 2].Name == "Value")
                        {
                            string expressionOperator = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                            object expressionValue = entitySearch.Expressions[expressionIndex + 2].Value;

                            if (!expressionValue.IsNullOrEmpty()) // Se o valor da expressão do filtro não for nulo
                            {
                                // The same Like conversion applies: %x% gives Contains, %x gives
                                // EndsWith, and anything else gives StartsWith, with every %
                                // removed.
                                if (expressionOperator == "Like") // Caso o operador seja Like, ajustar de acordo com o conteúdo recebido
                                {
                                    string value = expressionValue.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        expressionOperator = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        expressionOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        expressionOperator = "StartsWith";
                                    }

                                    expressionValue = value;
                                }

                                switch (expressionOperator)
                                {
                                    // Each case wraps a condition on TabelaRep around the query
                                    // held in the ref parameter, so the caller receives the
                                    // narrowed query.
                                    case "==": query = query.Where(r => (r.TabelaRep == (string)expressionValue)); break;
                                    case "!=": query = query.Where(r => (r.TabelaRep != (string)expressionValue)); break;
                                    case "Contains": query = query.Where(r => (r.TabelaRep.Contains((string)expressionValue))); break;
                                    case "StartsWith": query = query.Where(r => (r.TabelaRep.StartsWith((string)expressionValue))); break;
                                    case "EndsWith": query = query.Where(r => (r.TabelaRep.EndsWith((string)expressionValue))); break;
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Consultar dados com paginação
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaControleFiscalQueryCustomAuthorization]
        public IQueryable<LojaControleFiscal> GetJsonPagedLojaControleFiscal(string serializedEntitySearch, int skip, int take)
        {
            // Passes serializedEntitySearch, skip and take straight through and returns that
            // method's query as it is, so any paging or filtering comes from
            // GetPagedLojaControleFiscal.
            return GetPagedLojaControleFiscal(serializedEntitySearch, skip, take);
        }
    }
}
