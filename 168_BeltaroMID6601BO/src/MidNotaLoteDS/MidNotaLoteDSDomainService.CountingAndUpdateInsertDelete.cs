/*
 * Extends the MID_NOTA_LOTE domain service with row counts for the lot-movement and movement-email
 * entities, a paged query and a count over MID_NOTA_LOTE projected into MidNotaLoteAux, and
 * insert, update and delete operations for four entity types. The two movement counts are
 * delegated to separate domain services built on the same EDM and headers. The Aux query and count
 * each deserialize a list of EntitySearch, build an Entity SQL predicate with ObjectParameters
 * from it, and run that predicate against ObjectContext.MID_NOTA_LOTE. The change methods share
 * one guard. Unless IsSecure is already set, and unless the running operation is the method
 * itself, the guard calls the matching Auto authorization attribute, throws DomainException on
 * refusal and sets IsSecure on success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Objects;
using System.Data.SqlTypes;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.MID6601.BO.MidNotaLoteMovDS;
using Beltaro.MID6601.BO.MidNotaLoteMovEmailDS;
using Beltaro.MID6601.EDM;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using System.Web;
using System.Transactions;
using System.Web.ApplicationServices;
using Newtonsoft;
using Newtonsoft.Json;
using Beltaro.MID6601.BO;

namespace Beltaro.MID6601.BO.MidNotaLoteDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    // Implements application logic using the MID6601 context.
 public partial class MidNotaLoteDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
		#region Métodos Customizados 
		

		/// <summary>
		/// Counts the MidNotaLoteMov rows that match a serialized search. It is an Invoke
		/// operation, so the client gets back a single int and no entities.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		[MidNotaLoteMovQueryCustomAuthorization]
		[MidNotaLoteMovQueryCustomAuthorizationAuto]
		public int GetMidNotaLoteMovCounting(string serializedEntitySearch)
		{                
			var ess = serializedEntitySearch;
			
			// The search string is passed through FilterExpressionFields twice, once per entity
			// name with its own field list. Each call takes the output of the previous one, so the
			// second call works on the already filtered string, and only the final string reaches
			// the query.
			ess = EntitySearch.FilterExpressionFields(ess, "MidNotaLoteMov", "MidNotaLoteMov", 0, 
				"CodStatus#CodStatus", 
				"CodStatusNota#CodStatusNota", 
				"DataEnvio#DataEnvio", 
				"DataRetorno#DataRetorno", 
				"DescrStatus#DescrStatus", 
				"DescrStatusNota#DescrStatusNota", 
				"IdGpecon#IdGpecon", 
				"IdNotaLote#IdNotaLote", 
				"IdNotaLoteMov#IdNotaLoteMov", 
				"IdProduto#IdProduto", 
				"LxStatusLoteMov#LxStatusLoteMov", 
				"QtdeEnvio#QtdeEnvio", 
				"XmlRetorno#XmlRetorno", 
				"DataLote#DataLote", 
				"DescGrupoEconomico#DescGrupoEconomico", 
				"DescrProduto#DescrProduto", 
				"DescrServico#DescrServico", 
				"IdNotaFk#IdNotaFk", 
				"IdServico#IdServico", 
				"IdServicoDetalhe#IdServicoDetalhe", 
				"LxGrupoServico#LxGrupoServico", 
				"LxStatusLote#LxStatusLote", 
				"NrRecibo#NrRecibo"
				);  
						
			ess = EntitySearch.FilterExpressionFields(ess, "MidNotaLoteMovEmail", "MidNotaLoteMovEmail", 0, 
				"DataEnvio#DataEnvio", 
				"DataRetorno#DataRetorno", 
				"EmailEnvio#EmailEnvio", 
				"IdGpecon#IdGpecon", 
				"IdNota#IdNota", 
				"IdNotaLoteMov#IdNotaLoteMov", 
				"IdNotaLoteMovEmail#IdNotaLoteMovEmail", 
				"IdServicoDetalhe#IdServicoDetalhe", 
				"LxStatusEmail#LxStatusEmail", 
				"Obs#Obs", 
				"DataEnvioNota#DataEnvioNota", 
				"DataLote#DataLote", 
				"DataRetornoNota#DataRetornoNota", 
				"DescGrupoEconomico#DescGrupoEconomico", 
				"IdNotaLote#IdNotaLote", 
				"LxStatusLote#LxStatusLote"
				);  
						
			// A separate MidNotaLoteMov domain service runs the query. It receives this service's
			// EDM and headers, and copies this instance's current IsSecure value.
			var midNotaLoteMovContext = new MidNotaLoteMovDSDomainService(GetEDM(), Headers) { IsSecure = this.IsSecure };
			var entity = midNotaLoteMovContext.GetMidNotaLoteMovByEntitySearchNoAssociations(ess);
			// Projecting each row to the constant 1 and counting yields the number of matched
			// rows. No entity data is needed for the result.
			return (from MidNotaLoteMov_Rep1 in entity select 1).Count();                
		}
		

		/// <summary>
		/// Same flow as the MidNotaLoteMov count, but only the MidNotaLoteMovEmail field list is
		/// applied, and the query runs through a MidNotaLoteMovEmail domain service.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		[MidNotaLoteMovEmailQueryCustomAuthorization()]
		[MidNotaLoteMovEmailQueryCustomAuthorizationAuto()]
		public int GetMidNotaLoteMovEmailCounting(string serializedEntitySearch)
		{                
			var ess = serializedEntitySearch;
			
			ess = EntitySearch.FilterExpressionFields(ess, "MidNotaLoteMovEmail", "MidNotaLoteMovEmail", 0, 
				"DataEnvio#DataEnvio", 
				"DataRetorno#DataRetorno", 
				"EmailEnvio#EmailEnvio", 
				"IdGpecon#IdGpecon", 
				"IdNota#IdNota", 
				"IdNotaLoteMov#IdNotaLoteMov", 
				"IdNotaLoteMovEmail#IdNotaLoteMovEmail", 
				"IdServicoDetalhe#IdServicoDetalhe", 
				"LxStatusEmail#LxStatusEmail", 
				"Obs#Obs", 
				"DataEnvioNota#DataEnvioNota", 
				"DataLote#DataLote", 
				"DataRetornoNota#DataRetornoNota", 
				"DescGrupoEconomico#DescGrupoEconomico", 
				"IdNotaLote#IdNotaLote", 
				"LxStatusLote#LxStatusLote"
				);  
						
			// The nested service gets this instance's IsSecure value at creation time; later
			// changes to either flag are not shared.
			var midNotaLoteMovEmailContext = new MidNotaLoteMovEmailDSDomainService(GetEDM(), Headers) { IsSecure = this.IsSecure };
			var entity = midNotaLoteMovEmailContext.GetMidNotaLoteMovEmailByEntitySearchNoAssociations(ess);
			return (from MidNotaLoteMovEmail_Rep1 in entity select 1).Count();                
		}
		#endregion
                

		/// <summary>
		/// Query variant marked free of side effects that returns exactly what
		/// GetPagedMidNotaLoteAux returns. Its name is in the operation list checked there, so
		/// calling it does not trigger that method's explicit authorization call.
		/// </summary>
		[Query(HasSideEffects = false)]
		[MidNotaLoteAuxQueryCustomAuthorization]
		[MidNotaLoteAuxQueryCustomAuthorizationAuto]
		public IQueryable<MidNotaLoteAux> GetJsonPagedMidNotaLoteAux(string serializedEntitySearch, Int32 skip, Int32 take)
		{
			return GetPagedMidNotaLoteAux(serializedEntitySearch, skip, take);
		}
		

		/// <summary>
		/// Returns one page of MID_NOTA_LOTE rows matching the serialized search, projected into
		/// MidNotaLoteAux and ordered by ID_NOTA_LOTE.
		/// </summary>
		[MidNotaLoteAuxQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		[MidNotaLoteAuxQueryCustomAuthorization]
		public IQueryable<MidNotaLoteAux> GetPagedMidNotaLoteAux(string serializedEntitySearch, Int32 skip, Int32 take)                
		{
			if (!this.IsSecure)
			{
				// Both the list and the operation name are wrapped in commas, so only a whole name
				// matches. For example, operation GetJsonPagedMidNotaLoteAux becomes
				// ",GetJsonPagedMidNotaLoteAux," and is found, while a name such as
				// PagedMidNotaLoteAux is not found because its leading comma is missing from the
				// list. On a match, no authorization call is made in this method.
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedMidNotaLoteAux,GetJsonPagedMidNotaLoteAux,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
				{
				}
				else
				{
					// Reached when this method is called from other code rather than as its own
					// service operation. In that case the Auto attribute is evaluated by hand
					// against this service.
					var authRet =  new MidNotaLoteAuxQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authRet != AuthorizationResult.Allowed) 
                	{
                    	throw new DomainException(authRet.ErrorMessage);
					}
					// Marking the instance secure means later calls on the same instance skip this
					// block entirely.
					this.IsSecure = true;
				}
			}
            // A null or empty search string becomes an empty list, which in turn produces an empty
            // expression and, after the fallback below, selects every row.
            var ess = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

            // O EntitySearch e ReplaceFieldToFilterDataKey não apresentam assinaturas para receber referência de entidades do Beltaro.TCS0101 e sim de Beltaro.TCS0101_AUTORIZACAO entao para  permanecer com Ambas as DLL's na Solution ele faz essa conversão porém passando o nome da entidade como a referencia Beltaro.TCS0101.

            var ess2 = EntitySearch.ReplaceFieldToFilterDataKey(ess, typeof(MidNotaLoteAux), true);

			var queryExp = "";
			var queryPar = new List<ObjectParameter>();
            // Fills queryExp with an Entity SQL predicate and adds one ObjectParameter to queryPar
            // for each bound value. The expression and the parameter list must be passed to Where
            // together.
            ess2.GetEntityQueryExpression(ref queryExp, queryPar);
			

			// An empty predicate is replaced by the literal true, so Where always gets a valid
			// expression that matches all rows.
			if (queryExp.IsNullOrEmpty())
			{
				queryExp = "true";
			}
			
            // Paging requires the ordering. LINQ to Entities will not apply Skip to an unordered
            // query, and without a stable order by ID_NOTA_LOTE the pages could overlap or leave
            // rows out.
            var query = this.ObjectContext.MID_NOTA_LOTE.Where(queryExp, queryPar.ToArray()).OrderBy(r => r.ID_NOTA_LOTE);
            var result = from entity0 in query
				select new MidNotaLoteAux { 
						DataLote = entity0.DATA_LOTE,
						IdCadastroEmissor = entity0.ID_CADASTRO_EMISSOR_FK,
						IdNota = entity0.ID_NOTA_FK,
						IdNotaLote = entity0.ID_NOTA_LOTE,
						IdProduto = entity0.ID_PRODUTO_FK,
						IdServicoDetalhe = entity0.ID_SERVICO_DETALHE_FK,
						LxStatusLote = entity0.LX_STATUS_LOTE,
						NfEmissao = entity0.NF_EMISSAO,
						XmlLote = entity0.XML_LOTE
				};	
            // Skip and Take stay part of the query sent to the database. For example, skip 20 and
            // take 10 return the 21st through 30th matching rows by ID_NOTA_LOTE.
            return result.Skip(skip).Take(take);
		}
		

		/// <summary>
		/// Counts with the same deserialize, replace and predicate steps as GetPagedMidNotaLoteAux,
		/// so the total agrees with the rows that the paged query can return. Unlike the paged
		/// query, this method has no IsSecure guard of its own.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		[MidNotaLoteAuxQueryCustomAuthorization]
		[MidNotaLoteAuxQueryCustomAuthorizationAuto]
		public int GetMidNotaLoteAuxCounting(string serializedEntitySearch)
		{
            var ess = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

            // O EntitySearch e ReplaceFieldToFilterDataKey não apresentam assinaturas para receber referência de entidades do Beltaro.TCS0101 e sim de Beltaro.TCS0101_AUTORIZACAO entao para  permanecer com Ambas as DLL's na Solution ele faz essa conversão porém passando o nome da entidade como a referencia Beltaro.TCS0101.
            var ess2 = EntitySearch.ReplaceFieldToFilterDataKey(ess, typeof(MidNotaLoteAux), true);

            var queryExp = "";
			var queryPar = new List<ObjectParameter>();
            ess2.GetEntityQueryExpression(ref queryExp, queryPar);
			

			if (queryExp.IsNullOrEmpty())
			{
				queryExp = "true";
			}
			
            // No OrderBy here, because counting does not depend on row order.
            var query = this.ObjectContext.MID_NOTA_LOTE.Where(queryExp, queryPar.ToArray());

			return (from entity in query select 1).Count();
		}
		

		/// <summary>
		/// Update for MidNotaLote. The guard runs first, so a refused call throws before the entity
		/// is attached to the context.
		/// </summary>
		[MidNotaLoteUpdateCustomAuthorizationAuto]
		[MidNotaLoteUpdateCustomAuthorization]
		[Update()]
		public void UpdateMidNotaLote(MidNotaLote entity)
        {
			if (!this.IsSecure)			
			{
				// A single exact name is compared here, unlike the comma-delimited list in the
				// paged query.
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateMidNotaLote")
				{
				}
				else
				{
					var authRet =  new MidNotaLoteUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (authRet != AuthorizationResult.Allowed) 
                	{
                    	throw new DomainException(authRet.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			// Records the entity in this service's ObjectContext as an update. Nothing is written
			// at this point; LinqToEntitiesDomainService saves the context when the change set is
			// persisted.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);        
		}
		

		/// <summary>
		/// Insert for MidNotaLote, with the same guard pattern keyed to the name InsertMidNotaLote.
		/// </summary>
		[Insert]
		[MidNotaLoteInsertCustomAuthorization]
		[MidNotaLoteInsertCustomAuthorizationAuto]
		public void InsertMidNotaLote(MidNotaLote entity)
        {
			if (!this.IsSecure)			
			{						
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertMidNotaLote")
				{
				}
				else
				{
					var authRet =  new MidNotaLoteInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (authRet != AuthorizationResult.Allowed) 
                	{
                    	throw new DomainException(authRet.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			// Queues the entity as an insert in the shared ObjectContext, to be saved with the
			// rest of the change set.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
		}
		

		/// <summary>
		/// Delete for MidNotaLote; the guard is keyed to the name DeleteMidNotaLote.
		/// </summary>
		[MidNotaLoteDeleteCustomAuthorization]        
		[Delete]
		[MidNotaLoteDeleteCustomAuthorizationAuto]
		public void DeleteMidNotaLote(MidNotaLote entity)
        {
			if (!this.IsSecure)			
			{
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteMidNotaLote")
				{
				}
				else
				{
					var authRet =  new MidNotaLoteDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (authRet != AuthorizationResult.Allowed) 
                	{
                    	throw new DomainException(authRet.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			// Marks the entity for deletion in the ObjectContext; the row is removed when the
			// change set is saved.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
		}
		

		/// <summary>
		/// Update operation for MidNotaLoteMov. Its body consists of the authorization guard keyed
		/// to UpdateMidNotaLoteMov.
		/// </summary>
		[MidNotaLoteMovUpdateCustomAuthorizationAuto]
		[MidNotaLoteMovUpdateCustomAuthorization]
		[Update()]
		public void UpdateMidNotaLoteMov(MidNotaLoteMov entity)
        {
			
			if (!this.IsSecure)			
			{
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateMidNotaLoteMov")
				{
				}
				else
				{
					var authRet =  new MidNotaLoteMovUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (authRet != AuthorizationResult.Allowed) 
                	{
                    	throw new DomainException(authRet.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}    
        }
		

		/// <summary>
		/// Insert operation for MidNotaLoteMov. The guard is keyed to InsertMidNotaLoteMov and uses
		/// the matching Insert Auto attribute.
		/// </summary>
		[MidNotaLoteMovInsertCustomAuthorizationAuto]
		[MidNotaLoteMovInsertCustomAuthorization]
		[Insert]
		public void InsertMidNotaLoteMov(MidNotaLoteMov entity)
        {
			
			if (!this.IsSecure)			
			{						
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertMidNotaLoteMov")
				{
				}
				else
				{
					var authRet =  new MidNotaLoteMovInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (authRet != AuthorizationResult.Allowed) 
                	{
                    	throw new DomainException(authRet.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}   
		}
		

		/// <summary>
		/// Delete operation for MidNotaLoteMov. The guard is keyed to DeleteMidNotaLoteMov.
		/// </summary>
		[MidNotaLoteMovDeleteCustomAuthorization]
		[MidNotaLoteMovDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteMidNotaLoteMov(MidNotaLoteMov entity)
        {
			
			if (!this.IsSecure)			
			{
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteMidNotaLoteMov")
				{
				}
				else
				{
					var authRet =  new MidNotaLoteMovDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (authRet != AuthorizationResult.Allowed) 
                	{
                    	throw new DomainException(authRet.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
		}
		

		/// <summary>
		/// Update operation for MidNotaLoteMovEmail. The guard is keyed to
		/// UpdateMidNotaLoteMovEmail.
		/// </summary>
		[MidNotaLoteMovEmailUpdateCustomAuthorizationAuto]
		[MidNotaLoteMovEmailUpdateCustomAuthorization]
		[Update()]
		public void UpdateMidNotaLoteMovEmail(MidNotaLoteMovEmail entity)
        {
			
			if (!this.IsSecure)			
			{
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateMidNotaLoteMovEmail")
				{
				}
				else
				{
					var authRet =  new MidNotaLoteMovEmailUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (authRet != AuthorizationResult.Allowed) 
                	{
                    	throw new DomainException(authRet.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}    
        }
		

		/// <summary>
		/// Insert operation for MidNotaLoteMovEmail. The guard is keyed to
		/// InsertMidNotaLoteMovEmail.
		/// </summary>
		[Insert()]
		[MidNotaLoteMovEmailInsertCustomAuthorization]
		[MidNotaLoteMovEmailInsertCustomAuthorizationAuto]
		public void InsertMidNotaLoteMovEmail(MidNotaLoteMovEmail entity)
        {
			
			if (!this.IsSecure)			
			{						
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertMidNotaLoteMovEmail")
				{
				}
				else
				{
					var authRet =  new MidNotaLoteMovEmailInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (authRet != AuthorizationResult.Allowed) 
                	{
                    	throw new DomainException(authRet.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}   
		}
		

		/// <summary>
		/// Delete operation for MidNotaLoteMovEmail. The guard is keyed to
		/// DeleteMidNotaLoteMovEmail.
		/// </summary>
		[MidNotaLoteMovEmailDeleteCustomAuthorizationAuto]
		[Delete]
		[MidNotaLoteMovEmailDeleteCustomAuthorization]
		public void DeleteMidNotaLoteMovEmail(MidNotaLoteMovEmail entity)
        {
			
			if (!this.IsSecure)			
			{
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteMidNotaLoteMovEmail")
				{
				}
				else
				{
					var authRet =  new MidNotaLoteMovEmailDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (authRet != AuthorizationResult.Allowed) 
                	{
                    	throw new DomainException(authRet.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
		}
		

		/// <summary>
		/// Update for MidNotaLoteAux, the same type that the paged query projects MID_NOTA_LOTE
		/// rows into. The guard is keyed to UpdateMidNotaLoteAux.
		/// </summary>
		[MidNotaLoteAuxUpdateCustomAuthorization]
		[MidNotaLoteAuxUpdateCustomAuthorizationAuto]
		[Update()]
		public void UpdateMidNotaLoteAux(MidNotaLoteAux entity)
        {
			
			if (!this.IsSecure)			
			{
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateMidNotaLoteAux")
				{
				}
				else
				{
					var authRet =  new MidNotaLoteAuxUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (authRet != AuthorizationResult.Allowed) 
                	{
                    	throw new DomainException(authRet.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}    
			// Passes the Aux entity to ApplyChanges on the same ObjectContext, marked as an
			// update.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);        
		}
		

		/// <summary>
		/// Insert for MidNotaLoteAux. The guard is evaluated before ApplyChanges, so a refusal
		/// leaves the context untouched.
		/// </summary>
		[Insert]
		[MidNotaLoteAuxInsertCustomAuthorizationAuto]        
		[MidNotaLoteAuxInsertCustomAuthorization]
		public void InsertMidNotaLoteAux(MidNotaLoteAux entity)
        {
			
			if (!this.IsSecure)			
			{						
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertMidNotaLoteAux")
				{
				}
				else
				{
					var authRet =  new MidNotaLoteAuxInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (authRet != AuthorizationResult.Allowed) 
                	{
                    	throw new DomainException(authRet.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}   
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
		}
		

		/// <summary>
		/// Delete for MidNotaLoteAux. It follows the same guard-then-ApplyChanges order, with
		/// ChangeOperation.Delete.
		/// </summary>
		[Delete]
		[MidNotaLoteAuxDeleteCustomAuthorizationAuto]
		[MidNotaLoteAuxDeleteCustomAuthorization]
		public void DeleteMidNotaLoteAux(MidNotaLoteAux entity)
        {
			if (!this.IsSecure)			
			{
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteMidNotaLoteAux")
				{
				}
				else
				{
					var authRet =  new MidNotaLoteAuxDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (authRet != AuthorizationResult.Allowed) 
                	{
                    	throw new DomainException(authRet.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
		}
	}
}
