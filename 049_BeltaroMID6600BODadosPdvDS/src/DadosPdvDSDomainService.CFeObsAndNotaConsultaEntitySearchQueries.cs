/*
 * Provides RIA Services query operations that take a serialized list of EntitySearch criteria for
 * eight entity types, most of them in both a plain and a NoAssociations form. Apart from the
 * NotaDetalheCabecalho query, each core Get...ByEntitySearch method has a GetJson twin marked
 * HasSideEffects=false that passes the same string straight through to it. Each core method first
 * decides from IsSecure, AuthorizationContext and the name of the operation being dispatched
 * whether to run its entity's Auto authorization attribute itself, and throws DomainException on
 * denial. It then builds a List<EntitySearch> from the string, using an empty list for null or
 * empty input, and returns a new list of the entity type as IEnumerable. The methods share no
 * state beyond the service's IsSecure, AuthorizationContext and ServiceContext.
 */
#pragma warning disable 1591

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Business.Tools;

    public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects=true makes RIA Services send this query as a POST, so the serialized
        /// search string travels in the request body rather than in the query string.
        /// </summary>
        [Query(HasSideEffects=true)]
        [NotaDetalheCabecalhoQueryCustomAuthorization()]
        [NotaDetalheCabecalhoQueryCustomAuthorizationAuto()]
        public IEnumerable<NotaDetalheCabecalho> GetNotaDetalheCabecalhoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            
            // The Auto attribute is run here only when the service is not marked secure and the
            // call can't be matched to this query: no AuthorizationContext, no ServiceContext or
            // Operation, or an operation name outside this method and its GetJson name. Wrapping
            // the list and the name in commas turns Contains into an exact-name test:
            // ",GetNotaDetalheCabecalhoByEntitySearch," is not found, because in the list that
            // text is followed by "NoAssociations", not by a comma.
            if ((this.IsSecure == false)
                    && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (",GetNotaDetalheCabecalhoByEntitySearchNoAssociations,GetJsonNotaDetalheCabecalhoByEntitySearchNoAssociations,".Contains((("," + this.ServiceContext.Operation.Name) + ",")) == false))))
            {
                AuthorizationResult authorizationResult;
                // Only the Auto variant is evaluated here, with the service itself as the
                // argument; the NotaDetalheCabecalhoQueryCustomAuthorization attribute is not
                // called by this code.
                authorizationResult = new NotaDetalheCabecalhoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than AuthorizationResult.Allowed stops the query before the
                // search string is read, and that result's ErrorMessage becomes the
                // DomainException message.
                if ((authorizationResult != AuthorizationResult.Allowed))
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }
            
            // When ObjectExtension.IsNullOrEmpty reports the string as null or empty,
            // SerializationManager is not called and the criteria list is simply empty; otherwise
            // the string must deserialize to a List<EntitySearch>.
            List<EntitySearch> searchCollection = ObjectExtension.IsNullOrEmpty(serializedEntitySearch)
                                   ? new List<EntitySearch>()
                                   : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // AsEnumerable only changes the static type; the value is a newly created
            // List<NotaDetalheCabecalho> with no items, so each call gets its own instance.
            IEnumerable<NotaDetalheCabecalho> resultList = new List<NotaDetalheCabecalho>().AsEnumerable();
            

            return resultList;
        }
        
        /// <summary>
        /// HasSideEffects=false lets this twin be called as a plain GET; it adds no logic of its
        /// own and hands the string on unchanged.
        /// </summary>
        [DadosConsultaCFeQueryCustomAuthorization()]
        [DadosConsultaCFeQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IEnumerable<DadosConsultaCFe> GetJsonDadosConsultaCFeByEntitySearch(string serializedEntitySearch)
        {
            // The @ prefix is a verbatim identifier and names the same parameter. When dispatched
            // as this operation, its name is in the list that the core method tests, so there the
            // Auto attribute is run by hand only if AuthorizationContext, ServiceContext or
            // Operation is null and IsSecure is false.
            return this.GetDadosConsultaCFeByEntitySearch(@serializedEntitySearch);
        }
        
        /// <summary>
        /// Core DadosConsultaCFe query: authorizes, reads the criteria, then returns the result
        /// list; both the RIA operation of this name and GetJsonDadosConsultaCFeByEntitySearch end
        /// up here.
        /// </summary>
        [DadosConsultaCFeQueryCustomAuthorization()]
        [DadosConsultaCFeQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosConsultaCFe> GetDadosConsultaCFeByEntitySearch(string serializedEntitySearch)
        {
            
            // Example: if this method runs while the dispatched operation is
            // GetDadosConsultaCFeByEntitySearchNoAssociations,
            // ",GetDadosConsultaCFeByEntitySearchNoAssociations," is not in this list, so with
            // IsSecure false the Auto attribute is evaluated here.
            if ((this.IsSecure == false)
                    && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (",GetDadosConsultaCFeByEntitySearch,GetJsonDadosConsultaCFeByEntitySearch,".Contains((("," + this.ServiceContext.Operation.Name) + ",")) == false))))
            {
                AuthorizationResult authorizationResult;
                // A fresh attribute instance is created per call, so nothing from an earlier
                // authorization is carried into this one.
                authorizationResult = new DadosConsultaCFeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed))
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }
            
            // Null or empty input yields an empty criteria list without calling the deserializer;
            // any other string goes to SerializationManager.StringToObject as a
            // List<EntitySearch>.
            List<EntitySearch> searchCollection = ObjectExtension.IsNullOrEmpty(serializedEntitySearch)
                                   ? new List<EntitySearch>()
                                   : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The returned sequence is a new List<DadosConsultaCFe> typed as IEnumerable and
            // starts with no items.
            IEnumerable<DadosConsultaCFe> resultList = new List<DadosConsultaCFe>().AsEnumerable();
            

            return resultList;
        }
        
        [Query(HasSideEffects=false)]
        [DadosConsultaCFeQueryCustomAuthorization()]
        [DadosConsultaCFeQueryCustomAuthorizationAuto()]
        public IEnumerable<DadosConsultaCFe> GetJsonDadosConsultaCFeByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Passes the string unchanged to the NoAssociations core query; running as this
            // operation puts its name in the core method's list, so the hand-run check there
            // depends only on IsSecure and the null tests.
            return this.GetDadosConsultaCFeByEntitySearchNoAssociations(@serializedEntitySearch);
        }
        
        [DadosConsultaCFeQueryCustomAuthorization()]
        [DadosConsultaCFeQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosConsultaCFe> GetDadosConsultaCFeByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            
            // The list holds only the two NoAssociations names, so a call made while the plain
            // GetDadosConsultaCFeByEntitySearch operation is dispatched does not match:
            // ",GetDadosConsultaCFeByEntitySearch," is followed by "NoAssociations" in the list,
            // not a comma, and the Auto attribute runs.
            if ((this.IsSecure == false)
                    && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (",GetDadosConsultaCFeByEntitySearchNoAssociations,GetJsonDadosConsultaCFeByEntitySearchNoAssociations,".Contains((("," + this.ServiceContext.Operation.Name) + ",")) == false))))
            {
                AuthorizationResult authorizationResult;
                // Same Auto attribute type as the plain DadosConsultaCFe query, so both forms
                // apply one authorization rule.
                authorizationResult = new DadosConsultaCFeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed))
                {
                    // A denial aborts the call.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }
            
            // Criteria are parsed only after authorization succeeds, so a denied caller's string
            // is never deserialized.
            List<EntitySearch> searchCollection = ObjectExtension.IsNullOrEmpty(serializedEntitySearch)
                                   ? new List<EntitySearch>()
                                   : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // A new empty List<DadosConsultaCFe> is what this method returns.
            IEnumerable<DadosConsultaCFe> resultList = new List<DadosConsultaCFe>().AsEnumerable();
            

            return resultList;
        }
        
        [Query(HasSideEffects=false)]
        [obsFiscoQueryCustomAuthorization()]
        [obsFiscoQueryCustomAuthorizationAuto()]
        public IEnumerable<obsFisco> GetJsonobsFiscoByEntitySearch(string serializedEntitySearch)
        {
            // GET-callable obsFisco twin; the only difference from the core query is
            // HasSideEffects=false, and the result is whatever GetobsFiscoByEntitySearch returns.
            return this.GetobsFiscoByEntitySearch(@serializedEntitySearch);
        }
        
        [obsFiscoQueryCustomAuthorization()]
        [obsFiscoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
        public IEnumerable<obsFisco> GetobsFiscoByEntitySearch(string serializedEntitySearch)
        {
            
            // Exact-name test, as in the other queries:
            // GetJsonobsFiscoByEntitySearchNoAssociations does not match, since
            // ",GetJsonobsFiscoByEntitySearchNoAssociations," is not a substring of this list. In
            // that case, with IsSecure false, the Auto attribute is evaluated here.
            if ((this.IsSecure == false)
                    && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (",GetobsFiscoByEntitySearch,GetJsonobsFiscoByEntitySearch,".Contains((("," + this.ServiceContext.Operation.Name) + ",")) == false))))
            {
                AuthorizationResult authorizationResult;
                // On denial, the attribute's ErrorMessage becomes the DomainException message, so
                // the message the caller sees comes from
                // obsFiscoQueryCustomAuthorizationAutoAttribute.
                authorizationResult = new obsFiscoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed))
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }
            
            // Null or empty input skips SerializationManager and yields no criteria.
            List<EntitySearch> searchCollection = ObjectExtension.IsNullOrEmpty(serializedEntitySearch)
                                   ? new List<EntitySearch>()
                                   : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Starts as a new List<obsFisco> with no items and is returned as is.
            IEnumerable<obsFisco> resultList = new List<obsFisco>().AsEnumerable();
            

            return resultList;
        }
        
        [obsFiscoQueryCustomAuthorization()]
        [obsFiscoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IEnumerable<obsFisco> GetJsonobsFiscoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards to the obsFisco NoAssociations core query; the @ prefix does not change
            // which parameter is passed.
            return this.GetobsFiscoByEntitySearchNoAssociations(@serializedEntitySearch);
        }
        
        [obsFiscoQueryCustomAuthorization()]
        [obsFiscoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
        public IEnumerable<obsFisco> GetobsFiscoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            
            // The check is skipped only when IsSecure is true, or when AuthorizationContext,
            // ServiceContext and Operation are all present and the operation is one of these two
            // NoAssociations names.
            if ((this.IsSecure == false)
                    && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (",GetobsFiscoByEntitySearchNoAssociations,GetJsonobsFiscoByEntitySearchNoAssociations,".Contains((("," + this.ServiceContext.Operation.Name) + ",")) == false))))
            {
                AuthorizationResult authorizationResult;
                authorizationResult = new obsFiscoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed))
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }
            
            // Reached only if the operation was allowed or the hand-run check was skipped.
            List<EntitySearch> searchCollection = ObjectExtension.IsNullOrEmpty(serializedEntitySearch)
                                   ? new List<EntitySearch>()
                                   : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The obsFisco NoAssociations result is a new list with no items.
            IEnumerable<obsFisco> resultList = new List<obsFisco>().AsEnumerable();
            

            return resultList;
        }
        
        [obsContQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        [obsContQueryCustomAuthorizationAuto()]
        public IEnumerable<obsCont> GetJsonobsContByEntitySearch(string serializedEntitySearch)
        {
            // GET-callable obsCont twin; the order of its attributes differs from the core
            // method's, but the same two authorization attribute types are declared on both.
            return this.GetobsContByEntitySearch(@serializedEntitySearch);
        }
        
        [obsContQueryCustomAuthorization()]
        [obsContQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
        public IEnumerable<obsCont> GetobsContByEntitySearch(string serializedEntitySearch)
        {
            
            // Example: with IsSecure false and AuthorizationContext null, the Auto attribute is
            // evaluated even when the operation name is GetobsContByEntitySearch, because the null
            // test alone satisfies the inner OR.
            if ((this.IsSecure == false)
                    && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (",GetobsContByEntitySearch,GetJsonobsContByEntitySearch,".Contains((("," + this.ServiceContext.Operation.Name) + ",")) == false))))
            {
                AuthorizationResult authorizationResult;
                // Only the Auto attribute is invoked here; obsContQueryCustomAuthorization on the
                // method is not called by this code.
                authorizationResult = new obsContQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed))
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }
            
            // Empty or null input gives an empty List<EntitySearch>; anything else goes through
            // SerializationManager.StringToObject.
            List<EntitySearch> searchCollection = ObjectExtension.IsNullOrEmpty(serializedEntitySearch)
                                   ? new List<EntitySearch>()
                                   : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // A new List<obsCont> with no items, typed as IEnumerable, is returned.
            IEnumerable<obsCont> resultList = new List<obsCont>().AsEnumerable();
            

            return resultList;
        }
        
        [obsContQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        [obsContQueryCustomAuthorization()]
        public IEnumerable<obsCont> GetJsonobsContByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards to GetobsContByEntitySearchNoAssociations with the same string.
            return this.GetobsContByEntitySearchNoAssociations(@serializedEntitySearch);
        }
        
        [Query(HasSideEffects=true)]
        [obsContQueryCustomAuthorization()]
        [obsContQueryCustomAuthorizationAuto()]
        public IEnumerable<obsCont> GetobsContByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            
            // Example: when dispatched as GetJsonobsContByEntitySearchNoAssociations,
            // ",GetJsonobsContByEntitySearchNoAssociations," is found in this list, so with
            // contexts present the Auto attribute is not run here.
            if ((this.IsSecure == false)
                    && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (",GetobsContByEntitySearchNoAssociations,GetJsonobsContByEntitySearchNoAssociations,".Contains((("," + this.ServiceContext.Operation.Name) + ",")) == false))))
            {
                AuthorizationResult authorizationResult;
                // A fresh obsContQueryCustomAuthorizationAutoAttribute evaluates the service; its
                // result decides whether the query continues.
                authorizationResult = new obsContQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed))
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }
            
            // This runs after authorization, so a denied call never deserializes its criteria.
            List<EntitySearch> searchCollection = ObjectExtension.IsNullOrEmpty(serializedEntitySearch)
                                   ? new List<EntitySearch>()
                                   : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The obsCont NoAssociations result is a new list with no items.
            IEnumerable<obsCont> resultList = new List<obsCont>().AsEnumerable();
            

            return resultList;
        }
        
        [procRefQueryCustomAuthorizationAuto()]
        [procRefQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IEnumerable<procRef> GetJsonprocRefByEntitySearch(string serializedEntitySearch)
        {
            // GET-callable procRef twin; it runs no checks of its own beyond what the framework
            // applies to its attributes and defers to GetprocRefByEntitySearch.
            return this.GetprocRefByEntitySearch(@serializedEntitySearch);
        }
        
        [procRefQueryCustomAuthorization()]
        [procRefQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
        public IEnumerable<procRef> GetprocRefByEntitySearch(string serializedEntitySearch)
        {
            
            // The list holds only the plain procRef names. A call made while
            // GetprocRefByEntitySearchNoAssociations is being dispatched does not match, because
            // in the list ",GetprocRefByEntitySearch" is followed by a comma, not by
            // "NoAssociations". In that case the Auto attribute runs when IsSecure is false.
            if ((this.IsSecure == false)
                    && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (",GetprocRefByEntitySearch,GetJsonprocRefByEntitySearch,".Contains((("," + this.ServiceContext.Operation.Name) + ",")) == false))))
            {
                AuthorizationResult authorizationResult;
                // The denial message comes from procRefQueryCustomAuthorizationAutoAttribute's
                // AuthorizationResult.
                authorizationResult = new procRefQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed))
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }
            
            // A null or empty string yields an empty criteria list without deserialization.
            List<EntitySearch> searchCollection = ObjectExtension.IsNullOrEmpty(serializedEntitySearch)
                                   ? new List<EntitySearch>()
                                   : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The procRef result is a new List<procRef> with no items.
            IEnumerable<procRef> resultList = new List<procRef>().AsEnumerable();
            

            return resultList;
        }
        
        [Query(HasSideEffects=false)]
        [procRefQueryCustomAuthorizationAuto()]
        [procRefQueryCustomAuthorization()]
        public IEnumerable<procRef> GetJsonprocRefByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards to the procRef NoAssociations core query; as this operation, its name is in
            // that method's list.
            return this.GetprocRefByEntitySearchNoAssociations(@serializedEntitySearch);
        }
        
        [procRefQueryCustomAuthorizationAuto()]
        [procRefQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IEnumerable<procRef> GetprocRefByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            
            // Matching is case-sensitive and exact, because String.Contains compares ordinally: an
            // operation named "getprocrefbyentitysearchnoassociations" would not match, and the
            // Auto attribute would run.
            if ((this.IsSecure == false)
                    && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (",GetprocRefByEntitySearchNoAssociations,GetJsonprocRefByEntitySearchNoAssociations,".Contains((("," + this.ServiceContext.Operation.Name) + ",")) == false))))
            {
                AuthorizationResult authorizationResult;
                // Shares the Auto attribute type with the plain procRef query, so both forms are
                // authorized by the same rule.
                authorizationResult = new procRefQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed))
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }
            
            // Parsed only after the authorization gate has passed or been skipped.
            List<EntitySearch> searchCollection = ObjectExtension.IsNullOrEmpty(serializedEntitySearch)
                                   ? new List<EntitySearch>()
                                   : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // A new list with no items is returned for procRef NoAssociations.
            IEnumerable<procRef> resultList = new List<procRef>().AsEnumerable();
            

            return resultList;
        }
        
        [Query(HasSideEffects=false)]
        [Emissor_Situacao_ProdutosQueryCustomAuthorizationAuto()]
        [Emissor_Situacao_ProdutosQueryCustomAuthorization()]
        public IEnumerable<Emissor_Situacao_Produtos> GetJsonEmissor_Situacao_ProdutosByEntitySearch(string serializedEntitySearch)
        {
            // GET-callable twin for Emissor_Situacao_Produtos; returns the core query's sequence
            // unchanged.
            return this.GetEmissor_Situacao_ProdutosByEntitySearch(@serializedEntitySearch);
        }
        
        [Query(HasSideEffects=true)]
        [Emissor_Situacao_ProdutosQueryCustomAuthorization()]
        [Emissor_Situacao_ProdutosQueryCustomAuthorizationAuto()]
        public IEnumerable<Emissor_Situacao_Produtos> GetEmissor_Situacao_ProdutosByEntitySearch(string serializedEntitySearch)
        {
            
            // Example: with IsSecure false and the operation
            // GetJsonEmissor_Situacao_ProdutosByEntitySearch, the comma-wrapped name is found in
            // this list. With AuthorizationContext and ServiceContext present, no hand-run check
            // happens here.
            if ((this.IsSecure == false)
                    && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (",GetEmissor_Situacao_ProdutosByEntitySearch,GetJsonEmissor_Situacao_ProdutosByEntitySearch,".Contains((("," + this.ServiceContext.Operation.Name) + ",")) == false))))
            {
                AuthorizationResult authorizationResult;
                // Evaluates Emissor_Situacao_ProdutosQueryCustomAuthorizationAutoAttribute against
                // this service; anything other than Allowed throws below.
                authorizationResult = new Emissor_Situacao_ProdutosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed))
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }
            
            // Null or empty input yields an empty List<EntitySearch>; a non-empty string must
            // deserialize to that type.
            List<EntitySearch> searchCollection = ObjectExtension.IsNullOrEmpty(serializedEntitySearch)
                                   ? new List<EntitySearch>()
                                   : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The Emissor_Situacao_Produtos result is a new list with no items.
            IEnumerable<Emissor_Situacao_Produtos> resultList = new List<Emissor_Situacao_Produtos>().AsEnumerable();
            

            return resultList;
        }
        
        [Emissor_Situacao_ProdutosQueryCustomAuthorizationAuto()]
        [Emissor_Situacao_ProdutosQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IEnumerable<Emissor_Situacao_Produtos> GetJsonEmissor_Situacao_ProdutosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards to the Emissor_Situacao_Produtos NoAssociations core query with the same
            // string.
            return this.GetEmissor_Situacao_ProdutosByEntitySearchNoAssociations(@serializedEntitySearch);
        }
        
        [Emissor_Situacao_ProdutosQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        [Emissor_Situacao_ProdutosQueryCustomAuthorizationAuto()]
        public IEnumerable<Emissor_Situacao_Produtos> GetEmissor_Situacao_ProdutosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            
            // The underscores in the entity name are part of both listed names and of the
            // comparison, so the operation name must match them exactly.
            if ((this.IsSecure == false)
                    && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (",GetEmissor_Situacao_ProdutosByEntitySearchNoAssociations,GetJsonEmissor_Situacao_ProdutosByEntitySearchNoAssociations,".Contains((("," + this.ServiceContext.Operation.Name) + ",")) == false))))
            {
                AuthorizationResult authorizationResult;
                // A fresh Auto attribute instance per call; a denial ends the query through the
                // DomainException below.
                authorizationResult = new Emissor_Situacao_ProdutosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed))
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }
            
            // The deserializer is not reached when the string is null or empty.
            List<EntitySearch> searchCollection = ObjectExtension.IsNullOrEmpty(serializedEntitySearch)
                                   ? new List<EntitySearch>()
                                   : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Returned as a new List<Emissor_Situacao_Produtos> with no items.
            IEnumerable<Emissor_Situacao_Produtos> resultList = new List<Emissor_Situacao_Produtos>().AsEnumerable();
            

            return resultList;
        }
        
        [Query(HasSideEffects=false)]
        [NotaConsultaExternaQueryCustomAuthorizationAuto()]
        [NotaConsultaExternaQueryCustomAuthorization()]
        public IEnumerable<NotaConsultaExterna> GetJsonNotaConsultaExternaByEntitySearch(string serializedEntitySearch)
        {
            // GET-callable twin for NotaConsultaExterna; it passes the string on unchanged and
            // returns the core result.
            return this.GetNotaConsultaExternaByEntitySearch(@serializedEntitySearch);
        }
        
        [NotaConsultaExternaQueryCustomAuthorization()]
        [NotaConsultaExternaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
        public IEnumerable<NotaConsultaExterna> GetNotaConsultaExternaByEntitySearch(string serializedEntitySearch)
        {
            
            // The operation name decides whether the Auto attribute runs: for
            // GetNotaConsultaExternaByEntitySearch or its GetJson twin it is skipped when all
            // contexts are present, and for any other name it runs, provided IsSecure is false.
            if ((this.IsSecure == false)
                    && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (",GetNotaConsultaExternaByEntitySearch,GetJsonNotaConsultaExternaByEntitySearch,".Contains((("," + this.ServiceContext.Operation.Name) + ",")) == false))))
            {
                AuthorizationResult authorizationResult;
                // The error text of a denial comes from
                // NotaConsultaExternaQueryCustomAuthorizationAutoAttribute.
                authorizationResult = new NotaConsultaExternaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed))
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }
            
            // An empty or null search string gives no criteria and no deserializer call.
            List<EntitySearch> searchCollection = ObjectExtension.IsNullOrEmpty(serializedEntitySearch)
                                   ? new List<EntitySearch>()
                                   : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The NotaConsultaExterna result is a new list with no items.
            IEnumerable<NotaConsultaExterna> resultList = new List<NotaConsultaExterna>().AsEnumerable();
            

            return resultList;
        }
        
        [NotaConsultaExternaQueryCustomAuthorizationAuto()]
        [NotaConsultaExternaQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IEnumerable<NotaConsultaExterna> GetJsonNotaConsultaExternaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards to the NotaConsultaExterna NoAssociations core query.
            return this.GetNotaConsultaExternaByEntitySearchNoAssociations(@serializedEntitySearch);
        }
        
        [NotaConsultaExternaQueryCustomAuthorization()]
        [NotaConsultaExternaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
        public IEnumerable<NotaConsultaExterna> GetNotaConsultaExternaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            
            // Only the two NoAssociations names are listed here, so being dispatched as the plain
            // NotaConsultaExterna operation does not skip this check.
            if ((this.IsSecure == false)
                    && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (",GetNotaConsultaExternaByEntitySearchNoAssociations,GetJsonNotaConsultaExternaByEntitySearchNoAssociations,".Contains((("," + this.ServiceContext.Operation.Name) + ",")) == false))))
            {
                AuthorizationResult authorizationResult;
                // The same Auto attribute type as the plain NotaConsultaExterna query is used.
                authorizationResult = new NotaConsultaExternaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed))
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }
            
            // Parsed after authorization, with null or empty input mapped to an empty list.
            List<EntitySearch> searchCollection = ObjectExtension.IsNullOrEmpty(serializedEntitySearch)
                                   ? new List<EntitySearch>()
                                   : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // A new list with no items is returned.
            IEnumerable<NotaConsultaExterna> resultList = new List<NotaConsultaExterna>().AsEnumerable();
            

            return resultList;
        }
        
        [Query(HasSideEffects=false)]
        [TempoMedioAutorizacaoQueryCustomAuthorizationAuto()]
        [TempoMedioAutorizacaoQueryCustomAuthorization()]
        public IEnumerable<TempoMedioAutorizacao> GetJsonTempoMedioAutorizacaoByEntitySearch(string serializedEntitySearch)
        {
            // GET-callable twin for TempoMedioAutorizacao; defers entirely to
            // GetTempoMedioAutorizacaoByEntitySearch.
            return this.GetTempoMedioAutorizacaoByEntitySearch(@serializedEntitySearch);
        }
        
        [TempoMedioAutorizacaoQueryCustomAuthorizationAuto()]
        [TempoMedioAutorizacaoQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IEnumerable<TempoMedioAutorizacao> GetTempoMedioAutorizacaoByEntitySearch(string serializedEntitySearch)
        {
            
            // Example: with IsSecure true, this whole block is skipped regardless of the contexts
            // or the operation name, because the first operand of the && is false.
            if ((this.IsSecure == false)
                    && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (",GetTempoMedioAutorizacaoByEntitySearch,GetJsonTempoMedioAutorizacaoByEntitySearch,".Contains((("," + this.ServiceContext.Operation.Name) + ",")) == false))))
            {
                AuthorizationResult authorizationResult;
                // Otherwise, TempoMedioAutorizacaoQueryCustomAuthorizationAutoAttribute decides,
                // and any result other than Allowed throws.
                authorizationResult = new TempoMedioAutorizacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed))
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }
            
            // A null or empty string yields an empty criteria list without calling
            // SerializationManager.
            List<EntitySearch> searchCollection = ObjectExtension.IsNullOrEmpty(serializedEntitySearch)
                                   ? new List<EntitySearch>()
                                   : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The TempoMedioAutorizacao result is a new list with no items.
            IEnumerable<TempoMedioAutorizacao> resultList = new List<TempoMedioAutorizacao>().AsEnumerable();
            

            return resultList;
        }
        
        [TempoMedioAutorizacaoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        [TempoMedioAutorizacaoQueryCustomAuthorization()]
        public IEnumerable<TempoMedioAutorizacao> GetJsonTempoMedioAutorizacaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards to the TempoMedioAutorizacao NoAssociations core query with the same
            // string.
            return this.GetTempoMedioAutorizacaoByEntitySearchNoAssociations(@serializedEntitySearch);
        }
        
        [TempoMedioAutorizacaoQueryCustomAuthorization()]
        [TempoMedioAutorizacaoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
        public IEnumerable<TempoMedioAutorizacao> GetTempoMedioAutorizacaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            
            // Matches only the two NoAssociations names. A call made while the plain
            // TempoMedioAutorizacao operation is dispatched runs the Auto attribute here when
            // IsSecure is false.
            if ((this.IsSecure == false)
                    && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (",GetTempoMedioAutorizacaoByEntitySearchNoAssociations,GetJsonTempoMedioAutorizacaoByEntitySearchNoAssociations,".Contains((("," + this.ServiceContext.Operation.Name) + ",")) == false))))
            {
                AuthorizationResult authorizationResult;
                // The same Auto attribute type guards both TempoMedioAutorizacao forms.
                authorizationResult = new TempoMedioAutorizacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed))
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }
            
            // Reached only after authorization; null or empty input gives an empty
            // List<EntitySearch>.
            List<EntitySearch> searchCollection = ObjectExtension.IsNullOrEmpty(serializedEntitySearch)
                                   ? new List<EntitySearch>()
                                   : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // A new List<TempoMedioAutorizacao> with no items is returned.
            IEnumerable<TempoMedioAutorizacao> resultList = new List<TempoMedioAutorizacao>().AsEnumerable();
            

            return resultList;
        }
    }
}
#pragma warning restore 1591
