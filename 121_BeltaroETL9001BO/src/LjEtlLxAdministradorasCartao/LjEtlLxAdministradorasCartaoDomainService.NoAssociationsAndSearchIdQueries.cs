using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.Objects;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Data.Common;
using System.Transactions;
using Beltaro.Data;

namespace Beltaro.ETL9001.BO.LjEtlLxAdministradorasCartao
{
    // Implements application logic using the Beltaro.POS9531.EDM.POS9531 context.
    [EnableClientAccessAttribute()]
    [LjEtlLxAdministradorasCartaoDomainServiceCustomAuthorization]
    public partial class LjEtlLxAdministradorasCartaoDomainService
    {

        /// <summary>
        /// This is the default "All" Query for the AdministradorasCartao.
        /// </summary>
        [AdministradorasCartaoQueryCustomAuthorizationAuto]
        [AdministradorasCartaoQueryCustomAuthorization] 
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<AdministradorasCartao> GetAdministradorasCartaoNoAssociations()
        {
            
        if(!IsSecure)
        {
        // The operation name is wrapped in commas so that only an exact name matches. Without
        // them, a name that is only part of a listed one would also match and skip the check. When
        // no operation or context is present, the check always runs.
        if( base.AuthorizationContext == null  || 
            base.ServiceContext == null  || 
            base.ServiceContext.Operation == null || 
            ! ",GetAdministradorasCartaoNoAssociations,GetJsonAdministradorasCartaoNoAssociations,".Contains("," + base.ServiceContext.Operation.Name + ",") )
        {
        // A new attribute instance is created here so the same rule applies when the framework has
        // not run it.
        AuthorizationResult authorizeResult = new AdministradorasCartaoQueryCustomAuthorizationAutoAttribute().Authorize(this); 
        if(authorizeResult != AuthorizationResult.Allowed)
        {
           // Any result other than Allowed stops the query before the database is touched.
           throw new DomainException(authorizeResult.ErrorMessage);
        }
        // After one check passes, later calls on this same service instance skip authorization.
        // Nothing shown here sets the flag back to false.
        this.IsSecure = true;
        }
        }

            // This projection is not executed here. The IQueryable is returned, and filtering,
            // paging and execution happen when the caller or the framework enumerates it.
            return 
                from entity0 in this.ObjectContext.ADMINISTRADORAS_CARTAO
                select new AdministradorasCartao   { 
                    // Each column is copied by name into the transport type, so a column added to
                    // the table must also be added here to reach clients.
                    AceitaParcelamento = entity0.ACEITA_PARCELAMENTO,
                    Administradora = entity0.ADMINISTRADORA,
                    CartaoNossoNum = entity0.CARTAO_NOSSO_NUM,
                    CartaoPreParcelas = entity0.CARTAO_PRE_PARCELAS,
                    CartaoTelefone = entity0.CARTAO_TELEFONE,
                    CartaoTelVoz = entity0.CARTAO_TEL_VOZ,
                    CodAdmLinxpay = entity0.COD_ADM_LINXPAY,
                    CodCredenciadora = entity0.COD_CREDENCIADORA,
                    CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
                    CodRedeControladora = entity0.COD_REDE_CONTROLADORA,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    DiaAcerto = entity0.DIA_ACERTO,
                    DiasEntreParcelas = entity0.DIAS_ENTRE_PARCELAS,
                    Inativo = entity0.INATIVO,
                    LxCodAdministradora = entity0.LX_COD_ADMINISTRADORA,
                    ModalidadeQr = entity0.MODALIDADE_QR,
                    ParcelasJurosLoja = entity0.PARCELAS_JUROS_LOJA,
                    ParcelasMesFechado = entity0.PARCELAS_MES_FECHADO,
                    RedeControladora = entity0.REDE_CONTROLADORA,
                    SugestaoParcelamento = entity0.SUGESTAO_PARCELAMENTO,
                    TaxaAdministracao = entity0.TAXA_ADMINISTRACAO,
                    TipoCartao = entity0.TIPO_CARTAO
					};
        }

        #region Entity Search Cache

        /// <summary>
        /// This must complete before any ByEntitySearchId query that uses the same id. Otherwise
        /// that lookup finds nothing in the cache.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The definition is stored under the Guid's string form. The same string form must be
            // used by the lookups below. The third argument is passed through unchanged to the
            // cache helper.
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // After removal, queries using this id find no cached definition.
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }



        #region By The Search Definition, using the Lx version of the class
        /// <summary>
        /// Method generated from the Entity Search Cache infrastructure. It returns the Beltaro version of the class, 
        /// and is identified by the EntitySearchId received.
        /// The Entity Search Id must have been called with the AddEntitySearchId method, this method must 
        /// be invoked not Async and a blocking way, to make sure that the association between the ID and the 
        /// search definition is created.
        /// </summary>   
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LxAdministradorasCartao> GetLxAdministradorasCartaoByEntitySearchId(System.Guid entitySearchId)
        {
            // The as cast gives null when the id is absent or the cached value is not a string.
            // That null is passed on unchanged to the search method.
            String serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetLxAdministradorasCartaoByEntitySearch(serializedEntitySearch);
        }


        #endregion By The Search Definition
     

        #region By The Search Definition
        /// <summary>
        /// Method generated from the Entity Search Cache infrastructure. It returns the BO entity, and is identified 
        /// by the EntitySearchId received.
        /// The Entity Search Id must have been called with the AddEntitySearchId method, this method must 
        /// be invoked not Async and a blocking way, to make sure that the association between the ID and the 
        /// search definition is created.
        /// </summary>   
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<AdministradorasCartao> GetAdministradorasCartaoByEntitySearchId(System.Guid entitySearchId)
        {
            // The as cast gives null when the id is absent or the cached value is not a string.
            // That null is passed on unchanged to the search method.
            String serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetAdministradorasCartaoByEntitySearch(serializedEntitySearch);
        }
        #endregion By The Search Definition
    



 #region NoAssociations versions

    #region By The Search Definition, using the Lx version of the class NoAssociations
        /// <summary>
        /// Method generated from the Entity Search Cache infrastructure. It returns the Beltaro version of the class, 
        /// and is identified by the EntitySearchId received.. It does not load the dependent entities as Lazy properties
        /// The Entity Search Id must have been called with the AddEntitySearchId method, this method must 
        /// be invoked not Async and a blocking way, to make sure that the association between the ID and the 
        /// search definition is created.
        /// </summary>   
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LxAdministradorasCartao> GetLxAdministradorasCartaoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // The as cast gives null when the id is absent or the cached value is not a string.
            // That null is passed on unchanged to the search method.
            String serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetLxAdministradorasCartaoByEntitySearchNoAssociations(serializedEntitySearch);
        }
    #endregion By The Search Definition


    #region By The Search Definition NoAssociations
        /// <summary>
        /// Method generated from the Entity Search Cache infrastructure. It returns the BO entity, and is identified 
        /// by the EntitySearchId received.. It does not load the dependent entities as Lazy properties
        /// The Entity Search Id must have been called with the AddEntitySearchId method, this method must 
        /// be invoked not Async and a blocking way, to make sure that the association between the ID and the 
        /// search definition is created.
        /// </summary>   
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<AdministradorasCartao> GetAdministradorasCartaoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // The as cast gives null when the id is absent or the cached value is not a string.
            // That null is passed on unchanged to the search method.
            String serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetAdministradorasCartaoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion By The Search Definition NoAssociations
#endregion NoAssociations versions
    #endregion Entity Search Cache

        /// <summary>
        /// Method generated automatically to provide better conversion between Json objects and AdministradorasCartao
        /// </summary>   
        [IgnoreAttribute]
        public IEnumerable<LxAdministradorasCartao> GetLxAdministradorasCartaoByExample(LxAdministradorasCartao entity)
        {
            // The example entity is turned into a list of search criteria. It is then serialized
            // so that it goes through the same string-based search path as cached or Json
            // searches.
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            String serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
  
            return GetLxAdministradorasCartaoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Method generated automatically to provide better conversion between Json objects and AdministradorasCartao
        /// </summary>   
        [IgnoreAttribute]
        public IEnumerable<AdministradorasCartao> GetAdministradorasCartaoByExample(AdministradorasCartao entity)
        {
            // The example entity is turned into a list of search criteria. It is then serialized
            // so that it goes through the same string-based search path as cached or Json
            // searches.
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            String serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
  
            return GetAdministradorasCartaoByEntitySearch(serializedEntitySearch);
        }


    #region NoAssociations Versions
        /// <summary>
        /// Method generated automatically to provide better conversion between Json objects and AdministradorasCartao
        /// </summary>   
        [IgnoreAttribute]
        public IEnumerable<LxAdministradorasCartao> GetLxAdministradorasCartaoByExampleNoAssociations(LxAdministradorasCartao entity)
        {
            // The example entity is turned into a list of search criteria. It is then serialized
            // so that it goes through the same string-based search path as cached or Json
            // searches.
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            String serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
                  
            return GetLxAdministradorasCartaoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Method generated automatically to provide better conversion between Json objects and AdministradorasCartao
        /// </summary>   
        [IgnoreAttribute]
        public IEnumerable<AdministradorasCartao> GetAdministradorasCartaoByExampleNoAssociations(AdministradorasCartao entity)
        {
            // The example entity is turned into a list of search criteria. It is then serialized
            // so that it goes through the same string-based search path as cached or Json
            // searches.
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            String serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
                     
            return GetAdministradorasCartaoByEntitySearchNoAssociations(serializedEntitySearch);
        }
    #endregion NoAssociations Versions

        #region Async
        /// <summary>
        /// Async - Method generated automatically to provide better conversion between Json objects and AdministradorasCartao
        /// Example : dsAdministradorasCartao.Load("GetJsonAdministradorasCartaoByEntitySearch", true, LoadCompleted, "{\"IEnumerableAdministradorasCartaoFilter\":{\"Order\":0}}", null).
        /// It's marked with the . "HasSideEffects = false" attribute, so it's cacheable.
        /// </summary>   
        [QueryAttribute(HasSideEffects = false)]        
        [LxAdministradorasCartaoQueryCustomAuthorizationAuto]
        [LxAdministradorasCartaoQueryCustomAuthorization]
        public IQueryable<LxAdministradorasCartao> GetJsonLxAdministradorasCartaoByEntitySearch(System.String serializedEntitySearch)
        {
            // The client supplies the serialized search directly, so no cache entry is needed.
            // Because the method has no side effects, the framework may cache or repeat the
            // request.
            return GetLxAdministradorasCartaoByEntitySearch(serializedEntitySearch);
        }
        #endregion Async


    }


}
