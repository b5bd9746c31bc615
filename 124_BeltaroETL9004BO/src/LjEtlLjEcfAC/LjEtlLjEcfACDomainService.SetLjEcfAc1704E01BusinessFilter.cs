/*
 * Narrows entity queries using search criteria sent from the interface. The private filter method
 * scans each search aimed at LjEcfAc1704E01 for consecutive Field, Operator and Value expressions
 * on the FiltroRep and TabelaRep fields. For each match it adds a Where clause to the caller's
 * query through the ref parameter, so every filter stacks as an AND. The public query method hands
 * a serialized search for LjEcfAc1704E12 straight to another method of this partial class.
 */
namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Objects;
	using System.Linq;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.POS9508.EDM;
    using Beltaro.Data;

    // Implements application logic using the POS9508 context.
    public partial class LjEtlLjEcfACDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
    // Para alterar o método que implementa essa consulta adicione o atributo auxiliar LjEcfAc1704E12QueryCustomAuthorizationAuto
    // Adicionar customizações BIs à consulta somente adicionando o atributo auxiliar LjEcfAc1704E12QueryCustomAuthorization

    [Ignore]
    private void SetLjEcfAc1704E01BusinessFilter(ref IQueryable<LjEcfAc1704E01> query, List<EntitySearch> entitySearchList)
	{

		// An empty list leaves the query untouched. Several searches naming this entity each add
		// their filters to the same query.
		if (entitySearchList.Count > 0)
		{
			// se algum entitySearch foi passado (uma pesquisa da interface)
			foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "LjEcfAc1704E01")) // check correct entity
			{	
				// Campo Agregador - FiltroRep
				var usedFieldList = new string[]{ "FiltroRep", "'SERIE_ECF=' + LJ_ECF_AC1704_E01.SERIE_ECF + '{#}MF_ADICIONAL=' + LJ_ECF_AC1704_E01.MF_ADICIONAL + '{#}DATA_INICIAL=' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('day', LJ_ECF_AC1704_E01.DATA_INICIAL)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('month', LJ_ECF_AC1704_E01.DATA_INICIAL)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('year', LJ_ECF_AC1704_E01.DATA_INICIAL)).Trim() + '{#}DATA_FINAL=' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('day', LJ_ECF_AC1704_E01.DATA_FINAL)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('month', LJ_ECF_AC1704_E01.DATA_FINAL)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('year', LJ_ECF_AC1704_E01.DATA_FINAL)).Trim()" };
				// A Field entry matches when its text equals either the property name or the
				// expression text in the second slot of usedFieldList.
				foreach (var usedField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == usedFieldList[0] || e.Value.ToString() == usedFieldList[1])))
				{
					// IndexOf returns the position of the first entry equal to usedField, and that
					// position anchors the Operator and Value lookups.
					int index = entitySearch.Expressions.IndexOf(usedField); // onde está o Field
					// The bounds check stops a Field at the end of the list from reading past it.
					// The name checks require Operator and Value to follow the Field directly, or
					// the Field is skipped.
					if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
					{
						string _expressionOperator = entitySearch.Expressions[index + 1].Value.ToString(); // pega o Operator
						object _expressionValue = entitySearch.Expressions[index + 2].Value; // pega o Value
						// Values rejected by IsNullOrEmpty add no filter.
						if (!_expressionValue.IsNullOrEmpty())
						{
							// A Like value is turned into a string method by where its % signs
							// sit. Every % is then stripped, including inner ones.
							if (_expressionOperator == "Like")
							{
								string strValue = _expressionValue.ToString();
								// For example, "%abc%" becomes Contains "abc".
								if (strValue.Right(1) == "%" && strValue.Left(1) == "%")
								{
									strValue = strValue.Replace("%", "");
									_expressionOperator = "Contains";
								}
								else if (strValue.Left(1) == "%")
								{
									strValue = strValue.Replace("%", "");
									_expressionOperator = "EndsWith";
								}
								else
								{
									strValue = strValue.Replace("%", "");
									_expressionOperator = "StartsWith";
								}
								_expressionValue = strValue;
							}

							// A new holder per matched triple gives each Where clause its own
							// captured value, so later triples don't overwrite earlier ones.
							var filtroRepValues = new FiltroRepFilterValues();
							// Operators not listed here, such as "<", add no filter.
							switch (_expressionOperator)
							{
								case "==":
									// The cast throws InvalidCastException if the Value isn't a
									// string. Only Like values are converted to strings first.
									filtroRepValues.tmpFiltroRep1 = (string)_expressionValue;
									query = query.Where(r => r.FiltroRep == filtroRepValues.tmpFiltroRep1);
									break;
								case "!=":
									filtroRepValues.tmpFiltroRep2 = (string)_expressionValue;
									query = query.Where(r => r.FiltroRep != filtroRepValues.tmpFiltroRep2);
									break;
								//A partir daqui vale para todos os campos STRING.
								case "Contains":
									filtroRepValues.tmpFiltroRep7 = (string)_expressionValue;
									query = query.Where(r => r.FiltroRep.Contains(filtroRepValues.tmpFiltroRep7));
									break;

								case "StartsWith":
									filtroRepValues.tmpFiltroRep8 = (string)_expressionValue;
									query = query.Where(r => r.FiltroRep.StartsWith(filtroRepValues.tmpFiltroRep8));
									break;

								case "EndsWith":
									filtroRepValues.tmpFiltroRep9 = (string)_expressionValue;
									query = query.Where(r => r.FiltroRep.EndsWith(filtroRepValues.tmpFiltroRep9));
									break;
							}
						}
					}
				}
				//Campo Agregador End - FiltroRep


				// Campo Agregador - TabelaRep
				usedFieldList = new string[]{ "TabelaRep", "'LJ_ECF_AC1704_E01'" };
				// TabelaRep goes through the same Field, Operator and Value handling as FiltroRep.
				// The second slot is again matched as literal text.
				foreach (var usedField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == usedFieldList[0] || e.Value.ToString() == usedFieldList[1])))
				{
					int index = entitySearch.Expressions.IndexOf(usedField); // onde está o Field
					if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
					{
						string _expressionOperator = entitySearch.Expressions[index + 1].Value.ToString(); // pega o Operator
						object _expressionValue = entitySearch.Expressions[index + 2].Value; // pega o Value
						if (!_expressionValue.IsNullOrEmpty())
						{
							// The same % rules apply here: "%x%" gives Contains, a leading % alone
							// gives EndsWith, and anything else gives StartsWith once all % signs
							// are removed.
							if (_expressionOperator == "Like")
							{
								string strValue = _expressionValue.ToString();
								if (strValue.Right(1) == "%" && strValue.Left(1) == "%")
								{
									strValue = strValue.Replace("%", "");
									_expressionOperator = "Contains";
								}
								else if (strValue.Left(1) == "%")
								{
									strValue = strValue.Replace("%", "");
									_expressionOperator = "EndsWith";
								}
								else
								{
									strValue = strValue.Replace("%", "");
									_expressionOperator = "StartsWith";
								}
								_expressionValue = strValue;
							}

							// A fresh holder per triple keeps each captured comparison value
							// separate.
							var tabelaRepValues = new TabelaRepFilterValues();
							switch (_expressionOperator)
							{
								case "==":
									// A non-string Value with "==", "!=" or another string
									// operator makes this cast throw.
									tabelaRepValues.tmpTabelaRep1 = (string)_expressionValue;
									query = query.Where(r => r.TabelaRep == tabelaRepValues.tmpTabelaRep1);
									break;
								case "!=":
									tabelaRepValues.tmpTabelaRep2 = (string)_expressionValue;
									query = query.Where(r => r.TabelaRep != tabelaRepValues.tmpTabelaRep2);
									break;
								//A partir daqui vale para todos os campos STRING.
								case "Contains":
									tabelaRepValues.tmpTabelaRep7 = (string)_expressionValue;
									query = query.Where(r => r.TabelaRep.Contains(tabelaRepValues.tmpTabelaRep7));
									break;

								case "StartsWith":
									tabelaRepValues.tmpTabelaRep8 = (string)_expressionValue;
									query = query.Where(r => r.TabelaRep.StartsWith(tabelaRepValues.tmpTabelaRep8));
									break;

								case "EndsWith":
									tabelaRepValues.tmpTabelaRep9 = (string)_expressionValue;
									query = query.Where(r => r.TabelaRep.EndsWith(tabelaRepValues.tmpTabelaRep9));
									break;
							}
						}
					}
				}
				//Campo Agregador End - TabelaRep

			}
		}
	}

										 
		/// <summary>
		/// These two attributes are the hooks that the comments at the top of the class point to
		/// for changing or extending this query's authorization.
		/// </summary>
		[LjEcfAc1704E12QueryCustomAuthorizationAuto]
        [LjEcfAc1704E12QueryCustomAuthorization]
		[Query(HasSideEffects = false)]
        public IQueryable<LjEcfAc1704E12> GetJsonLjEcfAc1704E12ByEntitySearch(string serializedEntitySearch)
        {
            // Passes the serialized search through unchanged and returns that method's query as
            // is. Any filtering comes from the called method.
            return GetLjEcfAc1704E12ByEntitySearch(serializedEntitySearch);
        }
    }
}
