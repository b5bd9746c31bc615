/*
 * Adds two query operations to the domain service. The first checks authorization when needed,
 * turns a serialized list of search criteria into an Entity SQL predicate with parameters, filters
 * the LJ_ETL_CRITICAS_NEGOCIOS entity set, and projects each row into a flat LjEtlCriticasNegocios
 * object. The second passes its serialized search to GetWLjEtlCriticasNegociosByEntitySearch and
 * returns that query. Both return deferred IQueryable results, so the database is queried only
 * when the caller enumerates them.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9002.BO.LjEtlCriticasNegocios {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using System.Linq.Expressions;
    using System.Data.Objects;
    using System.Collections.Generic;
    using Beltaro.Data;
    using System.Data;

    public partial class LjEtlCriticasNegociosDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext {
        
        #region Operation Replacement

[LjEtlCriticasNegociosQueryCustomAuthorizationAuto()]

[LjEtlCriticasNegociosQueryCustomAuthorization()]

[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]

public IQueryable<LjEtlCriticasNegocios> GetLjEtlCriticasNegociosByEntitySearchNoAssociations(string serializedEntitySearch)
{
#pragma warning disable 612

	if(!this.IsSecure){
		// The explicit check runs when there is no authorization context, service context or
		// operation, or when the current operation is not one of the two listed names. Commas wrap
		// both the list and the name so that only whole names match: an operation named
		// "GetJsonLjEtlCriticasNegociosByEntitySearchNoAssociations" becomes
		// ",GetJson…NoAssociations,", which is found in the list, so the check is skipped.
		if((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!",GetLjEtlCriticasNegociosByEntitySearchNoAssociations,GetJsonLjEtlCriticasNegociosByEntitySearchNoAssociations,".Contains(string.Concat(",", ServiceContext.Operation.Name, ",")))){
			AuthorizationResult authorizationResult = new LjEtlCriticasNegociosQueryCustomAuthorizationAutoAttribute().Authorize(this);
			if (authorizationResult != AuthorizationResult.Allowed) {
				throw new DomainException(authorizationResult.ErrorMessage);
			}
			// Once set, IsSecure makes later calls on this service instance skip the check.
			this.IsSecure = true;
		}
	}

            // A null or empty string gives an empty criteria list, which ends up matching every
            // row.
            List<EntitySearch> _listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string _entitySearchQuery = string.Empty;
            List<ObjectParameter> _parameters = new List<ObjectParameter>();
            // Field names in the criteria are mapped against the LjEtlCriticasNegocios type before
            // the predicate is built.
            _listEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(_listEntitySearch, typeof(LjEtlCriticasNegocios), true);
            // Builds the predicate text for the alias "it" and adds its values to _parameters, so
            // values go in as parameters rather than into the query text.
            ObjectContextExtensions.GetEntityQueryExpression(_listEntitySearch, ref _entitySearchQuery, _parameters, "", "it", 0);
            // With no criteria the builder leaves the text empty, and "true" keeps the Where call
            // valid.
            if(_entitySearchQuery.IsNullOrEmpty()){
                _entitySearchQuery = "true";
            }
            System.Data.Objects.ObjectQuery<Beltaro.POS9502.EDM.LJ_ETL_CRITICAS_NEGOCIOS> LJ_ETL_CRITICAS_NEGOCIOSResult = this.ObjectContext.LJ_ETL_CRITICAS_NEGOCIOS.Where(_entitySearchQuery, _parameters.ToArray());;
            // Copies scalar columns only, so no related entities are loaded.
            IQueryable<LjEtlCriticasNegocios> query = LJ_ETL_CRITICAS_NEGOCIOSResult.Select(entity0 => new LjEtlCriticasNegocios{CfNumero = entity0.CF_NUMERO, CodigoFilial = entity0.CODIGO_FILIAL, CorrigidoErp = entity0.CORRIGIDO_ERP, CorrigidoLoja = entity0.CORRIGIDO_LOJA, Data = entity0.DATA, DataHoraCritica = entity0.DATA_HORA_CRITICA, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, Filial = entity0.FILIAL, GuidEtlCritica = entity0.GUID_ETL_CRITICA, GuidVendaSat = entity0.GUID_VENDA_SAT, IdDocumentoEcf = entity0.ID_DOCUMENTO_ECF, IdEtlTipo = entity0.ID_ETL_TIPO, Idprocesso = entity0.IDPROCESSO, Idsubprocesso = entity0.IDSUBPROCESSO, LancamentoCaixa = entity0.LANCAMENTO_CAIXA, MotivoCritica = entity0.MOTIVO_CRITICA, NfNumero = entity0.NF_NUMERO, Pedido = entity0.PEDIDO, RomaneioProduto = entity0.ROMANEIO_PRODUTO, SerieNf = entity0.SERIE_NF, Terminal = entity0.TERMINAL, TipoRomaneio = entity0.TIPO_ROMANEIO});
            return query;
#pragma warning restore 612

}


[WLjEtlCriticasNegociosQueryCustomAuthorization()]

[WLjEtlCriticasNegociosQueryCustomAuthorizationAuto()]

[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]

public IQueryable<WLjEtlCriticasNegocios> GetJsonWLjEtlCriticasNegociosByEntitySearch(string serializedEntitySearch)
{
#pragma warning disable 612

        // Returns the delegated query unchanged, with no authorization step of its own in this
        // body.
        return GetWLjEtlCriticasNegociosByEntitySearch(serializedEntitySearch);
#pragma warning restore 612

}

        #endregion

    }
}

#pragma warning restore 1591
