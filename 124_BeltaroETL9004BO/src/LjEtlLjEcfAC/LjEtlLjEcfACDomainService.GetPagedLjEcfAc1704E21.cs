/*
 * Serves filtered counts of LJ_ECF_AC1704_E15 and LJ_ECF_AC1704_E21, and pages of
 * LJ_ECF_AC1704_E21, to clients. It also hands insert, update and delete changes for
 * LjEcfAc1704E01, and update changes for LjEcfAc1704E12, to the POS9508 object context. Each read
 * turns a serialized EntitySearch list into an Entity SQL filter string plus ObjectParameters and
 * queries the context set with them. The paged read projects rows into LjEcfAc1704E21 objects,
 * then runs a business filter before Skip/Take and the OnSearching hook after it. The paged and
 * write methods share the IsSecure flag: reached outside their own operation, they run their auto
 * authorization once and mark the instance secure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Linq.Expressions;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
	// Implements application logic using the POS9508 context.
	[EnableClientAccess()]
	[LjEtlLjEcfACDomainServiceCustomAuthorization()]
	public partial class LjEtlLjEcfACDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
	{
		#region Customização do DomainService


		#endregion

		#region Enum e Entity: LjEcfAc1704E15

		[Invoke(HasSideEffects = true)]
		[LjEcfAc1704E15QueryCustomAuthorization()]
		[LjEcfAc1704E15QueryCustomAuthorizationAuto()]
		public int GetLjEcfAc1704E15Counting(string serializedEntitySearch) 
		{
			// A null or empty string gives an empty search list instead of being deserialized.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() 
				? new List<EntitySearch>() 
				: SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// GetEntityQueryExpression writes the predicate into filter through ref and adds its
			// values to parameters; both start empty so only this search contributes.
			string filter = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			List<EntitySearch> searchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEcfAc1704E15));

			this.ObjectContext.GetEntityQueryExpression(searchs, ref filter, parameters);

			// Where with an Entity SQL string needs a predicate, so a missing filter becomes the
			// literal true, which matches every row.
			if (filter.IsNullOrEmpty())
				filter = "true";

			ObjectQuery<LJ_ECF_AC1704_E15> mainObjectQuery = this.ObjectContext.LJ_ECF_AC1704_E15.Where(filter, parameters.ToArray());

			ParameterExpression entity = Expression.Parameter(typeof(LJ_ECF_AC1704_E15), "entity");

			// Projects each row to the constant 1 and counts the results, so the database returns
			// a row count without reading entity columns.
			return mainObjectQuery.Select(Expression.Lambda<Func<LJ_ECF_AC1704_E15, int>>(Expression.Constant(1, typeof(int)), new ParameterExpression[] { entity })).Count();
		}

		#endregion

		#region Enum e Entity: LjEcfAc1704E21

		[Query(HasSideEffects = false)]
		[LjEcfAc1704E21QueryCustomAuthorization()]
		[LjEcfAc1704E21QueryCustomAuthorizationAuto()]
		public IQueryable<LjEcfAc1704E21> GetJsonPagedLjEcfAc1704E21(string serializedEntitySearch, int skip, int take)
		{
			// Delegates unchanged; its operation name is one of the two accepted by the check in
			// GetPagedLjEcfAc1704E21.
			return this.GetPagedLjEcfAc1704E21(serializedEntitySearch, skip, take);
		}
		
		[Query(HasSideEffects = true)]
		[LjEcfAc1704E21QueryCustomAuthorization()]
		[LjEcfAc1704E21QueryCustomAuthorizationAuto()]
		public IQueryable<LjEcfAc1704E21> GetPagedLjEcfAc1704E21(string serializedEntitySearch, int skip, int take)
		{
		
			if (!this.IsSecure) {

				// When the current operation is one of the two paged queries, the manual check is
				// skipped. The names are wrapped in commas so only an exact match counts: an
				// operation named Paged gives ,Paged, which is not in the list.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetPagedLjEcfAc1704E21,GetJsonPagedLjEcfAc1704E21,".Contains(","+ this.ServiceContext.Operation.Name+",")))
				 {

					  // Any other route, such as a call made from another operation or one without
					  // a service context, runs the auto authorization attribute here. A denied
					  // result raises DomainException with its message.
					  AuthorizationResult aResult = new LjEcfAc1704E21QueryCustomAuthorizationAutoAttribute().Authorize(this);
					  if (aResult != AuthorizationResult.Allowed)
					  {
						  throw new DomainException(aResult.ErrorMessage);
					  }
					  // Marks the instance as checked, so every later guarded method on this
					  // service instance skips authorization.
					  this.IsSecure = true;
				  } 
			}			
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() 
				? new List<EntitySearch>() 
				: SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string filter = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			List<EntitySearch> searchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEcfAc1704E21));

			this.ObjectContext.GetEntityQueryExpression(searchs, ref filter, parameters);

			if (filter.IsNullOrEmpty())
				filter = "true";

			// Orders by the five key columns because LINQ to Entities rejects Skip on an unordered
			// query, and the order also makes pages follow one another between calls. FiltroRep
			// joins the key columns with {#}, for example
			// SERIE_ECF=AB{#}MF_ADICIONAL=X{#}USUARIO_ECF=7{#}COO=12{#}PARCELA=1. USUARIO_ECF goes
			// through StringConvert, which pads on the left, so Trim turns "         7" into "7".
			var entities = this.ObjectContext.LJ_ECF_AC1704_E21
				.Where(filter, parameters.ToArray())
    			.OrderBy(entity0 => entity0.COO)
    			.ThenBy(entity0 => entity0.MF_ADICIONAL)
    			.ThenBy(entity0 => entity0.PARCELA)
    			.ThenBy(entity0 => entity0.SERIE_ECF)
    			.ThenBy(entity0 => entity0.USUARIO_ECF)			
				.Select(entity0 => new LjEcfAc1704E21()
{
Ccf = entity0.CCF, 
CodigoFilial = entity0.CODIGO_FILIAL, 
Coo = entity0.COO, 
DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
EstornoPgto = entity0.ESTORNO_PGTO, 
Gnf = entity0.GNF, 
IdDocumentoEcf = entity0.ID_DOCUMENTO_ECF, 
ImportacaoConcluida = entity0.IMPORTACAO_CONCLUIDA, 
LxHash = entity0.LX_HASH, 
LxStatusRegistro = entity0.LX_STATUS_REGISTRO, 
MfAdicional = entity0.MF_ADICIONAL, 
ModeloEcf = entity0.MODELO_ECF, 
Pagamento = entity0.PAGAMENTO, 
Parcela = entity0.PARCELA, 
SerieEcf = entity0.SERIE_ECF, 
UsuarioEcf = entity0.USUARIO_ECF, 
ValorEstornado = entity0.VALOR_ESTORNADO, 
ValorPago = entity0.VALOR_PAGO, 

FiltroRep = "SERIE_ECF="+ entity0.SERIE_ECF + "{#}MF_ADICIONAL="+ entity0.MF_ADICIONAL + "{#}USUARIO_ECF="+ SqlFunctions.StringConvert((decimal?)((Nullable<decimal>)((decimal)entity0.USUARIO_ECF))).Trim() + "{#}COO="+ entity0.COO + "{#}PARCELA="+ entity0.PARCELA,
TabelaRep = "LJ_ECF_AC1704_E21"
});
			// The business filter runs before Skip and Take, so the page is cut from the filtered
			// rows; OnSearching receives the page already cut.
			this.SetLjEcfAc1704E21BusinessFilter(ref entities, entitySearch);
			// Drops skip rows, then keeps at most take; skip 40, take 20 yields rows 41 to 60 of
			// the filtered, ordered set.
			entities = entities
			.Skip(skip)
			.Take(take);
			// OnSearching receives the query by ref and may replace it; whatever it leaves is what
			// gets returned.
			LjEcfAc1704E21.OnSearching(ref entities, true, entitySearch);
			// The query is still deferred and only runs against the database when the caller
			// enumerates it.
			return entities;
		}		
		
		[Invoke(HasSideEffects = true)]
		[LjEcfAc1704E21QueryCustomAuthorization()]
		[LjEcfAc1704E21QueryCustomAuthorizationAuto()]
		public int GetLjEcfAc1704E21Counting(string serializedEntitySearch) 
		{
			// Follows the same filter path as the E15 count, against LJ_ECF_AC1704_E21. The count
			// ignores skip, take, the business filter and OnSearching, so it reflects filter
			// matches only.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() 
				? new List<EntitySearch>() 
				: SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string filter = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			List<EntitySearch> searchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEcfAc1704E21));

			this.ObjectContext.GetEntityQueryExpression(searchs, ref filter, parameters);

			if (filter.IsNullOrEmpty())
				filter = "true";

			ObjectQuery<LJ_ECF_AC1704_E21> mainObjectQuery = this.ObjectContext.LJ_ECF_AC1704_E21.Where(filter, parameters.ToArray());

			ParameterExpression entity = Expression.Parameter(typeof(LJ_ECF_AC1704_E21), "entity");

			return mainObjectQuery.Select(Expression.Lambda<Func<LJ_ECF_AC1704_E21, int>>(Expression.Constant(1, typeof(int)), new ParameterExpression[] { entity })).Count();
		}

		#endregion

		#region Enum e Entity: LjEcfAc1704E01

        [LjEcfAc1704E01UpdateCustomAuthorizationAuto()]
		[Update]
		[LjEcfAc1704E01UpdateCustomAuthorization()]
		public void UpdateLjEcfAc1704E01(LjEcfAc1704E01 entity)
		{		
		
			// Same guard as the paged query, but it accepts only the exact operation name
			// UpdateLjEcfAc1704E01.
			if (!this.IsSecure) {
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjEcfAc1704E01")
				{
		            AuthorizationResult aResult = new LjEcfAc1704E01UpdateCustomAuthorizationAutoAttribute().Authorize(this);
		            if (aResult != AuthorizationResult.Allowed)
		            {
		                throw new DomainException(aResult.ErrorMessage);
		            }
		            this.IsSecure = true;
				}
			}
		
			// Hands the entity to ApplyChanges as an Update with no parent entities. Nothing is
			// written here; LinqToEntitiesDomainService saves the context when the change set is
			// persisted.
			entity.ApplyChanges(this.ObjectContext, (Entity)null, ChangeOperation.Update, (Entity)null);
		}

        [LjEcfAc1704E01InsertCustomAuthorizationAuto()]
		[Insert]
		[LjEcfAc1704E01InsertCustomAuthorization()]
		public void InsertLjEcfAc1704E01(LjEcfAc1704E01 entity)
		{
		
			if (!this.IsSecure) {
				// Skips the manual check only when running as the InsertLjEcfAc1704E01 operation
				// itself.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjEcfAc1704E01")
				{
		            AuthorizationResult aResult = new LjEcfAc1704E01InsertCustomAuthorizationAutoAttribute().Authorize(this);
		            if (aResult != AuthorizationResult.Allowed)
		            {
		                throw new DomainException(aResult.ErrorMessage);
		            }
		            this.IsSecure = true;
				}
			}
		
			// Registers the entity for insertion; it reaches the database together with the rest
			// of the change set.
			entity.ApplyChanges(this.ObjectContext, (Entity)null, ChangeOperation.Insert, (Entity)null);
		}

        [LjEcfAc1704E01DeleteCustomAuthorizationAuto()]
		[Delete]
		[LjEcfAc1704E01DeleteCustomAuthorization()]
		public void DeleteLjEcfAc1704E01(LjEcfAc1704E01 entity)
		{		
		
			if (!this.IsSecure) {
				// Skips the manual check only when running as the DeleteLjEcfAc1704E01 operation
				// itself.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjEcfAc1704E01")
				{
		            AuthorizationResult aResult = new LjEcfAc1704E01DeleteCustomAuthorizationAutoAttribute().Authorize(this);
		            if (aResult != AuthorizationResult.Allowed)
		            {
		                throw new DomainException(aResult.ErrorMessage);
		            }
		            this.IsSecure = true;
				}
			}

            // Registers the entity as a delete; the row is removed when the change set is saved.
            entity.ApplyChanges(this.ObjectContext, (Entity)null, ChangeOperation.Delete,(Entity)null);
		}

		#endregion

		#region Enum e Entity: LjEcfAc1704E12

        [LjEcfAc1704E12UpdateCustomAuthorizationAuto()]
		[Update]
		[LjEcfAc1704E12UpdateCustomAuthorization()]
		public void UpdateLjEcfAc1704E12(LjEcfAc1704E12 entity)
		{		
		
			if (!this.IsSecure) {
				// Skips the manual check only when running as the UpdateLjEcfAc1704E12 operation
				// itself.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjEcfAc1704E12")
				{
		            AuthorizationResult aResult = new LjEcfAc1704E12UpdateCustomAuthorizationAutoAttribute().Authorize(this);
		            if (aResult != AuthorizationResult.Allowed)
		            {
		                throw new DomainException(aResult.ErrorMessage);
		            }
		            this.IsSecure = true;
				}
			}
		
			// Registers the update with the context; it is saved together with the change set.
			entity.ApplyChanges(this.ObjectContext, (Entity)null, ChangeOperation.Update, (Entity)null);
		}

		#endregion

	}
}
