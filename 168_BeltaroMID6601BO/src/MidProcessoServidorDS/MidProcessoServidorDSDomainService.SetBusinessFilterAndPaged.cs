/*
 * Narrows entity queries from a list of search criteria and exposes paged queries for client
 * access. Each filter method scans the criteria addressed to its entity and reads consecutive
 * Field, Operator and Value expressions. It turns a Like pattern into a Contains, StartsWith or
 * EndsWith test and appends a Where clause to the query passed by reference, so each accepted
 * criterion narrows the result further. The three public query methods take a serialized search, a
 * skip and a take, and return the result of the matching paged query method unchanged.
 */
#region "Usings"

#region "System namespaces"
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
#endregion

#region "Beltaro namespaces"
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using Beltaro.Data;
#endregion

#endregion

namespace Beltaro.MID6601.BO.MidProcessoServidorDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    [EnableClientAccess()]
    [MidProcessoServidorDSDomainServiceCustomAuthorization()]
    [DomainIdentifierAttribute("ProcessorOverviewMidProcessoServidorDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class MidProcessoServidorDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
		/// <summary>
		/// Filters MidProcessoServidorEstado rows on SiglaUf. The query is replaced in place, so
		/// the caller sees every added condition, and an empty list leaves it untouched.
		/// </summary>
		[IgnoreAttribute()]
        partial void SetMidProcessoServidorEstadoBusinessFilter(ref IQueryable<MidProcessoServidorEstado> query, List<EntitySearch> entitySearchList)
        {
			if ((entitySearchList.Count > 0))
			{
				// Only searches whose EntityName matches this entity are used; when several match,
				// each adds its own conditions.
				foreach (EntitySearch entitySearch in entitySearchList.Where(e => (e.EntityName == "MidProcessoServidorEstado")))
				{
					// A field entry counts when it names SiglaUf or holds the literal two-quote
					// text; any other field in the search is ignored here.
					foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => ((e.Name == "Field") 
								&& (e.Value.ToString() == "SiglaUf" || e.Value.ToString() == "''"))))
					{
						// IndexOf gives the position of the field entry so that its neighbours can
						// be read.
						int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
						
						// The operator and value must sit right after the field. The bound check
						// keeps the lookups at i + 1 and i + 2 inside the list, and a field at the
						// end of the list or followed by other names is skipped.
						if (((i + 2) < entitySearch.Expressions.Count)
									&& (entitySearch.Expressions[(i + 1)].Name == "Operator")
									&& (entitySearch.Expressions[(i + 2)].Name == "Value"))
						{
							string entitySearchOperator = entitySearch.Expressions[(i + 1)].Value.ToString();
							object entitySearchValue = entitySearch.Expressions[(i + 2)].Value;
							
							// A null or empty value adds no condition, so a blank search value
							// does not filter on this field.
							if (!entitySearchValue.IsNullOrEmpty())
							{
								if (entitySearchOperator == "Like")
								{
									var auxValue = entitySearchValue.ToString();

									// The position of % picks the test: "%SP%" becomes Contains
									// "SP", "%SP" becomes EndsWith "SP", and "SP%" or plain "SP"
									// becomes StartsWith "SP". Every % is removed, so "S%P"
									// becomes StartsWith "SP".
									if ((auxValue.Right(1) == "%" && auxValue.Left(1) == "%"))
									{
										auxValue = auxValue.Replace("%", "");
										entitySearchOperator = "Contains";
									}
									else if (auxValue.Left(1) == "%")
									{
										auxValue = auxValue.Replace("%", "");
										entitySearchOperator = "EndsWith";
									}
									else 
									{
										auxValue = auxValue.Replace("%", "");
										entitySearchOperator = "StartsWith";
									}
									entitySearchValue = auxValue;
								}

								// Operators outside these five cases add no condition. Each case
								// copies the value into its own local string, which the lambda
								// captures. Several matching criteria chain Where calls, so they
								// combine as AND.
								switch (entitySearchOperator) {
									case "==":
										var tmpSiglaUf1 = ((string)(entitySearchValue));
										query = query.Where(r => r.SiglaUf == tmpSiglaUf1);
										break;
									case "!=":
										var tmpSiglaUf2 = ((string)(entitySearchValue));
										query = query.Where(r => r.SiglaUf != tmpSiglaUf2);
										break;
									case "Contains":
                                        var tmpSiglaUf7 = ((string)(entitySearchValue));
										query = query.Where(r => r.SiglaUf.Contains(tmpSiglaUf7));
										break;
									case "StartsWith":
                                        var tmpSiglaUf8 = ((string)(entitySearchValue));
										query = query.Where(r => r.SiglaUf.StartsWith(tmpSiglaUf8));
										break;
									case "EndsWith":
                                        var tmpSiglaUf9 = ((string)(entitySearchValue));
										query = query.Where(r => r.SiglaUf.EndsWith(tmpSiglaUf9));
										break;
								}

							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Same scheme as the SiglaUf filter, applied to DescGpecon of MidProcessoServidorGpcon;
		/// for example a Like value of "%abc%" becomes Contains "abc", and "abc" alone becomes
		/// StartsWith "abc".
		/// </summary>
		[IgnoreAttribute()]
        
        partial void SetMidProcessoServidorGpconBusinessFilter(ref IQueryable<MidProcessoServidorGpcon> query, List<EntitySearch> entitySearchList)
        {
			if ((entitySearchList.Count > 0))
			{
				foreach (EntitySearch entitySearch in entitySearchList.Where(e => (e.EntityName == "MidProcessoServidorGpcon")))
				{
					foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => ((e.Name == "Field") 
								&& (e.Value.ToString() == "DescGpecon" || e.Value.ToString() == "''"))))
					{
						int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
						
						if (((i + 2) < entitySearch.Expressions.Count)
									&& (entitySearch.Expressions[(i + 1)].Name == "Operator")
									&& (entitySearch.Expressions[(i + 2)].Name == "Value"))
						{
							string entitySearchOperator = entitySearch.Expressions[(i + 1)].Value.ToString();
							object entitySearchValue = entitySearch.Expressions[(i + 2)].Value;
							
							if (!entitySearchValue.IsNullOrEmpty())
							{
								if (entitySearchOperator == "Like")
								{
									var auxValue = entitySearchValue.ToString();

									if ((auxValue.Right(1) == "%" && auxValue.Left(1) == "%"))
									{
										auxValue = auxValue.Replace("%", "");
										entitySearchOperator = "Contains";
									}
									else if (auxValue.Left(1) == "%")
									{
										auxValue = auxValue.Replace("%", "");
										entitySearchOperator = "EndsWith";
									}
									else 
									{
										auxValue = auxValue.Replace("%", "");
										entitySearchOperator = "StartsWith";
									}
									entitySearchValue = auxValue;
								}

								// "==" and "!=" compare the whole DescGpecon text, while the other
								// three cases test for a substring at any position, at the start
								// or at the end.
								switch (entitySearchOperator) {
									case "==":
										var tmpDescGpecon1 = ((string)(entitySearchValue));
										query = query.Where(r => r.DescGpecon == tmpDescGpecon1);
										break;
									case "!=":
										var tmpDescGpecon2 = ((string)(entitySearchValue));
										query = query.Where(r => r.DescGpecon != tmpDescGpecon2);
										break;
									case "Contains":
                                        var tmpDescGpecon7 = ((string)(entitySearchValue));
										query = query.Where(r => r.DescGpecon.Contains(tmpDescGpecon7));
										break;
									case "StartsWith":
                                        var tmpDescGpecon8 = ((string)(entitySearchValue));
										query = query.Where(r => r.DescGpecon.StartsWith(tmpDescGpecon8));
										break;
									case "EndsWith":
                                        var tmpDescGpecon9 = ((string)(entitySearchValue));
										query = query.Where(r => r.DescGpecon.EndsWith(tmpDescGpecon9));
										break;
								}

							}
						}
					}
				}
			}
		}

        /// <summary>
        /// Returns the result of GetPagedMidProcessoServidor with the same three arguments. This
        /// method adds only its own authorization attributes and marks the query as free of side
        /// effects.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidProcessoServidorQueryCustomAuthorization()]
        [MidProcessoServidorQueryCustomAuthorizationAuto()]
        public IQueryable<MidProcessoServidor> GetJsonPagedMidProcessoServidor(String serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedMidProcessoServidor(serializedEntitySearch, skip, take);
        }
        
        /// <summary>
        /// Same pass-through as above, for MidProcessoServidorCadastro, under its own authorization
        /// attributes.
        /// </summary>
        [MidProcessoServidorCadastroQueryCustomAuthorization()]
        [MidProcessoServidorCadastroQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<MidProcessoServidorCadastro> GetJsonPagedMidProcessoServidorCadastro(String serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedMidProcessoServidorCadastro(serializedEntitySearch, skip, take);
        }
        
        /// <summary>
        /// Same pass-through, for MidProcessoServidorAgenda; skip and take are handed on unchanged.
        /// </summary>
        [MidProcessoServidorAgendaQueryCustomAuthorization()]
        [MidProcessoServidorAgendaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<MidProcessoServidorAgenda> GetJsonPagedMidProcessoServidorAgenda(String serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedMidProcessoServidorAgenda(serializedEntitySearch, skip, take);
        }
    }
}
