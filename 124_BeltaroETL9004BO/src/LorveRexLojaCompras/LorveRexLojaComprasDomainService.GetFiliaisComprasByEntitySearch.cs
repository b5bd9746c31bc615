/*
 * Exposes filtered queries over the LOJAS_VAREJO and FILIAIS entity sets as domain-service
 * operations that return lightweight LojasVarejo and FiliaisCompras objects. Each query method
 * first runs its own authorization check unless the instance is already marked secure. It then
 * deserializes a list of EntitySearch criteria and turns it into an Entity SQL where clause with
 * ObjectParameters. It runs that clause against the ObjectContext set and projects each row
 * through a member-init expression built by reflection. The Json operations forward to their plain
 * counterparts, and IsSecure is shared instance state, so a passed check covers later calls on the
 * same service instance.
 */
#region Usings

using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.ETL9004.BO.LorveRexLojaCompras;

#endregion

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, Beltaro.Data.IDataServiceContext
    {
        #region LOJAS_VAREJO

    	/// <summary>
    	/// Returns LojasVarejo objects matching the serialized criteria without loading related
    	/// entities. Nothing executes here: filtering and projection are sent to the database only
    	/// when the caller enumerates the result. HasSideEffects = true makes the framework expose
    	/// the query as a POST operation.
    	/// </summary>
    	[LojasVarejoQueryCustomAuthorizationAuto()]
    	[QueryAttribute(HasSideEffects = true)]
		[LojasVarejoQueryCustomAuthorization()]
    	public IQueryable<LojasVarejo> GetLojasVarejoByEntitySearchNoAssociations(String serializedEntitySearch)
        { 
        	AuthorizationResult authorizationResult;
			if (!IsSecure)
			{
				// The inline check runs only when the call did not come in as one of the two
				// listed operations, for example a direct call from other server code or a call
				// with no operation context. The names are wrapped in commas so only a whole name
				// matches. For example, Operation.Name
				// "GetLojasVarejoByEntitySearchNoAssociations" becomes
				// ",GetLojasVarejoByEntitySearchNoAssociations,", which is found, so the block is
				// skipped.
				if (AuthorizationContext == null || ServiceContext == null || 
					ServiceContext.Operation == null || !(",GetLojasVarejoByEntitySearchNoAssociations,GetJsonLojasVarejoByEntitySearchNoAssociations,").Contains("," + ServiceContext.Operation.Name + ","))
				{
					// Applies the same rule as the Auto attribute on this method directly, because
					// the framework evaluates attributes only on the operation it invoked by name.
					authorizationResult = new LojasVarejoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					// Set only after an Allowed result, so later calls on this instance skip the
					// check. A call that matched the operation list leaves the flag unchanged.
					IsSecure = true;
				}
			}
			
			// A null or empty string gives an empty criteria list, which in turn produces an empty
			// where clause below.
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        	string where = string.Empty;
        	var parameters = new List<ObjectParameter>(); 
            // Rewrites the criteria against the LojasVarejo type before the clause is generated,
            // so the next step works on the rewritten list rather than the deserialized one.
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojasVarejo), true);
            // Appends Entity SQL text to where and the matching values to parameters. "it" is the
            // alias ObjectQuery uses for the current row in string predicates.
            this.ObjectContext.GetEntityQueryExpression(entitySearchList, ref where, parameters, "", "it", 0);

            // ObjectQuery.Where rejects an empty predicate, so with no criteria "true" is used and
            // every row is returned.
            if (where.IsNullOrEmpty())
            {
                where = "true";
            }
            // This uses the string-based query-builder Where, which binds the collected
            // ObjectParameters by name. It only composes the query.
            var qYs = (ObjectQuery<Beltaro.POS9508.EDM.LOJAS_VAREJO>)(this.ObjectContext.LOJAS_VAREJO.Where(where, parameters.ToArray()));
            
	        IQueryable<LojasVarejo> r;
			// Stands for one LOJAS_VAREJO row in the projection lambda.
			var pLorveRexLojaCompras = Expression.Parameter(typeof(Beltaro.POS9508.EDM.LOJAS_VAREJO), "entity0");
			// Builds the equivalent of new LojasVarejo { CodigoFilial = entity0.CODIGO_FILIAL, ...
			// } for nine columns. Because this is an expression tree, Entity Framework turns it
			// into a column list instead of materializing whole entities. Accessors are looked up
			// by name and exact type: if a property is renamed or its type changes, for example
			// DateTime? to DateTime, GetMethod returns null and Expression.Bind throws when the
			// query is built.
			var eObj = Expression.MemberInit(Expression.New(typeof(LojasVarejo).GetConstructor(new Type[]{})),
	            Expression.Bind(typeof(LojasVarejo).GetMethod("set_CodigoFilial", new Type[]{typeof(String)}), Expression.Property(pLorveRexLojaCompras, typeof(Beltaro.POS9508.EDM.LOJAS_VAREJO).GetMethod("get_CODIGO_FILIAL", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null))),
	            Expression.Bind(typeof(LojasVarejo).GetMethod("set_DataParaTransferencia", new Type[]{typeof(DateTime?)}), Expression.Property(pLorveRexLojaCompras, typeof(Beltaro.POS9508.EDM.LOJAS_VAREJO).GetMethod("get_DATA_PARA_TRANSFERENCIA", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null))),
	            Expression.Bind(typeof(LojasVarejo).GetMethod("set_Filial", new Type[]{typeof(String)}), Expression.Property(pLorveRexLojaCompras, typeof(Beltaro.POS9508.EDM.LOJAS_VAREJO).GetMethod("get_FILIAL", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null))),
	            Expression.Bind(typeof(LojasVarejo).GetMethod("set_SenhaTecnica", new Type[]{typeof(String)}), Expression.Property(pLorveRexLojaCompras, typeof(Beltaro.POS9508.EDM.LOJAS_VAREJO).GetMethod("get_SENHA_TECNICA", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null))),
	            Expression.Bind(typeof(LojasVarejo).GetMethod("set_SequenciaClientes", new Type[]{typeof(String)}), Expression.Property(pLorveRexLojaCompras, typeof(Beltaro.POS9508.EDM.LOJAS_VAREJO).GetMethod("get_SEQUENCIA_CLIENTES", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null))),
	            Expression.Bind(typeof(LojasVarejo).GetMethod("set_SequenciaEntradas", new Type[]{typeof(String)}), Expression.Property(pLorveRexLojaCompras, typeof(Beltaro.POS9508.EDM.LOJAS_VAREJO).GetMethod("get_SEQUENCIA_ENTRADAS", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null))),
	            Expression.Bind(typeof(LojasVarejo).GetMethod("set_SequenciaReserva", new Type[]{typeof(String)}), Expression.Property(pLorveRexLojaCompras, typeof(Beltaro.POS9508.EDM.LOJAS_VAREJO).GetMethod("get_SEQUENCIA_RESERVA", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null))),
	            Expression.Bind(typeof(LojasVarejo).GetMethod("set_SequenciaSaidas", new Type[]{typeof(String)}), Expression.Property(pLorveRexLojaCompras, typeof(Beltaro.POS9508.EDM.LOJAS_VAREJO).GetMethod("get_SEQUENCIA_SAIDAS", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null))),
	            Expression.Bind(typeof(LojasVarejo).GetMethod("set_SequenciaTicket", new Type[]{typeof(String)}), Expression.Property(pLorveRexLojaCompras, typeof(Beltaro.POS9508.EDM.LOJAS_VAREJO).GetMethod("get_SEQUENCIA_TICKET", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null))));
			// Wraps the initializer in a lambda over entity0 and composes it onto the filtered
			// query, which is returned still deferred.
			r = qYs.Select(Expression.Lambda<Func<Beltaro.POS9508.EDM.LOJAS_VAREJO, LojasVarejo>>(eObj, pLorveRexLojaCompras));
            return r;
        }
		
        #endregion
        #region FILIAIS

		/// <summary>
		/// Exposes the same result as a GET operation (HasSideEffects = false). When the framework
		/// invokes it, the operation name is in the forwarded method's list, so the inline check
		/// there is skipped.
		/// </summary>
		[FiliaisComprasQueryCustomAuthorization()]
    	[QueryAttribute(HasSideEffects = false)]
		[FiliaisComprasQueryCustomAuthorizationAuto()]
        public IQueryable<FiliaisCompras> GetJsonFiliaisComprasByEntitySearch(String serializedEntitySearch)
        {
            return GetFiliaisComprasByEntitySearch(serializedEntitySearch);
        }
		
    	/// <summary>
    	/// Same pipeline as GetLojasVarejoByEntitySearchNoAssociations, but over FILIAIS with a
    	/// seventeen-column projection into FiliaisCompras.
    	/// </summary>
    	[FiliaisComprasQueryCustomAuthorizationAuto()]
    	[QueryAttribute(HasSideEffects = true)]
		[FiliaisComprasQueryCustomAuthorization()]
    	public IQueryable<FiliaisCompras> GetFiliaisComprasByEntitySearch(String serializedEntitySearch)
        { 
        	AuthorizationResult authorizationResult;
			if (!IsSecure)
			{
				// Only these two operation names suppress the inline check.
				// GetFiliaisComprasByEntitySearchNoAssociations is not in this list, so a call
				// reaching this method under that name would run the check.
				if (AuthorizationContext == null || ServiceContext == null || 
					ServiceContext.Operation == null || !(",GetFiliaisComprasByEntitySearch,GetJsonFiliaisComprasByEntitySearch,").Contains("," + ServiceContext.Operation.Name + ","))
				{
					// Throws a DomainException carrying the attribute's message on any result
					// other than Allowed, before any query is composed.
					authorizationResult = new FiliaisComprasQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
			// An empty input yields no criteria and therefore all FILIAIS rows.
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        	string where = string.Empty;
        	var parameters = new List<ObjectParameter>(); 
            // The type passed here must match the projection target, so rewritten field names
            // resolve against FiliaisCompras.
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(FiliaisCompras), true);
            this.ObjectContext.GetEntityQueryExpression(entitySearchList, ref where, parameters, "", "it", 0);

            if (where.IsNullOrEmpty())
            {
                where = "true";
            }
            // Parameters are passed as an array in the order they were collected. Their names must
            // match the placeholders GetEntityQueryExpression wrote into where.
            var qYs = (ObjectQuery<Beltaro.POS9508.EDM.FILIAIS>)(this.ObjectContext.FILIAIS.Where(where, parameters.ToArray()));
            
	        IQueryable<FiliaisCompras> r;
			// Represents one FILIAIS row in the projection lambda.
			var pLorveRexLojaCompras = Expression.Parameter(typeof(Beltaro.POS9508.EDM.FILIAIS), "entity0");
			// Most DTO properties mirror the column names in PascalCase, but MatrizFk reads
			// MATRIZ, so a rename on either side has to be matched here by hand. Non-nullable
			// types such as Int32 for Empresa and Boolean for the stock flags must match the
			// entity getters exactly, or the binding fails when the query is built.
			var eObj = Expression.MemberInit(Expression.New(typeof(FiliaisCompras).GetConstructor(new Type[]{})),
	            Expression.Bind(typeof(FiliaisCompras).GetMethod("set_CgcCpf", new Type[]{typeof(String)}), Expression.Property(pLorveRexLojaCompras, typeof(Beltaro.POS9508.EDM.FILIAIS).GetMethod("get_CGC_CPF", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null))),
	            Expression.Bind(typeof(FiliaisCompras).GetMethod("set_Clifor", new Type[]{typeof(String)}), Expression.Property(pLorveRexLojaCompras, typeof(Beltaro.POS9508.EDM.FILIAIS).GetMethod("get_CLIFOR", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null))),
	            Expression.Bind(typeof(FiliaisCompras).GetMethod("set_CodFilial", new Type[]{typeof(String)}), Expression.Property(pLorveRexLojaCompras, typeof(Beltaro.POS9508.EDM.FILIAIS).GetMethod("get_COD_FILIAL", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null))),
	            Expression.Bind(typeof(FiliaisCompras).GetMethod("set_DataParaTransferencia", new Type[]{typeof(DateTime?)}), Expression.Property(pLorveRexLojaCompras, typeof(Beltaro.POS9508.EDM.FILIAIS).GetMethod("get_DATA_PARA_TRANSFERENCIA", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null))),
	            Expression.Bind(typeof(FiliaisCompras).GetMethod("set_Empresa", new Type[]{typeof(Int32)}), Expression.Property(pLorveRexLojaCompras, typeof(Beltaro.POS9508.EDM.FILIAIS).GetMethod("get_EMPRESA", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null))),
	            Expression.Bind(typeof(FiliaisCompras).GetMethod("set_EstoqueCtrlPeca", new Type[]{typeof(Boolean)}), Expression.Property(pLorveRexLojaCompras, typeof(Beltaro.POS9508.EDM.FILIAIS).GetMethod("get_ESTOQUE_CTRL_PECA", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null))),
	            Expression.Bind(typeof(FiliaisCompras).GetMethod("set_EstoqueCtrlPecaUnica", new Type[]{typeof(Boolean)}), Expression.Property(pLorveRexLojaCompras, typeof(Beltaro.POS9508.EDM.FILIAIS).GetMethod("get_ESTOQUE_CTRL_PECA_UNICA", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null))),
	            Expression.Bind(typeof(FiliaisCompras).GetMethod("set_Filial", new Type[]{typeof(String)}), Expression.Property(pLorveRexLojaCompras, typeof(Beltaro.POS9508.EDM.FILIAIS).GetMethod("get_FILIAL", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null))),
	            Expression.Bind(typeof(FiliaisCompras).GetMethod("set_FilialPropria", new Type[]{typeof(Boolean)}), Expression.Property(pLorveRexLojaCompras, typeof(Beltaro.POS9508.EDM.FILIAIS).GetMethod("get_FILIAL_PROPRIA", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null))),
	            Expression.Bind(typeof(FiliaisCompras).GetMethod("set_IndicaFranquia", new Type[]{typeof(Boolean)}), Expression.Property(pLorveRexLojaCompras, typeof(Beltaro.POS9508.EDM.FILIAIS).GetMethod("get_INDICA_FRANQUIA", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null))),
	            Expression.Bind(typeof(FiliaisCompras).GetMethod("set_MatrizFk", new Type[]{typeof(String)}), Expression.Property(pLorveRexLojaCompras, typeof(Beltaro.POS9508.EDM.FILIAIS).GetMethod("get_MATRIZ", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null))),
	            Expression.Bind(typeof(FiliaisCompras).GetMethod("set_NaoGeraEntradaLojaAuto", new Type[]{typeof(Int16?)}), Expression.Property(pLorveRexLojaCompras, typeof(Beltaro.POS9508.EDM.FILIAIS).GetMethod("get_NAO_GERA_ENTRADA_LOJA_AUTO", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null))),
	            Expression.Bind(typeof(FiliaisCompras).GetMethod("set_RedeLojas", new Type[]{typeof(String)}), Expression.Property(pLorveRexLojaCompras, typeof(Beltaro.POS9508.EDM.FILIAIS).GetMethod("get_REDE_LOJAS", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null))),
	            Expression.Bind(typeof(FiliaisCompras).GetMethod("set_Regiao", new Type[]{typeof(String)}), Expression.Property(pLorveRexLojaCompras, typeof(Beltaro.POS9508.EDM.FILIAIS).GetMethod("get_REGIAO", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null))),
	            Expression.Bind(typeof(FiliaisCompras).GetMethod("set_SequenciaPecas", new Type[]{typeof(String)}), Expression.Property(pLorveRexLojaCompras, typeof(Beltaro.POS9508.EDM.FILIAIS).GetMethod("get_SEQUENCIA_PECAS", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null))),
	            Expression.Bind(typeof(FiliaisCompras).GetMethod("set_TempoAtendimento", new Type[]{typeof(Int16?)}), Expression.Property(pLorveRexLojaCompras, typeof(Beltaro.POS9508.EDM.FILIAIS).GetMethod("get_TEMPO_ATENDIMENTO", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null))),
	            Expression.Bind(typeof(FiliaisCompras).GetMethod("set_TipoFilial", new Type[]{typeof(String)}), Expression.Property(pLorveRexLojaCompras, typeof(Beltaro.POS9508.EDM.FILIAIS).GetMethod("get_TIPO_FILIAL", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null))));
			// The projection runs in the database when the caller enumerates, so an error in the
			// criteria surfaces at that point, not when this method returns.
			r = qYs.Select(Expression.Lambda<Func<Beltaro.POS9508.EDM.FILIAIS, FiliaisCompras>>(eObj, pLorveRexLojaCompras));
            return r;
        }

		/// <summary>
		/// GET-style counterpart for the no-associations query, guarded by the same pair of
		/// attributes.
		/// </summary>
		[FiliaisComprasQueryCustomAuthorization()]
    	[QueryAttribute(HasSideEffects = false)]
		[FiliaisComprasQueryCustomAuthorizationAuto()]
        public IQueryable<FiliaisCompras> GetJsonFiliaisComprasByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Delegates directly, so the result is exactly the query built by
            // GetFiliaisComprasByEntitySearchNoAssociations for the same input.
            return GetFiliaisComprasByEntitySearchNoAssociations(serializedEntitySearch);
        }

		
        #endregion

	}
}
