/*
 * Exposes domain-service queries over the retail-store and customer/supplier entity sets. The
 * first turns a serialized list of search criteria into an Entity SQL filter on LOJAS_VAREJO and
 * projects each row into a LojasVarejo holding only scalar fields, with no associations. Before
 * filtering it runs an authorization check unless IsSecure is already set. The second forwards a
 * JSON-facing call to GetCadastroCliForByEntitySearch.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Beltaro.POS9503.EDM;
    using AuthorizationResult = System.ComponentModel.DataAnnotations.AuthorizationResult;

    public partial class LjEtlLojaComprasDomainService
    {
        [LojasVarejoQueryCustomAuthorization]
        [LojasVarejoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]        
        public IQueryable<LojasVarejo> GetLojasVarejoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // The check runs when any context is missing or when the operation is neither of
                // the two listed names; wrapping both sides in commas stops a partial name from
                // matching.
                if (AuthorizationContext == null || ServiceContext == null ||
                    ServiceContext.Operation == null ||
                    !",GetLojasVarejoByEntitySearchNoAssociations,GetJsonLojasVarejoByEntitySearchNoAssociations,"
                        .Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var searchAttribute = new LojasVarejoQueryCustomAuthorizationAutoAttribute();
                    var result = searchAttribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    // Marks the instance as authorized so later calls on it skip this check.
                    IsSecure = true;
                }
            }

            // A null or empty string yields an empty criteria list, which applies no filter.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityQuery = string.Empty;
            var parameters = new List<ObjectParameter>();
            var entitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojasVarejo), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchReplaced, ref entityQuery, parameters, "", "it", 0);
            // An empty expression becomes "true", so Where returns every row instead of failing on
            // an empty predicate.
            if (entityQuery.IsNullOrEmpty())
                entityQuery = "true";                
            var objectQuery = ObjectContext.LOJAS_VAREJO.Where(entityQuery, parameters.ToArray());            
            // The query stays deferred; the projection copies scalar columns only.
            return objectQuery.Select(entity => new LojasVarejo 
			{ 
				CodigoFilial = entity.CODIGO_FILIAL,
				DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
				Filial = entity.FILIAL,
				SenhaTecnica = entity.SENHA_TECNICA,
				SequenciaClientes = entity.SEQUENCIA_CLIENTES,
				SequenciaEntradas = entity.SEQUENCIA_ENTRADAS,
				SequenciaReserva = entity.SEQUENCIA_RESERVA,
				SequenciaSaidas = entity.SEQUENCIA_SAIDAS,
				SequenciaTicket = entity.SEQUENCIA_TICKET
			});
        }
        
        [CadastroCliForQueryCustomAuthorization]
        [CadastroCliForQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<CadastroCliFor> GetJsonCadastroCliForByEntitySearch(string serializedEntitySearch)
        {           
			// Delegates to the non-JSON query; this method's own authorization attributes guard
			// this entry point.
			return GetCadastroCliForByEntitySearch(serializedEntitySearch);
		}
    }

}
