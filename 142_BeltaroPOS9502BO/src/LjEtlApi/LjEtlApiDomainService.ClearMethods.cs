/*
 * Each query here returns a one-element list holding a new, default-built instance of an ETL type,
 * so a client gets a blank template of that type's shape. Most types come in pairs: a ClearJson
 * method marked HasSideEffects = false only returns the result of its Clear partner, and that
 * partner, marked HasSideEffects = true, builds the list. Nothing here touches the ETL object
 * context the class is bound to; every result is built in memory on each call. GetJsonLjEtlArquivo
 * is the exception: it forwards to GetLjEtlArquivo and returns an IQueryable under a custom
 * authorization attribute.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Net.Http;
using Beltaro.Data;
using SolsaDex.EDM;


namespace Beltaro.POS9502.BO.LjEtlApi
{
    // Observação: Para gerar o código do lado do cliente para esse serviço de domínio,
    // compile o projeto e use a opção "Adicionar nova Classe de Domínio".
    // Clique o botão com o botão direito no projeto Web e selecione "Adicionar Nova Classe de Domínio".

    [EnableClientAccess(), DomainIdentifier("ProcessorOverviewLjEtlApiDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjEtlApiDomainService : LinqToEntitiesDomainService<SolsaDex.EDM.ETL>, IDataServiceContext
    {
        #region LjLxEtlTipo

        /// <summary>
        /// LjLxEtlTipo is the only type here with no HasSideEffects = false partner, so clients can
        /// reach it only through the operation marked as having side effects, which RIA Services
        /// sends as a POST.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LjLxEtlTipo> ClearLjLxEtlTipo()
        {
            // A fresh list per call means callers never share or change a cached template; the
            // single entry is what lets the client see the type's members.
            List<LjLxEtlTipo> ks = new List<LjLxEtlTipo>();
            ks.Add(new LjLxEtlTipo());
            return ks;
        }

        #endregion LjLxEtlTipo

        #region QueryParametros

        /// <summary>
        /// Marking this one free of side effects lets RIA Services send it as a GET, while the body
        /// stays the same list built by ClearQueryParametros.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<QueryParametros> ClearJsonQueryParametros()
        {
            return ClearQueryParametros();
        }

        /// <summary>
        /// Returns exactly one QueryParametros made with its parameterless constructor; the count
        /// is always one, never zero.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<QueryParametros> ClearQueryParametros()
        {
            List<QueryParametros> ks = new List<QueryParametros>();
            ks.Add(new QueryParametros());
            return ks;
        }

        #endregion QueryParametros

        #region SubmitLjEtlArquivoParametros

        /// <summary>
        /// GET-capable twin of ClearSubmitLjEtlArquivoParametros; any change to the template
        /// belongs in that method so both stay in step.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<SubmitLjEtlArquivoParametros> ClearJsonSubmitLjEtlArquivoParametros()
        {
            return ClearSubmitLjEtlArquivoParametros();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<SubmitLjEtlArquivoParametros> ClearSubmitLjEtlArquivoParametros()
        {
            List<SubmitLjEtlArquivoParametros> ks = new List<SubmitLjEtlArquivoParametros>();
            // Unlike most templates here, this one is built through the constructor that takes a
            // bool, passed false; the ClearJson twin inherits the same choice.
            ks.Add(new SubmitLjEtlArquivoParametros(false));
            return ks;
        }

        #endregion SubmitLjEtlArquivoParametros

        #region LjEtlEstatistica

        /// <summary>
        /// Forwards to ClearLjEtlEstatistica, so both operations yield one default
        /// LjEtlEstatistica.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LjEtlEstatistica> ClearJsonLjEtlEstatistica()
        {
            return ClearLjEtlEstatistica();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LjEtlEstatistica> ClearLjEtlEstatistica()
        {
            List<LjEtlEstatistica> ks = new List<LjEtlEstatistica>();
            ks.Add(new LjEtlEstatistica());
            return ks;
        }

        #endregion LjEtlEstatistica

        #region LjEtlArquivoLoja

        /// <summary>
        /// Same pairing for LjEtlArquivoLoja: a side-effect-free entry point over the builder
        /// below.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LjEtlArquivoLoja> ClearJsonLjEtlArquivoLoja()
        {
            return ClearLjEtlArquivoLoja();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LjEtlArquivoLoja> ClearLjEtlArquivoLoja()
        {
            List<LjEtlArquivoLoja> ks = new List<LjEtlArquivoLoja>();
            ks.Add(new LjEtlArquivoLoja());
            return ks;
        }

        #endregion LjEtlArquivoLoja
        #region SubmitParametros

        /// <summary>
        /// Same pairing for SubmitParametros, delegating to ClearSubmitParametros.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<SubmitParametros> ClearJsonSubmitParametros()
        {
            return ClearSubmitParametros();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<SubmitParametros> ClearSubmitParametros()
        {
            List<SubmitParametros> ks = new List<SubmitParametros>();
            ks.Add(new SubmitParametros());
            return ks;
        }

        #endregion SubmitParametros

        #region LjEtlLogStatus

        /// <summary>
        /// Returns the nested template built below, child list included.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LjEtlLogStatus> ClearJsonLjEtlLogStatus()
        {
            return ClearLjEtlLogStatus();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LjEtlLogStatus> ClearLjEtlLogStatus()
        {
            List<LjEtlLogStatus> ks = new List<LjEtlLogStatus>();
            // Built through the bool constructor with false, like SubmitLjEtlArquivoParametros and
            // ParametrosCarga.
            ks.Add(new LjEtlLogStatus(false));
            // The child list is set and filled after construction so the template also carries one
            // LjEtlLogStatusItem; without it the client would get the parent with no sample child.
            ks[0].LjEtlLogStatusItemList = new List<LjEtlLogStatusItem>();
            ks[0].LjEtlLogStatusItemList.Add(new LjEtlLogStatusItem());
            return ks;
        }


        #endregion LjEtlLogStatus

        #region LjEtlLogStatusItem

        /// <summary>
        /// Returns a standalone LjEtlLogStatusItem template, apart from the one nested inside
        /// LjEtlLogStatus above.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LjEtlLogStatusItem> ClearJsonLjEtlLogStatusItem()
        {
            return ClearLjEtlLogStatusItem();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LjEtlLogStatusItem> ClearLjEtlLogStatusItem()
        {
            List<LjEtlLogStatusItem> ks = new List<LjEtlLogStatusItem>();
            ks.Add(new LjEtlLogStatusItem());
            return ks;
        }

        #endregion LjEtlLogStatusItem

        #region PostObject

        /// <summary>
        /// Same pairing for PostObject, forwarding to ClearPostObject.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<PostObject> ClearJsonPostObject()
        {
            return ClearPostObject();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<PostObject> ClearPostObject()
        {
            List<PostObject> ks = new List<PostObject>();
            ks.Add(new PostObject());
            return ks;
        }

        #endregion PostObject

        #region QueryResultTypes

        /// <summary>
        /// Same pairing for QueryResultTypes, forwarding to ClearQueryResultTypes.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<QueryResultTypes> ClearJsonQueryResultTypes()
        {
            return ClearQueryResultTypes();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<QueryResultTypes> ClearQueryResultTypes()
        {
            List<QueryResultTypes> ks = new List<QueryResultTypes>();
            ks.Add(new QueryResultTypes());
            return ks;
        }

        #endregion QueryResultTypes

        #region LjEtlTipoComponente

        /// <summary>
        /// Same pairing for LjEtlTipoComponente.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LjEtlTipoComponente> ClearJsonLjEtlTipoComponente()
        {
            return ClearLjEtlTipoComponente();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LjEtlTipoComponente> ClearLjEtlTipoComponente()
        {
            List<LjEtlTipoComponente> ks = new List<LjEtlTipoComponente>();
            ks.Add(new LjEtlTipoComponente());
            return ks;
        }

        #endregion LjEtlTipoComponente

        #region EntityFilter

        /// <summary>
        /// Same pairing for EntityFilter; the template is one EntityFilter from its parameterless
        /// constructor.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<EntityFilter> ClearJsonEntityFilter()
        {
            return ClearEntityFilter();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<EntityFilter> ClearEntityFilter()
        {
            List<EntityFilter> ks = new List<EntityFilter>();
            ks.Add(new EntityFilter());
            return ks;
        }

        #endregion EntityFilter

        #region ParametrosCarga

        /// <summary>
        /// Same pairing for ParametrosCarga, whose builder below uses the bool constructor.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<ParametrosCarga> ClearJsonParametrosCarga()
        {
            return ClearParametrosCarga();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<ParametrosCarga> ClearParametrosCarga()
        {
            List<ParametrosCarga> ks = new List<ParametrosCarga>();
            // Passes false to the ParametrosCarga constructor, matching the other bool-constructed
            // templates in this class.
            ks.Add(new ParametrosCarga(false));
            return ks;
        }

        #endregion ParametrosCarga

        #region LjEtlArquivoProcessado

        /// <summary>
        /// Same pairing for LjEtlArquivoProcessado.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LjEtlArquivoProcessado> ClearJsonLjEtlArquivoProcessado()
        {
            return ClearLjEtlArquivoProcessado();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LjEtlArquivoProcessado> ClearLjEtlArquivoProcessado()
        {
            List<LjEtlArquivoProcessado> ks = new List<LjEtlArquivoProcessado>();
            ks.Add(new LjEtlArquivoProcessado());
            return ks;
        }

        #endregion LjEtlArquivoProcessado

        #region LjEtlUrlConfigVersao

        /// <summary>
        /// Same pairing for LjEtlUrlConfigVersao, forwarding to ClearLjEtlUrlConfigVersao.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LjEtlUrlConfigVersao> ClearJsonLjEtlUrlConfigVersao()
        {
            return ClearLjEtlUrlConfigVersao();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LjEtlUrlConfigVersao> ClearLjEtlUrlConfigVersao()
        {
            List<LjEtlUrlConfigVersao> ks = new List<LjEtlUrlConfigVersao>();
            ks.Add(new LjEtlUrlConfigVersao());
            return ks;
        }

        #endregion LjEtlUrlConfigVersao

        #region LjEtlArquivo

        /// <summary>
        /// Unlike the Clear operations, this returns real LjEtlArquivo data as an IQueryable, and
        /// it is the only method here with the LjEtlArquivoQueryCustomAuthorization attribute on
        /// it.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjEtlArquivoQueryCustomAuthorization]
        public IQueryable<LjEtlArquivo> GetJsonLjEtlArquivo()
        {
            // Returns the IQueryable from GetLjEtlArquivo unchanged, so filters, sorting or paging
            // a client adds compose onto that query rather than onto an in-memory list.
            return GetLjEtlArquivo();
        }
        #endregion LjEtlArquivo
    }
}
