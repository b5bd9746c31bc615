/*
 * Extends a WCF RIA Services domain service over the POS9502 entity context with a helper that
 * narrows a LojaNotaFiscal query from search criteria, and with a query operation for
 * DadosCadastroXmlNfe. The helper reads each LojaNotaFiscal entry of an EntitySearch list as
 * consecutive Field, Operator and Value expressions. For fields naming FiltroRep or TabelaRep it
 * turns Like patterns into Contains, StartsWith or EndsWith and appends one Where per matching
 * field to the caller's query through a ref parameter. The conditions combine as AND and stay
 * deferred until the query is enumerated. The JSON query method forwards its serialized search
 * text unchanged to another method of the class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using Beltaro.POS9502.EDM;
using SolsaDex.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9522.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    public partial class LjEtlLojaNotaFiscalDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// Verifica se há algum filtro de restrição para o Business. Caso tenha, inclui restrição na query de consulta de LojaNotaFiscal.
        /// </summary>
        [IgnoreAttribute()]
        private void SetLojaNotaFiscalBusinessFilter(ref IQueryable<LojaNotaFiscal> query, List<EntitySearch> entitySearchList)
        {
            //Implementando TFS 25567: [Filial] Alterar o Módulo de Filial para o Modelo Compartilhado
            //Ajustando para que os filtros que não existem no grid e que são utilizados para execução da query na base 
            //de dados sejam sempre executados.
            //Nesta alteração, o filtro de tabela devem operar somente para LOJA_NOTA_FISCAL e o FiltroRep deve manter o
            //comportamento de filtrar pela primary key da tabela
            if (entitySearchList.Count > 0)
            {
                // Only search entries whose EntityName is LojaNotaFiscal are read, and other
                // entries are skipped. An empty list leaves the query exactly as it came in.
                foreach (EntitySearch filter in entitySearchList.Where(e => e.EntityName == "LojaNotaFiscal"))
                {
                    // A FiltroRep field may arrive as the property name or as the full
                    // concatenated column expression text. That text must match character for
                    // character, so any change in spacing, quoting or casing on the sending side
                    // stops this filter from applying.
                    foreach (EntitySearchExpression expression in filter.Expressions.Where(e => e.Name == "Field" &&
                                ((e.Value.ToString() == "FiltroRep") ||
                                (e.Value.ToString() == "'CODIGO_FILIAL=' + LOJA_NOTA_FISCAL.CODIGO_FILIAL + '{#}NF_NUMERO=' + LOJA_NOTA_FISCAL.NF_NUMERO + '{#}SERIE_NF=' + LOJA_NOTA_FISCAL.SERIE_NF + '{#}STATUS_NFE=' + (Convert(LOJA_NOTA_FISCAL.STATUS_NFE, System.String))"))))
                    {
                        // The field's position in the flat expression list locates its operator
                        // and value, which are expected in the next two slots.
                        int index = filter.Expressions.IndexOf(expression);
                        // A field at the end of the list, or one not followed by Operator and then
                        // Value, is ignored instead of raising an out-of-range error.
                        if (index + 2 < filter.Expressions.Count && filter.Expressions[index + 1].Name == "Operator" && filter.Expressions[index + 2].Name == "Value")
                        {
                            string itemOperator = filter.Expressions[index + 1].Value.ToString();
                            object itemOperatorValue = filter.Expressions[index + 2].Value;

                            // A value that the IsNullOrEmpty check rejects adds no condition, so a
                            // blank filter cell leaves the query unchanged.
                            if (!itemOperatorValue.IsNullOrEmpty())
                            {
                                // Like patterns are rewritten as string methods on the property,
                                // which the switch below can then apply.
                                if (itemOperator == "Like")
                                {
                                    string value = itemOperatorValue.ToString();
                                    // Example: "%123%" becomes Contains "123", "%123" becomes
                                    // EndsWith "123", and both "123%" and a plain "123" become
                                    // StartsWith "123". Every % is removed, including inner ones,
                                    // so "1%3" becomes StartsWith "13". A lone "%" becomes
                                    // Contains "".
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        itemOperator = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        itemOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        itemOperator = "StartsWith";
                                    }
                                    itemOperatorValue = value;
                                }

                                // Any operator other than ==, !=, Contains, StartsWith or
                                // EndsWith, after the Like rewrite, matches no case and adds no
                                // condition.
                                switch (itemOperator)
                                {
                                    //Igual (=)
                                    case "==":
                                        // The cast requires the value to be a string, and any
                                        // other type raises InvalidCastException. The typed local
                                        // is what the deferred lambda captures.
                                        var tmpFiltroRep1 = (string)itemOperatorValue;
                                        // Each Where stacks on the earlier ones as an AND
                                        // condition. Assigning to the ref parameter replaces the
                                        // caller's query variable.
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    //Diferente de (<>)
                                    case "!=":
                                        var tmpFiltroRep2 = (string)itemOperatorValue;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;

                                    //Contém
                                    case "Contains":
                                        var tmpFiltroRep7 = (string)itemOperatorValue;
                                        // Contains, StartsWith and EndsWith run as translated
                                        // methods of the deferred query, so the rewritten Like
                                        // value is tested against FiltroRep when the query is
                                        // enumerated.
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        var tmpFiltroRep8 = (string)itemOperatorValue;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        var tmpFiltroRep9 = (string)itemOperatorValue;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }

                    // This repeats the same triple handling for TabelaRep, whose field may also
                    // arrive as the quoted literal 'LOJA_NOTA_FISCAL'. It runs after the FiltroRep
                    // pass over the same entry, so conditions from both passes apply together.
                    foreach (EntitySearchExpression expression in filter.Expressions.Where(e => e.Name == "Field" &&
                        ((e.Value.ToString() == "TabelaRep") ||
                        (e.Value.ToString() == "'LOJA_NOTA_FISCAL'"))))
                    {
                        // As above, the operator and value are read from the two slots that follow
                        // this field.
                        int index = filter.Expressions.IndexOf(expression);
                        if (index + 2 < filter.Expressions.Count && filter.Expressions[index + 1].Name == "Operator" && filter.Expressions[index + 2].Name == "Value")
                        {
                            string itemOperator = filter.Expressions[index + 1].Value.ToString();
                            object itemOperatorValue = filter.Expressions[index + 2].Value;

                            // Blank values add no TabelaRep condition.
                            if (!itemOperatorValue.IsNullOrEmpty())
                            {
                                if (itemOperator == "Like")
                                {
                                    string value = itemOperatorValue.ToString();
                                    // The rules match the FiltroRep pass. "%NOTA" becomes EndsWith
                                    // "NOTA", while "NOTA" with no percent sign becomes StartsWith
                                    // "NOTA".
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        itemOperator = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        itemOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        itemOperator = "StartsWith";
                                    }
                                    itemOperatorValue = value;
                                }

                                // Unlisted operators add nothing here either, since the switch has
                                // no default branch.
                                switch (itemOperator)
                                {
                                    //Igual (=)
                                    case "==":
                                        // Non-string values raise InvalidCastException at this
                                        // cast, as in the FiltroRep pass.
                                        var tmpTabelaRep1 = (string)itemOperatorValue;
                                        // This condition stacks as AND on whatever the FiltroRep
                                        // pass added to the same query.
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    //Diferente de (<>)
                                    case "!=":
                                        var tmpTabelaRep2 = (string)itemOperatorValue;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;

                                    //Contém
                                    case "Contains":
                                        var tmpTabelaRep7 = (string)itemOperatorValue;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        var tmpTabelaRep8 = (string)itemOperatorValue;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        var tmpTabelaRep9 = (string)itemOperatorValue;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// HasSideEffects = false declares a read-only query operation to RIA Services. The custom
        /// authorization attribute is applied before the operation runs.
        /// </summary>
        [Query(HasSideEffects = false)]
        [DadosCadastroXmlNfeQueryCustomAuthorization()]
        public IQueryable<DadosCadastroXmlNfe> GetJsonDadosCadastroXmlNfeByEntitySearch(string serializedEntitySearch)
        {
            // The serialized search text is passed on unchanged, and the returned IQueryable stays
            // composable by the caller.
            return GetDadosCadastroXmlNfeByEntitySearch(serializedEntitySearch);
        }
    }
}
