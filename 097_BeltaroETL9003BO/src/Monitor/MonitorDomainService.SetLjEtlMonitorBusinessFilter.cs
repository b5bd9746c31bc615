/*
 * Turns a serialized list of search criteria into filtered queries over ETL monitor data for this
 * domain service. The detail query checks authorization once per service instance, deserializes
 * the criteria, and builds an Entity SQL predicate with parameters. It then projects the rows into
 * LjEtlMonitorDetalhes. A private helper narrows an LjEtlMonitor query by Ping comparisons taken
 * from the same kind of criteria list, and a JSON-named query passes its argument straight to the
 * LjEtlArquivo search.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9003.BO.Monitor
{
    public partial class MonitorDomainService : LinqToEntitiesDomainService<SolsaDex.EDM.ETL>, IDataServiceContext
    {
        [QueryAttribute(HasSideEffects = true)]
        [LjEtlMonitorDetalhesQueryCustomAuthorization]
        [LjEtlMonitorDetalhesQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlMonitorDetalhes> GetLjEtlMonitorDetalhesByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Se o Serviço não estiver seguro, executa esse bloco para validar segurança
            if (!IsSecure)
            {
                // The check runs when a context is missing or the operation name is not one of the
                // two listed. The commas around both sides force a whole-name match, so
                // ",GetLjEtlMonitorDetalhesByEntitySearchNoAssociations," is found and skips this
                // block.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(",GetLjEtlMonitorDetalhesByEntitySearchNoAssociations,GetJsonLjEtlMonitorDetalhesByEntitySearchNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult auth = new LjEtlMonitorDetalhesQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (auth != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(auth.ErrorMessage);
                    }

                    // Set only after a passing check, so later calls on this instance skip the
                    // whole block.
                    this.IsSecure = true;
                }
            }
            List<EntitySearch> entitySearchList;
            // A null or empty string yields an empty list, which leads to the "true" predicate
            // below and returns every row.
            if (serializedEntitySearch.IsNullOrEmpty())
            {
                entitySearchList = new List<EntitySearch>();
            }
            else
            {
                entitySearchList = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            }

			String where = String.Empty;
			List<ObjectParameter> objectParameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListTmp = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjEtlMonitorDetalhes), true);
			// Fills where using the alias "it" and appends a parameter for each value, so the
			// predicate and parameter list must stay paired.
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListTmp, ref where, objectParameters, "", "it", 0);
			// An empty predicate becomes "true" so Where still receives valid Entity SQL that
			// matches all rows.
			if (where.IsNullOrEmpty())
			{
			    where = "true";
			}

		    ObjectQuery<SolsaDex.EDM.LJ_ETL_MONITOR_DETALHES> objectQuery = ObjectContext.LJ_ETL_MONITOR_DETALHES.Where(where, objectParameters.ToArray());
		
			// The projection is composed into the query and only runs when the caller enumerates
			// the result.
			return objectQuery.Select(
		    entity0 => new LjEtlMonitorDetalhes
		    {
		        Ano = entity0.ANO,
		        CodigoFilial = entity0.CODIGO_FILIAL,
		        DataProcesso = entity0.DATA_PROCESSO,
		        Dia = entity0.DIA,
		        Filial = entity0.FILIAL,
		        Id = entity0.ID,
		        IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
		        IdEtlProcesso = entity0.ID_ETL_PROCESSO,
		        LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
		        Mensagem = entity0.MENSAGEM,
		        Mes = entity0.MES,
		        Origem = entity0.ORIGEM,
		        StatusMovimento = entity0.STATUS_MOVIMENTO,
		        Terminal = entity0.TERMINAL,
		        Ticket = entity0.TICKET
		    });
        }

		[IgnoreAttribute]
	    private void SetLjEtlMonitorBusinessFilter(ref IQueryable<LjEtlMonitor> query, List<EntitySearch> entitySearchList)
	    {
		    if (entitySearchList.Count > 0)
		    {
			    // Only criteria whose EntityName is exactly "LjEtlMonitor" are read; with no
			    // criteria the query is left unchanged.
			    foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "LjEtlMonitor"))
			    {
				    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Ping" || e.Value.ToString() == "100")))
				    {
					    // Expressions are read as a Field, Operator, Value triple, and IndexOf
					    // gives the position of the first equal element.
					    Int32 fieldPing = entitySearch.Expressions.IndexOf(entitySearchExpression);

					    // For example, a Field at index 3 needs a count of at least 6 so that
					    // indexes 4 and 5 exist.
					    if (fieldPing + 2 < entitySearch.Expressions.Count)
					    {
						    if (entitySearch.Expressions[fieldPing+1].Name == "Operator" && entitySearch.Expressions[fieldPing+2].Name == "Value")
						    {
							    String operatorPing = entitySearch.Expressions[fieldPing + 1].Value.ToString();
							    Object valuePing = entitySearch.Expressions[fieldPing + 2].Value;

							    // A null or empty value adds no filter, and neither does an
							    // operator outside the six cases.
							    if (!valuePing.IsNullOrEmpty())
							    {
								    switch (operatorPing)
								    {
									    case "==":
										    // The unboxing cast requires the value to be a boxed
										    // Int32, or it throws InvalidCastException. Because
										    // query is passed by ref and reassigned, filters stack
										    // as AND; for example, ">=" 5 and "<" 10 keep Ping
										    // values 5 through 9.
										    Int32 tmpPing1 = (Int32)valuePing;
										    query = query.Where(r => r.Ping == tmpPing1);
										    break;
									    case "!=":
										    Int32 tmpPing2 = (Int32)valuePing;
										    query = query.Where(r => r.Ping != tmpPing2);
										    break;
									    case "<":
										    Int32 tmpPing3 = (Int32)valuePing;
										    query = query.Where(r => r.Ping < tmpPing3);
										    break;
									    case "<=":
										    Int32 tmpPing4 = (Int32)valuePing;
										    query = query.Where(r => r.Ping <= tmpPing4);
										    break;
									    case ">":
										    Int32 tmpPing5 = (Int32)valuePing;
										    query = query.Where(r => r.Ping > tmpPing5);
										    break;
									    case ">=":
										    Int32 tmpPing6 = (Int32)valuePing;
										    query = query.Where(r => r.Ping >= tmpPing6);
										    break;
								    }
							    }
						    }
					    }
				    }
			    }
		    }
	    }		

        [QueryAttribute(HasSideEffects = false)]
        [LjEtlArquivoQueryCustomAuthorizationAuto]
        [LjEtlArquivoQueryCustomAuthorization]
        public IQueryable<LjEtlArquivo> GetJsonLjEtlArquivoByEntitySearch(String serializedEntitySearch)
        {
            // Passes the string unchanged; the attributes on this method apply their own
            // authorization first.
            return GetLjEtlArquivoByEntitySearch(serializedEntitySearch);
        }

    }
}
