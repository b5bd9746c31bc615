/*
 * Answers an entity search over the partilha table. The serialized criteria are turned into a
 * parameterized text predicate on the table columns, and the matching rows are projected into
 * UnidadesFederacaoIcmsPartilha. The two computed fields, FiltroRep and TabelaRep, are then
 * filtered with LINQ because they exist only in the projection. The private filter method takes
 * the query by ref and replaces it with narrowed versions. A paged TabelaLxCest query for JSON
 * callers passes straight through to GetPagedTabelaLxCest.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.POS9522.EDM;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.ETL9001.BO;
using Beltaro.ETL9001.BO.LjEtlCestNcm;

namespace Beltaro.ETL9001.BO.LjEtlCestNcm
{
	using POS9522 = Beltaro.POS9522.EDM.POS9522;
	public partial class LjEtlCestNcmDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext 
	{
		[Query(HasSideEffects = true)]
		[UnidadesFederacaoIcmsPartilhaQueryCustomAuthorization]
		[UnidadesFederacaoIcmsPartilhaQueryCustomAuthorizationAuto]
		public IQueryable<UnidadesFederacaoIcmsPartilha> GetUnidadesFederacaoIcmsPartilhaByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Runs the auto authorization check unless IsSecure is already set, or the current
			// operation is one of the two listed names. On success it sets IsSecure so later calls
			// in the same instance skip the check. Commas wrap both the list and the name so only
			// whole names match; a shorter name such as "GetUnidades" is not found inside the
			// list.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetUnidadesFederacaoIcmsPartilhaByEntitySearchNoAssociations,GetJsonUnidadesFederacaoIcmsPartilhaByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))) { var xAuthorizeResult = new UnidadesFederacaoIcmsPartilhaQueryCustomAuthorizationAutoAttribute().Authorize(this); if (xAuthorizeResult != AuthorizationResult.Allowed) throw new DomainException(xAuthorizeResult.ErrorMessage); IsSecure = true; }
			// A null or empty string yields no criteria, so the query returns every row.
			List<EntitySearch> _entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string _entitySearchQuery = String.Empty;
			List<ObjectParameter> _queryParameters = new List<ObjectParameter>();
			
			// The adjusted copy feeds only the text predicate. The unmodified _entitySearch is
			// what the business filter and OnSearching receive.
			List<EntitySearch> entitySearchWithoutAssociations = EntitySearch.ReplaceFieldToFilterDataKey(_entitySearch, typeof(UnidadesFederacaoIcmsPartilha), true);
			// Appends the predicate text to _entitySearchQuery and its parameters to
			// _queryParameters, which are positional and must stay in step with the text.
			entitySearchWithoutAssociations.GetEntityQueryExpression(ref _entitySearchQuery, _queryParameters, "");
			
			// With no predicate, "true" keeps Where valid and matches every row.
			if (_entitySearchQuery.IsNullOrEmpty()) {
				_entitySearchQuery = "true";
			}
			// FiltroRep uses StringConvert with length 10 and no decimals, which right-justifies
			// the code with spaces. Code 5 gives "CODIGO_TABELA=" followed by nine spaces and "5",
			// so an == search must carry that padding.
			var query = ObjectContext.UNIDADES_FEDERACAO_ICMS_PARTILHA.Where(_entitySearchQuery, _queryParameters.ToArray()).Select(entity0 => new UnidadesFederacaoIcmsPartilha {
			  CodigoTabela = entity0.CODIGO_TABELA, DataFim = entity0.DATA_FIM, DataInicio = entity0.DATA_INICIO, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, FatorPartilhaDestino = entity0.FATOR_PARTILHA_DESTINO, FiltroRep = "CODIGO_TABELA=" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert(((decimal)((decimal)(entity0.CODIGO_TABELA))), 10, 0), TabelaRep = "UNIDADES_FEDERACAO_ICMS_PARTILHA"
			});
			// Must run after the projection, since FiltroRep and TabelaRep are not table columns.
			SetUnidadesFederacaoIcmsPartilhaBusinessFilter(ref query, _entitySearch);
			UnidadesFederacaoIcmsPartilha.OnSearching(ref query, true, _entitySearch);
			return query;
		}
		
		/// <summary>
		/// [Ignore] keeps this helper from being exposed as a domain operation.
		/// </summary>
		[IgnoreAttribute]
		private void SetUnidadesFederacaoIcmsPartilhaBusinessFilter(ref IQueryable<UnidadesFederacaoIcmsPartilha> query, List<EntitySearch> entitySearchList) {
			if (entitySearchList.Count > 0) {
				// Only criteria aimed at this entity name are considered.
				foreach (EntitySearch _search in entitySearchList.Where(e => e.EntityName == "UnidadesFederacaoIcmsPartilha")) {
					// The field may be named by property or by the exact expression text used for
					// FiltroRep. A filter applies only when that field is followed directly by an
					// Operator entry and then a Value entry.
					foreach (EntitySearchExpression _searchExpression in _search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "\'CODIGO_TABELA=\' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)UNIDADES_FEDERACAO_ICMS_PARTILHA.CODIGO_TABELA,10,0))"))) {
						int itemIndex = _search.Expressions.IndexOf(_searchExpression);
						// The bounds check stops a trailing field without its operator and value
						// from indexing past the list.
						if (itemIndex + 2 < _search.Expressions.Count && _search.Expressions[itemIndex+1].Name == "Operator" && _search.Expressions[itemIndex+2].Name == "Value") {
							string _tmpoperator = _search.Expressions[itemIndex+1].Value.ToString();
							object _tmpsearchValue = _search.Expressions[itemIndex+2].Value;
							// A null or empty value adds no filter.
							if (!_tmpsearchValue.IsNullOrEmpty())	{
								// Like is rewritten to a string method. Every % is removed,
								// including inner ones, so "a%b" searches for "ab". A value with
								// no leading % falls to StartsWith.
								if (_tmpoperator == "Like") {
									string searchvalue = _tmpsearchValue.ToString();
									if (searchvalue.Right() == "%" && searchvalue.Left() == "%") {
										searchvalue = searchvalue.Replace("%", "");
										_tmpoperator = "Contains";
									} else if (searchvalue.Left() == "%") {
										searchvalue = searchvalue.Replace("%", "");
										_tmpoperator = "EndsWith";
									} else {
										searchvalue = searchvalue.Replace("%", "");
										_tmpoperator = "StartsWith";
									}
									_tmpsearchValue = searchvalue;
								}
								
								{
																	{
									// Operators other than these five leave the query unchanged.
									// The value is cast to String, so a non-string value throws
									// here.
									if (_tmpoperator == "==") {
									// Each branch copies the value into its own local, which the
									// lambda then captures.
									string tmpFiltroRep1 = (String)_tmpsearchValue;
										query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
									} else if (_tmpoperator == "!=") {
									string tmpFiltroRep2 = (String)_tmpsearchValue;
										query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
									} else if (_tmpoperator == "Contains") {
									string tmpFiltroRep7 = (String)_tmpsearchValue;
										query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
									} else if (_tmpoperator == "StartsWith") {
									string tmpFiltroRep8 = (String)_tmpsearchValue;
										query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
									} else if (_tmpoperator == "EndsWith") {
									string tmpFiltroRep9 = (String)_tmpsearchValue;
										query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
									}
									}
								}
							}
						}
					}
					
					// TabelaRep is the constant "UNIDADES_FEDERACAO_ICMS_PARTILHA", so an ==
					// filter keeps either every row or none.
					foreach (EntitySearchExpression _searchExpression in _search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "\'UNIDADES_FEDERACAO_ICMS_PARTILHA\'"))) {
						int itemIndex = _search.Expressions.IndexOf(_searchExpression);
						if (itemIndex + 2 < _search.Expressions.Count && _search.Expressions[itemIndex+1].Name == "Operator" && _search.Expressions[itemIndex+2].Name == "Value") {
							string _tmpoperator = _search.Expressions[itemIndex+1].Value.ToString();
							object _tmpsearchValue = _search.Expressions[itemIndex+2].Value;
							if (!_tmpsearchValue.IsNullOrEmpty())	{
								if (_tmpoperator == "Like") {
									string searchvalue = _tmpsearchValue.ToString();
									if (searchvalue.Right() == "%" && searchvalue.Left() == "%") {
										searchvalue = searchvalue.Replace("%", "");
										_tmpoperator = "Contains";
									} else if (searchvalue.Left() == "%") {
										searchvalue = searchvalue.Replace("%", "");
										_tmpoperator = "EndsWith";
									} else {
										searchvalue = searchvalue.Replace("%", "");
										_tmpoperator = "StartsWith";
									}
									_tmpsearchValue = searchvalue;
								}
								
								{
																	{
									if (_tmpoperator == "==") {
									string tmpTabelaRep1 = (String)_tmpsearchValue;
										query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
									} else if (_tmpoperator == "!=") {
									string tmpTabelaRep2 = (String)_tmpsearchValue;
										query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
									} else if (_tmpoperator == "Contains") {
									string tmpTabelaRep7 = (String)_tmpsearchValue;
										query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
									} else if (_tmpoperator == "StartsWith") {
									string tmpTabelaRep8 = (String)_tmpsearchValue;
										query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
									} else if (_tmpoperator == "EndsWith") {
									string tmpTabelaRep9 = (String)_tmpsearchValue;
										query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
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
		/// Delegates unchanged to GetPagedTabelaLxCest with the same skip and take, marked as
		/// having no side effects.
		/// </summary>
		[Query(HasSideEffects = false)]
		[TabelaLxCestQueryCustomAuthorizationAuto]
		[TabelaLxCestQueryCustomAuthorization]
		public IQueryable<TabelaLxCest> GetJsonPagedTabelaLxCest(String serializedEntitySearch, int skip, int take) {
			return GetPagedTabelaLxCest(serializedEntitySearch, skip, take);
		}
		
	}
}
