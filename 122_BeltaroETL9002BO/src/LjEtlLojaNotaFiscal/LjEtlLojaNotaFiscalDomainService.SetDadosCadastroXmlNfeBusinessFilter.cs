/*
 * Narrows a DadosCadastroXmlNfe query from a list of search criteria, and exposes two paged query
 * entry points for LojaNotaFiscal and LojaNotaFiscalItem. The filter scans each EntitySearch aimed
 * at DadosCadastroXmlNfe for a Field expression naming FiltroRep or TabelaRep. It reads the
 * Operator and Value expressions that follow that field and rewrites a Like pattern into Contains,
 * StartsWith or EndsWith. It then appends a Where clause to the query passed by ref, so each
 * accepted triple adds one more condition and all conditions combine with AND. The two paged
 * methods hand their arguments unchanged to GetPagedLojaNotaFiscal and GetPagedLojaNotaFiscalItem.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9522.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
/// <summary>
/// Domain service object for ETL_LOJA_NOTA_FISCAL
/// </summary>
/// <remarks>
/// ETL
/// </remarks>
public partial class LjEtlLojaNotaFiscalDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
{
    
    #region Class for Business Filters
    
    /// <summary>
    /// Business filter for DadosCadastroXmlNfe
    /// </summary>
    [Ignore()]
    private void SetDadosCadastroXmlNfeBusinessFilter(ref IQueryable<DadosCadastroXmlNfe> query, List<EntitySearch> entitySearchList)
    {
        // With an empty search list the query is left exactly as the caller passed it.
        if(entitySearchList.Count > 0)
        {
            foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "DadosCadastroXmlNfe"))
            {
                
                // A field matches either by the property name or by the alternate expression text;
                // both forms filter the FiltroRep property.
                foreach(var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CHAVE_NFE=' + DADOS_CADASTRO_XML_NFE.CHAVE_NFE")))
                {
                    // The field's position is used to read the next two entries as its operator
                    // and value.
                    int i = entitySearch.Expressions.IndexOf(expression);
                    
                    // Criteria must appear as consecutive Field, Operator, Value entries. For
                    // example, in a list of 3 with the field at index 1, 1 + 2 = 3 is not below
                    // the count, so the field is skipped instead of reading past the end.
                    if(i + 2 >=  entitySearch.Expressions.Count || entitySearch.Expressions[i+1].Name != "Operator" || entitySearch.Expressions[i+2].Name != "Value")
                        continue;

                    var op = entitySearch.Expressions[i + 1].Value.ToString();
                    var value = entitySearch.Expressions[i + 2].Value;

                    // A null or empty value adds no condition for this field.
                    if (value.IsNullOrEmpty())
                        continue;

                    // The position of % sets the operator. "%abc%" becomes Contains "abc", "%abc"
                    // becomes EndsWith "abc", and both "abc%" and a plain "abc" become StartsWith.
                    // Replace strips every %, inner ones too, so "a%b%" becomes StartsWith "ab".
                    if(op == "Like")
                    {
                        string typeValue = value.ToString();
                    
                        if(typeValue.Right(1) == "%" && typeValue.Left(1) == "%")
                        {
                            typeValue = typeValue.Replace("%","");
                            op = "Contains";
                        }
                        else
                        {
                            if(typeValue.Left(1) == "%")
                            {
                                typeValue = typeValue.Replace("%","");
                                op = "EndsWith";
                            }                                             
                            else
                            {
                                typeValue = typeValue.Replace("%","");
                                op = "StartsWith";
                            }
                        }
                        value = typeValue;
                    }

                    // Any operator other than these five, such as ">", falls through the switch
                    // and leaves the query unchanged.
                    switch (op)
                    {
						case "==":
                            {
							 
                            // The cast needs the value to be a string, otherwise an
                            // InvalidCastException is thrown. The local is captured by the lambda,
                            // and the condition runs only when the query is enumerated.
                            var tmpFiltroRep1 = (String)value;
                            query = query.Where(r => r.FiltroRep == tmpFiltroRep1); 
                            break;
                            }
						case "!=":
                            {
							 
                            var tmpFiltroRep2 = (String)value;
                            query = query.Where(r => r.FiltroRep != tmpFiltroRep2); 
                            break;
                            }
                        // Contains, StartsWith and EndsWith are reached only through the Like
                        // rewrite above, or when the operator text already names them.
                        case "Contains":
                            {
						 
                            var tmpFiltroRep7 = (String)value;
                            query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                            break;
                            }
                        case "StartsWith":
                            {

                            var tmpFiltroRep8 = (String)value;
                            query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                            break;
                            }
                        case "EndsWith":
                            {

                            var tmpFiltroRep9 = (String)value;
                            query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                            break;
                            }
                    }
                }
					
                // Same procedure as the FiltroRep loop, applied to TabelaRep, which matches by
                // property name or by the quoted table-name text.
                foreach(var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'DADOS_CADASTRO_XML_NFE'")))
                {
                    int i = entitySearch.Expressions.IndexOf(expression);
                    
                    if(i + 2 >=  entitySearch.Expressions.Count || entitySearch.Expressions[i+1].Name != "Operator" || entitySearch.Expressions[i+2].Name != "Value")
                        continue;

                    var op = entitySearch.Expressions[i + 1].Value.ToString();
                    var value = entitySearch.Expressions[i + 2].Value;

                    if (value.IsNullOrEmpty())
                        continue;

                    // The Like rewrite follows the same % rules as for FiltroRep, including
                    // removal of inner % characters.
                    if(op == "Like")
                    {
                        string typeValue = value.ToString();
                    
                        if(typeValue.Right(1) == "%" && typeValue.Left(1) == "%")
                        {
                            typeValue = typeValue.Replace("%","");
                            op = "Contains";
                        }
                        else
                        {
                            if(typeValue.Left(1) == "%")
                            {
                                typeValue = typeValue.Replace("%","");
                                op = "EndsWith";
                            }                                             
                            else
                            {
                                typeValue = typeValue.Replace("%","");
                                op = "StartsWith";
                            }
                        }
                        value = typeValue;
                    }

                    // An unrecognised operator adds no TabelaRep condition.
                    switch (op)
                    {
						case "==":
                            {
							 
                            var tmpTabelaRep1 = (String)value;
                            query = query.Where(r => r.TabelaRep == tmpTabelaRep1); 
                            break;
                            }
						case "!=":
                            {
							 
                            var tmpTabelaRep2 = (String)value;
                            query = query.Where(r => r.TabelaRep != tmpTabelaRep2); 
                            break;
                            }
                        case "Contains":
                            {
						 
                            var tmpTabelaRep7 = (String)value;
                            query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                            break;
                            }
                        case "StartsWith":
                            {

                            var tmpTabelaRep8 = (String)value;
                            query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                            break;
                            }
                        case "EndsWith":
                            {

                            var tmpTabelaRep9 = (String)value;
                            query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                            break;
                            }
                    }
                }
					
            }
        }
    }
    
    #endregion
    
    #region Extended Methods
    
/// <summary>
/// Query method for LojaNotaFiscal
/// </summary>
[Query(HasSideEffects = false)]
[LojaNotaFiscalQueryCustomAuthorization()]
public IQueryable<Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal.LojaNotaFiscal> GetJsonPagedLojaNotaFiscal(string serializedEntitySearch, int skip, int take)
{
    // The serialized search, skip and take are passed through unchanged. Any filtering and paging
    // happen in GetPagedLojaNotaFiscal.
    return this.GetPagedLojaNotaFiscal(serializedEntitySearch, skip, take);
}

/// <summary>
/// Query method for LojaNotaFiscalItem
/// </summary>
[LojaNotaFiscalItemQueryCustomAuthorization()]
[Query(HasSideEffects = false)]
public IQueryable<LojaNotaFiscalItem> GetJsonPagedLojaNotaFiscalItem(string serializedEntitySearch, int skip, int take)
{
    // The call is delegated as is, so the item query gets the same serialized search and paging
    // values the client sent.
    return this.GetPagedLojaNotaFiscalItem(serializedEntitySearch, skip, take);
}


    #endregion Extended Methods

}
}

#pragma warning restore 1591
