/*
 * Exposes queries over the MID_SERVICO entity set. The search query turns a serialized list of
 * search criteria into an Entity SQL predicate with parameters and applies it to MID_SERVICO. It
 * then projects each row, with fields from its related MID_URL_QRCODE record, into MidServicoAux.
 * Before running, it checks authorization by hand unless the instance is already marked secure.
 * The three Json paged queries pass their arguments unchanged to the matching paged method of this
 * partial class.
 */
namespace Beltaro.MID6601.BO.MidServicoDS
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using System.Linq.Expressions;
    using Beltaro.Data;
    using Beltaro.MID6601.EDM;
    using Beltaro.Tools;

    public partial class MidServicoDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        [Query(HasSideEffects = true)]
        [MidServicoAuxQueryCustomAuthorization()]
        [MidServicoAuxQueryCustomAuthorizationAuto()]
        public IQueryable<MidServicoAux> GetMidServicoAuxByEntitySearchNoAssociations(string serializedEntitySearch)
        {

            AuthorizationResult result;
            // The manual check runs only when IsSecure is false and the current operation is not
            // one of the two listed names. Wrapping both the list and the name in commas makes
            // Contains match whole names only, so a name such as "GetMidServicoAux" cannot match
            // inside a longer entry.
            if (!this.IsSecure &&
                !(this.AuthorizationContext != null && this.ServiceContext != null &&
                this.ServiceContext.Operation != null && ",GetMidServicoAuxByEntitySearchNoAssociations,GetJsonMidServicoAuxByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                result = new MidServicoAuxQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    // A refusal ends the query with the message from the authorization result.
                    throw new DomainException(result.ErrorMessage);
                }
                // Later calls on this same service instance skip the check.
                this.IsSecure = true;
            }




            // A null or empty string gives an empty criteria list, which produces no predicate.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryable = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            List<EntitySearch> listEntitySearchReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidServicoAux),true);

            // Writes the predicate text into queryable and adds its parameters to
            // objectParameters, which together feed the Where call below.
            listEntitySearchReplace.GetEntityQueryExpression(ref queryable, objectParameters);
            // With no predicate, the Entity SQL literal "true" keeps Where valid and selects every
            // row.
            if (queryable.IsNullOrEmpty()) queryable = "true";

            // The query is only composed here and runs when enumerated, so the caller can still
            // add paging or sorting to it. The let reads the related MID_URL_QRCODE once, and its
            // URL_HOMOLOGACAO, URL and VERSAO fill the three QR code fields.
            var query = 
            from entity0 in ObjectContext.MID_SERVICO.Where(queryable, objectParameters.ToArray())
            let entity0Al1 = entity0.MID_URL_QRCODE
            select new MidServicoAux
            {
                DescrServico = entity0.DESCR_SERVICO, 
                EnvioIntervalo = entity0.ENVIO_INTERVALO, 
                EnvioQtde = entity0.ENVIO_QTDE, 
                IdMunicipio = entity0.ID_MUNICIPIO_FK, 
                IdProduto = entity0.ID_PRODUTO_FK, 
                IdServico = entity0.ID_SERVICO, 
                IdUf = entity0.ID_UF_FK, 
                Inativo = entity0.INATIVO, 
                IndicaAssincrono = entity0.INDICA_ASSINCRONO, 
                IndicaEnvioCompactado = entity0.INDICA_ENVIO_COMPACTADO, 
                LxGrupoServico = entity0.LX_GRUPO_SERVICO, 
                Simulacao = entity0.SIMULACAO, 
                Uf = entity0.UF, 
                Url = entity0.URL, 
                UrlHomologacao = entity0.URL_HOMOLOGACAO, 
                UrlHomologacaoQrCode = entity0Al1.URL_HOMOLOGACAO, 
                UrlQrCode = entity0Al1.URL, 
                VersaoQrCode = entity0Al1.VERSAO
            };
            return query;
        }
        
        [Query(HasSideEffects = false)]
        [MidServicoQueryCustomAuthorizationAuto()]
        [MidServicoQueryCustomAuthorization()]
        public IQueryable<MidServico> GetJsonPagedMidServico(string serializedEntitySearch, int skip, int take) 
        { 
            // The skip and take values pass through unchanged, so range handling lies with the
            // paged method.
            return GetPagedMidServico(serializedEntitySearch, skip, take); 
        }
        
        [Query(HasSideEffects = false)]
        [MidServicoDetalheQueryCustomAuthorizationAuto()]
        [MidServicoDetalheQueryCustomAuthorization()]
        public IQueryable<MidServicoDetalhe> GetJsonPagedMidServicoDetalhe(string serializedEntitySearch, int skip, int take) 
        { 
            return GetPagedMidServicoDetalhe(serializedEntitySearch, skip, take); 
        }
        
        [Query(HasSideEffects = false)]
        [MidServicoAuxQueryCustomAuthorization()]
        [MidServicoAuxQueryCustomAuthorizationAuto()]
        public IQueryable<MidServicoAux> GetJsonPagedMidServicoAux(string serializedEntitySearch, int skip, int take) 
        { 
            return GetPagedMidServicoAux(serializedEntitySearch, skip, take); 
        }
        
    }
}
