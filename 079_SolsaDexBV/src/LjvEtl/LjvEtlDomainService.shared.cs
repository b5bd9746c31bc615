/*
 * Describes this service's entities to callers and hands out blank entity templates, client
 * resource text and a queryable view of one table. GetMetaDataObject turns a full entity type name
 * into a list of reference descriptors, and naming a parent type also pulls in the descriptors of
 * its child types. The Clear methods return one empty instance per type, with child lists seeded
 * along the same parent and child tree that the descriptors record. The client methods return a
 * key paired with embedded resource text, and the erp flag picks which. The query methods share
 * the IsSecure flag, so once an authorization check passes, later checks that read the flag are
 * skipped.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ComponentModel.Composition; 
using Beltaro.Tools;
using Beltaro.Data;
using SolsaDex.BM;

namespace SolsaDex.BV.LjvEtl
{
#region LjvEtlDomainService
		
		public partial class LjvEtlDomainService : DomainService, IDataServiceContext
		{
			/// <summary>
			/// Each if block below is tested on its own, so one entityName can match several
			/// blocks, and matches are added in block order. For example,
			/// "SolsaDex.BV.LjvEtl.LjLxEtlTipo" matches the blocks for LjLxEtlTipo, LjEtlArquivo,
			/// LjEtlProcesso and LjEtlEstatistica, giving four entries with the parent first. A
			/// name that matches no block gives an empty list, not null.
			/// </summary>
			[Ignore]
			public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
			{
				List<BeltaroEntityReferenceInfo> metaData = new List<BeltaroEntityReferenceInfo>();
				
				// A root entry has a null ParentClassName and fixed class and method names.
				// forceAll is only passed on to GetFunctionalPoints.
				if (entityName.InList(@"SolsaDex.BV.LjvEtl.LjEtlLogStatus"))
				{
					metaData.Add(new BeltaroEntityReferenceInfo()
                    {
						ClassName = "LjEtlLogStatus",
						NameSpace = "SolsaDex.BV.LjvEtl",
                        HasQuickSearch = false,
                        ParentClassName = null,
                        DisplayName = "LjEtlLogStatus",
						ClearMethodName = "ClearLjEtlLogStatus",
						QueryMethodName = "GetPagedLjEtlLogStatus",
						CountingMethodName = "GetLjEtlLogStatusCounting",
                        EdmEntityName = (typeof(LjEtlLogStatus)).GetFunctionalPointOfType("EdmEntityName"),
						Properties = (typeof(LjEtlLogStatus)).GetFunctionalPoints(false, forceAll)
                    });
				}
				
				if (entityName.InList(@"SolsaDex.BV.LjvEtl.LjEtlRepositorio"))
				{
					metaData.Add(new BeltaroEntityReferenceInfo()
                    {
						ClassName = "LjEtlRepositorio",
						NameSpace = "SolsaDex.BV.LjvEtl",
                        HasQuickSearch = false,
                        ParentClassName = null,
                        DisplayName = "LjEtlRepositorio",
						ClearMethodName = "ClearLjEtlRepositorio",
						QueryMethodName = "GetPagedLjEtlRepositorio",
						CountingMethodName = "GetLjEtlRepositorioCounting",
                        EdmEntityName = (typeof(LjEtlRepositorio)).GetFunctionalPointOfType("EdmEntityName"),
						Properties = (typeof(LjEtlRepositorio)).GetFunctionalPoints(false, forceAll)
                    });
				}
				
				if (entityName.InList(@"SolsaDex.BV.LjvEtl.LjLxEtlTipo"))
				{
					metaData.Add(new BeltaroEntityReferenceInfo()
                    {
						ClassName = "LjLxEtlTipo",
						NameSpace = "SolsaDex.BV.LjvEtl",
                        HasQuickSearch = false,
                        ParentClassName = null,
                        DisplayName = "LjLxEtlTipo",
						ClearMethodName = "ClearLjLxEtlTipo",
						QueryMethodName = "GetPagedLjLxEtlTipo",
						CountingMethodName = "GetLjLxEtlTipoCounting",
                        EdmEntityName = (typeof(LjLxEtlTipo)).GetFunctionalPointOfType("EdmEntityName"),
						Properties = (typeof(LjLxEtlTipo)).GetFunctionalPoints(false, forceAll)
                    });
				}
				
				// This block is matched by the child's own name or by its parent's name.
				// removeParentComposition switches the class name, the three method names and the
				// type whose functional points are read to either the plain type or the
				// ParentComposition type. EdmEntityName is always read from the plain type.
				if (entityName.InList(@"SolsaDex.BV.LjvEtl.LjLxEtlTipo", @"SolsaDex.BV.LjvEtl.LjEtlArquivo"))
				{
					metaData.Add(new BeltaroEntityReferenceInfo()
                    {
						ClassName = removeParentComposition ? "LjEtlArquivo" : "LjEtlArquivoParentComposition",
						NameSpace = "SolsaDex.BV.LjvEtl",
                        HasQuickSearch = false,
                        ParentClassName = "LjLxEtlTipo",
                        DisplayName = @"LjEtlArquivo",
						ClearMethodName = removeParentComposition ? "ClearLjEtlArquivo" : "ClearLjEtlArquivoParentComposition",
						QueryMethodName = removeParentComposition ? "GetPagedLjEtlArquivo" : "GetPagedLjEtlArquivoParentComposition",
						CountingMethodName = removeParentComposition ? "GetLjEtlArquivoCounting" : "GetLjEtlArquivoParentCompositionCounting",
                        EdmEntityName = (typeof(LjEtlArquivo)).GetFunctionalPointOfType("EdmEntityName"),
						Properties = (removeParentComposition ? (typeof(LjEtlArquivo)) : (typeof(LjEtlArquivoParentComposition))).GetFunctionalPoints(false, forceAll)
                    });
				}
				
				// Only a request for LjLxEtlTipo or LjEtlProcesso itself reaches this block, even
				// though its ParentClassName is LjEtlArquivo. A request for LjEtlArquivo alone
				// therefore returns one entry and does not include LjEtlProcesso.
				if (entityName.InList(@"SolsaDex.BV.LjvEtl.LjLxEtlTipo", @"SolsaDex.BV.LjvEtl.LjEtlProcesso"))
				{
					metaData.Add(new BeltaroEntityReferenceInfo()
                    {
						ClassName = removeParentComposition ? "LjEtlProcesso" : "LjEtlProcessoParentComposition",
						NameSpace = "SolsaDex.BV.LjvEtl",
                        HasQuickSearch = false,
                        ParentClassName = "LjEtlArquivo",
                        DisplayName = @"LjEtlProcesso",
						ClearMethodName = removeParentComposition ? "ClearLjEtlProcesso" : "ClearLjEtlProcessoParentComposition",
						QueryMethodName = removeParentComposition ? "GetPagedLjEtlProcesso" : "GetPagedLjEtlProcessoParentComposition",
						CountingMethodName = removeParentComposition ? "GetLjEtlProcessoCounting" : "GetLjEtlProcessoParentCompositionCounting",
                        EdmEntityName = (typeof(LjEtlProcesso)).GetFunctionalPointOfType("EdmEntityName"),
						Properties = (removeParentComposition ? (typeof(LjEtlProcesso)) : (typeof(LjEtlProcessoParentComposition))).GetFunctionalPoints(false, forceAll)
                    });
				}
				
				// LjEtlEstatistica is a direct child of LjLxEtlTipo, so asking for the parent also
				// returns this descriptor after the Arquivo and Processo entries.
				if (entityName.InList(@"SolsaDex.BV.LjvEtl.LjLxEtlTipo", @"SolsaDex.BV.LjvEtl.LjEtlEstatistica"))
				{
					metaData.Add(new BeltaroEntityReferenceInfo()
                    {
						ClassName = removeParentComposition ? "LjEtlEstatistica" : "LjEtlEstatisticaParentComposition",
						NameSpace = "SolsaDex.BV.LjvEtl",
                        HasQuickSearch = false,
                        ParentClassName = "LjLxEtlTipo",
                        DisplayName = @"LjEtlEstatistica",
						ClearMethodName = removeParentComposition ? "ClearLjEtlEstatistica" : "ClearLjEtlEstatisticaParentComposition",
						QueryMethodName = removeParentComposition ? "GetPagedLjEtlEstatistica" : "GetPagedLjEtlEstatisticaParentComposition",
						CountingMethodName = removeParentComposition ? "GetLjEtlEstatisticaCounting" : "GetLjEtlEstatisticaParentCompositionCounting",
                        EdmEntityName = (typeof(LjEtlEstatistica)).GetFunctionalPointOfType("EdmEntityName"),
						Properties = (removeParentComposition ? (typeof(LjEtlEstatistica)) : (typeof(LjEtlEstatisticaParentComposition))).GetFunctionalPoints(false, forceAll)
                    });
				}
				
				// LjEtlExpProcesso is the root of a second tree. Asking for it returns this entry
				// and then the LjEtlExpLoteProcessamento entry below.
				if (entityName.InList(@"SolsaDex.BV.LjvEtl.LjEtlExpProcesso"))
				{
					metaData.Add(new BeltaroEntityReferenceInfo()
                    {
						ClassName = "LjEtlExpProcesso",
						NameSpace = "SolsaDex.BV.LjvEtl",
                        HasQuickSearch = false,
                        ParentClassName = null,
                        DisplayName = "LjEtlExpProcesso",
						ClearMethodName = "ClearLjEtlExpProcesso",
						QueryMethodName = "GetPagedLjEtlExpProcesso",
						CountingMethodName = "GetLjEtlExpProcessoCounting",
                        EdmEntityName = (typeof(LjEtlExpProcesso)).GetFunctionalPointOfType("EdmEntityName"),
						Properties = (typeof(LjEtlExpProcesso)).GetFunctionalPoints(false, forceAll)
                    });
				}
				
				// This uses the same naming switch on removeParentComposition as the other child
				// blocks, with LjEtlExpProcesso as the parent.
				if (entityName.InList(@"SolsaDex.BV.LjvEtl.LjEtlExpProcesso", @"SolsaDex.BV.LjvEtl.LjEtlExpLoteProcessamento"))
				{
					metaData.Add(new BeltaroEntityReferenceInfo()
                    {
						ClassName = removeParentComposition ? "LjEtlExpLoteProcessamento" : "LjEtlExpLoteProcessamentoParentComposition",
						NameSpace = "SolsaDex.BV.LjvEtl",
                        HasQuickSearch = false,
                        ParentClassName = "LjEtlExpProcesso",
                        DisplayName = @"LjEtlExpLoteProcessamento",
						ClearMethodName = removeParentComposition ? "ClearLjEtlExpLoteProcessamento" : "ClearLjEtlExpLoteProcessamentoParentComposition",
						QueryMethodName = removeParentComposition ? "GetPagedLjEtlExpLoteProcessamento" : "GetPagedLjEtlExpLoteProcessamentoParentComposition",
						CountingMethodName = removeParentComposition ? "GetLjEtlExpLoteProcessamentoCounting" : "GetLjEtlExpLoteProcessamentoParentCompositionCounting",
                        EdmEntityName = (typeof(LjEtlExpLoteProcessamento)).GetFunctionalPointOfType("EdmEntityName"),
						Properties = (removeParentComposition ? (typeof(LjEtlExpLoteProcessamento)) : (typeof(LjEtlExpLoteProcessamentoParentComposition))).GetFunctionalPoints(false, forceAll)
                    });
				}
				
				if (entityName.InList(@"SolsaDex.BV.LjvEtl.LjEtlExpOperacao"))
				{
					metaData.Add(new BeltaroEntityReferenceInfo()
                    {
						ClassName = "LjEtlExpOperacao",
						NameSpace = "SolsaDex.BV.LjvEtl",
                        HasQuickSearch = false,
                        ParentClassName = null,
                        DisplayName = "LjEtlExpOperacao",
						ClearMethodName = "ClearLjEtlExpOperacao",
						QueryMethodName = "GetPagedLjEtlExpOperacao",
						CountingMethodName = "GetLjEtlExpOperacaoCounting",
                        EdmEntityName = (typeof(LjEtlExpOperacao)).GetFunctionalPointOfType("EdmEntityName"),
						Properties = (typeof(LjEtlExpOperacao)).GetFunctionalPoints(false, forceAll)
                    });
				}
				
				if (entityName.InList(@"SolsaDex.BV.LjvEtl.LjEtlLog"))
				{
					metaData.Add(new BeltaroEntityReferenceInfo()
                    {
						ClassName = "LjEtlLog",
						NameSpace = "SolsaDex.BV.LjvEtl",
                        HasQuickSearch = false,
                        ParentClassName = null,
                        DisplayName = "LjEtlLog",
						ClearMethodName = "ClearLjEtlLog",
						QueryMethodName = "GetPagedLjEtlLog",
						CountingMethodName = "GetLjEtlLogCounting",
                        EdmEntityName = (typeof(LjEtlLog)).GetFunctionalPointOfType("EdmEntityName"),
						Properties = (typeof(LjEtlLog)).GetFunctionalPoints(false, forceAll)
                    });
				}
				
				// The list order follows the order of the blocks above, not the order of any names
				// passed in.
				return metaData;
			}
			
			/// <summary>
			/// Returns a two-element array: a fixed key, then the text of a resource embedded in
			/// this assembly.
			/// </summary>
			[Ignore]
			public string[] GetClientDomains(bool erp)
			{
				// erp chooses between the ERP domains factory resource and the mobile domains
				// resource. Each branch pairs its own key with its own resource.
				if (erp)
				{	
					return new string[] { @"ETL_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
				}
				else
				{
					return new string[] { @"ETL_MobileDataDomains", AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
				}
				
			}
			
			/// <summary>
			/// Uses the same key-plus-resource-text shape as GetClientDomains, but reads the client
			/// service resources.
			/// </summary>
			[Ignore]
			public string[] GetClientService(bool erp)
			{
				if (erp)
				{	
					return new string[] { @"ETL_LjvEtlClientErpService", AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.LjvEtlClientErpService.res", Assembly.GetExecutingAssembly()) };
				}
				else
				{
					return new string[] { @"ETL_ljvEtlService", AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.ljvEtlService.res", Assembly.GetExecutingAssembly()) };
				}
				
			}
			
			/// <summary>
			/// Both branches return an empty array, whatever entityName and erp are.
			/// </summary>
			[Ignore]
			public string[] GetClientFactory(string entityName, bool erp)
			{
				
				if (erp)
				{
					
					return new string[] { };
				}
				else
				{
					
					return new string[] { };
				}
			}
			
			/// <summary>
			/// Both branches return an empty array, the same as GetClientFactory.
			/// </summary>
			[Ignore]
			public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
			{
				
				if (erp)
				{
					
					return new string[] { };
				}
				else
				{
					
					return new string[] { };
				}
			}
			#region Clear Entity methods

			/// <summary>
			/// Each Clear method returns a one-item list holding a default-constructed entity.
			/// These method names are the ClearMethodName values in the descriptors built above.
			/// </summary>
			[Ignore()]
		    public IEnumerable<LjEtlLogStatus> ClearLjEtlLogStatus()
            {
	            var ret = new List<LjEtlLogStatus>();
	            ret.Add(new LjEtlLogStatus());
	            return ret;
            }

			[Ignore()]
		    public IEnumerable<LjEtlRepositorio> ClearLjEtlRepositorio()
            {
	            var ret = new List<LjEtlRepositorio>();
	            ret.Add(new LjEtlRepositorio());
	            return ret;
            }

			[Ignore()]
		    public IEnumerable<LjLxEtlTipo> ClearLjLxEtlTipo()
            {
	            // Builds a one-row tree that matches the descriptor tree: one LjLxEtlTipo holding
	            // one LjEtlArquivo, which holds one LjEtlProcesso, plus one LjEtlEstatistica.
	            var ret = new List<LjLxEtlTipo>();
	            ret.Add(new LjLxEtlTipo());
			    // The casts to List below work only because each list property is first given a
			    // new List instance. If the property held any other IEnumerable, the cast would
			    // throw.
			    ret[0].LjEtlArquivoList = new List<LjEtlArquivo>();
			    ((List<LjEtlArquivo>)ret[0].LjEtlArquivoList).Add(new LjEtlArquivo());
			    ((List<LjEtlArquivo>)ret[0].LjEtlArquivoList)[0].LjEtlProcessoList = new List<LjEtlProcesso>();
			    ((List<LjEtlProcesso>)((List<LjEtlArquivo>)ret[0].LjEtlArquivoList)[0].LjEtlProcessoList).Add(new LjEtlProcesso());
			    // The statistics list is seeded on the root item, not on the LjEtlArquivo child,
			    // which matches that type's ParentClassName in the descriptors.
			    ret[0].LjEtlEstatisticaList = new List<LjEtlEstatistica>();
			    ((List<LjEtlEstatistica>)ret[0].LjEtlEstatisticaList).Add(new LjEtlEstatistica());

	            return ret;
            }

			[Ignore()]
		    public IEnumerable<LjEtlArquivo> ClearLjEtlArquivo()
            {
	            var ret = new List<LjEtlArquivo>();
	            ret.Add(new LjEtlArquivo());
			    // LjEtlArquivo is seeded with one LjEtlProcesso child, its only child type in the
			    // descriptors.
			    ret[0].LjEtlProcessoList = new List<LjEtlProcesso>();
			    ((List<LjEtlProcesso>)ret[0].LjEtlProcessoList).Add(new LjEtlProcesso());

	            return ret;
            }

			[Ignore()]
		    public IEnumerable<LjEtlProcesso> ClearLjEtlProcesso()
            {
	            var ret = new List<LjEtlProcesso>();
	            ret.Add(new LjEtlProcesso());
	            return ret;
            }

			[Ignore()]
		    public IEnumerable<LjEtlEstatistica> ClearLjEtlEstatistica()
            {
	            var ret = new List<LjEtlEstatistica>();
	            ret.Add(new LjEtlEstatistica());
	            return ret;
            }

			[Ignore()]
		    public IEnumerable<LjEtlExpProcesso> ClearLjEtlExpProcesso()
            {
	            var ret = new List<LjEtlExpProcesso>();
	            ret.Add(new LjEtlExpProcesso());
			    // LjEtlExpProcesso is seeded with one LjEtlExpLoteProcessamento child, the same
			    // way as the LjLxEtlTipo tree.
			    ret[0].LjEtlExpLoteProcessamentoList = new List<LjEtlExpLoteProcessamento>();
			    ((List<LjEtlExpLoteProcessamento>)ret[0].LjEtlExpLoteProcessamentoList).Add(new LjEtlExpLoteProcessamento());

	            return ret;
            }

			[Ignore()]
		    public IEnumerable<LjEtlExpLoteProcessamento> ClearLjEtlExpLoteProcessamento()
            {
	            var ret = new List<LjEtlExpLoteProcessamento>();
	            ret.Add(new LjEtlExpLoteProcessamento());
	            return ret;
            }

			[Ignore()]
		    public IEnumerable<LjEtlExpOperacao> ClearLjEtlExpOperacao()
            {
	            var ret = new List<LjEtlExpOperacao>();
	            ret.Add(new LjEtlExpOperacao());
	            return ret;
            }

			[Ignore()]
		    public IEnumerable<LjEtlLog> ClearLjEtlLog()
            {
	            var ret = new List<LjEtlLog>();
	            ret.Add(new LjEtlLog());
	            return ret;
            }

			#endregion Clear Entity methods

			#region LjEtlLogStatus query methods

			/// <summary>
			/// Returns a deferred query over LJ_ETL_LOG_STATUS. Any filtering or paging the caller
			/// adds is composed onto the query before it runs.
			/// </summary>
			[LjEtlLogStatusQueryCustomAuthorizationAuto]
			[Ignore()]
		    public IQueryable<LjEtlLogStatus> GetLjEtlLogStatus()
            {
	            // The check is skipped when IsSecure is already set. It is also skipped when a
	            // service context exists and its current operation is this very method; in that
	            // case the attribute on the method is left to cover it. A call from inside another
	            // operation, or one with no context, runs the check here.
	            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjEtlLogStatus"))
	            {
		            // Builds the same authorization attribute that decorates this method and
		            // evaluates it against this service instance.
		            AuthorizationResult authorization = new LjEtlLogStatusQueryCustomAuthorizationAutoAttribute().Authorize(this);
		            // Any result other than Allowed stops the query by throwing a DomainException
		            // that carries the result's error message.
		            if (authorization != AuthorizationResult.Allowed)
			            throw new DomainException(authorization.ErrorMessage);
		            // Setting IsSecure makes later checks on this instance that read the flag pass
		            // straight through, including the NoAssociations query below.
		            IsSecure = true;
	            }

	            // This copies each column into the matching LjEtlLogStatus property. No other
	            // entities are loaded, and the query does not run until it is enumerated.
	            return DbContext.LJ_ETL_LOG_STATUS.Select(entity0 => new LjEtlLogStatus
	            {
		            CodigoFilial = entity0.CODIGO_FILIAL,
		            CodRetorno = entity0.COD_RETORNO,
		            CriticaProcesso = entity0.CRITICA_PROCESSO,
		            IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
		            IdEtlLogStatus = entity0.ID_ETL_LOG_STATUS,
		            IdEtlTipo = entity0.ID_ETL_TIPO,
		            XmlArquivo = entity0.XML_ARQUIVO
	            });
            }

			/// <summary>
			/// This has the same authorization and projection as GetLjEtlLogStatus. The only
			/// difference is the operation name compared in the guard.
			/// </summary>
			[LjEtlLogStatusQueryCustomAuthorizationAuto]
			[Ignore()]
		    public IQueryable<LjEtlLogStatus> GetLjEtlLogStatusNoAssociations()
            {
	            // The name checked here must match this method's own name. Otherwise, even a
	            // direct call to this operation would run the check a second time.
	            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjEtlLogStatusNoAssociations"))
	            {
		            AuthorizationResult authorization = new LjEtlLogStatusQueryCustomAuthorizationAutoAttribute().Authorize(this);
		            if (authorization != AuthorizationResult.Allowed)
			            throw new DomainException(authorization.ErrorMessage);
		            IsSecure = true;
	            }

	            // The projection here is the same as in GetLjEtlLogStatus, so a column added to
	            // one should be added to the other too.
	            return DbContext.LJ_ETL_LOG_STATUS.Select(entity0 => new LjEtlLogStatus
	            {
		            CodigoFilial = entity0.CODIGO_FILIAL,
		            CodRetorno = entity0.COD_RETORNO,
		            CriticaProcesso = entity0.CRITICA_PROCESSO,
		            IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
		            IdEtlLogStatus = entity0.ID_ETL_LOG_STATUS,
		            IdEtlTipo = entity0.ID_ETL_TIPO,
		            XmlArquivo = entity0.XML_ARQUIVO
	            });
            }

			#endregion LjEtlLogStatus query methods
		}
		
		#endregion LjvEtlDomainService
}
