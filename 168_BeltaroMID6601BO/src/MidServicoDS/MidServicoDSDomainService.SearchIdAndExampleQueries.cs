/*
 * Exposes read paths for service records (MID_SERVICO) from an Entity Framework domain service.
 * One query flattens each service row and its QR-code URL row into MidServicoAux items, and runs a
 * one-time authorization check per instance when it is reached other than as its own operation.
 * The other methods feed a serialized search into the EntitySearch query methods. By Guid, the
 * search is stored first with AddEntitySearchId and read back from the web cache. By example, an
 * entity object is turned into filters. By JSON, the caller passes the string directly.
 */
namespace Beltaro.MID6601.BO.MidServicoDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;


    // Esta classe é utilizada pela camada apresentação para acessar somente o que a Table/View/StoreProcedureFunction DECLARA PARA SUA ENTIDADE
    // ProcessorOverview:GC ClassName MidServicoDSDomainService


    // ProcessorOverview:GC ClassDeclaration MidServicoDS
    public partial class MidServicoDSDomainService : LinqToEntitiesDomainService<MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// When IsSecure is still false and the current operation is neither this query nor its
        /// JSON twin, the method builds the Auto authorization attribute and calls Authorize(this).
        /// It throws a DomainException carrying the result's message unless the result is Allowed.
        /// A missing AuthorizationContext, ServiceContext or Operation also forces the check.
        /// Wrapping the name in commas makes it an exact-name match: an operation named
        /// "MidServicoAuxNoAssociations" gives ",MidServicoAuxNoAssociations,", which is not a
        /// substring of the list, so it is still checked.
        /// </summary>
        [MidServicoAuxQueryCustomAuthorization()]
        [MidServicoAuxQueryCustomAuthorizationAuto()]
        // ProcessorOverview:GC ClassMethodDeclaration MidServicoDSDomainService
        // ProcessorOverview:GC SecureAddCustomAttribute MidServicoDSDomainService.GetMidServicoAuxNoAssociations System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)
        [Query(HasSideEffects = true, IsComposable = true)]
        // ProcessorOverview:GC ClassMethodDeclarationType MidServicoDSDomainService.GetMidServicoAuxNoAssociations MidServicoAux
        // ProcessorOverview:GC ClassMethodDeclarationName MidServicoDSDomainService.GetMidServicoAuxNoAssociations GetMidServicoAuxNoAssociations
        // ProcessorOverview:GC ClassMethodDeclarationParameters MidServicoDSDomainService.GetMidServicoAuxNoAssociations
        // ProcessorOverview:GC ClassMethodDeclarationFirstParameterType MidServicoDSDomainService.GetMidServicoAuxNoAssociations 
        public IQueryable<MidServicoAux> GetMidServicoAuxNoAssociations()
        // ProcessorOverview:GC ClassMethodDeclarationBegin MidServicoDSDomainService.GetMidServicoAuxNoAssociations
        {
            // ProcessorOverview:GC IfCallContextMethod MidServicoDSDomainService.GetMidServicoAuxNoAssociations
            if (!IsSecure)
            {
                // ProcessorOverview:GC IfIsNotCallContextMethod MidServicoDSDomainService.GetMidServicoAuxNoAssociations
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(",GetMidServicoAuxNoAssociations,GetJsonMidServicoAuxNoAssociations,").Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // ProcessorOverview:GC IfAttributeMethodNameIsDefined GetMidServicoAuxNoAssociations
                    // ProcessorOverview:GC SecureInitAttribute MidServicoDSDomainService.GetMidServicoAuxNoAssociations
                    var securityAttribute = new MidServicoAuxQueryCustomAuthorizationAutoAttribute();
                    // ProcessorOverview:GC SecureTranslateAttribute MidServicoDSDomainService.GetMidServicoAuxNoAssociations
                    var authorizationResult = securityAttribute.Authorize(this);

                    // ProcessorOverview:GC SecureGenerateAuthorizationErrorMessage MidServicoDSDomainService.GetMidServicoAuxNoAssociations
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    // Reached only after Allowed, since any denial has already thrown. Later calls
                    // on this same service instance skip the whole check.
                    IsSecure = true;
                }
            }

            // The first projection pairs each service row with its MID_URL_QRCODE navigation. The
            // second copies the service columns and then the three QR-code values (URL,
            // homologation URL, version) into one flat object, so no related entities travel with
            // the result. The query is returned unexecuted and is composable, so the caller's
            // filters, sorting and paging are added before any SQL runs.
            return this.ObjectContext.MID_SERVICO.Select(entity0 => new
            {
                entity0,
                entity0Al1 = entity0.MID_URL_QRCODE
            }).Select(item => new MidServicoAux
            {
                DescrServico = item.entity0.DESCR_SERVICO,
                EnvioIntervalo = item.entity0.ENVIO_INTERVALO,
                EnvioQtde = item.entity0.ENVIO_QTDE,
                IdMunicipio = item.entity0.ID_MUNICIPIO_FK,
                IdProduto = item.entity0.ID_PRODUTO_FK,
                IdServico = item.entity0.ID_SERVICO,
                IdUf = item.entity0.ID_UF_FK,
                Inativo = item.entity0.INATIVO,
                IndicaAssincrono = item.entity0.INDICA_ASSINCRONO,
                IndicaEnvioCompactado = item.entity0.INDICA_ENVIO_COMPACTADO,
                LxGrupoServico = item.entity0.LX_GRUPO_SERVICO,
                Simulacao = item.entity0.SIMULACAO,
                Uf = item.entity0.UF,
                Url = item.entity0.URL,
                UrlHomologacao = item.entity0.URL_HOMOLOGACAO,
                UrlHomologacaoQrCode = item.entity0Al1.URL_HOMOLOGACAO,
                UrlQrCode = item.entity0Al1.URL,
                VersaoQrCode = item.entity0Al1.VERSAO
            });
        // ProcessorOverview:GC ClassMethodDeclarationEnd MidServicoDSDomainService.GetMidServicoAuxNoAssociations
        }

        //Métodos para mitigar o problema de caches das consultas
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the serialized search definition under the Guid's string form, passing 8 as
            // the third argument. The same Guid must later be given to the ...ByEntitySearchId
            // queries to read the definition back.
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // After removal, a ...ByEntitySearchId call with this Guid gets whatever the cache
            // yields for an absent key.
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        //-Inicio- Consumo via WebCache (Utilizado no SiteOperacional como segurança)
        [Query(HasSideEffects = true, IsComposable = true)]
        public IQueryable<MidServico> GetMidServicoByEntitySearchId(Guid entitySearchId)
        {
            // The search text is never sent with the query itself, only the Guid key. If the
            // lookup yields nothing or a non-string value, the `as` cast turns it into null, and
            // that null is passed on.
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Delegates with the cached string, so the filtering rules are exactly those of the
            // EntitySearch query.
            return this.GetMidServicoByEntitySearch(entitySearch);
        }

        [Query(HasSideEffects = true, IsComposable = true)]
        public IQueryable<MidServicoDetalhe> GetMidServicoDetalheByEntitySearchId(Guid entitySearchId)
        {
            // Same cache lookup as the MidServico variant; only the target query and result type
            // differ.
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidServicoDetalheByEntitySearch(entitySearch);
        }

        [Query(HasSideEffects = true, IsComposable = true)]
        public IQueryable<MidServico> GetMidServicoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // The cached definition is reused unchanged; it is the called query that drops the
            // associations.
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidServicoByEntitySearchNoAssociations(entitySearch);
        }

        [Query(HasSideEffects = true, IsComposable = true)]
        public IQueryable<MidServicoDetalhe> GetMidServicoDetalheByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A Guid registered once can be read by any of these six queries, since all share one
            // cache key format.
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidServicoDetalheByEntitySearchNoAssociations(entitySearch);
        }

        [Query(HasSideEffects = true, IsComposable = true)]
        public IQueryable<MidServicoAux> GetMidServicoAuxByEntitySearchId(Guid entitySearchId)
        {
            // MidServicoAux results come from the EntitySearch variant rather than the flat
            // projection above.
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidServicoAuxByEntitySearch(entitySearch);
        }

        [Query(HasSideEffects = true, IsComposable = true)]
        public IQueryable<MidServicoAux> GetMidServicoAuxByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // The entry is only read here and is not removed; RemoveEntitySearchId must be called
            // to drop it.
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidServicoAuxByEntitySearchNoAssociations(entitySearch);
        }
        //-Fim-

        //-Inicio- Quando é utilizado camada apresentação com exemplo
        [Ignore()] //Metodo nao utilizados na camada de apresentação, Camada aplicacao utiliza
        public IEnumerable<MidServico> GetMidServicoByExample(MidServico entity)
        {
            // Turns the example entity's values into a list of EntitySearch filters.
            var filters = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            // Serializing the filters gives the same string form that the cache and JSON paths
            // carry, so all three routes share one query method.
            var serializedEntity = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(filters);
            // The static return type is IEnumerable, so any LINQ a caller adds after this runs in
            // memory, not in SQL.
            return this.GetMidServicoByEntitySearch(serializedEntity);
        }

        //Metodo nao utilizados na camada de apresentação, Camada aplicacao utiliza
        [Ignore()]
        public IEnumerable<MidServicoDetalhe> GetMidServicoDetalheByExample(MidServicoDetalhe entity)
        {
            // Same example-to-filter conversion, built from a MidServicoDetalhe.
            var filters = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntity = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(filters);
            // The result is the detail query's output seen as IEnumerable.
            return this.GetMidServicoDetalheByEntitySearch(serializedEntity);
        }

        //Metodo nao utilizados na camada de apresentação, Camada aplicacao utiliza
        [Ignore()]
        public IEnumerable<MidServico> GetMidServicoByExampleNoAssociations(MidServico entity)
        {
            // The filters come from the example entity, while association handling is left to the
            // NoAssociations query.
            var filters = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntity = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(filters);
            return this.GetMidServicoByEntitySearchNoAssociations(serializedEntity);
        }

        //Metodo nao utilizados na camada de apresentação, Camada aplicacao utiliza
        [Ignore()]
        public IEnumerable<MidServicoDetalhe> GetMidServicoDetalheByExampleNoAssociations(MidServicoDetalhe entity)
        {
            // Detail example without associations; the conversion is the same as above.
            var filters = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntity = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(filters);
            return this.GetMidServicoDetalheByEntitySearchNoAssociations(serializedEntity);
        }

        //Metodo nao utilizados na camada de apresentação, Camada aplicacao utiliza
        [Ignore()]
        public IEnumerable<MidServicoAux> GetMidServicoAuxByExample(MidServicoAux entity)
        {
            // Builds filters from a MidServicoAux example.
            var filters = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntity = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(filters);
            return this.GetMidServicoAuxByEntitySearch(serializedEntity);
        }

        //Metodo nao utilizados na camada de apresentação, Camada aplicacao utiliza
        [Ignore()]
        public IEnumerable<MidServicoAux> GetMidServicoAuxByExampleNoAssociations(MidServicoAux entity)
        {
            // The last example route; its serialization matches the other five.
            var filters = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntity = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(filters);
            return this.GetMidServicoAuxByEntitySearchNoAssociations(serializedEntity);
        }
        //-Fim-

        //Estes métodos são utilizados pelo caminho: ViewDataSource, com base em json (firedash)
        [MidServicoQueryCustomAuthorizationAuto()]
        [MidServicoQueryCustomAuthorization()]
        [Query(HasSideEffects = false, IsComposable = true)]
        public IQueryable<MidServico> GetJsonMidServicoByEntitySearch(string serializedEntitySearch)
        {
            // The query attributes on these JSON methods set HasSideEffects to false, while the
            // cache-based queries set it to true. In WCF RIA Services this flag decides whether
            // the client sends the query by GET or by POST.
            return GetMidServicoByEntitySearch(serializedEntitySearch);
        }

        [MidServicoDetalheQueryCustomAuthorization()]
        [Query(HasSideEffects = false, IsComposable = true)]
        [MidServicoDetalheQueryCustomAuthorizationAuto()]
        public IQueryable<MidServicoDetalhe> GetJsonMidServicoDetalheByEntitySearch(string serializedEntitySearch)
        {
            // The caller supplies the serialized search string directly, without going through the
            // cache.
            return GetMidServicoDetalheByEntitySearch(serializedEntitySearch);
        }

        [MidServicoQueryCustomAuthorizationAuto()]
        [MidServicoQueryCustomAuthorization()]
        [Query(HasSideEffects = false, IsComposable = true)]
        public IQueryable<MidServico> GetJsonMidServicoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The same MidServico authorization attributes guard this variant without
            // associations.
            return GetMidServicoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [MidServicoDetalheQueryCustomAuthorization()]
        [Query(HasSideEffects = false, IsComposable = true)]
        [MidServicoDetalheQueryCustomAuthorizationAuto()]
        public IQueryable<MidServicoDetalhe> GetJsonMidServicoDetalheByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The detail authorization attributes are applied here, not the MidServico ones.
            return GetMidServicoDetalheByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [MidServicoAuxQueryCustomAuthorization()]
        [MidServicoAuxQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false, IsComposable = true)]
        public IQueryable<MidServicoAux> GetJsonMidServicoAuxByEntitySearch(string serializedEntitySearch)
        {
            // The MidServicoAux authorization attributes match those on
            // GetMidServicoAuxNoAssociations.
            return GetMidServicoAuxByEntitySearch(serializedEntitySearch);
        }
    }
}
