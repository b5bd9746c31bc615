/*
 * Declares, inside the TcsParametroDomainContext DomainContext, the asynchronous WCF service
 * contract that the client uses to reach the server-side parameter domain service. Each remote
 * operation is a Begin/End pair. Begin sends the arguments along with a completion callback and a
 * caller state object and returns an IAsyncResult. The matching End, given that same IAsyncResult,
 * returns the reply or rethrows a DomainServiceFault raised by the server. Replies are QueryResult
 * collections of this namespace's entity types, bare int counts, metadata strings, no value at
 * all, or the processed ChangeSetEntry list from SubmitChanges. The operations follow one pattern
 * per entity type: unfiltered, NoAssociations, filtered by a serialized search string or a Guid
 * search id, paged by skip and take, counted, and Clear, plus a WebGet-marked set whose names
 * contain Json; each Action and ReplyAction string must match the server's for the call to be
 * dispatched.
 */
namespace Beltaro.TCS0101.BO.TcsParametro {
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'TcsParametroDomainContext' DomainContext.
    /// </summary>
    public sealed partial class TcsParametroDomainContext : DomainContext {
        
        /// <summary>
        /// Defines the interface used to invoke operations on the WCF service contract.
        /// </summary>
        [ServiceContractAttribute()]
        public interface ITcsParametroDomainServiceContract {
            
            /// <summary>
            /// Sends a caller-chosen Guid entitySearchId together with a searchDefinition string,
            /// and nothing in this contract fixes the format of that string, so client and server
            /// must agree on it. The fault Action is two literals joined with +, the second empty.
            /// Constant strings are concatenated at compile time, so the attribute value is exactly
            /// the first literal and the split has no effect on the wire.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/AddEntitySearchId", ReplyAction="http://tempuri.org/TcsParametroDomainService/AddEntitySearchIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/AddEntitySearchIdDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginAddEntitySearchId(System.Guid entitySearchId, string searchDefinition, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End returns void, so completing without an exception is the only sign of success. An
            /// error raised by the server surfaces here, when End is called, as a FaultException
            /// carrying DomainServiceFault, not when Begin is called.
            /// </summary>
            void EndAddEntitySearchId(IAsyncResult result);
            
            /// <summary>
            /// Despite its Clear name this is a query: End returns a QueryResult of ParametroValor.
            /// WebGet turns it into an HTTP GET operation. Because Begin takes only the callback
            /// and state, the request has no operation arguments to put in the query string.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/ClearJsonParametroValor", ReplyAction="http://tempuri.org/TcsParametroDomainService/ClearJsonParametroValorResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/ClearJsonParametroValorDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginClearJsonParametroValor(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the same ParametroValor type as the non-Json ClearParametroValor further
            /// down. The two differ only in their Action strings and in this one being a WebGet
            /// operation.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.ParametroValor> EndClearJsonParametroValor(IAsyncResult result);
            
            /// <summary>
            /// Json Clear for the TcsParametro entity type, following the same parameterless,
            /// WebGet shape as ClearJsonParametroValor above.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/ClearJsonTcsParametro", ReplyAction="http://tempuri.org/TcsParametroDomainService/ClearJsonTcsParametroResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/ClearJsonTcsParametroDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginClearJsonTcsParametro(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult is the standard domain-services reply: the root entities, any included
            /// entities and an optional total count. Here the root entities are TcsParametro.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametro> EndClearJsonTcsParametro(IAsyncResult result);
            
            /// <summary>
            /// Json Clear for TcsParametroChaveSelecao. As with every operation in this interface,
            /// the fault contract names DomainServiceFault in the DomainServices namespace, so
            /// server errors from this call arrive as that typed fault.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/ClearJsonTcsParametroChaveSelecao", ReplyAction="http://tempuri.org/TcsParametroDomainService/ClearJsonTcsParametroChaveSelecaoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/ClearJsonTcsParametroChaveSelecaoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginClearJsonTcsParametroChaveSelecao(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End signature must match Begin's operation exactly: it takes the IAsyncResult
            /// from BeginClearJsonTcsParametroChaveSelecao, not from any other Begin.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecao> EndClearJsonTcsParametroChaveSelecao(IAsyncResult result);
            
            /// <summary>
            /// Json Clear for TcsParametroChaveSelecaoP. The trailing P is part of a separate
            /// entity type name, distinct from TcsParametroChaveSelecao above, and each has its own
            /// Action.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/ClearJsonTcsParametroChaveSelecaoP", ReplyAction="http://tempuri.org/TcsParametroDomainService/ClearJsonTcsParametroChaveSelecaoPResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/ClearJsonTcsParametroChaveSelecaoPDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginClearJsonTcsParametroChaveSelecaoP(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsParametroChaveSelecaoP entities; mixing this End with the non-P Begin
            /// would pass an IAsyncResult the channel did not issue for this operation.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecaoP> EndClearJsonTcsParametroChaveSelecaoP(IAsyncResult result);
            
            /// <summary>
            /// Json Clear for TcsParametroTabelaSelecao, again with no arguments beyond callback
            /// and state.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/ClearJsonTcsParametroTabelaSelecao", ReplyAction="http://tempuri.org/TcsParametroDomainService/ClearJsonTcsParametroTabelaSelecaoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/ClearJsonTcsParametroTabelaSelecaoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginClearJsonTcsParametroTabelaSelecao(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The reply is typed to TcsParametroTabelaSelecao, so any change to that entity type's
            /// shape on the server has to be mirrored here for deserialization to succeed.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecao> EndClearJsonTcsParametroTabelaSelecao(IAsyncResult result);
            
            /// <summary>
            /// Json Clear for TcsParametroTabelaSelecaoP, the P counterpart of the operation above
            /// with its own Action strings.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/ClearJsonTcsParametroTabelaSelecaoP", ReplyAction="http://tempuri.org/TcsParametroDomainService/ClearJsonTcsParametroTabelaSelecaoPResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/ClearJsonTcsParametroTabelaSelecaoPDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginClearJsonTcsParametroTabelaSelecaoP(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the P variant and yields TcsParametroTabelaSelecaoP entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecaoP> EndClearJsonTcsParametroTabelaSelecaoP(IAsyncResult result);
            
            /// <summary>
            /// Json Clear for TcsParametroValor. Note that this is a different entity type from
            /// ParametroValor at the top of the Clear group, even though the names overlap.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/ClearJsonTcsParametroValor", ReplyAction="http://tempuri.org/TcsParametroDomainService/ClearJsonTcsParametroValorResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/ClearJsonTcsParametroValorDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginClearJsonTcsParametroValor(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsParametroValor entities, not ParametroValor.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroValor> EndClearJsonTcsParametroValor(IAsyncResult result);
            
            /// <summary>
            /// Last of the Json Clear operations, for TcsParametroValorVariacao. Eight Json Clear
            /// operations are declared in all, one per entity type that also has a non-Json Clear.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/ClearJsonTcsParametroValorVariacao", ReplyAction="http://tempuri.org/TcsParametroDomainService/ClearJsonTcsParametroValorVariacaoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/ClearJsonTcsParametroValorVariacaoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginClearJsonTcsParametroValorVariacao(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the Json Clear for TcsParametroValorVariacao.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroValorVariacao> EndClearJsonTcsParametroValorVariacao(IAsyncResult result);
            
            /// <summary>
            /// Non-Json counterpart of ClearJsonParametroValor: the same empty argument list and
            /// the same return type, but no WebGet attribute and a different Action. The fault
            /// Action literal is split over two lines; the compile-time concatenation restores the
            /// full string unchanged.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/ClearParametroValor", ReplyAction="http://tempuri.org/TcsParametroDomainService/ClearParametroValorResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/ClearParametroValorDomainServiceFa" +
                    "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginClearParametroValor(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same reply type as EndClearJsonParametroValor; the caller picks between the two
            /// forms by which Begin it calls, and the End must belong to that same form.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.ParametroValor> EndClearParametroValor(IAsyncResult result);
            
            /// <summary>
            /// Non-Json Clear for TcsParametro, paired with ClearJsonTcsParametro. Its fault Action
            /// is likewise split across two literals that join into one value.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/ClearTcsParametro", ReplyAction="http://tempuri.org/TcsParametroDomainService/ClearTcsParametroResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/ClearTcsParametroDomainServiceFaul" +
                    "t", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginClearTcsParametro(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsParametro entities, the same type as the Json form.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametro> EndClearTcsParametro(IAsyncResult result);
            
            /// <summary>
            /// Non-Json Clear for TcsParametroChaveSelecao; the split in the fault Action string
            /// does not alter its value.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/ClearTcsParametroChaveSelecao", ReplyAction="http://tempuri.org/TcsParametroDomainService/ClearTcsParametroChaveSelecaoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/ClearTcsParametroChaveSelecaoDomai" +
                    "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginClearTcsParametroChaveSelecao(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the non-Json Clear for TcsParametroChaveSelecao.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecao> EndClearTcsParametroChaveSelecao(IAsyncResult result);
            
            /// <summary>
            /// Non-Json Clear for TcsParametroChaveSelecaoP.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/ClearTcsParametroChaveSelecaoP", ReplyAction="http://tempuri.org/TcsParametroDomainService/ClearTcsParametroChaveSelecaoPResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/ClearTcsParametroChaveSelecaoPDoma" +
                    "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginClearTcsParametroChaveSelecaoP(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsParametroChaveSelecaoP entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecaoP> EndClearTcsParametroChaveSelecaoP(IAsyncResult result);
            
            /// <summary>
            /// Non-Json Clear for TcsParametroTabelaSelecao.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/ClearTcsParametroTabelaSelecao", ReplyAction="http://tempuri.org/TcsParametroDomainService/ClearTcsParametroTabelaSelecaoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/ClearTcsParametroTabelaSelecaoDoma" +
                    "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginClearTcsParametroTabelaSelecao(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the TcsParametroTabelaSelecao Clear.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecao> EndClearTcsParametroTabelaSelecao(IAsyncResult result);
            
            /// <summary>
            /// Non-Json Clear for TcsParametroTabelaSelecaoP. Both the ReplyAction and the fault
            /// Action are split across literals, and each joins back into one unbroken value at
            /// compile time.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/ClearTcsParametroTabelaSelecaoP", ReplyAction="http://tempuri.org/TcsParametroDomainService/ClearTcsParametroTabelaSelecaoPRespo" +
                    "nse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/ClearTcsParametroTabelaSelecaoPDo" +
                    "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginClearTcsParametroTabelaSelecaoP(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsParametroTabelaSelecaoP entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecaoP> EndClearTcsParametroTabelaSelecaoP(IAsyncResult result);
            
            /// <summary>
            /// Non-Json Clear for TcsParametroValor, paired with ClearJsonTcsParametroValor.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/ClearTcsParametroValor", ReplyAction="http://tempuri.org/TcsParametroDomainService/ClearTcsParametroValorResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/ClearTcsParametroValorDomainServic" +
                    "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginClearTcsParametroValor(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the TcsParametroValor Clear.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroValor> EndClearTcsParametroValor(IAsyncResult result);
            
            /// <summary>
            /// Last non-Json Clear, for TcsParametroValorVariacao, which gives each of the eight
            /// entity types in the Clear group one WebGet and one non-WebGet form.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/ClearTcsParametroValorVariacao", ReplyAction="http://tempuri.org/TcsParametroDomainService/ClearTcsParametroValorVariacaoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/ClearTcsParametroValorVariacaoDoma" +
                    "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginClearTcsParametroValorVariacao(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsParametroValorVariacao entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroValorVariacao> EndClearTcsParametroValorVariacao(IAsyncResult result);
            
            /// <summary>
            /// Json form of the parameterless lookup fetch for LookUpTcsParametroGrupo. It takes no
            /// filter, so whatever the server returns for this operation comes back in one reply
            /// without paging.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetAllJsonLookUpTcsParametroGrupo", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetAllJsonLookUpTcsParametroGrupoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetAllJsonLookUpTcsParametroGrupoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetAllJsonLookUpTcsParametroGrupo(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns LookUpTcsParametroGrupo rows, the same type as the non-Json
            /// GetAllLookUpTcsParametroGrupo.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.LookUpTcsParametroGrupo> EndGetAllJsonLookUpTcsParametroGrupo(IAsyncResult result);
            
            /// <summary>
            /// Json GetAll for LookupTcsTabelaAutorizacao, spelled with a lowercase u. It is a
            /// separate type and operation from LookUpTcsTabelaAutorizacaoB below, so the casing in
            /// the method name, the Action and the type must be kept exactly as written.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetAllJsonLookupTcsTabelaAutorizacao", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetAllJsonLookupTcsTabelaAutorizacaoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetAllJsonLookupTcsTabelaAutorizacaoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetAllJsonLookupTcsTabelaAutorizacao(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields LookupTcsTabelaAutorizacao (lowercase u) rows.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.LookupTcsTabelaAutorizacao> EndGetAllJsonLookupTcsTabelaAutorizacao(IAsyncResult result);
            
            /// <summary>
            /// Json GetAll for LookUpTcsTabelaAutorizacaoB, with an uppercase U and a trailing B.
            /// It is distinct from the lowercase Lookup operation just above.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetAllJsonLookUpTcsTabelaAutorizacaoB", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetAllJsonLookUpTcsTabelaAutorizacaoBResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetAllJsonLookUpTcsTabelaAutorizacaoBDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetAllJsonLookUpTcsTabelaAutorizacaoB(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields LookUpTcsTabelaAutorizacaoB rows.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.LookUpTcsTabelaAutorizacaoB> EndGetAllJsonLookUpTcsTabelaAutorizacaoB(IAsyncResult result);
            
            /// <summary>
            /// Non-Json GetAll for LookUpTcsParametroGrupo. It has the same parameterless shape as
            /// the Json form but no WebGet attribute.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetAllLookUpTcsParametroGrupo", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetAllLookUpTcsParametroGrupoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetAllLookUpTcsParametroGrupoDomai" +
                    "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetAllLookUpTcsParametroGrupo(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same return type as EndGetAllJsonLookUpTcsParametroGrupo.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.LookUpTcsParametroGrupo> EndGetAllLookUpTcsParametroGrupo(IAsyncResult result);
            
            /// <summary>
            /// Non-Json GetAll for LookUpTcsTabelaAutorizacaoB.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetAllLookUpTcsTabelaAutorizacaoB", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetAllLookUpTcsTabelaAutorizacaoBResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetAllLookUpTcsTabelaAutorizacaoB" +
                    "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetAllLookUpTcsTabelaAutorizacaoB(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the non-Json GetAll for the B lookup type.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.LookUpTcsTabelaAutorizacaoB> EndGetAllLookUpTcsTabelaAutorizacaoB(IAsyncResult result);
            
            /// <summary>
            /// Non-Json GetAll for LookupTcsTabelaAutorizacao, keeping the lowercase u of its Json
            /// counterpart.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetAllLookupTcsTabelaAutorizacao", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetAllLookupTcsTabelaAutorizacaoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetAllLookupTcsTabelaAutorizacao" +
                    "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetAllLookupTcsTabelaAutorizacao(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields LookupTcsTabelaAutorizacao rows.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.LookupTcsTabelaAutorizacao> EndGetAllLookupTcsTabelaAutorizacao(IAsyncResult result);
            
            /// <summary>
            /// Json single-criterion lookup: it sends a propertyName and a serializedPropertyValue,
            /// both as strings. Under WebGet both travel in the query string, so the value must
            /// already be serialized by the caller. Unlike the non-Json GetLookUpTcsParametroGrupo,
            /// there is no serializedEntitySearch argument.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonLookUpTcsParametroGrupo", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonLookUpTcsParametroGrupoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonLookUpTcsParametroGrupoDom" +
                    "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonLookUpTcsParametroGrupo(string propertyName, string serializedPropertyValue, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns LookUpTcsParametroGrupo rows matching the given property and value.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.LookUpTcsParametroGrupo> EndGetJsonLookUpTcsParametroGrupo(IAsyncResult result);
            
            /// <summary>
            /// Json single-criterion lookup for LookUpTcsTabelaAutorizacaoB, taking the same two
            /// strings as the Grupo form above.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonLookUpTcsTabelaAutorizacaoB", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonLookUpTcsTabelaAutorizacaoBRespon" +
                    "se")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonLookUpTcsTabelaAutorizacao" +
                    "BDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonLookUpTcsTabelaAutorizacaoB(string propertyName, string serializedPropertyValue, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields LookUpTcsTabelaAutorizacaoB rows.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.LookUpTcsTabelaAutorizacaoB> EndGetJsonLookUpTcsTabelaAutorizacaoB(IAsyncResult result);
            
            /// <summary>
            /// Json single-criterion lookup for LookupTcsTabelaAutorizacao (lowercase u), with the
            /// same propertyName and serializedPropertyValue pair.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonLookupTcsTabelaAutorizacao", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonLookupTcsTabelaAutorizacaoResp" +
                    "onse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonLookupTcsTabelaAutorizacao" +
                    "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonLookupTcsTabelaAutorizacao(string propertyName, string serializedPropertyValue, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields LookupTcsTabelaAutorizacao rows.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.LookupTcsTabelaAutorizacao> EndGetJsonLookupTcsTabelaAutorizacao(IAsyncResult result);
            
            /// <summary>
            /// Json form of the metadata call: it sends an entityName string and receives a plain
            /// string. Because the reply is not a QueryResult, nothing from it is loaded as
            /// entities.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonMetaData", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonMetaDataResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonMetaDataDomainServiceFaul" +
                    "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the metadata as one string. Its format is not defined by this contract, so
            /// the caller must parse it in whatever form the server produces.
            /// </summary>
            string EndGetJsonMetaData(IAsyncResult result);
            
            /// <summary>
            /// Json paged query for ParametroValor: a serialized search string plus skip and take.
            /// By the usual skip/take convention, the third page of 20 rows is skip 40, take 20.
            /// Nothing in this declaration bounds either int, so zero or negative values go to the
            /// server as given.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonPagedParametroValor", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonPagedParametroValorResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonPagedParametroValorDomain" +
                    "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonPagedParametroValor(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns one page of ParametroValor. QueryResult can also carry a total count, which
            /// a paged view can use when the server fills it in.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.ParametroValor> EndGetJsonPagedParametroValor(IAsyncResult result);
            
            /// <summary>
            /// Json paged query for TcsParametro, with the same serializedEntitySearch, skip, take
            /// argument order as every other paged operation here.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonPagedTcsParametro", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonPagedTcsParametroResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonPagedTcsParametroDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonPagedTcsParametro(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// One page of TcsParametro entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametro> EndGetJsonPagedTcsParametro(IAsyncResult result);
            
            /// <summary>
            /// Json paged query for TcsParametroChaveSelecao. The Action literal is split mid-word,
            /// and compile-time concatenation rejoins it.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonPagedTcsParametroChaveSele" +
                    "cao", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonPagedTcsParametroChaveSelecaoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonPagedTcsParametroChaveSel" +
                    "ecaoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonPagedTcsParametroChaveSelecao(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// One page of TcsParametroChaveSelecao entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecao> EndGetJsonPagedTcsParametroChaveSelecao(IAsyncResult result);
            
            /// <summary>
            /// Json paged query for TcsParametroChaveSelecaoP.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonPagedTcsParametroChaveSele" +
                    "caoP", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonPagedTcsParametroChaveSelecaoPRespons" +
                    "e")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonPagedTcsParametroChaveSel" +
                    "ecaoPDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonPagedTcsParametroChaveSelecaoP(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// One page of TcsParametroChaveSelecaoP entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecaoP> EndGetJsonPagedTcsParametroChaveSelecaoP(IAsyncResult result);
            
            /// <summary>
            /// Json paged query for TcsParametroTabelaSelecao.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonPagedTcsParametroTabelaS" +
                    "elecao", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonPagedTcsParametroTabelaSelecaoRe" +
                    "sponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonPagedTcsParametroTabelaS" +
                    "elecaoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonPagedTcsParametroTabelaSelecao(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// One page of TcsParametroTabelaSelecao entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecao> EndGetJsonPagedTcsParametroTabelaSelecao(IAsyncResult result);
            
            /// <summary>
            /// Json paged query for TcsParametroTabelaSelecaoP.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonPagedTcsParametroTabelaS" +
                    "elecaoP", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonPagedTcsParametroTabelaSelecaoP" +
                    "Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonPagedTcsParametroTabelaS" +
                    "elecaoPDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonPagedTcsParametroTabelaSelecaoP(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// One page of TcsParametroTabelaSelecaoP entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecaoP> EndGetJsonPagedTcsParametroTabelaSelecaoP(IAsyncResult result);
            
            /// <summary>
            /// Json paged query for TcsParametroValor.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonPagedTcsParametroValor", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonPagedTcsParametroValorRespo" +
                    "nse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonPagedTcsParametroValorDom" +
                    "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonPagedTcsParametroValor(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// One page of TcsParametroValor entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroValor> EndGetJsonPagedTcsParametroValor(IAsyncResult result);
            
            /// <summary>
            /// Json paged query for TcsParametroValorVariacao, the last of the eight Json paged
            /// operations.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonPagedTcsParametroValorV" +
                    "ariacao", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonPagedTcsParametroValorVariaca" +
                    "oResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonPagedTcsParametroValorV" +
                    "ariacaoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonPagedTcsParametroValorVariacao(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// One page of TcsParametroValorVariacao entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroValorVariacao> EndGetJsonPagedTcsParametroValorVariacao(IAsyncResult result);
            
            /// <summary>
            /// Json unfiltered fetch of ParametroValor. Its argument list is identical to
            /// ClearJsonParametroValor, so only the Action tells the server which operation to run.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonParametroValor", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonParametroValorResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonParametroValorDomainServic" +
                    "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonParametroValor(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields ParametroValor entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.ParametroValor> EndGetJsonParametroValor(IAsyncResult result);
            
            /// <summary>
            /// Json fetch of ParametroValor filtered by a serialized search string. Under WebGet
            /// the whole string goes into the query string, so a long search definition lengthens
            /// the request URL.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonParametroValorByEntitySearch", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonParametroValorByEntitySearchResp" +
                    "onse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonParametroValorByEntitySear" +
                    "chDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonParametroValorByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields the ParametroValor entities selected by that search.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.ParametroValor> EndGetJsonParametroValorByEntitySearch(IAsyncResult result);
            
            /// <summary>
            /// Same argument and return types as GetJsonParametroValorByEntitySearch; only the
            /// Action, and thus the server operation, differs.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonParametroValorByEntitySear" +
                    "chNoAssociations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonParametroValorByEntitySea" +
                    "rchNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonParametroValorByEntitySear" +
                    "chNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonParametroValorByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same ParametroValor result type as the associated variant above.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.ParametroValor> EndGetJsonParametroValorByEntitySearchNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Json unfiltered ParametroValor fetch in its NoAssociations form. Its signature
            /// matches GetJsonParametroValor exactly.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonParametroValorNoAssociati" +
                    "ons", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonParametroValorNoAssociationsRespon" +
                    "se")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonParametroValorNoAssociat" +
                    "ionsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonParametroValorNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields ParametroValor entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.ParametroValor> EndGetJsonParametroValorNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Json unfiltered fetch of TcsParametro. The Json family has no ById or Counting
            /// operations, so those calls exist only in the non-Json form.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametro", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroDomainService" +
                    "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonTcsParametro(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsParametro entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametro> EndGetJsonTcsParametro(IAsyncResult result);
            
            /// <summary>
            /// Json TcsParametro fetch filtered by a serialized search string.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroByEntitySear" +
                    "ch", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroByEntitySearchResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroByEntitySearc" +
                    "hDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonTcsParametroByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields the matching TcsParametro entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametro> EndGetJsonTcsParametroByEntitySearch(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the Json TcsParametro search, with the same single string
            /// argument.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroByEntitySear" +
                    "chNoAssociations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroByEntitySearch" +
                    "NoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroByEntitySear" +
                    "chNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonTcsParametroByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same TcsParametro result type as the associated form.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametro> EndGetJsonTcsParametroByEntitySearchNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Json unfiltered fetch of TcsParametroChaveSelecao.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroChaveSelec" +
                    "ao", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroChaveSelecaoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroChaveSelecao" +
                    "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonTcsParametroChaveSelecao(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsParametroChaveSelecao entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecao> EndGetJsonTcsParametroChaveSelecao(IAsyncResult result);
            
            /// <summary>
            /// Json TcsParametroChaveSelecao fetch filtered by a serialized search string.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroChaveSelec" +
                    "aoByEntitySearch", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroChaveSelec" +
                    "aoByEntitySearchResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroChaveSelec" +
                    "aoByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonTcsParametroChaveSelecaoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields matching TcsParametroChaveSelecao entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecao> EndGetJsonTcsParametroChaveSelecaoByEntitySearch(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the Json TcsParametroChaveSelecao search.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroChaveSelec" +
                    "aoByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroChaveSelec" +
                    "aoByEntitySearchNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroChaveSelec" +
                    "aoByEntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonTcsParametroChaveSelecaoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same result type as the associated search.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecao> EndGetJsonTcsParametroChaveSelecaoByEntitySearchNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the unfiltered Json TcsParametroChaveSelecao fetch.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroChaveSelec" +
                    "aoNoAssociations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroChaveSelec" +
                    "aoNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroChaveSelec" +
                    "aoNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonTcsParametroChaveSelecaoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsParametroChaveSelecao entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecao> EndGetJsonTcsParametroChaveSelecaoNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Json unfiltered fetch of TcsParametroChaveSelecaoP, which repeats the four-operation
            /// Json set used for the non-P type.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroChaveSelec" +
                    "aoP", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroChaveSelecaoPRespon" +
                    "se")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroChaveSelec" +
                    "aoPDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonTcsParametroChaveSelecaoP(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsParametroChaveSelecaoP entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecaoP> EndGetJsonTcsParametroChaveSelecaoP(IAsyncResult result);
            
            /// <summary>
            /// Json TcsParametroChaveSelecaoP fetch filtered by a serialized search string.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroChaveSelec" +
                    "aoPByEntitySearch", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroChaveSelec" +
                    "aoPByEntitySearchResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroChaveSelec" +
                    "aoPByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonTcsParametroChaveSelecaoPByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields matching TcsParametroChaveSelecaoP entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecaoP> EndGetJsonTcsParametroChaveSelecaoPByEntitySearch(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the Json TcsParametroChaveSelecaoP search.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroChaveSelec" +
                    "aoPByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroChaveSelec" +
                    "aoPByEntitySearchNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroChaveSelec" +
                    "aoPByEntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonTcsParametroChaveSelecaoPByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same result type as the associated search.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecaoP> EndGetJsonTcsParametroChaveSelecaoPByEntitySearchNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the unfiltered Json TcsParametroChaveSelecaoP fetch.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroChaveSelec" +
                    "aoPNoAssociations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroChaveSelec" +
                    "aoPNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroChaveSelec" +
                    "aoPNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonTcsParametroChaveSelecaoPNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsParametroChaveSelecaoP entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecaoP> EndGetJsonTcsParametroChaveSelecaoPNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the unfiltered Json TcsParametro fetch. It is declared after
            /// the ChaveSelecao operations because members are ordered alphabetically by name, not
            /// grouped by entity type.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroNoAssociatio" +
                    "ns", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroNoAssociationsRespon" +
                    "se")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroNoAssociatio" +
                    "nsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonTcsParametroNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsParametro entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametro> EndGetJsonTcsParametroNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Json unfiltered fetch of TcsParametroTabelaSelecao.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroTabelaSelec" +
                    "ao", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroTabelaSelecaoRespons" +
                    "e")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroTabelaSelec" +
                    "aoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonTcsParametroTabelaSelecao(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsParametroTabelaSelecao entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecao> EndGetJsonTcsParametroTabelaSelecao(IAsyncResult result);
            
            /// <summary>
            /// Json TcsParametroTabelaSelecao fetch filtered by a serialized search string.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroTabelaSelec" +
                    "aoByEntitySearch", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroTabelaSelec" +
                    "aoByEntitySearchResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroTabelaSelec" +
                    "aoByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonTcsParametroTabelaSelecaoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields matching TcsParametroTabelaSelecao entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecao> EndGetJsonTcsParametroTabelaSelecaoByEntitySearch(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the Json TcsParametroTabelaSelecao search.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroTabelaSelec" +
                    "aoByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroTabelaSelec" +
                    "aoByEntitySearchNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroTabelaSelec" +
                    "aoByEntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonTcsParametroTabelaSelecaoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same result type as the associated search.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecao> EndGetJsonTcsParametroTabelaSelecaoByEntitySearchNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the unfiltered Json TcsParametroTabelaSelecao fetch.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroTabelaSelec" +
                    "aoNoAssociations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroTabelaSelec" +
                    "aoNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroTabelaSelec" +
                    "aoNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonTcsParametroTabelaSelecaoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsParametroTabelaSelecao entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecao> EndGetJsonTcsParametroTabelaSelecaoNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Json unfiltered fetch of TcsParametroTabelaSelecaoP.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroTabelaSelec" +
                    "aoP", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroTabelaSelecaoPRespo" +
                    "nse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroTabelaSelec" +
                    "aoPDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonTcsParametroTabelaSelecaoP(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsParametroTabelaSelecaoP entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecaoP> EndGetJsonTcsParametroTabelaSelecaoP(IAsyncResult result);
            
            /// <summary>
            /// Json TcsParametroTabelaSelecaoP fetch filtered by a serialized search string.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroTabelaSelec" +
                    "aoPByEntitySearch", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroTabelaSelec" +
                    "aoPByEntitySearchResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroTabelaSelec" +
                    "aoPByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonTcsParametroTabelaSelecaoPByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields matching TcsParametroTabelaSelecaoP entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecaoP> EndGetJsonTcsParametroTabelaSelecaoPByEntitySearch(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the Json TcsParametroTabelaSelecaoP search.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroTabelaSelec" +
                    "aoPByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroTabelaSelec" +
                    "aoPByEntitySearchNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroTabelaSelec" +
                    "aoPByEntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonTcsParametroTabelaSelecaoPByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same result type as the associated search.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecaoP> EndGetJsonTcsParametroTabelaSelecaoPByEntitySearchNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the unfiltered Json TcsParametroTabelaSelecaoP fetch.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroTabelaSelec" +
                    "aoPNoAssociations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroTabelaSelec" +
                    "aoPNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroTabelaSelec" +
                    "aoPNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonTcsParametroTabelaSelecaoPNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsParametroTabelaSelecaoP entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecaoP> EndGetJsonTcsParametroTabelaSelecaoPNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Json unfiltered fetch of TcsParametroValor.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroValor", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroValorResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroValorDomainSe" +
                    "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonTcsParametroValor(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsParametroValor entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroValor> EndGetJsonTcsParametroValor(IAsyncResult result);
            
            /// <summary>
            /// Json TcsParametroValor fetch filtered by a serialized search string.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroValorByEntit" +
                    "ySearch", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroValorByEntitySearchRe" +
                    "sponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroValorByEntit" +
                    "ySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonTcsParametroValorByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields matching TcsParametroValor entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroValor> EndGetJsonTcsParametroValorByEntitySearch(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the Json TcsParametroValor search.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroValorByEntit" +
                    "ySearchNoAssociations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroValorByEntit" +
                    "ySearchNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroValorByEntit" +
                    "ySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonTcsParametroValorByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same result type as the associated search.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroValor> EndGetJsonTcsParametroValorByEntitySearchNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the unfiltered Json TcsParametroValor fetch.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroValorNoAsso" +
                    "ciations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroValorNoAssociatio" +
                    "nsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroValorNoAsso" +
                    "ciationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonTcsParametroValorNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsParametroValor entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroValor> EndGetJsonTcsParametroValorNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Json unfiltered fetch of TcsParametroValorVariacao. The ReplyAction ends with an
            /// empty literal, which adds nothing to its value.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroValorVaria" +
                    "cao", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroValorVariacaoResponse" +
                    "")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroValorVaria" +
                    "caoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonTcsParametroValorVariacao(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsParametroValorVariacao entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroValorVariacao> EndGetJsonTcsParametroValorVariacao(IAsyncResult result);
            
            /// <summary>
            /// Json TcsParametroValorVariacao fetch filtered by a serialized search string.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroValorVaria" +
                    "caoByEntitySearch", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroValorVaria" +
                    "caoByEntitySearchResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroValorVaria" +
                    "caoByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonTcsParametroValorVariacaoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields matching TcsParametroValorVariacao entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroValorVariacao> EndGetJsonTcsParametroValorVariacaoByEntitySearch(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the Json TcsParametroValorVariacao search.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroValorVaria" +
                    "caoByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroValorVaria" +
                    "caoByEntitySearchNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroValorVaria" +
                    "caoByEntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonTcsParametroValorVariacaoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same result type as the associated search.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroValorVariacao> EndGetJsonTcsParametroValorVariacaoByEntitySearchNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Last Json operation: the NoAssociations form of the unfiltered
            /// TcsParametroValorVariacao fetch. All operations after this point lack WebGet.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroValorVaria" +
                    "caoNoAssociations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroValorVaria" +
                    "caoNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetJsonTcsParametroValorVaria" +
                    "caoNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetJsonTcsParametroValorVariacaoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsParametroValorVariacao entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroValorVariacao> EndGetJsonTcsParametroValorVariacaoNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Non-Json lookup for LookUpTcsParametroGrupo. It takes three strings: a propertyName,
            /// its serializedPropertyValue and a serializedEntitySearch. That is one more than the
            /// Json lookup, so the property criterion and a full search can be sent together.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetLookUpTcsParametroGrupo", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetLookUpTcsParametroGrupoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetLookUpTcsParametroGrupoDomai" +
                    "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetLookUpTcsParametroGrupo(string propertyName, string serializedPropertyValue, string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields LookUpTcsParametroGrupo rows.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.LookUpTcsParametroGrupo> EndGetLookUpTcsParametroGrupo(IAsyncResult result);
            
            /// <summary>
            /// LookUpTcsParametroGrupo filtered only by a serialized search string, without the
            /// property name and value pair.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetLookUpTcsParametroGrupoByEntitySearch", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetLookUpTcsParametroGrupoByEntitySearchResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetLookUpTcsParametroGrupoByEnti" +
                    "tySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetLookUpTcsParametroGrupoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields LookUpTcsParametroGrupo rows.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.LookUpTcsParametroGrupo> EndGetLookUpTcsParametroGrupoByEntitySearch(IAsyncResult result);
            
            /// <summary>
            /// Three-string lookup for LookupTcsTabelaAutorizacao (lowercase u), with the same
            /// argument order as the Grupo lookup: property name, serialized value, serialized
            /// search.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetLookupTcsTabelaAutorizacao", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetLookupTcsTabelaAutorizacaoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetLookupTcsTabelaAutorizacaoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetLookupTcsTabelaAutorizacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields LookupTcsTabelaAutorizacao rows.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.LookupTcsTabelaAutorizacao> EndGetLookupTcsTabelaAutorizacao(IAsyncResult result);
            
            /// <summary>
            /// Three-string lookup for LookUpTcsTabelaAutorizacaoB, with the same argument order.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetLookUpTcsTabelaAutorizacaoB", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetLookUpTcsTabelaAutorizacaoBResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetLookUpTcsTabelaAutorizacaoB" +
                    "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetLookUpTcsTabelaAutorizacaoB(string propertyName, string serializedPropertyValue, string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields LookUpTcsTabelaAutorizacaoB rows.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.LookUpTcsTabelaAutorizacaoB> EndGetLookUpTcsTabelaAutorizacaoB(IAsyncResult result);
            
            /// <summary>
            /// LookUpTcsTabelaAutorizacaoB filtered only by a serialized search string.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetLookUpTcsTabelaAutorizacaoBBy" +
                    "EntitySearch", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetLookUpTcsTabelaAutorizacaoBBy" +
                    "EntitySearchResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetLookUpTcsTabelaAutorizacaoB" +
                    "ByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetLookUpTcsTabelaAutorizacaoBByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields LookUpTcsTabelaAutorizacaoB rows.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.LookUpTcsTabelaAutorizacaoB> EndGetLookUpTcsTabelaAutorizacaoBByEntitySearch(IAsyncResult result);
            
            /// <summary>
            /// LookupTcsTabelaAutorizacao (lowercase u) filtered only by a serialized search
            /// string.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetLookupTcsTabelaAutorizacao" +
                    "ByEntitySearch", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetLookupTcsTabelaAutorizacaoBy" +
                    "EntitySearchResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetLookupTcsTabelaAutorizacao" +
                    "ByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetLookupTcsTabelaAutorizacaoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields LookupTcsTabelaAutorizacao rows.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.LookupTcsTabelaAutorizacao> EndGetLookupTcsTabelaAutorizacaoByEntitySearch(IAsyncResult result);
            
            /// <summary>
            /// Non-Json metadata call: it takes the same entityName string as GetJsonMetaData and
            /// has the same string reply, but no WebGet attribute.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetMetaData", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetMetaDataResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetMetaDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the metadata text for the named entity; the caller interprets it.
            /// </summary>
            string EndGetMetaData(IAsyncResult result);
            
            /// <summary>
            /// Non-Json paged query for ParametroValor with the same serializedEntitySearch, skip,
            /// take order as the Json form. Swapping skip and take compiles without complaint,
            /// because both are int, yet it requests the wrong window: skip 20, take 40 instead of
            /// skip 40, take 20.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetPagedParametroValor", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetPagedParametroValorResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetPagedParametroValorDomainSe" +
                    "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetPagedParametroValor(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// One page of ParametroValor.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.ParametroValor> EndGetPagedParametroValor(IAsyncResult result);
            
            /// <summary>
            /// Non-Json paged query for TcsParametro.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetPagedTcsParametro", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetPagedTcsParametroResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetPagedTcsParametroDomainServic" +
                    "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetPagedTcsParametro(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// One page of TcsParametro entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametro> EndGetPagedTcsParametro(IAsyncResult result);
            
            /// <summary>
            /// Non-Json paged query for TcsParametroChaveSelecao. The Action ends with an empty
            /// literal that leaves its value unchanged.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetPagedTcsParametroChaveSelecao" +
                    "", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetPagedTcsParametroChaveSelecaoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetPagedTcsParametroChaveSelecao" +
                    "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetPagedTcsParametroChaveSelecao(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// One page of TcsParametroChaveSelecao entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecao> EndGetPagedTcsParametroChaveSelecao(IAsyncResult result);
            
            /// <summary>
            /// Non-Json paged query for TcsParametroChaveSelecaoP.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetPagedTcsParametroChaveSelecaoP", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetPagedTcsParametroChaveSelecaoPResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetPagedTcsParametroChaveSelecaoP" +
                    "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetPagedTcsParametroChaveSelecaoP(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// One page of TcsParametroChaveSelecaoP entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecaoP> EndGetPagedTcsParametroChaveSelecaoP(IAsyncResult result);
            
            /// <summary>
            /// Non-Json paged query for TcsParametroTabelaSelecao.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetPagedTcsParametroTabelaSelecao" +
                    "", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetPagedTcsParametroTabelaSelecaoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetPagedTcsParametroTabelaSelec" +
                    "aoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetPagedTcsParametroTabelaSelecao(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// One page of TcsParametroTabelaSelecao entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecao> EndGetPagedTcsParametroTabelaSelecao(IAsyncResult result);
            
            /// <summary>
            /// Non-Json paged query for TcsParametroTabelaSelecaoP.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetPagedTcsParametroTabelaSelecaoP" +
                    "", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetPagedTcsParametroTabelaSelecaoPResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetPagedTcsParametroTabelaSelec" +
                    "aoPDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetPagedTcsParametroTabelaSelecaoP(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// One page of TcsParametroTabelaSelecaoP entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecaoP> EndGetPagedTcsParametroTabelaSelecaoP(IAsyncResult result);
            
            /// <summary>
            /// Non-Json paged query for TcsParametroValor.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetPagedTcsParametroValor", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetPagedTcsParametroValorResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetPagedTcsParametroValorDomain" +
                    "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetPagedTcsParametroValor(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// One page of TcsParametroValor entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroValor> EndGetPagedTcsParametroValor(IAsyncResult result);
            
            /// <summary>
            /// Non-Json paged query for TcsParametroValorVariacao, the last of the eight paged
            /// pairs.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetPagedTcsParametroValorVariacao" +
                    "", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetPagedTcsParametroValorVariacaoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetPagedTcsParametroValorVaria" +
                    "caoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetPagedTcsParametroValorVariacao(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// One page of TcsParametroValorVariacao entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroValorVariacao> EndGetPagedTcsParametroValorVariacao(IAsyncResult result);
            
            /// <summary>
            /// Takes a serializedParameterList string instead of an entity search and returns
            /// ParametroValor entities. It is the only operation with that argument, and the list's
            /// format is not defined by this contract.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetParameterValue", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetParameterValueResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetParameterValueDomainServic" +
                    "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetParameterValue(string serializedParameterList, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields ParametroValor entities for the requested parameter list.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.ParametroValor> EndGetParameterValue(IAsyncResult result);
            
            /// <summary>
            /// Non-Json unfiltered fetch of ParametroValor, the start of a seven-operation set that
            /// this entity type shares with the five Tcs entity types below it.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetParametroValor", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetParametroValorResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetParametroValorDomainServiceFa" +
                    "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetParametroValor(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields ParametroValor entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.ParametroValor> EndGetParametroValor(IAsyncResult result);
            
            /// <summary>
            /// ParametroValor filtered by a serialized search string sent in full with the request.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetParametroValorByEntitySearch", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetParametroValorByEntitySearchRespon" +
                    "se")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetParametroValorByEntitySearchD" +
                    "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetParametroValorByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields matching ParametroValor entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.ParametroValor> EndGetParametroValorByEntitySearch(IAsyncResult result);
            
            /// <summary>
            /// ParametroValor selected by a Guid entitySearchId, the same parameter name and type
            /// that AddEntitySearchId and RemoveEntitySearchId take, instead of by a serialized
            /// search string.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetParametroValorByEntitySearchId", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetParametroValorByEntitySearchIdRes" +
                    "ponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetParametroValorByEntitySearch" +
                    "IdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetParametroValorByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields the ParametroValor entities for that id.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.ParametroValor> EndGetParametroValorByEntitySearchId(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the id-based ParametroValor fetch, with an identical
            /// signature.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetParametroValorByEntitySearchId" +
                    "NoAssociations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetParametroValorByEntitySearchId" +
                    "NoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetParametroValorByEntitySearch" +
                    "IdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetParametroValorByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same result type as the associated id fetch.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.ParametroValor> EndGetParametroValorByEntitySearchIdNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the string-search ParametroValor fetch.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetParametroValorByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetParametroValorByEntitySearchNoAssociati" +
                    "onsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetParametroValorByEntitySearch" +
                    "NoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetParametroValorByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same result type as the associated string-search fetch.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.ParametroValor> EndGetParametroValorByEntitySearchNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Counting for ParametroValor: it takes the same serializedEntitySearch as the search
            /// and paged operations, but End returns a bare int rather than entities.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetParametroValorCounting", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetParametroValorCountingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetParametroValorCountingDomai" +
                    "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetParametroValorCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns only the count; no entities are deserialized, so the reply stays small
            /// whatever the size of the match.
            /// </summary>
            int EndGetParametroValorCounting(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the unfiltered ParametroValor fetch.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetParametroValorNoAssociations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetParametroValorNoAssociationsRespo" +
                    "nse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetParametroValorNoAssociations" +
                    "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetParametroValorNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields ParametroValor entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.ParametroValor> EndGetParametroValorNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Non-Json unfiltered fetch of TcsParametro, opening its seven-operation set:
            /// unfiltered, by search string, by id, the NoAssociations forms of each, and Counting.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametro", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroDomainServiceFa" +
                    "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametro(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsParametro entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametro> EndGetTcsParametro(IAsyncResult result);
            
            /// <summary>
            /// TcsParametro filtered by a serialized search string.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroByEntitySearch", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroByEntitySearchResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroByEntitySearchD" +
                    "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields matching TcsParametro entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametro> EndGetTcsParametroByEntitySearch(IAsyncResult result);
            
            /// <summary>
            /// TcsParametro selected by a Guid entitySearchId.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroByEntitySearchId", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroByEntitySearchIdResp" +
                    "onse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroByEntitySearchId" +
                    "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields the TcsParametro entities for that id.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametro> EndGetTcsParametroByEntitySearchId(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the id-based TcsParametro fetch.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroByEntitySearchId" +
                    "NoAssociations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroByEntitySearchId" +
                    "NoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroByEntitySearchId" +
                    "NoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same result type as the associated id fetch.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametro> EndGetTcsParametroByEntitySearchIdNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the string-search TcsParametro fetch.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroByEntitySearchNoAssociati" +
                    "ons", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroByEntitySearchNoAssociations" +
                    "Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroByEntitySearchNo" +
                    "AssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same result type as the associated string-search fetch.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametro> EndGetTcsParametroByEntitySearchNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Non-Json unfiltered fetch of TcsParametroChaveSelecao. It is declared before
            /// GetTcsParametroCounting only because of alphabetical ordering.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecao", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoRespons" +
                    "e")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoDoma" +
                    "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroChaveSelecao(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsParametroChaveSelecao entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecao> EndGetTcsParametroChaveSelecao(IAsyncResult result);
            
            /// <summary>
            /// TcsParametroChaveSelecao filtered by a serialized search string.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoByEnti" +
                    "tySearch", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoByEntityS" +
                    "earchResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoByEnti" +
                    "tySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroChaveSelecaoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields matching TcsParametroChaveSelecao entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecao> EndGetTcsParametroChaveSelecaoByEntitySearch(IAsyncResult result);
            
            /// <summary>
            /// TcsParametroChaveSelecao selected by a Guid entitySearchId.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoByEnti" +
                    "tySearchId", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoByEntityS" +
                    "earchIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoByEnti" +
                    "tySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroChaveSelecaoByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields the TcsParametroChaveSelecao entities for that id.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecao> EndGetTcsParametroChaveSelecaoByEntitySearchId(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the id-based TcsParametroChaveSelecao fetch.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoByEnti" +
                    "tySearchIdNoAssociations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoByEntityS" +
                    "earchIdNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoByEnti" +
                    "tySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroChaveSelecaoByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same result type as the associated id fetch.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecao> EndGetTcsParametroChaveSelecaoByEntitySearchIdNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the string-search TcsParametroChaveSelecao fetch.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoByEnti" +
                    "tySearchNoAssociations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoByEntityS" +
                    "earchNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoByEnti" +
                    "tySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroChaveSelecaoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same result type as the associated string-search fetch.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecao> EndGetTcsParametroChaveSelecaoByEntitySearchNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Counting for TcsParametroChaveSelecao, taking the same serialized search string as
            /// the search and paged forms.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoCounting", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoCountingRe" +
                    "sponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoCoun" +
                    "tingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroChaveSelecaoCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the count as an int.
            /// </summary>
            int EndGetTcsParametroChaveSelecaoCounting(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the unfiltered TcsParametroChaveSelecao fetch.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoNoAsso" +
                    "ciations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoNoAssociati" +
                    "onsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoNoAs" +
                    "sociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroChaveSelecaoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsParametroChaveSelecao entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecao> EndGetTcsParametroChaveSelecaoNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Non-Json unfiltered fetch of TcsParametroChaveSelecaoP, the P counterpart with its
            /// own full set of seven operations.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoP", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoPResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoPD" +
                    "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroChaveSelecaoP(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsParametroChaveSelecaoP entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecaoP> EndGetTcsParametroChaveSelecaoP(IAsyncResult result);
            
            /// <summary>
            /// TcsParametroChaveSelecaoP filtered by a serialized search string.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoPByE" +
                    "ntitySearch", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoPByEntity" +
                    "SearchResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoPByE" +
                    "ntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroChaveSelecaoPByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields matching TcsParametroChaveSelecaoP entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecaoP> EndGetTcsParametroChaveSelecaoPByEntitySearch(IAsyncResult result);
            
            /// <summary>
            /// TcsParametroChaveSelecaoP selected by a Guid entitySearchId.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoPByE" +
                    "ntitySearchId", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoPByEntity" +
                    "SearchIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoPByE" +
                    "ntitySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroChaveSelecaoPByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields the TcsParametroChaveSelecaoP entities for that id.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecaoP> EndGetTcsParametroChaveSelecaoPByEntitySearchId(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the id-based TcsParametroChaveSelecaoP fetch.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoPByE" +
                    "ntitySearchIdNoAssociations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoPByEntity" +
                    "SearchIdNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoPByE" +
                    "ntitySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroChaveSelecaoPByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same result type as the associated id fetch.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecaoP> EndGetTcsParametroChaveSelecaoPByEntitySearchIdNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the string-search TcsParametroChaveSelecaoP fetch.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoPByE" +
                    "ntitySearchNoAssociations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoPByEntity" +
                    "SearchNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoPByE" +
                    "ntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroChaveSelecaoPByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same result type as the associated string-search fetch.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecaoP> EndGetTcsParametroChaveSelecaoPByEntitySearchNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Counting for TcsParametroChaveSelecaoP.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoPCoun" +
                    "ting", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoPCountingRespon" +
                    "se")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoPCou" +
                    "ntingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroChaveSelecaoPCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the count as an int.
            /// </summary>
            int EndGetTcsParametroChaveSelecaoPCounting(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the unfiltered TcsParametroChaveSelecaoP fetch.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoPNoA" +
                    "ssociations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoPNoAssoc" +
                    "iationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroChaveSelecaoPNo" +
                    "AssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroChaveSelecaoPNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsParametroChaveSelecaoP entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecaoP> EndGetTcsParametroChaveSelecaoPNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Counting for TcsParametro, placed here by alphabetical ordering after the
            /// ChaveSelecao operations.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroCounting", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroCountingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroCountingDomainSe" +
                    "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the TcsParametro count as an int.
            /// </summary>
            int EndGetTcsParametroCounting(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the unfiltered TcsParametro fetch.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroNoAssociations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroNoAssociationsRespo" +
                    "nse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroNoAssociations" +
                    "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsParametro entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametro> EndGetTcsParametroNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Non-Json unfiltered fetch of TcsParametroTabelaSelecao.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecao", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoDom" +
                    "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroTabelaSelecao(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsParametroTabelaSelecao entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecao> EndGetTcsParametroTabelaSelecao(IAsyncResult result);
            
            /// <summary>
            /// TcsParametroTabelaSelecao filtered by a serialized search string.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoByE" +
                    "ntitySearch", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoByEnti" +
                    "tySearchResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoByE" +
                    "ntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroTabelaSelecaoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields matching TcsParametroTabelaSelecao entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecao> EndGetTcsParametroTabelaSelecaoByEntitySearch(IAsyncResult result);
            
            /// <summary>
            /// TcsParametroTabelaSelecao selected by a Guid entitySearchId.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoByE" +
                    "ntitySearchId", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoByEnti" +
                    "tySearchIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoByE" +
                    "ntitySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroTabelaSelecaoByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields the TcsParametroTabelaSelecao entities for that id.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecao> EndGetTcsParametroTabelaSelecaoByEntitySearchId(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the id-based TcsParametroTabelaSelecao fetch.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoByE" +
                    "ntitySearchIdNoAssociations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoByEnti" +
                    "tySearchIdNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoByE" +
                    "ntitySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroTabelaSelecaoByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same result type as the associated id fetch.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecao> EndGetTcsParametroTabelaSelecaoByEntitySearchIdNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the string-search TcsParametroTabelaSelecao fetch.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoByE" +
                    "ntitySearchNoAssociations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoByEnti" +
                    "tySearchNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoByE" +
                    "ntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroTabelaSelecaoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same result type as the associated string-search fetch.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecao> EndGetTcsParametroTabelaSelecaoByEntitySearchNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Counting for TcsParametroTabelaSelecao.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoCou" +
                    "nting", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoCountingR" +
                    "esponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoCo" +
                    "untingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroTabelaSelecaoCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the count as an int.
            /// </summary>
            int EndGetTcsParametroTabelaSelecaoCounting(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the unfiltered TcsParametroTabelaSelecao fetch.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoNo" +
                    "Associations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoNoAs" +
                    "sociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoNo" +
                    "AssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroTabelaSelecaoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsParametroTabelaSelecao entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecao> EndGetTcsParametroTabelaSelecaoNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Non-Json unfiltered fetch of TcsParametroTabelaSelecaoP.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoP", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoPResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoPDo" +
                    "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroTabelaSelecaoP(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsParametroTabelaSelecaoP entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecaoP> EndGetTcsParametroTabelaSelecaoP(IAsyncResult result);
            
            /// <summary>
            /// TcsParametroTabelaSelecaoP filtered by a serialized search string.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoPBy" +
                    "EntitySearch", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoPByEn" +
                    "titySearchResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoPBy" +
                    "EntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroTabelaSelecaoPByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields matching TcsParametroTabelaSelecaoP entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecaoP> EndGetTcsParametroTabelaSelecaoPByEntitySearch(IAsyncResult result);
            
            /// <summary>
            /// TcsParametroTabelaSelecaoP selected by a Guid entitySearchId.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoPBy" +
                    "EntitySearchId", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoPByEn" +
                    "titySearchIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoPBy" +
                    "EntitySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroTabelaSelecaoPByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields the TcsParametroTabelaSelecaoP entities for that id.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecaoP> EndGetTcsParametroTabelaSelecaoPByEntitySearchId(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the id-based TcsParametroTabelaSelecaoP fetch.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoPBy" +
                    "EntitySearchIdNoAssociations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoPByEn" +
                    "titySearchIdNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoPBy" +
                    "EntitySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroTabelaSelecaoPByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same result type as the associated id fetch.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecaoP> EndGetTcsParametroTabelaSelecaoPByEntitySearchIdNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the string-search TcsParametroTabelaSelecaoP fetch.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoPBy" +
                    "EntitySearchNoAssociations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoPByEn" +
                    "titySearchNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoPBy" +
                    "EntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroTabelaSelecaoPByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same result type as the associated string-search fetch.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecaoP> EndGetTcsParametroTabelaSelecaoPByEntitySearchNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Counting for TcsParametroTabelaSelecaoP.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoPCo" +
                    "unting", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoPCounting" +
                    "Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoPC" +
                    "ountingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroTabelaSelecaoPCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the count as an int.
            /// </summary>
            int EndGetTcsParametroTabelaSelecaoPCounting(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the unfiltered TcsParametroTabelaSelecaoP fetch.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoPNo" +
                    "Associations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoPNoA" +
                    "ssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroTabelaSelecaoPN" +
                    "oAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroTabelaSelecaoPNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsParametroTabelaSelecaoP entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecaoP> EndGetTcsParametroTabelaSelecaoPNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Non-Json unfiltered fetch of TcsParametroValor, which is separate from the
            /// ParametroValor operations above.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValor", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroValor(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsParametroValor entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroValor> EndGetTcsParametroValor(IAsyncResult result);
            
            /// <summary>
            /// TcsParametroValor filtered by a serialized search string.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorByEntitySe" +
                    "arch", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorByEntitySearchRe" +
                    "sponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorByEntitySe" +
                    "archDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroValorByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields matching TcsParametroValor entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroValor> EndGetTcsParametroValorByEntitySearch(IAsyncResult result);
            
            /// <summary>
            /// TcsParametroValor selected by a Guid entitySearchId.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorByEntitySe" +
                    "archId", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorByEntitySearchI" +
                    "dResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorByEntitySe" +
                    "archIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroValorByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields the TcsParametroValor entities for that id.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroValor> EndGetTcsParametroValorByEntitySearchId(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the id-based TcsParametroValor fetch.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorByEntitySe" +
                    "archIdNoAssociations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorByEntitySearchI" +
                    "dNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorByEntitySe" +
                    "archIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroValorByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same result type as the associated id fetch.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroValor> EndGetTcsParametroValorByEntitySearchIdNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the string-search TcsParametroValor fetch.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorByEntitySe" +
                    "archNoAssociations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorByEntitySearchN" +
                    "oAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorByEntitySe" +
                    "archNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroValorByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same result type as the associated string-search fetch.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroValor> EndGetTcsParametroValorByEntitySearchNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Counting for TcsParametroValor.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorCounting", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorCountingResp" +
                    "onse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorCountingDom" +
                    "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroValorCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the count as an int.
            /// </summary>
            int EndGetTcsParametroValorCounting(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the unfiltered TcsParametroValor fetch.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorNoAssocia" +
                    "tions", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorNoAssociationsRe" +
                    "sponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorNoAssocia" +
                    "tionsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroValorNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsParametroValor entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroValor> EndGetTcsParametroValorNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Non-Json unfiltered fetch of TcsParametroValorVariacao, opening the last
            /// seven-operation set. The Action ends with an empty literal that does not change it.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorVariacao" +
                    "", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorVariacaoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorVariacao" +
                    "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroValorVariacao(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsParametroValorVariacao entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroValorVariacao> EndGetTcsParametroValorVariacao(IAsyncResult result);
            
            /// <summary>
            /// TcsParametroValorVariacao filtered by a serialized search string.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorVariacao" +
                    "ByEntitySearch", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorVariacao" +
                    "ByEntitySearchResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorVariacao" +
                    "ByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroValorVariacaoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields matching TcsParametroValorVariacao entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroValorVariacao> EndGetTcsParametroValorVariacaoByEntitySearch(IAsyncResult result);
            
            /// <summary>
            /// TcsParametroValorVariacao selected by a Guid entitySearchId.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorVariacao" +
                    "ByEntitySearchId", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorVariacao" +
                    "ByEntitySearchIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorVariacao" +
                    "ByEntitySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroValorVariacaoByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields the TcsParametroValorVariacao entities for that id.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroValorVariacao> EndGetTcsParametroValorVariacaoByEntitySearchId(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the id-based TcsParametroValorVariacao fetch.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorVariacao" +
                    "ByEntitySearchIdNoAssociations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorVariacao" +
                    "ByEntitySearchIdNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorVariacao" +
                    "ByEntitySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroValorVariacaoByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same result type as the associated id fetch.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroValorVariacao> EndGetTcsParametroValorVariacaoByEntitySearchIdNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the string-search TcsParametroValorVariacao fetch.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorVariacao" +
                    "ByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorVariacao" +
                    "ByEntitySearchNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorVariacao" +
                    "ByEntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroValorVariacaoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same result type as the associated string-search fetch.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroValorVariacao> EndGetTcsParametroValorVariacaoByEntitySearchNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Counting for TcsParametroValorVariacao.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorVariacao" +
                    "Counting", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorVariacaoCount" +
                    "ingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorVariacao" +
                    "CountingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroValorVariacaoCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the count as an int.
            /// </summary>
            int EndGetTcsParametroValorVariacaoCounting(IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the unfiltered TcsParametroValorVariacao fetch.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorVariacao" +
                    "NoAssociations", ReplyAction="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorVariacao" +
                    "NoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/GetTcsParametroValorVariacao" +
                    "NoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTcsParametroValorVariacaoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsParametroValorVariacao entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsParametro.TcsParametroValorVariacao> EndGetTcsParametroValorVariacaoNoAssociations(IAsyncResult result);
            
            /// <summary>
            /// Counterpart of AddEntitySearchId: it sends only the Guid, with no definition string,
            /// and like Add it carries no WebGet attribute.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/RemoveEntitySearchId", ReplyAction="http://tempuri.org/TcsParametroDomainService/RemoveEntitySearchIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/RemoveEntitySearchIdDomainServic" +
                    "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginRemoveEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void like EndAddEntitySearchId, so the only outcomes are normal completion or a
            /// thrown DomainServiceFault.
            /// </summary>
            void EndRemoveEntitySearchId(IAsyncResult result);
            
            /// <summary>
            /// The only operation that takes entity changes: Begin sends the change set as
            /// ChangeSetEntry items, each holding an entity and its pending operation. Every other
            /// member here only reads or sends search data.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroDomainService/SubmitChanges", ReplyAction="http://tempuri.org/TcsParametroDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the processed ChangeSetEntry list. In the domain-services client these
            /// returned entries carry the server's results, such as updated member values,
            /// validation errors or conflicts, which the client applies back to its entities.
            /// </summary>
            IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result);
        }
    }
}
