/*
 * Serves branch (Filiais) lists filtered by a serialized EntitySearch list, and narrows
 * TabelaAliquotaImpostoItem queries by their FiltroRep and TabelaRep columns. The two Json methods
 * only forward to the main query methods. GetFiliaisByEntitySearch may run an authorization check,
 * recording success in the shared IsSecure flag. It then deserializes the search, maps fields to
 * data keys and builds an Entity SQL where clause with parameters, and projects FILIAIS rows into
 * Filiais. The private filter helper reads consecutive Field, Operator and Value expressions and
 * chains one Where per match.
 */
namespace Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Linq;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Transactions;
	using Beltaro.Data;
	using Beltaro.Tools;

    public partial class LjEtlTabelaAliquotaImpostoItemDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
    {
		/// <summary>
		/// Forwards to GetFiliaisByEntitySearch with the same argument, so any change to filtering
		/// or projection there also reaches this Json entry point.
		/// </summary>
		[Query(HasSideEffects = false)]
		[FiliaisQueryCustomAuthorization()]
		[FiliaisQueryCustomAuthorizationAuto()]//Tratativa das assosiações
        public IQueryable<Filiais> GetJsonFiliaisByEntitySearch(string serializedEntitySearch)
        {
            return GetFiliaisByEntitySearch(serializedEntitySearch);
        }

		/// <summary>
		/// Forwards to GetFiliaisByEntitySearchNoAssociations with the same argument.
		/// </summary>
		[Query(HasSideEffects = false)]
        [FiliaisQueryCustomAuthorization()]
		[FiliaisQueryCustomAuthorizationAuto()]//Tratativa das assosiações
		public IQueryable<Filiais> GetJsonFiliaisByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetFiliaisByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #region TabelaAliquotaImpostoItem

        /// <summary>
        /// Adiciona a expressão WHERE para a entidade TabelaAliquotaImpostoItem
        /// </summary>
        [Ignore()]
        private void SetTabelaAliquotaImpostoItemBusinessFilter(ref IQueryable<TabelaAliquotaImpostoItem> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched, because the method only adds conditions.
            if (entitySearchList.Count > 0)
            {
                // Searches addressed to other entities are ignored here, so a shared list can
                // carry filters for several entities.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "TabelaAliquotaImpostoItem"))
                {
                    // A Field matches when its value is either the property name or the mapped
                    // server expression text. Every match adds its own Where, so several
                    // conditions on FiltroRep combine as AND.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "FiltroRep") || (e.Value.ToString() == "'UF=' + TABELA_ALIQUOTA_IMPOSTO_ITEM.UF + '{#}NCM_NBS=' + TABELA_ALIQUOTA_IMPOSTO_ITEM.NCM_NBS + '{#}EXCESSAO_FISCAL_TABELA=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)TABELA_ALIQUOTA_IMPOSTO_ITEM.EXCESSAO_FISCAL_TABELA,10,0)) + '{#}VERSAO=' + TABELA_ALIQUOTA_IMPOSTO_ITEM.VERSAO"))))
                    {
                    // IndexOf returns the first equal element, so the Operator and Value are read
                    // from the two positions that follow it.
                    int expressionIndex = entitySearch.Expressions.IndexOf(expression);
                    // A Field without both a following Operator and Value, or one too close to the
                    // end of the list, is skipped instead of raising an index error.
                    if (((expressionIndex + 2) < entitySearch.Expressions.Count) && (entitySearch.Expressions[expressionIndex + 1].Name == "Operator") && (entitySearch.Expressions[expressionIndex + 2].Name == "Value"))
                    {
                        string operatorSearch = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                        object objectValue = entitySearch.Expressions[expressionIndex + 2].Value;
                        // A null or empty value drops the condition entirely rather than filtering
                        // for empty text.
                        if (!objectValue.IsNullOrEmpty())
                        {
                            /*Percorre o array do Like para positicionar no inicio, meio ou fim da string e altera o operador*/
                            if (operatorSearch == "Like")
                            {
                                string value = objectValue.ToString();
                                // Example: "%abc%" has a percent sign at both ends, so it becomes
                                // Contains with "abc".
                                if (value.Right(1) == "%" && value.Left(1) == "%")
                                {
                                    value = value.Replace("%", "");
                                    operatorSearch = "Contains";
                                }
                                else if (value.Left(1) == "%")
                                {
                                    // Example: "%abc" becomes EndsWith with "abc".
                                    value = value.Replace("%", "");
                                    operatorSearch = "EndsWith";
                                }
                                else
                                {
                                    // Any other Like value, including one with no percent sign,
                                    // becomes StartsWith. Replace strips every percent sign, also
                                    // inner ones, so "a%b%" searches StartsWith "ab".
                                    value = value.Replace("%", "");
                                    operatorSearch = "StartsWith";
                                }

                                objectValue = value;
                            }

                            // Operators other than these five cases, such as ">" or an unchanged
                            // "Like", match no case and add no condition.
                            switch (operatorSearch)
                            {
                                case "==":
                                    // The cast needs the value to be a string at runtime. Any
                                    // other type raises InvalidCastException, while values from
                                    // the Like branch are already strings.
                                    var tmpFiltroRep_1 = (string)objectValue;
                                    // A separate local per case gives the lambda a fixed captured
                                    // value, which LINQ to Entities sends as a query parameter.
                                    query = query.Where(r => r.FiltroRep == tmpFiltroRep_1);
                                    break;
                                case "!=":
                                    var tmpFiltroRep_2 = (string)objectValue;
                                    query = query.Where(r => r.FiltroRep != tmpFiltroRep_2);
                                    break;
                                case "Contains":
                                    var tmpFiltroRep_7 = (string)objectValue;
                                    query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep_7));
                                    break;
                                case "StartsWith":
                                    var tmpFiltroRep_8 = (string)objectValue;
                                    query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep_8));
                                    break;
                                case "EndsWith":
                                    var tmpFiltroRep_9 = (string)objectValue;
                                    query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep_9));
                                    break;
                            }
                        }
                    }
                    }
                    // Same Field, Operator and Value handling as the block above, applied to
                    // TabelaRep. A Field matches on either the property name or the quoted table
                    // name text.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "TabelaRep") || (e.Value.ToString() == "'TABELA_ALIQUOTA_IMPOSTO_ITEM'"))))
                    {
                    int expressionIndex = entitySearch.Expressions.IndexOf(expression);
                    // Triples that are incomplete at the end of the list are skipped, as in the
                    // FiltroRep loop.
                    if (((expressionIndex + 2) < entitySearch.Expressions.Count) && (entitySearch.Expressions[expressionIndex + 1].Name == "Operator") && (entitySearch.Expressions[expressionIndex + 2].Name == "Value"))
                    {
                        string operatorSearch = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                        object objectValue = entitySearch.Expressions[expressionIndex + 2].Value;
                        if (!objectValue.IsNullOrEmpty())
                        {
                            /*Percorre o array do Like para positicionar no inicio, meio ou fim da string e altera o operador*/
                            if (operatorSearch == "Like")
                            {
                                // The same wildcard rule applies: "%x%" gives Contains, "%x" gives
                                // EndsWith, and anything else gives StartsWith after all percent
                                // signs are removed.
                                string value = objectValue.ToString();
                                if (value.Right(1) == "%" && value.Left(1) == "%")
                                {
                                    value = value.Replace("%", "");
                                    operatorSearch = "Contains";
                                }
                                else if (value.Left(1) == "%")
                                {
                                    value = value.Replace("%", "");
                                    operatorSearch = "EndsWith";
                                }
                                else
                                {
                                    value = value.Replace("%", "");
                                    operatorSearch = "StartsWith";
                                }

                                objectValue = value;
                            }

                            // Unlisted operators add nothing, so an unsupported comparison
                            // silently returns unfiltered TabelaRep rows.
                            switch (operatorSearch)
                            {
                                case "==":
                                    var tmpTabelaRep_1 = (string)objectValue;
                                    query = query.Where(r => r.TabelaRep == tmpTabelaRep_1);
                                    break;
                                case "!=":
                                    var tmpTabelaRep_2 = (string)objectValue;
                                    query = query.Where(r => r.TabelaRep != tmpTabelaRep_2);
                                    break;
                                case "Contains":
                                    var tmpTabelaRep_7 = (string)objectValue;
                                    query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep_7));
                                    break;
                                case "StartsWith":
                                    var tmpTabelaRep_8 = (string)objectValue;
                                    query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep_8));
                                    break;
                                case "EndsWith":
                                    var tmpTabelaRep_9 = (string)objectValue;
                                    query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep_9));
                                    break;
                            }
                        }
                    }
                    }
                }
            }

		}

        #endregion

		#region ConsultaFilial

		/// <summary>
		/// Retorna um conjunto de dados do tipo 'Consulta Filial', eles são retornadas somente se atender a condição ou condições que o objeto entitySearch, quando serializado, possuir.
		/// Esse parâmetro é do tipo <see cref="EntitySearch"/>.
		/// </summary>
		/// <param name="serializedEntitySearch">Serializar para 'string' o objeto (de tipo EntitySearch) que irá conter o filtro. Entidade de Filtro.</param>
        [Query(HasSideEffects = true)]
		[FiliaisQueryCustomAuthorization()]
		[FiliaisQueryCustomAuthorizationAuto()]//Tratativa das assosiações
        public IQueryable<Filiais> GetFiliaisByEntitySearch(string serializedEntitySearch)
		{
            // Once IsSecure is true on this service instance, later calls skip the check entirely.
            if (!IsSecure)
            {
                // The check runs when any context is missing, or when the current operation is not
                // one of the two listed names. Wrapping the name in commas stops partial matches,
                // so an operation named "GetFiliais" would not be taken as listed.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetFiliaisByEntitySearch,GetJsonFiliaisByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                // Any result other than Allowed throws a DomainException carrying the result's
                // message, so no query is built.
                AuthorizationResult results = new FiliaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (results != AuthorizationResult.Allowed)
                    throw new DomainException(results.ErrorMessage);
                    // The flag is set only after an Allowed result.
                    this.IsSecure = true;
                }
            }

            // A null or empty argument yields an empty search list, which later produces the
            // "true" clause and returns all branches.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string whereClause = string.Empty;
            var parameters = new List<System.Data.Objects.ObjectParameter>();

			// Field names in the search are replaced by their data keys for the Filiais type
			// before the where clause is built.
			List<EntitySearch> mappedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Filiais), true);

			// Writes the Entity SQL predicate into whereClause using the alias "it" and appends
			// the values it needs to parameters. The empty prefix and the zero are passed as the
			// method expects.
			mappedEntitySearch.GetEntityQueryExpression(ref whereClause, parameters, "", "it", 0);

			// Entity SQL's Where needs a predicate, so an empty filter becomes the literal "true",
			// which matches every row.
			if (whereClause.IsNullOrEmpty())
				whereClause = "true";

			// The predicate is applied in the store as an Entity SQL string, with values bound
			// through ObjectParameter rather than spliced into the text.
			System.Data.Objects.ObjectQuery<Beltaro.POS9531.EDM.FILIAIS> queryFiliaisByEntitySearch = this.ObjectContext.FILIAIS.Where(whereClause, parameters.ToArray());

			// The let clause follows the FILIAL2 navigation for each row, and only the filial code
			// and its UF are projected into Filiais.
			var queryConsultaFilialByEntitySearch = from entity0 in queryFiliaisByEntitySearch
			                                        let entity0Al1 = entity0.FILIAL2
			                                        select new Filiais
			                                        {
			                                            Filial = entity0.FILIAL,
			                                            Uf = entity0Al1.UF
			                                        };

			// The query is returned without being run. Paging or sorting the caller adds is
			// composed into the same store query when it is enumerated.
			return queryConsultaFilialByEntitySearch;
		}
		#endregion
	}
}
