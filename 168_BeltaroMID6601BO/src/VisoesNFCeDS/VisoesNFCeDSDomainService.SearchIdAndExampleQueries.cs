/*
 * Turns two kinds of query input into the serialized entity-search string that this class's
 * ByEntitySearch query methods take, and hands that string on unchanged. The ById methods read the
 * string from the web cache, keyed by the Guid's text form, so a caller must have stored the
 * serialized search there first and then sends only the key. The ByExample methods build the
 * search from a filled-in entity with EntitySearch.ReadQueryFromEntityObject and serialize the
 * list with SerializationManager, so both paths produce the same string format. Each method here
 * only adapts input; filtering, data access and associations happen in the ByEntitySearch methods
 * it calls.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.MID6601.EDM;
using Beltaro.TCS0101.EDM;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using MID = Beltaro.MID6601.EDM;  

namespace Beltaro.MID6601.BO.VisoesNFCeDS {
    public partial class VisoesNFCeDSDomainService : DomainService, IDataServiceContext {       

        /// <summary>
        /// In WCF RIA Services, HasSideEffects = true makes the client send this query as a POST
        /// rather than a GET. The criteria themselves stay in the server-side web cache, so the
        /// request carries only the Guid.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaLoteMovEmailNFe> GetMidNotaLoteMovEmailNFeByEntitySearchId(Guid entitySearchId){    
            // The cache key is entitySearchId.ToString(), the default hyphenated "D" format, so
            // whoever stores the search must use that same text as the key. The as cast yields
            // null when the key has no entry or the entry is not a string, and that null is passed
            // on unchanged.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The cached string is not parsed here. It goes straight to the ByEntitySearch query,
            // which must therefore read the same serialized List<EntitySearch> format that the
            // ByExample methods produce.
            return this.GetMidNotaLoteMovEmailNFeByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Uses the same cache lookup as GetMidNotaLoteMovEmailNFeByEntitySearchId. Only the target
        /// differs: the result comes from the NoAssociations counterpart of the ByEntitySearch
        /// query.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaLoteMovEmailNFe> GetMidNotaLoteMovEmailNFeByEntitySearchIdNoAssociations(Guid entitySearchId){    
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaLoteMovEmailNFeByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Cache-backed lookup for the NFe selection view. It follows the same key format and the
        /// same null pass-through as the other ById methods.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaNFeLoteMovEmailSelection> GetMidNotaNFeLoteMovEmailSelectionByEntitySearchId(Guid entitySearchId){    
           string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
           return this.GetMidNotaNFeLoteMovEmailSelectionByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same lookup as the method above, routed to the NoAssociations query for the NFe
        /// selection view.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaNFeLoteMovEmailSelection> GetMidNotaNFeLoteMovEmailSelectionByEntitySearchIdNoAssociations(Guid entitySearchId){    
          string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
          return this.GetMidNotaNFeLoteMovEmailSelectionByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Reads the search for the per-server e-mail entry view. Nothing in this method records
        /// which entity type the cached search was built for, so the entry stored under this Guid
        /// must describe MidEmailEntradaPorServidor criteria.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidEmailEntradaPorServidor> GetMidEmailEntradaPorServidorByEntitySearchId(Guid entitySearchId){    
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidEmailEntradaPorServidorByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// NoAssociations twin of the method above; the cache key and the null handling are
        /// identical.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidEmailEntradaPorServidor> GetMidEmailEntradaPorServidorByEntitySearchIdNoAssociations(Guid entitySearchId){    
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidEmailEntradaPorServidorByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// [Ignore] keeps RIA Services from exposing this method as a domain operation, so only
        /// server-side code that holds an example entity can call it. The entity acts as a
        /// template, and its state is turned into search criteria.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidCadastro> GetMidCadastroByExample(MidCadastro entity){   
            // ReadQueryFromEntityObject derives the criteria list from the example entity's state.
            // Which properties become criteria, and how unset ones are treated, is decided inside
            // EntitySearch and not here.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serializing the list puts the in-memory criteria into the same string form as the
            // cached searches used by the ById methods. That lets a single ByEntitySearch entry
            // point serve both paths.
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // Results come entirely from GetMidCadastroByEntitySearch. This method adds no
            // filtering of its own and does not change the example entity.
            return this.GetMidCadastroByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<MidCadastroCertificado> GetMidCadastroCertificadoByExample(MidCadastroCertificado entity){   
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidCadastroCertificadoByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<MidCadastroProduto> GetMidCadastroProdutoByExample(MidCadastroProduto entity){   
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidCadastroProdutoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Builds and serializes the search exactly as GetMidCadastroByExample does. The only
        /// difference is that the string goes to the NoAssociations query.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidCadastro> GetMidCadastroByExampleNoAssociations(MidCadastro entity){   
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidCadastroByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<MidCadastroCertificado> GetMidCadastroCertificadoByExampleNoAssociations(MidCadastroCertificado entity){   
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidCadastroCertificadoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<MidCadastroProduto> GetMidCadastroProdutoByExampleNoAssociations(MidCadastroProduto entity){   
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidCadastroProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same three steps for MidServico: read the criteria from the entity, serialize them, then
        /// delegate.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidServico> GetMidServicoByExample(MidServico entity){   
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidServicoByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<MidServico> GetMidServicoByExampleNoAssociations(MidServico entity){   
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidServicoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// NFCe lot and e-mail movement records are searched by example through the shared
        /// serialize-then-delegate path.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidNotaLoteMovEmailNFCe> GetMidNotaLoteMovEmailNFCeByExample(MidNotaLoteMovEmailNFCe entity){   
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidNotaLoteMovEmailNFCeByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<MidNotaLoteMovEmailNFCe> GetMidNotaLoteMovEmailNFCeByExampleNoAssociations(MidNotaLoteMovEmailNFCe entity){   
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidNotaLoteMovEmailNFCeByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// The example entity's criteria reach GetMidCadastroForEmailByEntitySearch only as a
        /// serialized string, never as the object itself.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidCadastroForEmail> GetMidCadastroForEmailByExample(MidCadastroForEmail entity){   
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidCadastroForEmailByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<MidCadastroForEmail> GetMidCadastroForEmailByExampleNoAssociations(MidCadastroForEmail entity){   
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidCadastroForEmailByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// For MidServidorIIS the search goes through the same string round trip as the other
        /// ByExample methods. The entity is read but not passed on.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidServidorIIS> GetMidServidorIISByExample(MidServidorIIS entity){   
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidServidorIISByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<MidServidorIIS> GetMidServidorIISByExampleNoAssociations(MidServidorIIS entity){   
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidServidorIISByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Example-based search for the NFCe selection view, mirroring the NFe selection methods
        /// further down.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidNotaNFCeLoteMovEmailSelection> GetMidNotaNFCeLoteMovEmailSelectionByExample(MidNotaNFCeLoteMovEmailSelection entity){   
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidNotaNFCeLoteMovEmailSelectionByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<MidNotaNFCeLoteMovEmailSelection> GetMidNotaNFCeLoteMovEmailSelectionByExampleNoAssociations(MidNotaNFCeLoteMovEmailSelection entity){   
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidNotaNFCeLoteMovEmailSelectionByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Searches MidNotaLoteToLog by example. Its result order and contents are whatever the
        /// ByEntitySearch query returns.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidNotaLoteToLog> GetMidNotaLoteToLogByExample(MidNotaLoteToLog entity){   
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidNotaLoteToLogByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<MidNotaLoteToLog> GetMidNotaLoteToLogByExampleNoAssociations(MidNotaLoteToLog entity){   
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidNotaLoteToLogByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Searches MidNotaLoteDelete by example. Only the entity type and the target query differ
        /// from the methods above.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidNotaLoteDelete> GetMidNotaLoteDeleteByExample(MidNotaLoteDelete entity){   
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidNotaLoteDeleteByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<MidNotaLoteDelete> GetMidNotaLoteDeleteByExampleNoAssociations(MidNotaLoteDelete entity){   
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidNotaLoteDeleteByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// By-example counterpart of GetMidNotaLoteMovEmailNFeByEntitySearchId. Both end in the
        /// same ByEntitySearch call, one with criteria from an entity and one with criteria from
        /// the cache.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidNotaLoteMovEmailNFe> GetMidNotaLoteMovEmailNFeByExample(MidNotaLoteMovEmailNFe entity){   
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidNotaLoteMovEmailNFeByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<MidNotaLoteMovEmailNFe> GetMidNotaLoteMovEmailNFeByExampleNoAssociations(MidNotaLoteMovEmailNFe entity){   
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidNotaLoteMovEmailNFeByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// By-example entry for the NFe selection view. It matches the cache-based method for the
        /// same view apart from where the search string comes from.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidNotaNFeLoteMovEmailSelection> GetMidNotaNFeLoteMovEmailSelectionByExample(MidNotaNFeLoteMovEmailSelection entity){   
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidNotaNFeLoteMovEmailSelectionByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<MidNotaNFeLoteMovEmailSelection> GetMidNotaNFeLoteMovEmailSelectionByExampleNoAssociations(MidNotaNFeLoteMovEmailSelection entity){   
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidNotaNFeLoteMovEmailSelectionByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Builds criteria from an e-mail entry example and passes them to the same query that the
        /// cache-based method for this type uses.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidEmailEntradaPorServidor> GetMidEmailEntradaPorServidorByExample(MidEmailEntradaPorServidor entity){   
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidEmailEntradaPorServidorByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// NoAssociations variant of the method above and the last of the ByExample pairs.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidEmailEntradaPorServidor> GetMidEmailEntradaPorServidorByExampleNoAssociations(MidEmailEntradaPorServidor entity){   
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidEmailEntradaPorServidorByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Unlike the ById queries, this one is marked HasSideEffects = false, so RIA clients may
        /// send it as a GET with the serialized search in the request itself. It carries both
        /// custom authorization attributes, and their rules are defined in their own classes.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidCadastroQueryCustomAuthorizationAuto()]
        [MidCadastroQueryCustomAuthorization()]
        public IEnumerable<MidCadastro> GetJsonMidCadastroByEntitySearch(string serializedEntitySearch){   
            // Delegates directly, so for the same string it returns what
            // GetMidCadastroByEntitySearch returns. The caller supplies the serialized
            // List<EntitySearch> itself, not a cache key or an example entity.
            return this.GetMidCadastroByEntitySearch(serializedEntitySearch);
        }

    }
}
