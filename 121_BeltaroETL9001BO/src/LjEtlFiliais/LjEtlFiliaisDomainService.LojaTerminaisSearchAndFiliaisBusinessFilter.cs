/*
 * Builds server-side queries for a WCF RIA Services domain service over the POS9531 Entity
 * Framework context. The terminal query turns a serialized list of search criteria into an Entity
 * SQL predicate with parameters. It runs that predicate against LOJA_TERMINAIS and projects each
 * row into a LojaTerminais object without associations. A private helper reads Field, Operator and
 * Value triples from Filiais searches and narrows a Filiais query by FiltroRep and TabelaRep with
 * LINQ predicates. The paged JSON operation for Filiais passes its arguments straight to
 * GetPagedFiliais.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;


namespace Beltaro.ETL9001.BO.LjEtlFiliais
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
	/// <summary>
	/// Filiais customizado.
	/// </summary>
	public partial class LjEtlFiliaisDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
	{
	    /// <summary>
		/// Retorna IQueryable de LojaTerminais.
		/// </summary>
		/// <param name="serializedEntitySearch">Parâmetros para os filtros.</param>
		/// <returns>IQueryable de LojaTerminais.</returns>
        [Query(HasSideEffects = true)]
		[LojaTerminaisQueryCustomAuthorization]
        [LojaTerminaisQueryCustomAuthorizationAuto] 
        public IQueryable<LojaTerminais> GetLojaTerminaisByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Authorization runs here only when the instance is not yet marked secure and the
            // operation context is absent or names another operation. Wrapping both the list and
            // the name in commas forces a whole-name match, so an operation named
            // GetLojaTerminaisByEntitySearch becomes ",GetLojaTerminaisByEntitySearch," and is not
            // found inside the longer listed name.
            if (!this.IsSecure && 
				(this.AuthorizationContext == null || 
				this.ServiceContext == null || 
				this.ServiceContext.Operation == null || 
				!",GetLojaTerminaisByEntitySearchNoAssociations,GetJsonLojaTerminaisByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Any result other than Allowed aborts the query with a DomainException that
                // carries the attribute's error message.
                AuthorizationResult authorizationResult = new LojaTerminaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                else
                {
                    // Marking the instance secure makes later calls on the same service instance
                    // skip this check.
                    this.IsSecure = true;
                }
            }
            // A null or empty argument yields an empty list, so no criteria are built and every
            // terminal row is returned.
            List<EntitySearch> entitySearchList = String.IsNullOrEmpty(serializedEntitySearch)
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityWhereExpression = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();


            // The criteria are mapped against the LojaTerminais type before being turned into an
            // expression, and the mapped list, not the original one, drives the query.
            List<EntitySearch> entitySearchFiltroBO = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaTerminais), true);

            // Fills the where string and the parameter list by reference; the two outputs belong
            // together and are passed as a pair to Where below.
            ObjectContextExtensions.GetEntityQueryExpression(
                entitySearchFiltroBO, ref entityWhereExpression, parameterList);

            if (entityWhereExpression.IsNullOrEmpty())
            {
                // ObjectQuery.Where needs a non-empty Entity SQL predicate, and the literal true
                // keeps the query valid while matching all rows when no criteria were built.
                entityWhereExpression = "true";
            }
            // This is the Entity SQL string overload of ObjectQuery.Where, so the filter is part
            // of the database query rather than applied in memory.
            ObjectQuery<LOJA_TERMINAIS> query = this.ObjectContext.LOJA_TERMINAIS.Where(entityWhereExpression, parameterList.ToArray());

            {
                // The projection is composed onto the deferred query, so nothing executes here and
                // further operators applied by the caller are translated into the same database
                // query.
                IQueryable<LojaTerminais> objectQuery = query.Select(entity0 => new LojaTerminais
    			{
    				CodigoFilial = entity0.CODIGO_FILIAL,
    				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
    				DataUltimoStatus = entity0.DATA_ULTIMO_STATUS,
    				SequencialLancCaixa = entity0.SEQUENCIAL_LANC_CAIXA,
    				Status = entity0.STATUS,
    				Terminal = entity0.TERMINAL,
    				TipoTerminal = entity0.TIPO_TERMINAL
    			});
    
                return objectQuery;
            }
        }

		/// <summary>
		/// Verifica se existe filtro por filiais contido em determinados parâmetros e formata a consulta
		/// para retornar apenas dados das filiais que o usuário possui acesso.
		/// </summary>
		/// <param name="query">Consulta a ser filtrada.</param>
		/// <param name="entitySearchList">Parâmetros para os filtros.</param>
        [Ignore()]
		private void SetFiliaisBusinessFilter(ref IQueryable<Filiais> query, List<EntitySearch> entitySearchList)
		{
			if (entitySearchList.Count > 0)
			{
				// Only searches whose EntityName is Filiais are read. Each recognized criterion
				// adds another Where, so several criteria combine with AND.
				foreach (EntitySearch entitySearch in entitySearchList.Where
						 (e => e.EntityName == "Filiais"))
				{
                    foreach (EntitySearchExpression entitySearchExpression in
                        entitySearch.Expressions.Where(e => e.Name == "Field" &&
                            (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'FILIAL=' + FILIAIS.FILIAL")))
					{
						// A criterion is three consecutive expressions: Field, then Operator, then
						// Value. IndexOf gives the position of the Field entry so its two
						// neighbours can be read.
						int i_entitySearchExpression = entitySearch.Expressions.IndexOf(entitySearchExpression);
						
						// The bounds test means a Field at the end of the list, or one not
						// followed by Operator and Value, is skipped instead of being read.
						if (i_entitySearchExpression + 2 < entitySearch.Expressions.Count &&
							entitySearch.Expressions[i_entitySearchExpression + 1].Name == "Operator" &&
							entitySearch.Expressions[i_entitySearchExpression + 2].Name == "Value")
						{
							string tmpOperator = entitySearch.Expressions[i_entitySearchExpression + 1].Value.ToString();
							object tmpValue = entitySearch.Expressions[i_entitySearchExpression + 2].Value;
							// Null or empty values add no filter.
							if (!tmpValue.IsNullOrEmpty())
							{
                                // Like patterns become string methods: "%abc%" turns into Contains
                                // "abc", "%abc" into EndsWith "abc", and "abc%" or plain "abc"
                                // into StartsWith "abc". Every % is removed, including inner ones,
                                // so "a%b%" becomes StartsWith "ab".
                                if (tmpOperator == "Like")
                                {
                                    string value = tmpValue.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        tmpOperator = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        tmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        tmpOperator = "StartsWith";
                                    }
                                    tmpValue = value;
                                }
								// Only these five operators filter, and any other operator string
								// leaves the query unchanged. The cast throws InvalidCastException
								// when the value is not a string.
								switch (tmpOperator)
								{
									case "==":
										// Each case copies the value into its own local, so the
										// lambda captures a typed string rather than the shared
										// object variable.
										string tmpFiltroRep1 = (string)tmpValue; 
										query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
										break;
									case "!=":
										string tmpFiltroRep2 = (string)tmpValue; 
										query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
										break;
									case "Contains":
										string tmpFiltroRep7 = (string)tmpValue; 
										query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
										break;
									case "StartsWith":
										string tmpFiltroRep8 = (string)tmpValue; 
										query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
										break;
									case "EndsWith":
										string tmpFiltroRep9 = (string)tmpValue; 
										query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
										break;
								}
							}
						}
					}
                    // Repeats the triple scan for TabelaRep, also accepting the Field value
                    // 'FILIAIS'. Its predicates stack on top of any FiltroRep predicates added
                    // above.
                    foreach (EntitySearchExpression entitySearchExpression in
                        entitySearch.Expressions.Where(e => e.Name == "Field" &&
                            (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'FILIAIS'")))
					{
						int i_entitySearchExpression = entitySearch.Expressions.IndexOf(entitySearchExpression);
						
						if (i_entitySearchExpression + 2 < entitySearch.Expressions.Count &&
							entitySearch.Expressions[i_entitySearchExpression + 1].Name == "Operator" &&
							entitySearch.Expressions[i_entitySearchExpression + 2].Name == "Value")
						{
							string tmpOperator = entitySearch.Expressions[i_entitySearchExpression + 1].Value.ToString();
							object tmpValue = entitySearch.Expressions[i_entitySearchExpression + 2].Value;
							if (!tmpValue.IsNullOrEmpty())
							{
                                // The Like rewrite follows the same rules as for FiltroRep, so
                                // "%x" becomes EndsWith "x".
                                if (tmpOperator == "Like")
                                {
                                    string value = tmpValue.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        tmpOperator = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        tmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        tmpOperator = "StartsWith";
                                    }
                                    tmpValue = value;
                                }
								switch (tmpOperator)
								{
									case "==":
										string tmpTabelaRep1 = (string)tmpValue; 
										query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
										break;
									case "!=":
										string tmpTabelaRep2 = (string)tmpValue; 
										query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
										break;
									case "Contains":
										string tmpTabelaRep7 = (string)tmpValue; 
										query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
										break;
									case "StartsWith":
										string tmpTabelaRep8 = (string)tmpValue; 
										query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
										break;
									case "EndsWith":
										string tmpTabelaRep9 = (string)tmpValue; 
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
		/// Retorna Json de Filiais.
		/// </summary>
		/// <param name="serializedEntitySearch">Parâmetros para os filtros.</param>
		/// <param name="skip">Número de registros que serão pulados pela consulta.</param>
		/// <param name="take">Número de registros que serão trazidos po consulta.</param>
		/// <returns>Json de Filiais.</returns>
        [FiliaisQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [FiliaisQueryCustomAuthorizationAuto]
        public IQueryable<Filiais> GetJsonPagedFiliais(string serializedEntitySearch, int skip, int take)
        {
            // The authorization attributes are on this method, while the query itself is delegated
            // unchanged with skip and take passed through.
            return this.GetPagedFiliais(serializedEntitySearch, skip, take);
        }
	}
}
