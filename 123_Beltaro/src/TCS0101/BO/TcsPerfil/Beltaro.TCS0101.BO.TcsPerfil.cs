/*
 * Declares, inside the TcsPerfilDomainContext client context, the WCF service contract through
 * which calls reach the TcsPerfilDomainService operations. Each server operation appears as a
 * BeginX/EndX pair under the asynchronous pattern: BeginX sends the request and returns an
 * IAsyncResult, and EndX, given that same result, yields the reply or throws the server's fault.
 * The operations repeat in families for each entity type (plain, by entity search, by search id,
 * without associations, paged, counting, clear, lookup and metadata), with a parallel Json family
 * whose members alone carry WebGet. Every operation names DomainServiceFault as its fault detail,
 * and SubmitChanges is the only one that takes a change set. The Action and ReplyAction strings
 * are what WCF matches between client and service, so each must stay identical to the service's
 * own names.
 */
namespace Beltaro.TCS0101.BO.TcsPerfil {
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using Beltaro.TCS0101.BO.TcsPerfil;


    /// <summary>
    /// The domain context corresponding to the 'TcsPerfilDomainService' domain service.
    /// </summary>
    public sealed partial class TcsPerfilDomainContext : global::System.ServiceModel.DomainServices.Client.DomainContext {
        #region Service Contracts
        
        /// <summary>
        /// Defines the operations implemented by the <see cref="TcsPerfilDomainContext"/>.
        /// </summary>
        [ServiceContract()]
        public interface ITcsPerfilDomainServiceContract {
            
            /// <summary>
            /// Sends a Guid together with a searchDefinition string and gets no value back.
            /// EndAddEntitySearchId returns void, so the only sign of failure is the FaultException
            /// of DomainServiceFault it throws, which means it must still be called. The same Guid
            /// type is what the ByEntitySearchId operations and RemoveEntitySearchId accept, so a
            /// caller can pass one id through all of them. This contract does not show whether the
            /// server links them.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/AddEntitySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/AddEntitySearchId", ReplyAction="http://tempuri.org/TcsPerfilDomainService/AddEntitySearchIdResponse")]
            System.IAsyncResult BeginAddEntitySearchId(System.Guid entitySearchId, string searchDefinition, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Must be given the IAsyncResult returned by BeginAddEntitySearchId and not one from
            /// another Begin call. WCF uses it to find the pending reply and throws any server
            /// fault from this call, which is usually made inside the callback passed to Begin.
            /// </summary>
            void EndAddEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// Takes nothing beyond the callback and the state object, and its WebGet attribute
            /// makes it answer HTTP GET. ClearTcsFiltroExpressaoView has the same shape but no
            /// WebGet. The FaultContract Action is split into two literals joined by +. Attribute
            /// arguments must be constants, so the pieces form a single constant string and the
            /// break point carries no meaning.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/ClearJsonTcsFiltroExpressaoViewDomainServic" +
                    "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/ClearJsonTcsFiltroExpressaoView", ReplyAction="http://tempuri.org/TcsPerfilDomainService/ClearJsonTcsFiltroExpressaoViewResponse")]
            [WebGet()]
            System.IAsyncResult BeginClearJsonTcsFiltroExpressaoView(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of TcsFiltroExpressaoView even though the operation is named
            /// Clear, so the caller reads the reply the same way as any query result. The contract
            /// does not say whether the result holds entities.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsFiltroExpressaoView> EndClearJsonTcsFiltroExpressaoView(System.IAsyncResult result);
            
            /// <summary>
            /// asyncState is any object the caller wants back. WCF returns it through the
            /// AsyncState property of the IAsyncResult, which lets one shared callback tell apart
            /// several Clear calls that are in flight at the same time.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/ClearJsonTcsPerfilDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/ClearJsonTcsPerfil", ReplyAction="http://tempuri.org/TcsPerfilDomainService/ClearJsonTcsPerfilResponse")]
            [WebGet()]
            System.IAsyncResult BeginClearJsonTcsPerfil(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The QueryResult element type here, TcsPerfil, is the same as for GetTcsPerfil and
            /// GetJsonTcsPerfil, so code that consumes one of these replies can consume the others.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfil> EndClearJsonTcsPerfil(System.IAsyncResult result);
            
            /// <summary>
            /// The WebGet Json counterpart of ClearTcsPerfilRegraColuna. The Fault Action and the
            /// operation Action differ only by the DomainServiceFault suffix, and both halves must
            /// match the service exactly, or the request or its fault will not be routed.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/ClearJsonTcsPerfilRegraColunaDomainService" +
                    "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/ClearJsonTcsPerfilRegraColuna", ReplyAction="http://tempuri.org/TcsPerfilDomainService/ClearJsonTcsPerfilRegraColunaResponse")]
            [WebGet()]
            System.IAsyncResult BeginClearJsonTcsPerfilRegraColuna(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Throws here, and not at Begin time, if the service returned a DomainServiceFault. A
            /// caller that never calls End never sees the failure.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraColuna> EndClearJsonTcsPerfilRegraColuna(System.IAsyncResult result);
            
            /// <summary>
            /// Has the same parameterless shape as the other ClearJson operations. Only the action
            /// name and the TcsPerfilRegraModulo result type set it apart, so choosing the wrong
            /// Begin method fails only at run time, when the reply type does not match.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/ClearJsonTcsPerfilRegraModuloDomainSe" +
                    "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/ClearJsonTcsPerfilRegraModulo", ReplyAction="http://tempuri.org/TcsPerfilDomainService/ClearJsonTcsPerfilRegraModuloResponse")]
            [WebGet()]
            System.IAsyncResult BeginClearJsonTcsPerfilRegraModulo(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields the TcsPerfilRegraModulo reply. Calling this twice with the same IAsyncResult
            /// is not part of the pattern; each Begin call pairs with exactly one End call.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraModulo> EndClearJsonTcsPerfilRegraModulo(System.IAsyncResult result);
            
            /// <summary>
            /// The ClearJson operation for TcsPerfilRegraTransacao. Because of WebGet it can be
            /// invoked with HTTP GET, and since it takes no arguments the request address carries
            /// only the operation name.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/ClearJsonTcsPerfilRegraTransacaoDomainS" +
                    "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/ClearJsonTcsPerfilRegraTransacao", ReplyAction="http://tempuri.org/TcsPerfilDomainService/ClearJsonTcsPerfilRegraTransacaoResponse")]
            [WebGet()]
            System.IAsyncResult BeginClearJsonTcsPerfilRegraTransacao(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the TcsPerfilRegraTransacao clear. The reply type matches
            /// GetTcsPerfilRegraTransacao and its variants.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraTransacao> EndClearJsonTcsPerfilRegraTransacao(System.IAsyncResult result);
            
            /// <summary>
            /// The ClearJson operation for TcsPerfilTransacaoFiltro. As in the other ClearJson
            /// operations, the FaultContract Name and Namespace are fixed as DomainServiceFault and
            /// DomainServices. Those two values name the fault element on the wire, so changing
            /// either one breaks how the fault detail is read.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/ClearJsonTcsPerfilTransacaoFiltroDomai" +
                    "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/ClearJsonTcsPerfilTransacaoFiltro", ReplyAction="http://tempuri.org/TcsPerfilDomainService/ClearJsonTcsPerfilTransacaoFiltroResponse")]
            [WebGet()]
            System.IAsyncResult BeginClearJsonTcsPerfilTransacaoFiltro(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsPerfilTransacaoFiltro results. A callback that reaches this line after a
            /// failed call gets the exception here, so the End call belongs inside the caller's
            /// error handling.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilTransacaoFiltro> EndClearJsonTcsPerfilTransacaoFiltro(System.IAsyncResult result);
            
            /// <summary>
            /// The ClearJson operation for TcsUsuarioPerfil and the last of the seven ClearJson
            /// operations. They cover, in order, TcsFiltroExpressaoView, TcsPerfil,
            /// TcsPerfilRegraColuna, TcsPerfilRegraModulo, TcsPerfilRegraTransacao,
            /// TcsPerfilTransacaoFiltro and TcsUsuarioPerfil.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/ClearJsonTcsUsuarioPerfilDomainService" +
                    "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/ClearJsonTcsUsuarioPerfil", ReplyAction="http://tempuri.org/TcsPerfilDomainService/ClearJsonTcsUsuarioPerfilResponse")]
            [WebGet()]
            System.IAsyncResult BeginClearJsonTcsUsuarioPerfil(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Gives the TcsUsuarioPerfil reply of the Json clear.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsUsuarioPerfil> EndClearJsonTcsUsuarioPerfil(System.IAsyncResult result);
            
            /// <summary>
            /// The non-Json clear for TcsFiltroExpressaoView. It has no WebGet, so unlike
            /// ClearJsonTcsFiltroExpressaoView it is not marked for HTTP GET. Otherwise its inputs
            /// and result type are the same.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/ClearTcsFiltroExpressaoViewDomainServi" +
                    "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/ClearTcsFiltroExpressaoView", ReplyAction="http://tempuri.org/TcsPerfilDomainService/ClearTcsFiltroExpressaoViewResponse")]
            System.IAsyncResult BeginClearTcsFiltroExpressaoView(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same QueryResult of TcsFiltroExpressaoView as the Json form. A caller can switch
            /// between the two without changing how it reads the result.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsFiltroExpressaoView> EndClearTcsFiltroExpressaoView(System.IAsyncResult result);
            
            /// <summary>
            /// Non-Json clear for TcsPerfil. Its fault Action fits on one line, unlike most here,
            /// but it follows the same rule: the operation Action followed by the
            /// DomainServiceFault suffix.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/ClearTcsPerfilDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/ClearTcsPerfil", ReplyAction="http://tempuri.org/TcsPerfilDomainService/ClearTcsPerfilResponse")]
            System.IAsyncResult BeginClearTcsPerfil(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of TcsPerfil. The IAsyncResult passed in must come from
            /// BeginClearTcsPerfil.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfil> EndClearTcsPerfil(System.IAsyncResult result);
            
            /// <summary>
            /// Non-Json clear for TcsPerfilRegraColuna. Its FaultContract text is split mid-word
            /// across two literals, and the joined string is the one that counts.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/ClearTcsPerfilRegraColunaDomainService" +
                    "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/ClearTcsPerfilRegraColuna", ReplyAction="http://tempuri.org/TcsPerfilDomainService/ClearTcsPerfilRegraColunaResponse")]
            System.IAsyncResult BeginClearTcsPerfilRegraColuna(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the TcsPerfilRegraColuna clear and yields its QueryResult or throws the
            /// declared fault.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraColuna> EndClearTcsPerfilRegraColuna(System.IAsyncResult result);
            
            /// <summary>
            /// Non-Json clear for TcsPerfilRegraModulo, matching ClearJsonTcsPerfilRegraModulo
            /// except that it has no WebGet.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/ClearTcsPerfilRegraModuloDomainService" +
                    "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/ClearTcsPerfilRegraModulo", ReplyAction="http://tempuri.org/TcsPerfilDomainService/ClearTcsPerfilRegraModuloResponse")]
            System.IAsyncResult BeginClearTcsPerfilRegraModulo(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsPerfilRegraModulo results, or throws if the call faulted.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraModulo> EndClearTcsPerfilRegraModulo(System.IAsyncResult result);
            
            /// <summary>
            /// Non-Json clear for TcsPerfilRegraTransacao. The seven non-Json Clear operations
            /// cover the same seven entity types as the ClearJson operations, in the same order.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/ClearTcsPerfilRegraTransacaoDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/ClearTcsPerfilRegraTransacao", ReplyAction="http://tempuri.org/TcsPerfilDomainService/ClearTcsPerfilRegraTransacaoResponse")]
            System.IAsyncResult BeginClearTcsPerfilRegraTransacao(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the TcsPerfilRegraTransacao reply. A missing End call leaves the reply
            /// unread and any fault unobserved.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraTransacao> EndClearTcsPerfilRegraTransacao(System.IAsyncResult result);
            
            /// <summary>
            /// Non-Json clear for TcsPerfilTransacaoFiltro. It takes only a callback and a state
            /// object, and either may be null under the asynchronous pattern.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/ClearTcsPerfilTransacaoFiltroDomainSe" +
                    "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/ClearTcsPerfilTransacaoFiltro", ReplyAction="http://tempuri.org/TcsPerfilDomainService/ClearTcsPerfilTransacaoFiltroResponse")]
            System.IAsyncResult BeginClearTcsPerfilTransacaoFiltro(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the TcsPerfilTransacaoFiltro clear.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilTransacaoFiltro> EndClearTcsPerfilTransacaoFiltro(System.IAsyncResult result);
            
            /// <summary>
            /// Non-Json clear for TcsUsuarioPerfil. Here the split falls between the final "Faul"
            /// and "t" of the fault Action, which shows again that the + pieces are plain text
            /// fragments of one name.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/ClearTcsUsuarioPerfilDomainServiceFaul" +
                    "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/ClearTcsUsuarioPerfil", ReplyAction="http://tempuri.org/TcsPerfilDomainService/ClearTcsUsuarioPerfilResponse")]
            System.IAsyncResult BeginClearTcsUsuarioPerfil(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsUsuarioPerfil results of the clear.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsUsuarioPerfil> EndClearTcsUsuarioPerfil(System.IAsyncResult result);
            
            /// <summary>
            /// Asks for all LookUpTcsObjeto items with no filter argument, over HTTP GET.
            /// GetJsonLookUpTcsObjeto and GetLookUpTcsObjeto are the filtered forms.
            /// GetAllLookUpTcsObjeto is the same request without WebGet.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetAllJsonLookUpTcsObjetoDomainServic" +
                    "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetAllJsonLookUpTcsObjeto", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetAllJsonLookUpTcsObjetoResponse")]
            [WebGet()]
            System.IAsyncResult BeginGetAllJsonLookUpTcsObjeto(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The result type is LookUpTcsObjeto and not one of the main entity types, so lookup
            /// replies are read separately from the entity queries.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsObjeto> EndGetAllJsonLookUpTcsObjeto(System.IAsyncResult result);
            
            /// <summary>
            /// Unfiltered Json lookup for LookUpTcsPerfilRegraColuna. The ReplyAction literal is
            /// broken into "Resp" and "onse"; joined, it ends in Response like every other
            /// ReplyAction here.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetAllJsonLookUpTcsPerfilRegraColunaD" +
                    "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetAllJsonLookUpTcsPerfilRegraColuna", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetAllJsonLookUpTcsPerfilRegraColunaResp" +
                "onse")]
            [WebGet()]
            System.IAsyncResult BeginGetAllJsonLookUpTcsPerfilRegraColuna(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns every LookUpTcsPerfilRegraColuna the service chooses to send. The contract
            /// puts no limit on the count.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsPerfilRegraColuna> EndGetAllJsonLookUpTcsPerfilRegraColuna(System.IAsyncResult result);
            
            /// <summary>
            /// Unfiltered Json lookup for LookUpTcsPerfilRegraModulo. Only the callback and the
            /// state object are sent, so every caller issues the same request.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetAllJsonLookUpTcsPerfilRegraModuloDo" +
                    "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetAllJsonLookUpTcsPerfilRegraModulo", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetAllJsonLookUpTcsPerfilRegraModuloRespons" +
                "e")]
            [WebGet()]
            System.IAsyncResult BeginGetAllJsonLookUpTcsPerfilRegraModulo(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields the LookUpTcsPerfilRegraModulo list.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsPerfilRegraModulo> EndGetAllJsonLookUpTcsPerfilRegraModulo(System.IAsyncResult result);
            
            /// <summary>
            /// Unfiltered Json lookup for LookUpTcsPerfilRegraTransacao. The five GetAllJsonLookUp
            /// operations cover LookUpTcsObjeto, LookUpTcsPerfilRegraColuna,
            /// LookUpTcsPerfilRegraModulo, LookUpTcsPerfilRegraTransacao and LookUpTcsUsuario.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetAllJsonLookUpTcsPerfilRegraTransac" +
                    "aoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetAllJsonLookUpTcsPerfilRegraTransacao", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetAllJsonLookUpTcsPerfilRegraTransacao" +
                "Response")]
            [WebGet()]
            System.IAsyncResult BeginGetAllJsonLookUpTcsPerfilRegraTransacao(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns LookUpTcsPerfilRegraTransacao items.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsPerfilRegraTransacao> EndGetAllJsonLookUpTcsPerfilRegraTransacao(System.IAsyncResult result);
            
            /// <summary>
            /// Unfiltered Json lookup for LookUpTcsUsuario, the last of the GetAllJsonLookUp group.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetAllJsonLookUpTcsUsuarioDomainServic" +
                    "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetAllJsonLookUpTcsUsuario", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetAllJsonLookUpTcsUsuarioResponse")]
            [WebGet()]
            System.IAsyncResult BeginGetAllJsonLookUpTcsUsuario(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Gives the LookUpTcsUsuario list or throws the declared fault.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsUsuario> EndGetAllJsonLookUpTcsUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// Non-Json form of the unfiltered LookUpTcsObjeto lookup. Here OperationContract is
            /// listed before FaultContract. Attribute order has no effect in C#, so both orders in
            /// this interface mean the same thing.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetAllLookUpTcsObjeto", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetAllLookUpTcsObjetoResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetAllLookUpTcsObjetoDomainServiceFaul" +
                    "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllLookUpTcsObjeto(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the same LookUpTcsObjeto type as the Json form.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsObjeto> EndGetAllLookUpTcsObjeto(System.IAsyncResult result);
            
            /// <summary>
            /// Non-Json unfiltered lookup for LookUpTcsPerfilRegraColuna. It has no WebGet, so it
            /// is not marked for GET.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetAllLookUpTcsPerfilRegraColunaDoma" +
                    "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetAllLookUpTcsPerfilRegraColuna", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetAllLookUpTcsPerfilRegraColunaRespons" +
                "e")]
            System.IAsyncResult BeginGetAllLookUpTcsPerfilRegraColuna(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields all LookUpTcsPerfilRegraColuna items.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsPerfilRegraColuna> EndGetAllLookUpTcsPerfilRegraColuna(System.IAsyncResult result);
            
            /// <summary>
            /// Non-Json unfiltered lookup for LookUpTcsPerfilRegraModulo.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetAllLookUpTcsPerfilRegraModuloDoma" +
                    "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetAllLookUpTcsPerfilRegraModulo", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetAllLookUpTcsPerfilRegraModuloRespons" +
                "e")]
            System.IAsyncResult BeginGetAllLookUpTcsPerfilRegraModulo(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the LookUpTcsPerfilRegraModulo request.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsPerfilRegraModulo> EndGetAllLookUpTcsPerfilRegraModulo(System.IAsyncResult result);
            
            /// <summary>
            /// Non-Json unfiltered lookup for LookUpTcsPerfilRegraTransacao. Its ReplyAction is
            /// split as "Respo" and "nse", and the joined form must match the service.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetAllLookUpTcsPerfilRegraTransacaoDo" +
                    "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetAllLookUpTcsPerfilRegraTransacao", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetAllLookUpTcsPerfilRegraTransacaoRespo" +
                "nse")]
            System.IAsyncResult BeginGetAllLookUpTcsPerfilRegraTransacao(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns LookUpTcsPerfilRegraTransacao items.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsPerfilRegraTransacao> EndGetAllLookUpTcsPerfilRegraTransacao(System.IAsyncResult result);
            
            /// <summary>
            /// Non-Json unfiltered lookup for LookUpTcsUsuario.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetAllLookUpTcsUsuarioDomainServiceFa" +
                    "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetAllLookUpTcsUsuario", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetAllLookUpTcsUsuarioResponse")]
            System.IAsyncResult BeginGetAllLookUpTcsUsuario(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields the LookUpTcsUsuario list.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsUsuario> EndGetAllLookUpTcsUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// Filtered Json lookup: propertyName names a property, and serializedPropertyValue
            /// carries its value as a string that the caller must already have serialized in
            /// whatever form the service expects. Unlike GetLookUpTcsObjeto, there is no
            /// serializedEntitySearch argument. Null strings are sent as given, because the
            /// contract checks nothing.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonLookUpTcsObjetoDomainServiceFa" +
                    "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonLookUpTcsObjeto", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonLookUpTcsObjetoResponse")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonLookUpTcsObjeto(string propertyName, string serializedPropertyValue, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the matching LookUpTcsObjeto items, or an empty result if nothing matched,
            /// as far as the QueryResult type allows.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsObjeto> EndGetJsonLookUpTcsObjeto(System.IAsyncResult result);
            
            /// <summary>
            /// Filtered Json lookup for LookUpTcsPerfilRegraColuna, with the same propertyName and
            /// serializedPropertyValue pair. Under WebGet both strings travel in the request
            /// address, so a long serialized value makes a long URI.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonLookUpTcsPerfilRegraColunaDoma" +
                    "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonLookUpTcsPerfilRegraColuna", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonLookUpTcsPerfilRegraColunaResp" +
                "onse")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonLookUpTcsPerfilRegraColuna(string propertyName, string serializedPropertyValue, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields LookUpTcsPerfilRegraColuna items filtered by the property pair.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsPerfilRegraColuna> EndGetJsonLookUpTcsPerfilRegraColuna(System.IAsyncResult result);
            
            /// <summary>
            /// Filtered Json lookup for LookUpTcsPerfilRegraModulo. Argument order matters:
            /// propertyName comes first and the serialized value second, and both are strings, so
            /// swapping them still compiles.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonLookUpTcsPerfilRegraModuloDom" +
                    "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonLookUpTcsPerfilRegraModulo", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonLookUpTcsPerfilRegraModuloRespo" +
                "nse")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonLookUpTcsPerfilRegraModulo(string propertyName, string serializedPropertyValue, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns LookUpTcsPerfilRegraModulo items.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsPerfilRegraModulo> EndGetJsonLookUpTcsPerfilRegraModulo(System.IAsyncResult result);
            
            /// <summary>
            /// Filtered Json lookup for LookUpTcsPerfilRegraTransacao.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonLookUpTcsPerfilRegraTransacaoD" +
                    "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonLookUpTcsPerfilRegraTransacao", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonLookUpTcsPerfilRegraTransacaoR" +
                "esponse")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonLookUpTcsPerfilRegraTransacao(string propertyName, string serializedPropertyValue, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields LookUpTcsPerfilRegraTransacao items for the given property and value.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsPerfilRegraTransacao> EndGetJsonLookUpTcsPerfilRegraTransacao(System.IAsyncResult result);
            
            /// <summary>
            /// Filtered Json lookup for LookUpTcsUsuario, the last of the five GetJsonLookUp
            /// operations.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonLookUpTcsUsuarioDomainServiceF" +
                    "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonLookUpTcsUsuario", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonLookUpTcsUsuarioResponse")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonLookUpTcsUsuario(string propertyName, string serializedPropertyValue, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns LookUpTcsUsuario items.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsUsuario> EndGetJsonLookUpTcsUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// Sends an entity name and gets back a plain string rather than a QueryResult. The
            /// contract does not fix the string's format; its Json name and WebGet set it apart
            /// from GetMetaData, which has the same signature.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonMetaDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonMetaData", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonMetaDataResponse")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The reply is a bare string, so a null or empty answer reaches the caller unchanged,
            /// and any parsing is the caller's job.
            /// </summary>
            string EndGetJsonMetaData(System.IAsyncResult result);
            
            /// <summary>
            /// Paged Json query for TcsFiltroExpressaoView. serializedEntitySearch is a search
            /// already serialized to a string, and skip and take are plain ints sent as given, with
            /// no bound checked here, so zero or negative values still go out. If the service
            /// applies them in the usual way, skip 40 with take 20 asks for the third page of 20,
            /// items 41 to 60.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonPagedTcsFiltroExpressaoViewDomai" +
                    "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonPagedTcsFiltroExpressaoView", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonPagedTcsFiltroExpressaoViewRes" +
                "ponse")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonPagedTcsFiltroExpressaoView(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns one page of TcsFiltroExpressaoView. QueryResult also has a TotalCount field,
            /// but the contract does not show whether the service fills it.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsFiltroExpressaoView> EndGetJsonPagedTcsFiltroExpressaoView(System.IAsyncResult result);
            
            /// <summary>
            /// Paged Json query for TcsPerfil, with the same search, skip and take triple. For
            /// consistent pages, a caller keeps the same serializedEntitySearch while it moves skip
            /// forward.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonPagedTcsPerfilDomainServiceFau" +
                    "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonPagedTcsPerfil", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonPagedTcsPerfilResponse")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonPagedTcsPerfil(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields a page of TcsPerfil.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfil> EndGetJsonPagedTcsPerfil(System.IAsyncResult result);
            
            /// <summary>
            /// Paged Json query for TcsPerfilRegraColuna. Two int arguments side by side are easy
            /// to swap; skip comes before take.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonPagedTcsPerfilRegraColunaDomai" +
                    "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonPagedTcsPerfilRegraColuna", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonPagedTcsPerfilRegraColunaResp" +
                "onse")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonPagedTcsPerfilRegraColuna(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a page of TcsPerfilRegraColuna.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraColuna> EndGetJsonPagedTcsPerfilRegraColuna(System.IAsyncResult result);
            
            /// <summary>
            /// Paged Json query for TcsPerfilRegraModulo.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonPagedTcsPerfilRegraModuloDoma" +
                    "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonPagedTcsPerfilRegraModulo", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonPagedTcsPerfilRegraModuloRespons" +
                "e")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonPagedTcsPerfilRegraModulo(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields a page of TcsPerfilRegraModulo.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraModulo> EndGetJsonPagedTcsPerfilRegraModulo(System.IAsyncResult result);
            
            /// <summary>
            /// Paged Json query for TcsPerfilRegraTransacao.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonPagedTcsPerfilRegraTransacaoD" +
                    "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonPagedTcsPerfilRegraTransacao", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonPagedTcsPerfilRegraTransacaoR" +
                "esponse")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonPagedTcsPerfilRegraTransacao(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a page of TcsPerfilRegraTransacao.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraTransacao> EndGetJsonPagedTcsPerfilRegraTransacao(System.IAsyncResult result);
            
            /// <summary>
            /// Paged Json query for TcsPerfilTransacaoFiltro. Its ReplyAction is split inside
            /// "Filtro", and only the joined text matters.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonPagedTcsPerfilTransacaoFiltroD" +
                    "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonPagedTcsPerfilTransacaoFiltro", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonPagedTcsPerfilTransacaoFiltr" +
                "oResponse")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonPagedTcsPerfilTransacaoFiltro(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields a page of TcsPerfilTransacaoFiltro.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilTransacaoFiltro> EndGetJsonPagedTcsPerfilTransacaoFiltro(System.IAsyncResult result);
            
            /// <summary>
            /// Paged Json query for TcsUsuarioPerfil, the last of the seven GetJsonPaged
            /// operations, which cover the same entity types as the Clear operations.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonPagedTcsUsuarioPerfilDomainSe" +
                    "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonPagedTcsUsuarioPerfil", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonPagedTcsUsuarioPerfilResponse")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonPagedTcsUsuarioPerfil(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a page of TcsUsuarioPerfil.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsUsuarioPerfil> EndGetJsonPagedTcsUsuarioPerfil(System.IAsyncResult result);
            
            /// <summary>
            /// Plain Json query for TcsFiltroExpressaoView with no filter. The ByEntitySearch,
            /// ByEntitySearchNoAssociations and NoAssociations operations that follow are its
            /// variants. The Json family has no ByEntitySearchId or Counting form; those exist only
            /// without Json.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsFiltroExpressaoViewDomainS" +
                    "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsFiltroExpressaoView", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsFiltroExpressaoViewResponse")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonTcsFiltroExpressaoView(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsFiltroExpressaoView results of the unfiltered Json query.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsFiltroExpressaoView> EndGetJsonTcsFiltroExpressaoView(System.IAsyncResult result);
            
            /// <summary>
            /// Json query for TcsFiltroExpressaoView that takes a serialized search string. It
            /// returns the same type as the unfiltered form, so only the action name tells the
            /// service to apply the search.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsFiltroExpressaoViewByEntit" +
                    "ySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsFiltroExpressaoViewByEntitySearch", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsFiltroExpressaoViewByEn" +
                "titySearchResponse")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonTcsFiltroExpressaoViewByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsFiltroExpressaoView results for the given search.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsFiltroExpressaoView> EndGetJsonTcsFiltroExpressaoViewByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Json query by search for TcsFiltroExpressaoView under the NoAssociations action. Its
            /// signature and result type match GetJsonTcsFiltroExpressaoViewByEntitySearch exactly,
            /// so the contract shows no difference beyond the action name. Calling the wrong one
            /// compiles and runs.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsFiltroExpressaoViewByEntit" +
                    "ySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsFiltroExpressaoViewByEntitySea" +
                "rchNoAssociations", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsFiltroExpressaoViewByEntitySearchNo" +
                "AssociationsResponse")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonTcsFiltroExpressaoViewByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsFiltroExpressaoView results of the NoAssociations search.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsFiltroExpressaoView> EndGetJsonTcsFiltroExpressaoViewByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Unfiltered Json NoAssociations query for TcsFiltroExpressaoView. Its Action is split
            /// as "NoAssociat" and "ions".
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsFiltroExpressaoViewNoAssoc" +
                    "iationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsFiltroExpressaoViewNoAssociat" +
                "ions", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsFiltroExpressaoViewNoAssociationsRespon" +
                "se")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonTcsFiltroExpressaoViewNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsFiltroExpressaoView results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsFiltroExpressaoView> EndGetJsonTcsFiltroExpressaoViewNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Unfiltered Json query for TcsPerfil. This and the next three TcsPerfil operations
            /// repeat the four-member Json query set shown for TcsFiltroExpressaoView.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfil", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilResponse")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonTcsPerfil(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsPerfil results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfil> EndGetJsonTcsPerfil(System.IAsyncResult result);
            
            /// <summary>
            /// Json query for TcsPerfil filtered by a serialized search. The string must be in the
            /// form the service expects, because the contract passes it on without checking.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilByEntitySearchDomain" +
                    "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilByEntitySearch", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilByEntitySearchResponse")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonTcsPerfilByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsPerfil results for the search.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfil> EndGetJsonTcsPerfilByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Json NoAssociations query by search for TcsPerfil. Its inputs and result type are
            /// the same as GetJsonTcsPerfilByEntitySearch.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilByEntitySearchNoAsso" +
                    "ciationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilByEntitySearchNoAssocia" +
                "tions", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilByEntitySearchNoAssociationsRespo" +
                "nse")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonTcsPerfilByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsPerfil results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfil> EndGetJsonTcsPerfilByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Unfiltered Json NoAssociations query for TcsPerfil.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilNoAssociationsDomain" +
                    "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilNoAssociations", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilNoAssociationsResponse")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonTcsPerfilNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsPerfil results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfil> EndGetJsonTcsPerfilNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Unfiltered Json query for TcsPerfilRegraColuna, the first of its four Json queries.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraColunaDomainSe" +
                    "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraColuna", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraColunaResponse")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonTcsPerfilRegraColuna(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsPerfilRegraColuna results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraColuna> EndGetJsonTcsPerfilRegraColuna(System.IAsyncResult result);
            
            /// <summary>
            /// Json query by serialized search for TcsPerfilRegraColuna. Its Action literal breaks
            /// inside "Search", and the joined text must equal the service's name.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraColunaByEntit" +
                    "ySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraColunaByEntitySea" +
                "rch", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraColunaByEntitySearchRespon" +
                "se")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonTcsPerfilRegraColunaByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsPerfilRegraColuna results for the search.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraColuna> EndGetJsonTcsPerfilRegraColunaByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Json NoAssociations query by search for TcsPerfilRegraColuna.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraColunaByEntit" +
                    "ySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraColunaByEntitySea" +
                "rchNoAssociations", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraColunaByEntitySea" +
                "rchNoAssociationsResponse")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonTcsPerfilRegraColunaByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsPerfilRegraColuna results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraColuna> EndGetJsonTcsPerfilRegraColunaByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Unfiltered Json NoAssociations query for TcsPerfilRegraColuna.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraColunaNoAssoci" +
                    "ationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraColunaNoAssociati" +
                "ons", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraColunaNoAssociationsRespons" +
                "e")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonTcsPerfilRegraColunaNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsPerfilRegraColuna results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraColuna> EndGetJsonTcsPerfilRegraColunaNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Unfiltered Json query for TcsPerfilRegraModulo.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraModuloDomainSe" +
                    "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraModulo", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraModuloResponse")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonTcsPerfilRegraModulo(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsPerfilRegraModulo results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraModulo> EndGetJsonTcsPerfilRegraModulo(System.IAsyncResult result);
            
            /// <summary>
            /// Json query by search for TcsPerfilRegraModulo. Its ReplyAction ends with an empty
            /// literal after "Response". Appending an empty string changes nothing, so the joined
            /// value is the same.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraModuloByEntityS" +
                    "earchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraModuloByEntitySear" +
                "ch", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraModuloByEntitySearchResponse" +
                "")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonTcsPerfilRegraModuloByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsPerfilRegraModulo results for the search.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraModulo> EndGetJsonTcsPerfilRegraModuloByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Json NoAssociations query by search for TcsPerfilRegraModulo.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraModuloByEntityS" +
                    "earchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraModuloByEntitySear" +
                "chNoAssociations", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraModuloByEntitySear" +
                "chNoAssociationsResponse")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonTcsPerfilRegraModuloByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsPerfilRegraModulo results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraModulo> EndGetJsonTcsPerfilRegraModuloByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Unfiltered Json NoAssociations query for TcsPerfilRegraModulo.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraModuloNoAssoci" +
                    "ationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraModuloNoAssociati" +
                "ons", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraModuloNoAssociationsRespons" +
                "e")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonTcsPerfilRegraModuloNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsPerfilRegraModulo results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraModulo> EndGetJsonTcsPerfilRegraModuloNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Unfiltered Json query for TcsPerfilRegraTransacao.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraTransacaoDomain" +
                    "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraTransacao", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraTransacaoRespons" +
                "e")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonTcsPerfilRegraTransacao(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsPerfilRegraTransacao results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraTransacao> EndGetJsonTcsPerfilRegraTransacao(System.IAsyncResult result);
            
            /// <summary>
            /// Json query by search for TcsPerfilRegraTransacao.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraTransacaoByEnti" +
                    "tySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraTransacaoByEntityS" +
                "earch", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraTransacaoByEntitySearchRe" +
                "sponse")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonTcsPerfilRegraTransacaoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsPerfilRegraTransacao results for the search.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraTransacao> EndGetJsonTcsPerfilRegraTransacaoByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Json NoAssociations query by search for TcsPerfilRegraTransacao.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraTransacaoByEnti" +
                    "tySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraTransacaoByEntityS" +
                "earchNoAssociations", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraTransacaoByEntityS" +
                "earchNoAssociationsResponse")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonTcsPerfilRegraTransacaoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsPerfilRegraTransacao results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraTransacao> EndGetJsonTcsPerfilRegraTransacaoByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Unfiltered Json NoAssociations query for TcsPerfilRegraTransacao.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraTransacaoNoAss" +
                    "ociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraTransacaoNoAssoci" +
                "ations", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilRegraTransacaoNoAssociationsRes" +
                "ponse")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonTcsPerfilRegraTransacaoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsPerfilRegraTransacao results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraTransacao> EndGetJsonTcsPerfilRegraTransacaoNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Unfiltered Json query for TcsPerfilTransacaoFiltro.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilTransacaoFiltroDomai" +
                    "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilTransacaoFiltro", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilTransacaoFiltroResponse")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonTcsPerfilTransacaoFiltro(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsPerfilTransacaoFiltro results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilTransacaoFiltro> EndGetJsonTcsPerfilTransacaoFiltro(System.IAsyncResult result);
            
            /// <summary>
            /// Json query by search for TcsPerfilTransacaoFiltro.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilTransacaoFiltroByEnt" +
                    "itySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilTransacaoFiltroByEntity" +
                "Search", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilTransacaoFiltroByEntitySearchR" +
                "esponse")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonTcsPerfilTransacaoFiltroByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsPerfilTransacaoFiltro results for the search.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilTransacaoFiltro> EndGetJsonTcsPerfilTransacaoFiltroByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Json NoAssociations query by search for TcsPerfilTransacaoFiltro.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilTransacaoFiltroByEnt" +
                    "itySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilTransacaoFiltroByEntity" +
                "SearchNoAssociations", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilTransacaoFiltroByEntity" +
                "SearchNoAssociationsResponse")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonTcsPerfilTransacaoFiltroByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsPerfilTransacaoFiltro results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilTransacaoFiltro> EndGetJsonTcsPerfilTransacaoFiltroByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Unfiltered Json NoAssociations query for TcsPerfilTransacaoFiltro.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilTransacaoFiltroNoAs" +
                    "sociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilTransacaoFiltroNoAssoc" +
                "iations", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsPerfilTransacaoFiltroNoAssociation" +
                "sResponse")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonTcsPerfilTransacaoFiltroNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsPerfilTransacaoFiltro results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilTransacaoFiltro> EndGetJsonTcsPerfilTransacaoFiltroNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Unfiltered Json query for TcsUsuarioPerfil, which opens the last four-member Json
            /// query set.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsUsuarioPerfilDomainServiceF" +
                    "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsUsuarioPerfil", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsUsuarioPerfilResponse")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonTcsUsuarioPerfil(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsUsuarioPerfil results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsUsuarioPerfil> EndGetJsonTcsUsuarioPerfil(System.IAsyncResult result);
            
            /// <summary>
            /// Json query by search for TcsUsuarioPerfil.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsUsuarioPerfilByEntitySearch" +
                    "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsUsuarioPerfilByEntitySearch", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsUsuarioPerfilByEntitySearch" +
                "Response")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonTcsUsuarioPerfilByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsUsuarioPerfil results for the search.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsUsuarioPerfil> EndGetJsonTcsUsuarioPerfilByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Json NoAssociations query by search for TcsUsuarioPerfil.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsUsuarioPerfilByEntitySearch" +
                    "NoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsUsuarioPerfilByEntitySearchNo" +
                "Associations", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsUsuarioPerfilByEntitySearchNoAssoc" +
                "iationsResponse")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonTcsUsuarioPerfilByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsUsuarioPerfil results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsUsuarioPerfil> EndGetJsonTcsUsuarioPerfilByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Unfiltered Json NoAssociations query for TcsUsuarioPerfil, the last operation with
            /// WebGet in this contract.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsUsuarioPerfilNoAssociation" +
                    "sDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsUsuarioPerfilNoAssociations", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetJsonTcsUsuarioPerfilNoAssociationsRe" +
                "sponse")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonTcsUsuarioPerfilNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsUsuarioPerfil results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsUsuarioPerfil> EndGetJsonTcsUsuarioPerfilNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Non-Json filtered lookup for LookUpTcsObjeto. It takes three strings: propertyName,
            /// serializedPropertyValue and serializedEntitySearch. The Json form takes only the
            /// first two. All three are strings, so their order is checked only by position.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetLookUpTcsObjetoDomainServiceFaul" +
                    "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetLookUpTcsObjeto", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetLookUpTcsObjetoResponse")]
            System.IAsyncResult BeginGetLookUpTcsObjeto(string propertyName, string serializedPropertyValue, string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns LookUpTcsObjeto items.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsObjeto> EndGetLookUpTcsObjeto(System.IAsyncResult result);
            
            /// <summary>
            /// Lookup for LookUpTcsObjeto driven by a serialized search alone, with no property
            /// pair.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetLookUpTcsObjetoByEntitySearch", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetLookUpTcsObjetoByEntitySearchResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetLookUpTcsObjetoByEntitySearchDom" +
                    "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpTcsObjetoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields LookUpTcsObjeto items for the search.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsObjeto> EndGetLookUpTcsObjetoByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Three-string lookup for LookUpTcsPerfilRegraColuna.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetLookUpTcsPerfilRegraColunaDomain" +
                    "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetLookUpTcsPerfilRegraColuna", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetLookUpTcsPerfilRegraColunaResponse")]
            System.IAsyncResult BeginGetLookUpTcsPerfilRegraColuna(string propertyName, string serializedPropertyValue, string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns LookUpTcsPerfilRegraColuna items.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsPerfilRegraColuna> EndGetLookUpTcsPerfilRegraColuna(System.IAsyncResult result);
            
            /// <summary>
            /// Search-only lookup for LookUpTcsPerfilRegraColuna. Its Action literal is split
            /// before the final "h" of "Search".
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetLookUpTcsPerfilRegraColunaByEntitySearc" +
                "h", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetLookUpTcsPerfilRegraColunaByEntitySearchRespo" +
                "nse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetLookUpTcsPerfilRegraColunaByEnti" +
                    "tySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpTcsPerfilRegraColunaByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields LookUpTcsPerfilRegraColuna items.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsPerfilRegraColuna> EndGetLookUpTcsPerfilRegraColunaByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Three-string lookup for LookUpTcsPerfilRegraModulo.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetLookUpTcsPerfilRegraModulo", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetLookUpTcsPerfilRegraModuloResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetLookUpTcsPerfilRegraModuloDomain" +
                    "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpTcsPerfilRegraModulo(string propertyName, string serializedPropertyValue, string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns LookUpTcsPerfilRegraModulo items.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsPerfilRegraModulo> EndGetLookUpTcsPerfilRegraModulo(System.IAsyncResult result);
            
            /// <summary>
            /// Search-only lookup for LookUpTcsPerfilRegraModulo.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetLookUpTcsPerfilRegraModuloByEntitySearc" +
                "h", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetLookUpTcsPerfilRegraModuloByEntitySearchRespo" +
                "nse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetLookUpTcsPerfilRegraModuloByEnti" +
                    "tySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpTcsPerfilRegraModuloByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields LookUpTcsPerfilRegraModulo items.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsPerfilRegraModulo> EndGetLookUpTcsPerfilRegraModuloByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Three-string lookup for LookUpTcsPerfilRegraTransacao.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetLookUpTcsPerfilRegraTransacao", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetLookUpTcsPerfilRegraTransacaoResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetLookUpTcsPerfilRegraTransacaoDom" +
                    "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpTcsPerfilRegraTransacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns LookUpTcsPerfilRegraTransacao items.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsPerfilRegraTransacao> EndGetLookUpTcsPerfilRegraTransacao(System.IAsyncResult result);
            
            /// <summary>
            /// Search-only lookup for LookUpTcsPerfilRegraTransacao.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetLookUpTcsPerfilRegraTransacaoByEnt" +
                    "itySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetLookUpTcsPerfilRegraTransacaoByEntityS" +
                "earch", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetLookUpTcsPerfilRegraTransacaoByEntitySearchRe" +
                "sponse")]
            System.IAsyncResult BeginGetLookUpTcsPerfilRegraTransacaoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields LookUpTcsPerfilRegraTransacao items.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsPerfilRegraTransacao> EndGetLookUpTcsPerfilRegraTransacaoByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Three-string lookup for LookUpTcsUsuario.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetLookUpTcsUsuario", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetLookUpTcsUsuarioResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetLookUpTcsUsuarioDomainServiceFau" +
                    "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpTcsUsuario(string propertyName, string serializedPropertyValue, string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns LookUpTcsUsuario items.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsUsuario> EndGetLookUpTcsUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// Search-only lookup for LookUpTcsUsuario, the last of the non-Json lookups.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetLookUpTcsUsuarioByEntitySearchDom" +
                    "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetLookUpTcsUsuarioByEntitySearch", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetLookUpTcsUsuarioByEntitySearchRe" +
                "sponse")]
            System.IAsyncResult BeginGetLookUpTcsUsuarioByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields LookUpTcsUsuario items.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsUsuario> EndGetLookUpTcsUsuarioByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Non-Json form of GetJsonMetaData, with the same entityName input and string result.
            /// It has no WebGet.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetMetaDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetMetaData", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetMetaDataResponse")]
            System.IAsyncResult BeginGetMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the metadata string as sent; null reaches the caller unchanged.
            /// </summary>
            string EndGetMetaData(System.IAsyncResult result);
            
            /// <summary>
            /// Paged query for TcsFiltroExpressaoView without WebGet.
            /// GetTcsFiltroExpressaoViewCounting takes the same serializedEntitySearch. If both get
            /// the same string and the count comes back as 95, paging with take 20 needs ceil(95 /
            /// 20) = 5 calls, with skip 0, 20, 40, 60 and 80, and the last holds 15 items.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetPagedTcsFiltroExpressaoView", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetPagedTcsFiltroExpressaoViewResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetPagedTcsFiltroExpressaoViewDomai" +
                    "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedTcsFiltroExpressaoView(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns one page of TcsFiltroExpressaoView.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsFiltroExpressaoView> EndGetPagedTcsFiltroExpressaoView(System.IAsyncResult result);
            
            /// <summary>
            /// Paged query for TcsPerfil, paired with GetTcsPerfilCounting for the total.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetPagedTcsPerfilDomainServiceFaul" +
                    "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetPagedTcsPerfil", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetPagedTcsPerfilResponse")]
            System.IAsyncResult BeginGetPagedTcsPerfil(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields a page of TcsPerfil.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfil> EndGetPagedTcsPerfil(System.IAsyncResult result);
            
            /// <summary>
            /// Paged query for TcsPerfilRegraColuna, paired with GetTcsPerfilRegraColunaCounting.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetPagedTcsPerfilRegraColunaDomainS" +
                    "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetPagedTcsPerfilRegraColuna", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetPagedTcsPerfilRegraColunaResponse")]
            System.IAsyncResult BeginGetPagedTcsPerfilRegraColuna(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a page of TcsPerfilRegraColuna.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraColuna> EndGetPagedTcsPerfilRegraColuna(System.IAsyncResult result);
            
            /// <summary>
            /// Paged query for TcsPerfilRegraModulo, paired with GetTcsPerfilRegraModuloCounting.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetPagedTcsPerfilRegraModuloDomainS" +
                    "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetPagedTcsPerfilRegraModulo", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetPagedTcsPerfilRegraModuloResponse")]
            System.IAsyncResult BeginGetPagedTcsPerfilRegraModulo(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields a page of TcsPerfilRegraModulo.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraModulo> EndGetPagedTcsPerfilRegraModulo(System.IAsyncResult result);
            
            /// <summary>
            /// Paged query for TcsPerfilRegraTransacao, paired with
            /// GetTcsPerfilRegraTransacaoCounting.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetPagedTcsPerfilRegraTransacaoDom" +
                    "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetPagedTcsPerfilRegraTransacao", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetPagedTcsPerfilRegraTransacaoRespo" +
                "nse")]
            System.IAsyncResult BeginGetPagedTcsPerfilRegraTransacao(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a page of TcsPerfilRegraTransacao.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraTransacao> EndGetPagedTcsPerfilRegraTransacao(System.IAsyncResult result);
            
            /// <summary>
            /// Paged query for TcsPerfilTransacaoFiltro, paired with
            /// GetTcsPerfilTransacaoFiltroCounting.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetPagedTcsPerfilTransacaoFiltroDom" +
                    "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetPagedTcsPerfilTransacaoFiltro", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetPagedTcsPerfilTransacaoFiltroRe" +
                "sponse")]
            System.IAsyncResult BeginGetPagedTcsPerfilTransacaoFiltro(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields a page of TcsPerfilTransacaoFiltro.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilTransacaoFiltro> EndGetPagedTcsPerfilTransacaoFiltro(System.IAsyncResult result);
            
            /// <summary>
            /// Paged query for TcsUsuarioPerfil, paired with GetTcsUsuarioPerfilCounting.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetPagedTcsUsuarioPerfilDomainServic" +
                    "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetPagedTcsUsuarioPerfil", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetPagedTcsUsuarioPerfilResponse")]
            System.IAsyncResult BeginGetPagedTcsUsuarioPerfil(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a page of TcsUsuarioPerfil.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsUsuarioPerfil> EndGetPagedTcsUsuarioPerfil(System.IAsyncResult result);
            
            /// <summary>
            /// Unfiltered non-Json query for TcsFiltroExpressaoView. The set that follows adds
            /// ByEntitySearchId and Counting to the four forms of the Json set.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsFiltroExpressaoViewDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsFiltroExpressaoView", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsFiltroExpressaoViewResponse")]
            System.IAsyncResult BeginGetTcsFiltroExpressaoView(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsFiltroExpressaoView results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsFiltroExpressaoView> EndGetTcsFiltroExpressaoView(System.IAsyncResult result);
            
            /// <summary>
            /// Non-Json query by serialized search for TcsFiltroExpressaoView.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsFiltroExpressaoViewByEntitySearch", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsFiltroExpressaoViewByEntitySear" +
                "chResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsFiltroExpressaoViewByEntitySe" +
                    "archDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsFiltroExpressaoViewByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsFiltroExpressaoView results for the search.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsFiltroExpressaoView> EndGetTcsFiltroExpressaoViewByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Query for TcsFiltroExpressaoView keyed by a Guid rather than a serialized search.
            /// Guid is a value type, so this argument can never be null. It takes the same kind of
            /// id that AddEntitySearchId and RemoveEntitySearchId do.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsFiltroExpressaoViewByEntitySear" +
                "chId", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsFiltroExpressaoViewByEntitySearchIdRes" +
                "ponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsFiltroExpressaoViewByEntitySe" +
                    "archIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsFiltroExpressaoViewByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsFiltroExpressaoView results for the id.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsFiltroExpressaoView> EndGetTcsFiltroExpressaoViewByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the search-id query for TcsFiltroExpressaoView, with the same
            /// Guid input and result type.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsFiltroExpressaoViewByEntitySe" +
                    "archIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsFiltroExpressaoViewByEntitySear" +
                "chIdNoAssociations", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsFiltroExpressaoViewByEntitySear" +
                "chIdNoAssociationsResponse")]
            System.IAsyncResult BeginGetTcsFiltroExpressaoViewByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsFiltroExpressaoView results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsFiltroExpressaoView> EndGetTcsFiltroExpressaoViewByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Non-Json NoAssociations query by serialized search for TcsFiltroExpressaoView.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsFiltroExpressaoViewByEntitySear" +
                "chNoAssociations", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsFiltroExpressaoViewByEntitySear" +
                "chNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsFiltroExpressaoViewByEntitySe" +
                    "archNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsFiltroExpressaoViewByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsFiltroExpressaoView results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsFiltroExpressaoView> EndGetTcsFiltroExpressaoViewByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Counts TcsFiltroExpressaoView items for a serialized search. The reply is a plain
            /// int, not a QueryResult, so it tops out at 2,147,483,647.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsFiltroExpressaoViewCountingD" +
                    "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsFiltroExpressaoViewCounting", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsFiltroExpressaoViewCountingRes" +
                "ponse")]
            System.IAsyncResult BeginGetTcsFiltroExpressaoViewCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the count as an int. A fault is thrown here instead of a count being
            /// returned, so a caller never mistakes a failure for zero.
            /// </summary>
            int EndGetTcsFiltroExpressaoViewCounting(System.IAsyncResult result);
            
            /// <summary>
            /// Unfiltered non-Json NoAssociations query for TcsFiltroExpressaoView. Its Action ends
            /// in an empty literal, which adds nothing to the name.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsFiltroExpressaoViewNoAssociations" +
                "", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsFiltroExpressaoViewNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsFiltroExpressaoViewNoAssociat" +
                    "ionsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsFiltroExpressaoViewNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsFiltroExpressaoView results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsFiltroExpressaoView> EndGetTcsFiltroExpressaoViewNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Unfiltered non-Json query for TcsPerfil, opening its eight-operation set of plain,
            /// search, search id, NoAssociations and Counting forms.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfil", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsPerfil(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsPerfil results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfil> EndGetTcsPerfil(System.IAsyncResult result);
            
            /// <summary>
            /// Query by serialized search for TcsPerfil.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilByEntitySearchDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilByEntitySearch", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilByEntitySearchResponse")]
            System.IAsyncResult BeginGetTcsPerfilByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsPerfil results for the search.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfil> EndGetTcsPerfilByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Query by search id for TcsPerfil, using the same Guid type as AddEntitySearchId.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilByEntitySearchIdDomain" +
                    "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilByEntitySearchId", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilByEntitySearchIdResponse")]
            System.IAsyncResult BeginGetTcsPerfilByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsPerfil results for the id.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfil> EndGetTcsPerfilByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// NoAssociations query by search id for TcsPerfil.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilByEntitySearchIdNoAssoc" +
                    "iationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilByEntitySearchIdNoAssociati" +
                "ons", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilByEntitySearchIdNoAssociationsRespon" +
                "se")]
            System.IAsyncResult BeginGetTcsPerfilByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsPerfil results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfil> EndGetTcsPerfilByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// NoAssociations query by serialized search for TcsPerfil.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilByEntitySearchNoAssociat" +
                    "ionsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilByEntitySearchNoAssociation" +
                "s", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilByEntitySearchNoAssociationsResponse" +
                "")]
            System.IAsyncResult BeginGetTcsPerfilByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsPerfil results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfil> EndGetTcsPerfilByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Counts TcsPerfil items for a serialized search, returning an int.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilCounting", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilCountingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilCountingDomainServiceFa" +
                    "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsPerfilCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields the TcsPerfil count.
            /// </summary>
            int EndGetTcsPerfilCounting(System.IAsyncResult result);
            
            /// <summary>
            /// Unfiltered NoAssociations query for TcsPerfil.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilNoAssociationsDomainServ" +
                    "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilNoAssociations", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilNoAssociationsResponse")]
            System.IAsyncResult BeginGetTcsPerfilNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsPerfil results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfil> EndGetTcsPerfilNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Unfiltered non-Json query for TcsPerfilRegraColuna.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraColunaDomainService" +
                    "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraColuna", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraColunaResponse")]
            System.IAsyncResult BeginGetTcsPerfilRegraColuna(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsPerfilRegraColuna results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraColuna> EndGetTcsPerfilRegraColuna(System.IAsyncResult result);
            
            /// <summary>
            /// Query by serialized search for TcsPerfilRegraColuna.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraColunaByEntitySear" +
                    "chDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraColunaByEntitySearch", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraColunaByEntitySearc" +
                "hResponse")]
            System.IAsyncResult BeginGetTcsPerfilRegraColunaByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsPerfilRegraColuna results for the search.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraColuna> EndGetTcsPerfilRegraColunaByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Query by search id for TcsPerfilRegraColuna.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraColunaByEntitySear" +
                    "chIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraColunaByEntitySearchId", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraColunaByEntitySea" +
                "rchIdResponse")]
            System.IAsyncResult BeginGetTcsPerfilRegraColunaByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsPerfilRegraColuna results for the id.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraColuna> EndGetTcsPerfilRegraColunaByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// NoAssociations query by search id for TcsPerfilRegraColuna.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraColunaByEntitySear" +
                    "chIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraColunaByEntitySearchId" +
                "NoAssociations", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraColunaByEntitySearchId" +
                "NoAssociationsResponse")]
            System.IAsyncResult BeginGetTcsPerfilRegraColunaByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsPerfilRegraColuna results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraColuna> EndGetTcsPerfilRegraColunaByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// NoAssociations query by serialized search for TcsPerfilRegraColuna.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraColunaByEntitySear" +
                    "chNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraColunaByEntitySearchNo" +
                "Associations", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraColunaByEntitySearchNoAsso" +
                "ciationsResponse")]
            System.IAsyncResult BeginGetTcsPerfilRegraColunaByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsPerfilRegraColuna results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraColuna> EndGetTcsPerfilRegraColunaByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Counts TcsPerfilRegraColuna items for a serialized search.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraColunaCountingDomai" +
                    "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraColunaCounting", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraColunaCountingResp" +
                "onse")]
            System.IAsyncResult BeginGetTcsPerfilRegraColunaCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the TcsPerfilRegraColuna count as an int.
            /// </summary>
            int EndGetTcsPerfilRegraColunaCounting(System.IAsyncResult result);
            
            /// <summary>
            /// Unfiltered NoAssociations query for TcsPerfilRegraColuna.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraColunaNoAssociation" +
                    "sDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraColunaNoAssociations", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraColunaNoAssociationsR" +
                "esponse")]
            System.IAsyncResult BeginGetTcsPerfilRegraColunaNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsPerfilRegraColuna results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraColuna> EndGetTcsPerfilRegraColunaNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Unfiltered non-Json query for TcsPerfilRegraModulo.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraModuloDomainServic" +
                    "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraModulo", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraModuloResponse")]
            System.IAsyncResult BeginGetTcsPerfilRegraModulo(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsPerfilRegraModulo results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraModulo> EndGetTcsPerfilRegraModulo(System.IAsyncResult result);
            
            /// <summary>
            /// Query by serialized search for TcsPerfilRegraModulo.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraModuloByEntitySearch" +
                "", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraModuloByEntitySearchResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraModuloByEntitySearc" +
                    "hDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsPerfilRegraModuloByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsPerfilRegraModulo results for the search.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraModulo> EndGetTcsPerfilRegraModuloByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Query by search id for TcsPerfilRegraModulo.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraModuloByEntitySear" +
                    "chIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraModuloByEntitySearchId", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraModuloByEntitySearc" +
                "hIdResponse")]
            System.IAsyncResult BeginGetTcsPerfilRegraModuloByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsPerfilRegraModulo results for the id.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraModulo> EndGetTcsPerfilRegraModuloByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// NoAssociations query by search id for TcsPerfilRegraModulo.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraModuloByEntitySear" +
                "chIdNoAssociations", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraModuloByEntitySear" +
                "chIdNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraModuloByEntitySear" +
                    "chIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsPerfilRegraModuloByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsPerfilRegraModulo results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraModulo> EndGetTcsPerfilRegraModuloByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// NoAssociations query by serialized search for TcsPerfilRegraModulo.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraModuloByEntitySear" +
                    "chNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraModuloByEntitySearchNo" +
                "Associations", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraModuloByEntitySearchNoAsso" +
                "ciationsResponse")]
            System.IAsyncResult BeginGetTcsPerfilRegraModuloByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsPerfilRegraModulo results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraModulo> EndGetTcsPerfilRegraModuloByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Counts TcsPerfilRegraModulo items for a serialized search.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraModuloCountingDoma" +
                    "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraModuloCounting", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraModuloCountingResp" +
                "onse")]
            System.IAsyncResult BeginGetTcsPerfilRegraModuloCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields the TcsPerfilRegraModulo count.
            /// </summary>
            int EndGetTcsPerfilRegraModuloCounting(System.IAsyncResult result);
            
            /// <summary>
            /// Unfiltered NoAssociations query for TcsPerfilRegraModulo.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraModuloNoAssociations" +
                "", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraModuloNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraModuloNoAssociatio" +
                    "nsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsPerfilRegraModuloNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsPerfilRegraModulo results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraModulo> EndGetTcsPerfilRegraModuloNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Unfiltered non-Json query for TcsPerfilRegraTransacao.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraTransacaoDomainS" +
                    "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraTransacao", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraTransacaoResponse")]
            System.IAsyncResult BeginGetTcsPerfilRegraTransacao(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsPerfilRegraTransacao results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraTransacao> EndGetTcsPerfilRegraTransacao(System.IAsyncResult result);
            
            /// <summary>
            /// Query by serialized search for TcsPerfilRegraTransacao.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraTransacaoByEntit" +
                    "ySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraTransacaoByEntitySear" +
                "ch", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraTransacaoByEntitySearchRespons" +
                "e")]
            System.IAsyncResult BeginGetTcsPerfilRegraTransacaoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsPerfilRegraTransacao results for the search.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraTransacao> EndGetTcsPerfilRegraTransacaoByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Query by search id for TcsPerfilRegraTransacao.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraTransacaoByEntit" +
                    "ySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraTransacaoByEntitySear" +
                "chId", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraTransacaoByEntitySearchIdR" +
                "esponse")]
            System.IAsyncResult BeginGetTcsPerfilRegraTransacaoByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsPerfilRegraTransacao results for the id.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraTransacao> EndGetTcsPerfilRegraTransacaoByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// NoAssociations query by search id for TcsPerfilRegraTransacao.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraTransacaoByEntit" +
                    "ySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraTransacaoByEntitySear" +
                "chIdNoAssociations", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraTransacaoByEntitySear" +
                "chIdNoAssociationsResponse")]
            System.IAsyncResult BeginGetTcsPerfilRegraTransacaoByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsPerfilRegraTransacao results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraTransacao> EndGetTcsPerfilRegraTransacaoByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// NoAssociations query by serialized search for TcsPerfilRegraTransacao.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraTransacaoByEntit" +
                    "ySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraTransacaoByEntitySear" +
                "chNoAssociations", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraTransacaoByEntitySear" +
                "chNoAssociationsResponse")]
            System.IAsyncResult BeginGetTcsPerfilRegraTransacaoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsPerfilRegraTransacao results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraTransacao> EndGetTcsPerfilRegraTransacaoByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Counts TcsPerfilRegraTransacao items for a serialized search.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraTransacaoCounting" +
                "", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraTransacaoCountingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraTransacaoCounting" +
                    "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsPerfilRegraTransacaoCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the TcsPerfilRegraTransacao count as an int.
            /// </summary>
            int EndGetTcsPerfilRegraTransacaoCounting(System.IAsyncResult result);
            
            /// <summary>
            /// Unfiltered NoAssociations query for TcsPerfilRegraTransacao.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraTransacaoNoAssoc" +
                    "iationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraTransacaoNoAssociatio" +
                "ns", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilRegraTransacaoNoAssociationsRespon" +
                "se")]
            System.IAsyncResult BeginGetTcsPerfilRegraTransacaoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsPerfilRegraTransacao results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraTransacao> EndGetTcsPerfilRegraTransacaoNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Unfiltered non-Json query for TcsPerfilTransacaoFiltro.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilTransacaoFiltroDomainS" +
                    "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilTransacaoFiltro", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilTransacaoFiltroResponse")]
            System.IAsyncResult BeginGetTcsPerfilTransacaoFiltro(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsPerfilTransacaoFiltro results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilTransacaoFiltro> EndGetTcsPerfilTransacaoFiltro(System.IAsyncResult result);
            
            /// <summary>
            /// Query by serialized search for TcsPerfilTransacaoFiltro.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilTransacaoFiltroByEntit" +
                    "ySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilTransacaoFiltroByEntitySear" +
                "ch", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilTransacaoFiltroByEntitySearchRespons" +
                "e")]
            System.IAsyncResult BeginGetTcsPerfilTransacaoFiltroByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsPerfilTransacaoFiltro results for the search.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilTransacaoFiltro> EndGetTcsPerfilTransacaoFiltroByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Query by search id for TcsPerfilTransacaoFiltro.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilTransacaoFiltroByEntit" +
                    "ySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilTransacaoFiltroByEntitySear" +
                "chId", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilTransacaoFiltroByEntitySearchIdR" +
                "esponse")]
            System.IAsyncResult BeginGetTcsPerfilTransacaoFiltroByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsPerfilTransacaoFiltro results for the id.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilTransacaoFiltro> EndGetTcsPerfilTransacaoFiltroByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// NoAssociations query by search id for TcsPerfilTransacaoFiltro.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilTransacaoFiltroByEntit" +
                    "ySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilTransacaoFiltroByEntitySear" +
                "chIdNoAssociations", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilTransacaoFiltroByEntitySear" +
                "chIdNoAssociationsResponse")]
            System.IAsyncResult BeginGetTcsPerfilTransacaoFiltroByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsPerfilTransacaoFiltro results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilTransacaoFiltro> EndGetTcsPerfilTransacaoFiltroByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// NoAssociations query by serialized search for TcsPerfilTransacaoFiltro.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilTransacaoFiltroByEntitySear" +
                "chNoAssociations", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilTransacaoFiltroByEntitySear" +
                "chNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilTransacaoFiltroByEntitySe" +
                    "archNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsPerfilTransacaoFiltroByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsPerfilTransacaoFiltro results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilTransacaoFiltro> EndGetTcsPerfilTransacaoFiltroByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Counts TcsPerfilTransacaoFiltro items for a serialized search.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilTransacaoFiltroCountin" +
                    "gDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilTransacaoFiltroCounting", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilTransacaoFiltroCou" +
                "ntingResponse")]
            System.IAsyncResult BeginGetTcsPerfilTransacaoFiltroCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields the TcsPerfilTransacaoFiltro count.
            /// </summary>
            int EndGetTcsPerfilTransacaoFiltroCounting(System.IAsyncResult result);
            
            /// <summary>
            /// Unfiltered NoAssociations query for TcsPerfilTransacaoFiltro.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilTransacaoFiltroNoAssociati" +
                "ons", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilTransacaoFiltroNoAssociationsRespo" +
                "nse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsPerfilTransacaoFiltroNoAsso" +
                    "ciationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsPerfilTransacaoFiltroNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsPerfilTransacaoFiltro results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilTransacaoFiltro> EndGetTcsPerfilTransacaoFiltroNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Unfiltered non-Json query for TcsUsuarioPerfil, opening the last eight-operation
            /// set.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsUsuarioPerfilDomainService" +
                    "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsUsuarioPerfil", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsUsuarioPerfilResponse")]
            System.IAsyncResult BeginGetTcsUsuarioPerfil(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsUsuarioPerfil results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsUsuarioPerfil> EndGetTcsUsuarioPerfil(System.IAsyncResult result);
            
            /// <summary>
            /// Query by serialized search for TcsUsuarioPerfil.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsUsuarioPerfilByEntitySearchDo" +
                    "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsUsuarioPerfilByEntitySearch", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsUsuarioPerfilByEntitySearch" +
                "Response")]
            System.IAsyncResult BeginGetTcsUsuarioPerfilByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsUsuarioPerfil results for the search.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsUsuarioPerfil> EndGetTcsUsuarioPerfilByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Query by search id for TcsUsuarioPerfil.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsUsuarioPerfilByEntitySearchId" +
                    "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsUsuarioPerfilByEntitySearchId", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsUsuarioPerfilByEntitySearch" +
                "IdResponse")]
            System.IAsyncResult BeginGetTcsUsuarioPerfilByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsUsuarioPerfil results for the id.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsUsuarioPerfil> EndGetTcsUsuarioPerfilByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// NoAssociations query by search id for TcsUsuarioPerfil.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsUsuarioPerfilByEntitySearchId" +
                    "NoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsUsuarioPerfilByEntitySearchIdNo" +
                "Associations", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsUsuarioPerfilByEntitySearchIdNoAss" +
                "ociationsResponse")]
            System.IAsyncResult BeginGetTcsUsuarioPerfilByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsUsuarioPerfil results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsUsuarioPerfil> EndGetTcsUsuarioPerfilByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// NoAssociations query by serialized search for TcsUsuarioPerfil.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsUsuarioPerfilByEntitySearchNo" +
                    "AssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsUsuarioPerfilByEntitySearchNoAsso" +
                "ciations", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsUsuarioPerfilByEntitySearchNoAssociati" +
                "onsResponse")]
            System.IAsyncResult BeginGetTcsUsuarioPerfilByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsUsuarioPerfil results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsUsuarioPerfil> EndGetTcsUsuarioPerfilByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Counts TcsUsuarioPerfil items for a serialized search.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsUsuarioPerfilCountingDomain" +
                    "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsUsuarioPerfilCounting", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsUsuarioPerfilCountingResponse")]
            System.IAsyncResult BeginGetTcsUsuarioPerfilCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the TcsUsuarioPerfil count as an int.
            /// </summary>
            int EndGetTcsUsuarioPerfilCounting(System.IAsyncResult result);
            
            /// <summary>
            /// Unfiltered NoAssociations query for TcsUsuarioPerfil.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/GetTcsUsuarioPerfilNoAssociations", ReplyAction="http://tempuri.org/TcsPerfilDomainService/GetTcsUsuarioPerfilNoAssociationsRespo" +
                "nse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/GetTcsUsuarioPerfilNoAssociationsD" +
                    "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsUsuarioPerfilNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields TcsUsuarioPerfil results.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsPerfil.TcsUsuarioPerfil> EndGetTcsUsuarioPerfilNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Takes the same Guid type as AddEntitySearchId and returns nothing. Like its
            /// counterpart, it reports failure only through the fault thrown by
            /// EndRemoveEntitySearchId.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/RemoveEntitySearchIdDomainService" +
                    "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/RemoveEntitySearchId", ReplyAction="http://tempuri.org/TcsPerfilDomainService/RemoveEntitySearchIdResponse")]
            System.IAsyncResult BeginRemoveEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void End method: it must still be called with the IAsyncResult from
            /// BeginRemoveEntitySearchId, because otherwise a DomainServiceFault from the service
            /// goes unobserved.
            /// </summary>
            void EndRemoveEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// The only operation that takes a collection as input: a sequence of ChangeSetEntry
            /// sent as one request. The reply is another sequence of ChangeSetEntry rather than a
            /// QueryResult.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPerfilDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TcsPerfilDomainService/SubmitChanges", ReplyAction="http://tempuri.org/TcsPerfilDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<global::System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the ChangeSetEntry sequence from the service. A DomainServiceFault is thrown
            /// here instead of a sequence being returned.
            /// </summary>
            System.Collections.Generic.IEnumerable<global::System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        #endregion
    }
}
