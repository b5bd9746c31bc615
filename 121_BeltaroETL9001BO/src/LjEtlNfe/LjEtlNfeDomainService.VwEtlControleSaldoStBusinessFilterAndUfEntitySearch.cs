/*
 * Filters and serves the VwEtlControleSaldoSt and VwEtlControleSaldoStUf view entities from search
 * criteria. A client passes a serialized EntitySearch list, and the Uf query method checks
 * authorization, deserializes the list and turns it into an Entity SQL predicate over
 * VW_ETL_CONTROLE_SALDO_ST_UF. It then projects the rows into VwEtlControleSaldoStUf, adding two
 * computed string columns, FiltroRep and TabelaRep. Criteria on those computed columns are read as
 * Field, Operator and Value triples and applied in LINQ by business filter methods, such as the
 * one for VwEtlControleSaldoSt. The Json-prefixed methods carry HasSideEffects = false and
 * delegate to their counterparts.
 */
namespace Beltaro.ETL9001.BO.LjEtlNfe
{
	using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.SqlClient;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq;
    using System;
	using System.Linq.Expressions;
    using Beltaro.Tools;
	using System.Collections.Generic;
	using System.ServiceModel.DomainServices.Hosting;
	using Beltaro.Data;
	
    public partial class LjEtlNfeDomainService
    {
		#region Security

			/// <summary>
			/// Narrows query by criteria on the computed FiltroRep and TabelaRep columns of
			/// searches named VwEtlControleSaldoSt; other entity names are ignored, and an empty
			/// list leaves query unchanged. Each matching Field entry must be followed by an
			/// Operator entry and then a Value entry, or it is skipped. Every match adds one more
			/// Where clause, so several criteria combine with AND.
			/// </summary>
			[IgnoreAttribute]
			private void SetVwEtlControleSaldoStBusinessFilter(ref IQueryable<VwEtlControleSaldoSt> query, List<EntitySearch> entitySearchList)
		{
			if (entitySearchList.Count > 0)
			{
				foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "VwEtlControleSaldoSt"))
				{
					// A Field matches when it holds the property name or the expression text that
					// computes FiltroRep, so either form filters the same column.
					foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'ID=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)VW_ETL_CONTROLE_SALDO_ST.ID)).Trim()")))
					{
						int idxEntity = entitySearch.Expressions.IndexOf(entitySearchExpression);

						// Makes sure the Operator and Value entries exist after the Field. With 3
						// expressions and the Field at index 0, 0 + 2 <= 2 passes; at index 1 the
						// test fails and the criterion is dropped.
						if (idxEntity + 2 <= entitySearch.Expressions.Count - 1)
						{
							if (entitySearch.Expressions[idxEntity + 1].Name == Beltaro.Data.EntitySearchExpressionNames.Operator && entitySearch.Expressions[idxEntity + 2].Name == Beltaro.Data.EntitySearchExpressionNames.Value)
							{
								string @operator = entitySearch.Expressions[idxEntity + 1].Value.ToString();
								object value = entitySearch.Expressions[idxEntity + 2].Value;

								// A null or empty value adds no filter for this criterion.
								if (!value.IsNullOrEmpty())
								{
									// LIKE becomes a string method chosen by where % sits, and
									// then every % is removed: "%ABC%" becomes Contains "ABC",
									// "%ABC" becomes EndsWith "ABC", and "ABC%" or a value without
									// % becomes StartsWith. Inner wildcards are dropped as well,
									// so "A%B" becomes StartsWith "AB".
									if (@operator == Beltaro.Data.OperatorComparer.Like)
									{
										string tempValue = value.ToString();

										if ((tempValue.Right(1) == "%") && (tempValue.Left(1) == "%"))
										{
											tempValue = tempValue.Replace("%", "");
											@operator = OperatorComparer.Contains;
										}
										else if (tempValue.Left(1) == "%")
										{
											tempValue = tempValue.Replace("%", "");
											@operator = OperatorComparer.EndsWith;
										}
										else
										{
											tempValue = tempValue.Replace("%", "");
											@operator = OperatorComparer.StartsWith;
										}

										value = tempValue;
									}

									// Operators other than these five add no clause. Each case
									// copies the value into its own local string, so the lambda
									// captures a plain string.
									switch (@operator)
									{
										case OperatorComparer.Equals:
											{
												string tmpFiltroRep1 = (string)value;
												query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
												break;
											}
										case OperatorComparer.NotEquals:
											{
												string tmpFiltroRep2 = (string)value;
												query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
												break;
											}
										case OperatorComparer.Contains:
											{
												string tmpFiltroRep7 = (string)value;
												query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
												break;
											}
										case OperatorComparer.StartsWith:
											{
												string tmpFiltroRep8 = (string)value;
												query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
												break;
											}
										case OperatorComparer.EndsWith:
											{
												string tmpFiltroRep9 = (string)value;
												query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
												break;
											}
									}
								}
							}
						}
					}
				}

				// Uses the same triple matching and LIKE rewriting as above, applied to TabelaRep,
				// whose Field may also appear as the quoted constant text.
				foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "VwEtlControleSaldoSt"))
				{
					foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'CONTROLE_SALDO_ST'")))
					{
						int idxEntity = entitySearch.Expressions.IndexOf(entitySearchExpression);

						if (idxEntity + 2 <= entitySearch.Expressions.Count - 1)
						{
							if (entitySearch.Expressions[idxEntity + 1].Name == Beltaro.Data.EntitySearchExpressionNames.Operator && entitySearch.Expressions[idxEntity + 2].Name == Beltaro.Data.EntitySearchExpressionNames.Value)
							{
								string @operator = entitySearch.Expressions[idxEntity + 1].Value.ToString();
								object value = entitySearch.Expressions[idxEntity + 2].Value;

								if (!value.IsNullOrEmpty())
								{
									if (@operator == Beltaro.Data.OperatorComparer.Like)
									{
										string tempValue = value.ToString();

										if ((tempValue.Right(1) == "%") && (tempValue.Left(1) == "%"))
										{
											tempValue = tempValue.Replace("%", "");
											@operator = OperatorComparer.Contains;
										}
										else if (tempValue.Left(1) == "%")
										{
											tempValue = tempValue.Replace("%", "");
											@operator = OperatorComparer.EndsWith;
										}
										else
										{
											tempValue = tempValue.Replace("%", "");
											@operator = OperatorComparer.StartsWith;
										}

										value = tempValue;
									}

									switch (@operator)
									{
										case OperatorComparer.Equals:
											{
												string tmpTabelaRep1 = (string)value;
												query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
												break;
											}
										case OperatorComparer.NotEquals:
											{
												string tmpTabelaRep2 = (string)value;
												query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
												break;
											}
										case OperatorComparer.Contains:
											{
												string tmpTabelaRep7 = (string)value;
												query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
												break;
											}
										case OperatorComparer.StartsWith:
											{
												string tmpTabelaRep8 = (string)value;
												query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
												break;
											}
										case OperatorComparer.EndsWith:
											{
												string tmpTabelaRep9 = (string)value;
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
				/// Exposes the same query with HasSideEffects = false and the same authorization
				/// attributes, and returns the result of the method below unchanged.
				/// </summary>
				[Query(HasSideEffects = false)]
				[VwEtlControleSaldoStUfQueryCustomAuthorization]
				[VwEtlControleSaldoStUfQueryCustomAuthorizationAuto]
				public IQueryable<VwEtlControleSaldoStUf> GetJsonVwEtlControleSaldoStUfByEntitySearch(string serializedEntitySearch)
				{
					return GetVwEtlControleSaldoStUfByEntitySearch(serializedEntitySearch);
				}

		[VwEtlControleSaldoStUfQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		[VwEtlControleSaldoStUfQueryCustomAuthorization]
		public IQueryable<VwEtlControleSaldoStUf> GetVwEtlControleSaldoStUfByEntitySearch(string serializedEntitySearch)
		{
			#region Security

			// Once a call on this instance has passed the check, IsSecure skips it. Otherwise the
			// auto authorization runs by hand unless the current operation is one of the two
			// listed. The names are wrapped in commas so only whole names match: the
			// NoAssociations operation forms
			// ",GetVwEtlControleSaldoStUfByEntitySearchNoAssociations,", which the list does not
			// contain, so the check runs.
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetVwEtlControleSaldoStUfByEntitySearch,GetJsonVwEtlControleSaldoStUfByEntitySearch,".Contains(","+ServiceContext.Operation.Name+","))
				{
					var result = new VwEtlControleSaldoStUfQueryCustomAuthorizationAutoAttribute().Authorize(this);

					if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						// A refused authorization stops the query with the error message from the
						// attribute.
						throw new DomainException(result.ErrorMessage);
					}

					this.IsSecure = true;
				}
			}

			#endregion

			List<EntitySearch> entitySearchList;

			// create entitySearch from serializedEntitySearch parameter
			if (serializedEntitySearch.IsNullOrEmpty())
			{
				// A null or empty argument means no criteria.
				entitySearchList = new List<EntitySearch>();
			}
			else
			{
				entitySearchList = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			}

			// create query
			string entityCommandText = String.Empty;
			List<ObjectParameter> entityParameterList = new List<ObjectParameter>();

			// Criteria are mapped against VwEtlControleSaldoStUf before the Entity SQL text and
			// its parameters are built. The unmapped entitySearchList is kept for the business
			// filter and for OnSearching below.
			var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(VwEtlControleSaldoStUf), true);

			ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref entityCommandText, entityParameterList, "");

			// An empty predicate is replaced by "true", so the Where call still gets valid Entity
			// SQL and returns all rows.
			if (entityCommandText.IsNullOrEmpty())
			{
				entityCommandText = "true";
			}

			// query execution
			ObjectQuery<POS9531.EDM.VW_ETL_CONTROLE_SALDO_ST_UF> query = this.ObjectContext.VW_ETL_CONTROLE_SALDO_ST_UF.Where(entityCommandText, entityParameterList.ToArray());

			var queryToReturn = from entity in query
								select new VwEtlControleSaldoStUf
								{
									// FiltroRep is built in the database: StringConvert gives a
									// number padded with spaces, which Trim strips, so ID 42
									// becomes "ID=42". TabelaRep holds the same constant on every
									// row.
									DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
									Empresa = entity.EMPRESA,
									Filial = entity.FILIAL,
									Id = entity.ID,
									Uf = entity.UF,
									UtilSaldoStMedia = entity.UTIL_SALDO_ST_MEDIA,
									FiltroRep = "ID=" + SqlFunctions.StringConvert((decimal?)(decimal)entity.ID).Trim(),
									TabelaRep = "CONTROLE_SALDO_ST_UF"
								};
			
			// Business filtering runs on the projected query so it can use the computed FiltroRep
			// and TabelaRep. OnSearching then receives the query by reference, with false as its
			// flag, and may change it further.
			SetVwEtlControleSaldoStUfBusinessFilter(ref queryToReturn, entitySearchList);

			VwEtlControleSaldoStUf.OnSearching(ref queryToReturn, false, entitySearchList);

			return queryToReturn;
		}

				/// <summary>
				/// Returns the NoAssociations query as it is, under HasSideEffects = false.
				/// </summary>
				[Query(HasSideEffects = false)]
				[VwEtlControleSaldoStUfQueryCustomAuthorization]
				[VwEtlControleSaldoStUfQueryCustomAuthorizationAuto]
				public IQueryable<VwEtlControleSaldoStUf> GetJsonVwEtlControleSaldoStUfByEntitySearchNoAssociations(string serializedEntitySearch)
				{
					return GetVwEtlControleSaldoStUfByEntitySearchNoAssociations(serializedEntitySearch);
				}


		#endregion
    }
}
