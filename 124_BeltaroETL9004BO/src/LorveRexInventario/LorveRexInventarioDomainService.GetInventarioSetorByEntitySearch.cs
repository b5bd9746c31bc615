/*
 * Answers a client query by turning a serialized list of search criteria into a text filter over
 * the INVENTARIO_SETOR rows and returning the matching rows as InventarioSetor objects. An
 * authorization gate runs first, then the criteria are deserialized, mapped to data keys and
 * compiled into a filter expression plus named parameters, which feed an ObjectQuery Where call.
 * The final projection is still an IQueryable, so the database query runs only when the caller
 * enumerates it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;    
    [LorveRexInventarioDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508> , IDataServiceContext
    {  
// Begin Processor Replace
// NOTE: The generated code between "Processor Replace" (Begin and End) when necessary 
// should be replaced by one of the following functions:
//                                                                      				
// !Processor! Replace processor GetQueryExpression (if you need to adapt a filter from the Domain to a server filter)
//
// NOTE: Do NOT remove or alter any comments
				[InventarioSetorQueryCustomAuthorization]
                [InventarioSetorQueryCustomAuthorizationAuto] 
				[Query(HasSideEffects = true)]
				public IQueryable<InventarioSetor> GetInventarioSetorByEntitySearch(string serializedEntitySearch)
				{
					// Once IsSecure is set on this instance, later calls skip the whole explicit
					// authorization block.
					if (!this.IsSecure)
					{
						// The delimited-list match runs the check unless the current operation is
						// one of the two listed names; for example,
						// "GetInventarioSetorByEntitySearch" becomes
						// ",GetInventarioSetorByEntitySearch,", is found in the list, and skips
						// the check. Missing contexts force the check.
						if(this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetInventarioSetorByEntitySearch,GetJsonInventarioSetorByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")) 
						{
							AuthorizationResult authorizationResult = new InventarioSetorQueryCustomAuthorizationAutoAttribute().Authorize(this);
							// Any result other than Allowed ends the query with that result's
							// error message before any data is touched.
							if (authorizationResult != AuthorizationResult.Allowed)
							{
								throw new DomainException(authorizationResult.ErrorMessage);
							}
							// Set only after a successful check.
							this.IsSecure = true;
						}
					}

					// A null or empty argument yields an empty criteria list, which in turn means
					// no filter.
					List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
					string entityQueryExpression = string.Empty;
					List<ObjectParameter> entityQueryParameters = new List<ObjectParameter>();
	
					// Field names in the criteria are swapped for the data keys of InventarioSetor
					// before the expression is built.
					List<EntitySearch> entityFilters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(InventarioSetor), true);

					// Writes the filter text through the ref argument and adds its named values to
					// entityQueryParameters, which must then be passed with the text.
					entityFilters.GetEntityQueryExpression(ref entityQueryExpression, entityQueryParameters, "");

					if (entityQueryExpression.IsNullOrEmpty())
					{
						// ObjectQuery.Where rejects an empty predicate, so "true" stands in and
						// selects every row.
						entityQueryExpression = "true";
					}

					ObjectQuery<INVENTARIO_SETOR> qr = this.ObjectContext.INVENTARIO_SETOR.Where(entityQueryExpression, entityQueryParameters.ToArray());

					// Copies each column one to one into the client type, including Q1 to Q48.
					IQueryable<InventarioSetor> result = qr.Select(entity0 => new InventarioSetor()
					{
						CodigoInventario = entity0.CODIGO_INVENTARIO,
						CorProduto = entity0.COR_PRODUTO,
						DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
						Filial = entity0.FILIAL,
						Local = entity0.LOCAL,
						Produto = entity0.PRODUTO,
						Q1 = entity0.Q1,
						Q10 = entity0.Q10,
						Q11 = entity0.Q11,
						Q12 = entity0.Q12,
						Q13 = entity0.Q13,
						Q14 = entity0.Q14,
						Q15 = entity0.Q15,
						Q16 = entity0.Q16,
						Q17 = entity0.Q17,
						Q18 = entity0.Q18,
						Q19 = entity0.Q19,
						Q2 = entity0.Q2,
						Q20 = entity0.Q20,
						Q21 = entity0.Q21,
						Q22 = entity0.Q22,
						Q23 = entity0.Q23,
						Q24 = entity0.Q24,
						Q25 = entity0.Q25,
						Q26 = entity0.Q26,
						Q27 = entity0.Q27,
						Q28 = entity0.Q28,
						Q29 = entity0.Q29,
						Q3 = entity0.Q3,
						Q30 = entity0.Q30,
						Q31 = entity0.Q31,
						Q32 = entity0.Q32,
						Q33 = entity0.Q33,
						Q34 = entity0.Q34,
						Q35 = entity0.Q35,
						Q36 = entity0.Q36,
						Q37 = entity0.Q37,
						Q38 = entity0.Q38,
						Q39 = entity0.Q39,
						Q4 = entity0.Q4,
						Q40 = entity0.Q40,
						Q41 = entity0.Q41,
						Q42 = entity0.Q42,
						Q43 = entity0.Q43,
						Q44 = entity0.Q44,
						Q45 = entity0.Q45,
						Q46 = entity0.Q46,
						Q47 = entity0.Q47,
						Q48 = entity0.Q48,
						Q5 = entity0.Q5,
						Q6 = entity0.Q6,
						Q7 = entity0.Q7,
						Q8 = entity0.Q8,
						Q9 = entity0.Q9,
						QtdeContagem = entity0.QTDE_CONTAGEM
					});

                    // Nothing has run against the database yet; filtering and paging added by the
                    // caller still compose into the same query.
                    return result;
                }
// End Processor Replace
    }
}
