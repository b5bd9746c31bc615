/*
 * Declares, inside the partial DomainContext class TcsUsuarioDomainContext, the WCF service
 * contract the client uses to call the operations of TcsUsuarioDomainService. Each operation
 * follows the asynchronous Begin/End pattern: a Begin method sends the request with its arguments,
 * an AsyncCallback and a state object, and the matching End method, called with the IAsyncResult
 * that Begin returned, yields the reply or throws the declared DomainServiceFault. The operations
 * fall into families for each entity type: full reads, reads by a serialized search or by a search
 * Guid, paged reads with skip and take, counts, lookups, metadata, Clear calls and a single
 * SubmitChanges. Every operation whose name contains Json carries WebGet and goes out as an HTTP
 * GET, and the others use the default POST. The contract holds no state; a caller must pair each
 * Begin with its End, and an editor must keep every Action string matched to the server.
 */
namespace Beltaro.TCS0101.BO.TcsUsuario {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    
    
    public sealed partial class TcsUsuarioDomainContext : DomainContext {
        /// <summary>
        /// The attribute sets no Name or Namespace, so each operation's wire identity rests on the
        /// explicit Action and ReplyAction strings on each member. Those strings name
        /// TcsUsuarioDomainService rather than this interface, and they, not the C# member names,
        /// are what the server matches. Editing any of them without the same change on the server
        /// makes the request unroutable.
        /// </summary>
        [ServiceContractAttribute()]
        public interface ITcsUsuarioDomainServiceContract {
            /// <summary>
            /// AddEntitySearchId is the only operation here that takes both a Guid and a raw
            /// definition string. It has no WebGet, so both values go in a POST body. The fault
            /// Action joins two literals, the second of them empty, into one compile-time constant,
            /// so the "+" splits seen throughout change nothing on the wire. A server-side
            /// DomainServiceFault reaches the caller as a FaultException&lt;DomainServiceFault&gt;
            /// thrown from the End method.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/AddEntitySearchIdDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/AddEntitySearchId", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/AddEntitySearchIdResponse")]
            System.IAsyncResult BeginAddEntitySearchId(System.Guid entitySearchId, string searchDefinition, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns void, but it must still be called once with the IAsyncResult
            /// from BeginAddEntitySearchId. Only End rethrows a fault, a timeout or a communication
            /// error, so skipping it lets a failed add go unnoticed.
            /// </summary>
            void EndAddEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// The only arguments are the callback and the state object. With WebGet, the call is
            /// an HTTP GET whose default URI template is the bare operation name with no query
            /// parameters. The fault contract is the same DomainServiceFault type used by every
            /// member, and only its Action string differs.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/ClearJsonTcsFiltroExpressaoViewDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/ClearJsonTcsFiltroExpressaoView", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/ClearJsonTcsFiltroExpressaoViewResponse")]
            System.IAsyncResult BeginClearJsonTcsFiltroExpressaoView(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns a QueryResult&lt;TcsFiltroExpressaoView&gt; even though the
            /// operation name starts with Clear. The caller therefore reads entities from the reply
            /// just as for a Get, and must not treat the call as fire-and-forget.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsFiltroExpressaoView> EndClearJsonTcsFiltroExpressaoView(System.IAsyncResult result);
            
            /// <summary>
            /// Here OperationContract comes before WebGet, while the member above listed them the
            /// other way round. C# attributes have no order, so these permutations, repeated
            /// throughout the interface, behave the same.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/ClearJsonTcsUsuarioDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/ClearJsonTcsUsuario", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/ClearJsonTcsUsuarioResponse")]
            [WebGetAttribute()]
            System.IAsyncResult BeginClearJsonTcsUsuario(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// With AsyncPattern set, WCF pairs BeginClearJsonTcsUsuario with this method by name,
            /// taking the operation name as the text after Begin and End. Renaming only one half
            /// breaks the pair, and contract loading then fails with an InvalidOperationException.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuario> EndClearJsonTcsUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// This member follows the ClearJson shape for TcsUsuarioGpecon: no data arguments,
            /// WebGet, and one fault contract. The fault Action is split across two literals
            /// mid-word, and the compiler joins them, so the split is purely cosmetic.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/ClearJsonTcsUsuarioGpecon", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/ClearJsonTcsUsuarioGpeconResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/ClearJsonTcsUsuarioGpeconDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginClearJsonTcsUsuarioGpecon(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns a QueryResult of TcsUsuarioGpecon. The element type must
            /// match the type the server returns for this operation, or deserialization of the
            /// reply fails when End runs.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioGpecon> EndClearJsonTcsUsuarioGpecon(System.IAsyncResult result);
            
            /// <summary>
            /// This time WebGet is listed first, again without effect. The operation targets
            /// TcsUsuarioPerfil and sends a parameterless GET.
            /// </summary>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/ClearJsonTcsUsuarioPerfil", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/ClearJsonTcsUsuarioPerfilResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/ClearJsonTcsUsuarioPerfilDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearJsonTcsUsuarioPerfil(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method yields QueryResult&lt;TcsUsuarioPerfil&gt;. An exception raised
            /// during the call is held until this method is invoked, so callers should call it
            /// inside the AsyncCallback and wrap it in their error handling.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioPerfil> EndClearJsonTcsUsuarioPerfil(System.IAsyncResult result);
            
            /// <summary>
            /// This is the ClearJson variant for TcsUsuarioRegraColuna. Its signature is identical
            /// to the other ClearJson members except for the element type of the reply.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/ClearJsonTcsUsuarioRegraColuna", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/ClearJsonTcsUsuarioRegraColunaResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/ClearJsonTcsUsuarioRegraColunaDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginClearJsonTcsUsuarioRegraColuna(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraColuna&gt;. Passing it an
            /// IAsyncResult produced by a different Begin method is invalid under the pattern and
            /// does not give this operation's reply.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraColuna> EndClearJsonTcsUsuarioRegraColuna(System.IAsyncResult result);
            
            /// <summary>
            /// This is the ClearJson variant for TcsUsuarioRegraModulo, again a GET with no query
            /// parameters.
            /// </summary>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/ClearJsonTcsUsuarioRegraModulo", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/ClearJsonTcsUsuarioRegraModuloResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/ClearJsonTcsUsuarioRegraModuloDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearJsonTcsUsuarioRegraModulo(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraModulo&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraModulo> EndClearJsonTcsUsuarioRegraModulo(System.IAsyncResult result);
            
            /// <summary>
            /// This is the ClearJson variant for TcsUsuarioRegraTransacao. Its Action, ReplyAction
            /// and fault Action follow the same scheme as the others: the operation name, the
            /// operation name plus Response, and the operation name plus DomainServiceFault.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/ClearJsonTcsUsuarioRegraTransacao", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/ClearJsonTcsUsuarioRegraTransacaoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/ClearJsonTcsUsuarioRegraTransacaoDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginClearJsonTcsUsuarioRegraTransacao(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraTransacao&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraTransacao> EndClearJsonTcsUsuarioRegraTransacao(System.IAsyncResult result);
            
            /// <summary>
            /// This is the ClearJson variant for TcsUsuarioTransacaoFiltro. Its ReplyAction is
            /// split so that the final letter of Response sits in a second literal, and the joined
            /// constant still reads ...TransacaoFiltroResponse.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/ClearJsonTcsUsuarioTransacaoFiltro", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/ClearJsonTcsUsuarioTransacaoFiltroRespons" +
                "e")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/ClearJsonTcsUsuarioTransacaoFiltroDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearJsonTcsUsuarioTransacaoFiltro(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioTransacaoFiltro&gt;. With this
            /// member, the ClearJson group has covered all eight entity types that the Clear group
            /// below covers.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioTransacaoFiltro> EndClearJsonTcsUsuarioTransacaoFiltro(System.IAsyncResult result);
            
            /// <summary>
            /// ClearTcsFiltroExpressaoView has the same parameters and reply type as its Json twin,
            /// but it carries no WebGet, so it is sent as a POST with an empty body apart from the
            /// operation envelope.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/ClearTcsFiltroExpressaoView", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/ClearTcsFiltroExpressaoViewResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/ClearTcsFiltroExpressaoViewDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearTcsFiltroExpressaoView(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns the same QueryResult&lt;TcsFiltroExpressaoView&gt; type as
            /// EndClearJsonTcsFiltroExpressaoView, so callers can swap between the GET and POST
            /// forms without changing how they read the reply.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsFiltroExpressaoView> EndClearTcsFiltroExpressaoView(System.IAsyncResult result);
            
            /// <summary>
            /// This is the POST form of the Clear operation for TcsUsuario. Its fault Action fits
            /// on one line, with no split literal.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/ClearTcsUsuario", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/ClearTcsUsuarioResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/ClearTcsUsuarioDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearTcsUsuario(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuario&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuario> EndClearTcsUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// This is the POST form of the Clear operation for TcsUsuarioGpecon.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/ClearTcsUsuarioGpecon", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/ClearTcsUsuarioGpeconResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/ClearTcsUsuarioGpeconDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearTcsUsuarioGpecon(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioGpecon&gt;. A fault raised by the
            /// server is rethrown here, not in the Begin call.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioGpecon> EndClearTcsUsuarioGpecon(System.IAsyncResult result);
            
            /// <summary>
            /// This is the POST form of the Clear operation for TcsUsuarioPerfil. Here the fault
            /// contract precedes the operation contract, which again has no effect.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/ClearTcsUsuarioPerfilDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/ClearTcsUsuarioPerfil", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/ClearTcsUsuarioPerfilResponse")]
            System.IAsyncResult BeginClearTcsUsuarioPerfil(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioPerfil&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioPerfil> EndClearTcsUsuarioPerfil(System.IAsyncResult result);
            
            /// <summary>
            /// This is the POST form of the Clear operation for TcsUsuarioRegraColuna.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/ClearTcsUsuarioRegraColunaDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/ClearTcsUsuarioRegraColuna", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/ClearTcsUsuarioRegraColunaResponse")]
            System.IAsyncResult BeginClearTcsUsuarioRegraColuna(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraColuna&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraColuna> EndClearTcsUsuarioRegraColuna(System.IAsyncResult result);
            
            /// <summary>
            /// This is the POST form of the Clear operation for TcsUsuarioRegraModulo.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/ClearTcsUsuarioRegraModulo", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/ClearTcsUsuarioRegraModuloResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/ClearTcsUsuarioRegraModuloDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearTcsUsuarioRegraModulo(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraModulo&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraModulo> EndClearTcsUsuarioRegraModulo(System.IAsyncResult result);
            
            /// <summary>
            /// This is the POST form of the Clear operation for TcsUsuarioRegraTransacao.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/ClearTcsUsuarioRegraTransacaoDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/ClearTcsUsuarioRegraTransacao", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/ClearTcsUsuarioRegraTransacaoResponse")]
            System.IAsyncResult BeginClearTcsUsuarioRegraTransacao(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraTransacao&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraTransacao> EndClearTcsUsuarioRegraTransacao(System.IAsyncResult result);
            
            /// <summary>
            /// This is the POST form of the Clear operation for TcsUsuarioTransacaoFiltro, the last
            /// of the eight Clear operations.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/ClearTcsUsuarioTransacaoFiltro", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/ClearTcsUsuarioTransacaoFiltroRespons" +
                "e")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/ClearTcsUsuarioTransacaoFiltroDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearTcsUsuarioTransacaoFiltro(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioTransacaoFiltro&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioTransacaoFiltro> EndClearTcsUsuarioTransacaoFiltro(System.IAsyncResult result);
            
            /// <summary>
            /// GetAllJsonLookUpTbcGrupoEconomico starts the lookup family. It takes no filter, and
            /// with WebGet it becomes a parameterless GET. Its reply type, LookUpTbcGrupoEconomico,
            /// is a separate type from the entity types used by the Clear and Get operations.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetAllJsonLookUpTbcGrupoEconomicoD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetAllJsonLookUpTbcGrupoEconomico", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetAllJsonLookUpTbcGrupoEconomicoRespon" +
                "se")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetAllJsonLookUpTbcGrupoEconomico(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns a QueryResult of LookUpTbcGrupoEconomico rows. Any paging or
            /// filtering must be done by the caller, because this signature passes no criteria.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTbcGrupoEconomico> EndGetAllJsonLookUpTbcGrupoEconomico(System.IAsyncResult result);
            
            /// <summary>
            /// This is the unfiltered GET lookup for LookUpTbcPfj, with the same shape as the
            /// member above.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetAllJsonLookUpTbcPfj", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetAllJsonLookUpTbcPfjResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetAllJsonLookUpTbcPfjDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllJsonLookUpTbcPfj(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTbcPfj&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTbcPfj> EndGetAllJsonLookUpTbcPfj(System.IAsyncResult result);
            
            /// <summary>
            /// This is the unfiltered GET lookup for LookUpTcsObjeto.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetAllJsonLookUpTcsObjetoDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetAllJsonLookUpTcsObjeto", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetAllJsonLookUpTcsObjetoResponse")]
            System.IAsyncResult BeginGetAllJsonLookUpTcsObjeto(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTcsObjeto&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTcsObjeto> EndGetAllJsonLookUpTcsObjeto(System.IAsyncResult result);
            
            /// <summary>
            /// This is the unfiltered GET lookup for LookUpTcsPerfil.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetAllJsonLookUpTcsPerfil", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetAllJsonLookUpTcsPerfilResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetAllJsonLookUpTcsPerfilDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllJsonLookUpTcsPerfil(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTcsPerfil&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTcsPerfil> EndGetAllJsonLookUpTcsPerfil(System.IAsyncResult result);
            
            /// <summary>
            /// This is the unfiltered GET lookup for LookUpTcsUsuario.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetAllJsonLookUpTcsUsuario", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetAllJsonLookUpTcsUsuarioResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetAllJsonLookUpTcsUsuarioDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllJsonLookUpTcsUsuario(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTcsUsuario&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTcsUsuario> EndGetAllJsonLookUpTcsUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// This is the unfiltered GET lookup for LookUpTcsUsuarioRegraColuna. Here the Action,
            /// the ReplyAction and the fault Action are each split over two literals, and only
            /// their joined values matter.
            /// </summary>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetAllJsonLookUpTcsUsuarioRegraCol" +
                "una", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetAllJsonLookUpTcsUsuarioRegraColunaRespo" +
                "nse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetAllJsonLookUpTcsUsuarioRegraCol" +
                "unaDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllJsonLookUpTcsUsuarioRegraColuna(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTcsUsuarioRegraColuna&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTcsUsuarioRegraColuna> EndGetAllJsonLookUpTcsUsuarioRegraColuna(System.IAsyncResult result);
            
            /// <summary>
            /// This is the unfiltered GET lookup for LookUpTcsUsuarioRegraModulo.
            /// </summary>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetAllJsonLookUpTcsUsuarioRegraMod" +
                "ulo", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetAllJsonLookUpTcsUsuarioRegraModuloRe" +
                "sponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetAllJsonLookUpTcsUsuarioRegraMod" +
                "uloDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllJsonLookUpTcsUsuarioRegraModulo(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTcsUsuarioRegraModulo&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTcsUsuarioRegraModulo> EndGetAllJsonLookUpTcsUsuarioRegraModulo(System.IAsyncResult result);
            
            /// <summary>
            /// This is the unfiltered GET lookup for LookUpTcsUsuarioRegraTransacao, the eighth and
            /// last lookup type in the GetAllJson group.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetAllJsonLookUpTcsUsuarioRegraTra" +
                "nsacaoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetAllJsonLookUpTcsUsuarioRegraTra" +
                "nsacao", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetAllJsonLookUpTcsUsuarioRegraTran" +
                "sacaoResponse")]
            System.IAsyncResult BeginGetAllJsonLookUpTcsUsuarioRegraTransacao(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTcsUsuarioRegraTransacao&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTcsUsuarioRegraTransacao> EndGetAllJsonLookUpTcsUsuarioRegraTransacao(System.IAsyncResult result);
            
            /// <summary>
            /// GetAllLookUpTbcGrupoEconomico is the POST counterpart of
            /// GetAllJsonLookUpTbcGrupoEconomico. It has the same empty argument list and reply
            /// type, and only the missing WebGet and its own Action strings differ.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetAllLookUpTbcGrupoEconomico", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetAllLookUpTbcGrupoEconomicoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetAllLookUpTbcGrupoEconomicoDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllLookUpTbcGrupoEconomico(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTbcGrupoEconomico&gt;, matching its GET
            /// twin.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTbcGrupoEconomico> EndGetAllLookUpTbcGrupoEconomico(System.IAsyncResult result);
            
            /// <summary>
            /// This is the POST unfiltered lookup for LookUpTbcPfj.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetAllLookUpTbcPfj", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetAllLookUpTbcPfjResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetAllLookUpTbcPfjDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllLookUpTbcPfj(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTbcPfj&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTbcPfj> EndGetAllLookUpTbcPfj(System.IAsyncResult result);
            
            /// <summary>
            /// This is the POST unfiltered lookup for LookUpTcsObjeto.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetAllLookUpTcsObjeto", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetAllLookUpTcsObjetoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetAllLookUpTcsObjetoDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllLookUpTcsObjeto(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTcsObjeto&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTcsObjeto> EndGetAllLookUpTcsObjeto(System.IAsyncResult result);
            
            /// <summary>
            /// This is the POST unfiltered lookup for LookUpTcsPerfil.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetAllLookUpTcsPerfil", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetAllLookUpTcsPerfilResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetAllLookUpTcsPerfilDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllLookUpTcsPerfil(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTcsPerfil&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTcsPerfil> EndGetAllLookUpTcsPerfil(System.IAsyncResult result);
            
            /// <summary>
            /// This is the POST unfiltered lookup for LookUpTcsUsuario.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetAllLookUpTcsUsuarioDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetAllLookUpTcsUsuario", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetAllLookUpTcsUsuarioResponse")]
            System.IAsyncResult BeginGetAllLookUpTcsUsuario(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTcsUsuario&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTcsUsuario> EndGetAllLookUpTcsUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// This is the POST unfiltered lookup for LookUpTcsUsuarioRegraColuna.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetAllLookUpTcsUsuarioRegraColuna", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetAllLookUpTcsUsuarioRegraColunaRespon" +
                "se")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetAllLookUpTcsUsuarioRegraColunaD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllLookUpTcsUsuarioRegraColuna(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTcsUsuarioRegraColuna&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTcsUsuarioRegraColuna> EndGetAllLookUpTcsUsuarioRegraColuna(System.IAsyncResult result);
            
            /// <summary>
            /// This is the POST unfiltered lookup for LookUpTcsUsuarioRegraModulo.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetAllLookUpTcsUsuarioRegraModuloD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetAllLookUpTcsUsuarioRegraModulo", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetAllLookUpTcsUsuarioRegraModuloRespon" +
                "se")]
            System.IAsyncResult BeginGetAllLookUpTcsUsuarioRegraModulo(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTcsUsuarioRegraModulo&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTcsUsuarioRegraModulo> EndGetAllLookUpTcsUsuarioRegraModulo(System.IAsyncResult result);
            
            /// <summary>
            /// This is the POST unfiltered lookup for LookUpTcsUsuarioRegraTransacao.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetAllLookUpTcsUsuarioRegraTransa" +
                "caoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetAllLookUpTcsUsuarioRegraTransa" +
                "cao", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetAllLookUpTcsUsuarioRegraTransacaoR" +
                "esponse")]
            System.IAsyncResult BeginGetAllLookUpTcsUsuarioRegraTransacao(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTcsUsuarioRegraTransacao&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTcsUsuarioRegraTransacao> EndGetAllLookUpTcsUsuarioRegraTransacao(System.IAsyncResult result);
            
            /// <summary>
            /// GetJsonLookUpTbcGrupoEconomico narrows the lookup by two strings: a property name
            /// and that property's value, already serialized to text by the caller. As a GET, both
            /// become query-string values under their parameter names, for example
            /// ?propertyName=...&amp;serializedPropertyValue=..., so renaming a parameter changes
            /// the wire format.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonLookUpTbcGrupoEconomicoDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonLookUpTbcGrupoEconomico", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonLookUpTbcGrupoEconomicoResp" +
                "onse")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetJsonLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTbcGrupoEconomico&gt;, the same row type
            /// as the unfiltered lookup.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTbcGrupoEconomico> EndGetJsonLookUpTbcGrupoEconomico(System.IAsyncResult result);
            
            /// <summary>
            /// This is the two-string GET lookup for LookUpTbcPfj. The value must be serialized the
            /// way the server expects, because this contract carries it only as opaque text.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonLookUpTbcPfj", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonLookUpTbcPfjResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonLookUpTbcPfjDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetJsonLookUpTbcPfj(string propertyName, string serializedPropertyValue, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTbcPfj&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTbcPfj> EndGetJsonLookUpTbcPfj(System.IAsyncResult result);
            
            /// <summary>
            /// This is the two-string GET lookup for LookUpTcsObjeto.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonLookUpTcsObjetoDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonLookUpTcsObjeto", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonLookUpTcsObjetoResponse")]
            System.IAsyncResult BeginGetJsonLookUpTcsObjeto(string propertyName, string serializedPropertyValue, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTcsObjeto&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTcsObjeto> EndGetJsonLookUpTcsObjeto(System.IAsyncResult result);
            
            /// <summary>
            /// This is the two-string GET lookup for LookUpTcsPerfil.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonLookUpTcsPerfil", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonLookUpTcsPerfilResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonLookUpTcsPerfilDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetJsonLookUpTcsPerfil(string propertyName, string serializedPropertyValue, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTcsPerfil&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTcsPerfil> EndGetJsonLookUpTcsPerfil(System.IAsyncResult result);
            
            /// <summary>
            /// This is the two-string GET lookup for LookUpTcsUsuario.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonLookUpTcsUsuario", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonLookUpTcsUsuarioResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonLookUpTcsUsuarioDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetJsonLookUpTcsUsuario(string propertyName, string serializedPropertyValue, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTcsUsuario&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTcsUsuario> EndGetJsonLookUpTcsUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// This is the two-string GET lookup for LookUpTcsUsuarioRegraColuna.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonLookUpTcsUsuarioRegraColuna", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonLookUpTcsUsuarioRegraColunaResp" +
                "onse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonLookUpTcsUsuarioRegraColun" +
                "aDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetJsonLookUpTcsUsuarioRegraColuna(string propertyName, string serializedPropertyValue, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTcsUsuarioRegraColuna&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTcsUsuarioRegraColuna> EndGetJsonLookUpTcsUsuarioRegraColuna(System.IAsyncResult result);
            
            /// <summary>
            /// This is the two-string GET lookup for LookUpTcsUsuarioRegraModulo. Its Action is
            /// joined from a full literal and an empty one.
            /// </summary>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonLookUpTcsUsuarioRegraModulo" +
                "", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonLookUpTcsUsuarioRegraModuloRespons" +
                "e")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonLookUpTcsUsuarioRegraModul" +
                "oDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonLookUpTcsUsuarioRegraModulo(string propertyName, string serializedPropertyValue, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTcsUsuarioRegraModulo&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTcsUsuarioRegraModulo> EndGetJsonLookUpTcsUsuarioRegraModulo(System.IAsyncResult result);
            
            /// <summary>
            /// This is the two-string GET lookup for LookUpTcsUsuarioRegraTransacao.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonLookUpTcsUsuarioRegraTransac" +
                "ao", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonLookUpTcsUsuarioRegraTransacaoRes" +
                "ponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonLookUpTcsUsuarioRegraTransac" +
                "aoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonLookUpTcsUsuarioRegraTransacao(string propertyName, string serializedPropertyValue, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTcsUsuarioRegraTransacao&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTcsUsuarioRegraTransacao> EndGetJsonLookUpTcsUsuarioRegraTransacao(System.IAsyncResult result);
            
            /// <summary>
            /// GetJsonMetaData takes a single entityName string, sent in the GET query string. The
            /// server decides which names it accepts; this contract neither lists nor checks them.
            /// </summary>
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonMetaDataDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonMetaData", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonMetaDataResponse")]
            System.IAsyncResult BeginGetJsonMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Unlike the query operations, the End method returns a plain string rather than a
            /// QueryResult. The caller parses that text itself, and a fault is still rethrown here
            /// if the server rejects the name.
            /// </summary>
            string EndGetJsonMetaData(System.IAsyncResult result);
            
            /// <summary>
            /// GetJsonPagedTcsFiltroExpressaoView adds two ints, skip and take, to a serialized
            /// search string. As a GET, a call with skip 40 and take 20 produces the query values
            /// skip=40 and take=20. Nothing in this contract limits their range, so negative or
            /// zero values are sent as given.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonPagedTcsFiltroExpressaoView" +
                "", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonPagedTcsFiltroExpressaoViewRespon" +
                "se")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonPagedTcsFiltroExpressaoVi" +
                "ewDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetJsonPagedTcsFiltroExpressaoView(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsFiltroExpressaoView&gt;, holding whatever
            /// slice the server selects for the given skip and take.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsFiltroExpressaoView> EndGetJsonPagedTcsFiltroExpressaoView(System.IAsyncResult result);
            
            /// <summary>
            /// This is the paged GET read for TcsUsuario. Its serializedEntitySearch, skip and take
            /// arguments are sent in that order and bound by name.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonPagedTcsUsuario", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonPagedTcsUsuarioResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonPagedTcsUsuarioDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonPagedTcsUsuario(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuario&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuario> EndGetJsonPagedTcsUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// This is the paged GET read for TcsUsuarioGpecon.
            /// </summary>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonPagedTcsUsuarioGpecon", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonPagedTcsUsuarioGpeconResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonPagedTcsUsuarioGpeconDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonPagedTcsUsuarioGpecon(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioGpecon&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioGpecon> EndGetJsonPagedTcsUsuarioGpecon(System.IAsyncResult result);
            
            /// <summary>
            /// This is the paged GET read for TcsUsuarioPerfil.
            /// </summary>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonPagedTcsUsuarioPerfil", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonPagedTcsUsuarioPerfilResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonPagedTcsUsuarioPerfilDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonPagedTcsUsuarioPerfil(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioPerfil&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioPerfil> EndGetJsonPagedTcsUsuarioPerfil(System.IAsyncResult result);
            
            /// <summary>
            /// This is the paged GET read for TcsUsuarioRegraColuna.
            /// </summary>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonPagedTcsUsuarioRegraColuna", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonPagedTcsUsuarioRegraColunaRespo" +
                "nse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonPagedTcsUsuarioRegraColuna" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonPagedTcsUsuarioRegraColuna(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraColuna&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraColuna> EndGetJsonPagedTcsUsuarioRegraColuna(System.IAsyncResult result);
            
            /// <summary>
            /// This is the paged GET read for TcsUsuarioRegraModulo.
            /// </summary>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonPagedTcsUsuarioRegraModulo", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonPagedTcsUsuarioRegraModuloRe" +
                "sponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonPagedTcsUsuarioRegraModulo" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonPagedTcsUsuarioRegraModulo(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraModulo&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraModulo> EndGetJsonPagedTcsUsuarioRegraModulo(System.IAsyncResult result);
            
            /// <summary>
            /// This is the paged GET read for TcsUsuarioRegraTransacao.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonPagedTcsUsuarioRegraTransacao" +
                "", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonPagedTcsUsuarioRegraTransacaoRespo" +
                "nse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonPagedTcsUsuarioRegraTransac" +
                "aoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetJsonPagedTcsUsuarioRegraTransacao(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraTransacao&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraTransacao> EndGetJsonPagedTcsUsuarioRegraTransacao(System.IAsyncResult result);
            
            /// <summary>
            /// This is the paged GET read for TcsUsuarioTransacaoFiltro, the last of the eight
            /// GetJsonPaged operations.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonPagedTcsUsuarioTransacaoFilt" +
                "ro", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonPagedTcsUsuarioTransacaoFiltroRe" +
                "sponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonPagedTcsUsuarioTransacaoFil" +
                "troDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonPagedTcsUsuarioTransacaoFiltro(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioTransacaoFiltro&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioTransacaoFiltro> EndGetJsonPagedTcsUsuarioTransacaoFiltro(System.IAsyncResult result);
            
            /// <summary>
            /// GetJsonTcsFiltroExpressaoView starts the plain GET reads. It takes no arguments and
            /// is distinct from the ByEntitySearch and NoAssociations variants that follow for the
            /// same type.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsFiltroExpressaoViewDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsFiltroExpressaoView", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsFiltroExpressaoViewResponse")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsFiltroExpressaoView(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsFiltroExpressaoView&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsFiltroExpressaoView> EndGetJsonTcsFiltroExpressaoView(System.IAsyncResult result);
            
            /// <summary>
            /// This variant takes one serialized search string and no paging values. Because it is
            /// a GET, the whole search text travels in the request URI, so its size is bounded by
            /// whatever URI length the client stack and server accept.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsFiltroExpressaoViewByEnti" +
                "tySearch", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsFiltroExpressaoViewByEn" +
                "titySearchResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsFiltroExpressaoViewByEn" +
                "titySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsFiltroExpressaoViewByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsFiltroExpressaoView&gt;, the same type as
            /// the unfiltered read.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsFiltroExpressaoView> EndGetJsonTcsFiltroExpressaoViewByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// This NoAssociations variant has exactly the same parameter list and reply type as
            /// GetJsonTcsFiltroExpressaoViewByEntitySearch. The two differ here only in name and
            /// Action, so any difference in what they return is decided on the server.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsFiltroExpressaoViewByEnti" +
                "tySearchNoAssociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsFiltroExpressaoViewByEn" +
                "titySearchNoAssociationsResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsFiltroExpressaoViewByEn" +
                "titySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsFiltroExpressaoViewByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsFiltroExpressaoView&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsFiltroExpressaoView> EndGetJsonTcsFiltroExpressaoViewByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the argument-free NoAssociations GET read for TcsFiltroExpressaoView.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsFiltroExpressaoViewNoAss" +
                "ociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsFiltroExpressaoViewNoAs" +
                "sociationsResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsFiltroExpressaoViewNoAss" +
                "ociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsFiltroExpressaoViewNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsFiltroExpressaoView&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsFiltroExpressaoView> EndGetJsonTcsFiltroExpressaoViewNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the argument-free GET read for TcsUsuario.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuario", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioResponse")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsUsuario(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuario&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuario> EndGetJsonTcsUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// This is the GET read of TcsUsuario filtered by a serialized search string.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioByEntitySearch", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioByEntitySearchResp" +
                "onse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioByEntitySearchDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsUsuarioByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuario&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuario> EndGetJsonTcsUsuarioByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-filtered NoAssociations GET read for TcsUsuario.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioByEntitySearchNoAs" +
                "sociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioByEntitySearchNoA" +
                "ssociationsResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioByEntitySearchNo" +
                "AssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsUsuarioByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuario&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuario> EndGetJsonTcsUsuarioByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the argument-free GET read for TcsUsuarioGpecon.
            /// </summary>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioGpecon", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioGpeconResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioGpeconDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsUsuarioGpecon(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioGpecon&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioGpecon> EndGetJsonTcsUsuarioGpecon(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-filtered GET read for TcsUsuarioGpecon.
            /// </summary>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioGpeconByEntitySea" +
                "rch", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioGpeconByEntitySearchResp" +
                "onse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioGpeconByEntitySe" +
                "archDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsUsuarioGpeconByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioGpecon&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioGpecon> EndGetJsonTcsUsuarioGpeconByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-filtered NoAssociations GET read for TcsUsuarioGpecon.
            /// </summary>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioGpeconByEntitySea" +
                "rchNoAssociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioGpeconByEntit" +
                "ySearchNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioGpeconByEntitySe" +
                "archNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsUsuarioGpeconByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioGpecon&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioGpecon> EndGetJsonTcsUsuarioGpeconByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the argument-free NoAssociations GET read for TcsUsuarioGpecon.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioGpeconNoAssociat" +
                "ions", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioGpeconNoAssociationsR" +
                "esponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioGpeconNoAssocia" +
                "tionsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsUsuarioGpeconNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioGpecon&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioGpecon> EndGetJsonTcsUsuarioGpeconNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the argument-free NoAssociations GET read for TcsUsuario, declared after the
            /// Gpecon members; member order in an interface does not affect the contract.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioNoAssociationsD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioNoAssociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioNoAssociationsRespons" +
                "e")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsUsuarioNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuario&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuario> EndGetJsonTcsUsuarioNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the argument-free GET read for TcsUsuarioPerfil.
            /// </summary>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioPerfil", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioPerfilResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioPerfilDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsUsuarioPerfil(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioPerfil&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioPerfil> EndGetJsonTcsUsuarioPerfil(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-filtered GET read for TcsUsuarioPerfil.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioPerfilByEntitySearc" +
                "h", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioPerfilByEntitySearchResp" +
                "onse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioPerfilByEntitySe" +
                "archDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsUsuarioPerfilByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioPerfil&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioPerfil> EndGetJsonTcsUsuarioPerfilByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-filtered NoAssociations GET read for TcsUsuarioPerfil.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioPerfilByEntitySe" +
                "archNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioPerfilByEntityS" +
                "earchNoAssociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioPerfilByEn" +
                "titySearchNoAssociationsResponse")]
            System.IAsyncResult BeginGetJsonTcsUsuarioPerfilByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioPerfil&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioPerfil> EndGetJsonTcsUsuarioPerfilByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the argument-free NoAssociations GET read for TcsUsuarioPerfil.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioPerfilNoAssocia" +
                "tionsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioPerfilNoAssoci" +
                "ations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioPerfilNoAssociati" +
                "onsResponse")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsUsuarioPerfilNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioPerfil&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioPerfil> EndGetJsonTcsUsuarioPerfilNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the argument-free GET read for TcsUsuarioRegraColuna.
            /// </summary>
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraColunaDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraColuna", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraColunaResponse")]
            System.IAsyncResult BeginGetJsonTcsUsuarioRegraColuna(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraColuna&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraColuna> EndGetJsonTcsUsuarioRegraColuna(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-filtered GET read for TcsUsuarioRegraColuna.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraColunaByEnti" +
                "tySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraColunaB" +
                "yEntitySearch", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraColunaB" +
                "yEntitySearchResponse")]
            System.IAsyncResult BeginGetJsonTcsUsuarioRegraColunaByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraColuna&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraColuna> EndGetJsonTcsUsuarioRegraColunaByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-filtered NoAssociations GET read for TcsUsuarioRegraColuna.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraColunaBy" +
                "EntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraColunaB" +
                "yEntitySearchNoAssociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraColunaB" +
                "yEntitySearchNoAssociationsResponse")]
            System.IAsyncResult BeginGetJsonTcsUsuarioRegraColunaByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraColuna&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraColuna> EndGetJsonTcsUsuarioRegraColunaByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the argument-free NoAssociations GET read for TcsUsuarioRegraColuna.
            /// </summary>
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraColunaNo" +
                "AssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraColunaNoAs" +
                "sociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraColunaNoAss" +
                "ociationsResponse")]
            System.IAsyncResult BeginGetJsonTcsUsuarioRegraColunaNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraColuna&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraColuna> EndGetJsonTcsUsuarioRegraColunaNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the argument-free GET read for TcsUsuarioRegraModulo.
            /// </summary>
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraModuloDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraModulo", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraModuloRespons" +
                "e")]
            System.IAsyncResult BeginGetJsonTcsUsuarioRegraModulo(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraModulo&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraModulo> EndGetJsonTcsUsuarioRegraModulo(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-filtered GET read for TcsUsuarioRegraModulo.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraModuloByEntit" +
                "ySearch", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraModuloByEnti" +
                "tySearchResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraModuloByEnti" +
                "tySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsUsuarioRegraModuloByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraModulo&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraModulo> EndGetJsonTcsUsuarioRegraModuloByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-filtered NoAssociations GET read for TcsUsuarioRegraModulo.
            /// </summary>
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraModuloByEnti" +
                "tySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraModuloByEnti" +
                "tySearchNoAssociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraModuloByEntitySearchNoAsso" +
                "ciationsResponse")]
            System.IAsyncResult BeginGetJsonTcsUsuarioRegraModuloByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraModulo&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraModulo> EndGetJsonTcsUsuarioRegraModuloByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the argument-free NoAssociations GET read for TcsUsuarioRegraModulo.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraModuloNoAs" +
                "sociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraModuloNoAs" +
                "sociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraModuloNoAsso" +
                "ciationsResponse")]
            System.IAsyncResult BeginGetJsonTcsUsuarioRegraModuloNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraModulo&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraModulo> EndGetJsonTcsUsuarioRegraModuloNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the argument-free GET read for TcsUsuarioRegraTransacao.
            /// </summary>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraTransacao", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraTransacaoRespons" +
                "e")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraTransacaoD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsUsuarioRegraTransacao(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraTransacao&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraTransacao> EndGetJsonTcsUsuarioRegraTransacao(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-filtered GET read for TcsUsuarioRegraTransacao.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraTransacaoBy" +
                "EntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraTransacaoBy" +
                "EntitySearch", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraTransacaoByE" +
                "ntitySearchResponse")]
            System.IAsyncResult BeginGetJsonTcsUsuarioRegraTransacaoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraTransacao&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraTransacao> EndGetJsonTcsUsuarioRegraTransacaoByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-filtered NoAssociations GET read for TcsUsuarioRegraTransacao.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraTransacaoBy" +
                "EntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraTransacaoBy" +
                "EntitySearchNoAssociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraTransacaoB" +
                "yEntitySearchNoAssociationsResponse")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsUsuarioRegraTransacaoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraTransacao&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraTransacao> EndGetJsonTcsUsuarioRegraTransacaoByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the argument-free NoAssociations GET read for TcsUsuarioRegraTransacao.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraTransacaoNo" +
                "AssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraTransacao" +
                "NoAssociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioRegraTransacaoNo" +
                "AssociationsResponse")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsUsuarioRegraTransacaoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraTransacao&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraTransacao> EndGetJsonTcsUsuarioRegraTransacaoNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the argument-free GET read for TcsUsuarioTransacaoFiltro.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioTransacaoFiltro" +
                "", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioTransacaoFiltroRespons" +
                "e")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioTransacaoFiltroD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsUsuarioTransacaoFiltro(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioTransacaoFiltro&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioTransacaoFiltro> EndGetJsonTcsUsuarioTransacaoFiltro(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-filtered GET read for TcsUsuarioTransacaoFiltro.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioTransacaoFiltroBy" +
                "EntitySearch", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioTransacaoFiltroB" +
                "yEntitySearchResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioTransacaoFiltroB" +
                "yEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsUsuarioTransacaoFiltroByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioTransacaoFiltro&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioTransacaoFiltro> EndGetJsonTcsUsuarioTransacaoFiltroByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-filtered NoAssociations GET read for TcsUsuarioTransacaoFiltro.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioTransacaoFiltroBy" +
                "EntitySearchNoAssociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioTransacaoFiltroB" +
                "yEntitySearchNoAssociationsResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioTransacaoFiltroB" +
                "yEntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsUsuarioTransacaoFiltroByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioTransacaoFiltro&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioTransacaoFiltro> EndGetJsonTcsUsuarioTransacaoFiltroByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the argument-free NoAssociations GET read for TcsUsuarioTransacaoFiltro, the
            /// last of the WebGet operations. From here on, no member carries WebGet.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioTransacaoFiltroNo" +
                "Associations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioTransacaoFiltroN" +
                "oAssociationsResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetJsonTcsUsuarioTransacaoFiltroN" +
                "oAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsUsuarioTransacaoFiltroNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioTransacaoFiltro&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioTransacaoFiltro> EndGetJsonTcsUsuarioTransacaoFiltroNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// GetLookUpTbcGrupoEconomico is the POST lookup. Unlike its Json twin, it takes three
            /// strings: a property name, a serialized value and a serialized search. All three go
            /// in the message body, so a long search string is not held to a URI length.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTbcGrupoEconomico", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTbcGrupoEconomicoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTbcGrupoEconomicoDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTbcGrupoEconomico&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTbcGrupoEconomico> EndGetLookUpTbcGrupoEconomico(System.IAsyncResult result);
            
            /// <summary>
            /// This lookup takes only the serialized search, without a property name or value. The
            /// overload set for each lookup type therefore has three shapes: no filter, the
            /// two-string Json form, and the three-string or one-string POST forms.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTbcGrupoEconomicoByEnti" +
                "tySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTbcGrupoEconomicoBy" +
                "EntitySearch", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTbcGrupoEconomicoByEntityS" +
                "earchResponse")]
            System.IAsyncResult BeginGetLookUpTbcGrupoEconomicoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTbcGrupoEconomico&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTbcGrupoEconomico> EndGetLookUpTbcGrupoEconomicoByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// This is the three-string POST lookup for LookUpTbcPfj.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTbcPfjDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTbcPfj", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTbcPfjResponse")]
            System.IAsyncResult BeginGetLookUpTbcPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTbcPfj&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTbcPfj> EndGetLookUpTbcPfj(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-only POST lookup for LookUpTbcPfj.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTbcPfjByEntitySearchDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTbcPfjByEntitySearch", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTbcPfjByEntitySearchRespon" +
                "se")]
            System.IAsyncResult BeginGetLookUpTbcPfjByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTbcPfj&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTbcPfj> EndGetLookUpTbcPfjByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// This is the three-string POST lookup for LookUpTcsObjeto.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsObjetoDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsObjeto", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsObjetoResponse")]
            System.IAsyncResult BeginGetLookUpTcsObjeto(string propertyName, string serializedPropertyValue, string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTcsObjeto&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTcsObjeto> EndGetLookUpTcsObjeto(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-only POST lookup for LookUpTcsObjeto.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsObjetoByEntitySearch", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsObjetoByEntitySearchResp" +
                "onse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsObjetoByEntitySearch" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpTcsObjetoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTcsObjeto&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTcsObjeto> EndGetLookUpTcsObjetoByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// This is the three-string POST lookup for LookUpTcsPerfil.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsPerfil", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsPerfilResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsPerfilDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpTcsPerfil(string propertyName, string serializedPropertyValue, string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTcsPerfil&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTcsPerfil> EndGetLookUpTcsPerfil(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-only POST lookup for LookUpTcsPerfil.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsPerfilByEntitySearchD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsPerfilByEntitySear" +
                "ch", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsPerfilByEntitySearchResponse")]
            System.IAsyncResult BeginGetLookUpTcsPerfilByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTcsPerfil&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTcsPerfil> EndGetLookUpTcsPerfilByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// This is the three-string POST lookup for LookUpTcsUsuario.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsUsuario", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsUsuarioResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsUsuarioDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpTcsUsuario(string propertyName, string serializedPropertyValue, string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTcsUsuario&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTcsUsuario> EndGetLookUpTcsUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-only POST lookup for LookUpTcsUsuario.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsUsuarioByEntitySearch", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsUsuarioByEntitySearchRespon" +
                "se")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsUsuarioByEntitySearch" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpTcsUsuarioByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTcsUsuario&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTcsUsuario> EndGetLookUpTcsUsuarioByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// This is the three-string POST lookup for LookUpTcsUsuarioRegraColuna.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsUsuarioRegraColuna", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsUsuarioRegraColunaResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsUsuarioRegraColunaDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpTcsUsuarioRegraColuna(string propertyName, string serializedPropertyValue, string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTcsUsuarioRegraColuna&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTcsUsuarioRegraColuna> EndGetLookUpTcsUsuarioRegraColuna(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-only POST lookup for LookUpTcsUsuarioRegraColuna.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsUsuarioRegraColunaBy" +
                "EntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsUsuarioRegraColunaBy" +
                "EntitySearch", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsUsuarioRegraColunaByEnt" +
                "itySearchResponse")]
            System.IAsyncResult BeginGetLookUpTcsUsuarioRegraColunaByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTcsUsuarioRegraColuna&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTcsUsuarioRegraColuna> EndGetLookUpTcsUsuarioRegraColunaByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// This is the three-string POST lookup for LookUpTcsUsuarioRegraModulo.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsUsuarioRegraModuloD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsUsuarioRegraModulo", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsUsuarioRegraModuloRespons" +
                "e")]
            System.IAsyncResult BeginGetLookUpTcsUsuarioRegraModulo(string propertyName, string serializedPropertyValue, string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTcsUsuarioRegraModulo&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTcsUsuarioRegraModulo> EndGetLookUpTcsUsuarioRegraModulo(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-only POST lookup for LookUpTcsUsuarioRegraModulo.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsUsuarioRegraModuloByEn" +
                "titySearch", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsUsuarioRegraModuloBy" +
                "EntitySearchResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsUsuarioRegraModuloBy" +
                "EntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpTcsUsuarioRegraModuloByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTcsUsuarioRegraModulo&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTcsUsuarioRegraModulo> EndGetLookUpTcsUsuarioRegraModuloByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// This is the three-string POST lookup for LookUpTcsUsuarioRegraTransacao.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsUsuarioRegraTransacaoD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsUsuarioRegraTransacao", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsUsuarioRegraTransacaoRespons" +
                "e")]
            System.IAsyncResult BeginGetLookUpTcsUsuarioRegraTransacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTcsUsuarioRegraTransacao&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTcsUsuarioRegraTransacao> EndGetLookUpTcsUsuarioRegraTransacao(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-only POST lookup for LookUpTcsUsuarioRegraTransacao, the last
            /// lookup member.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsUsuarioRegraTransacaoB" +
                "yEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsUsuarioRegraTransacaoB" +
                "yEntitySearch", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetLookUpTcsUsuarioRegraTransacaoByE" +
                "ntitySearchResponse")]
            System.IAsyncResult BeginGetLookUpTcsUsuarioRegraTransacaoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;LookUpTcsUsuarioRegraTransacao&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.LookUpTcsUsuarioRegraTransacao> EndGetLookUpTcsUsuarioRegraTransacaoByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// GetMetaData is the POST form of GetJsonMetaData, with the same single entityName
            /// argument.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetMetaData", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetMetaDataResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetMetaDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// As with its GET twin, the End method returns a raw string, not a QueryResult.
            /// </summary>
            string EndGetMetaData(System.IAsyncResult result);
            
            /// <summary>
            /// GetPagedTcsFiltroExpressaoView is the POST form of the paged read. The skip and take
            /// ints travel in the body next to the search string, so the reply shape is the same as
            /// the GetJsonPaged twin.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetPagedTcsFiltroExpressaoView", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetPagedTcsFiltroExpressaoViewResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetPagedTcsFiltroExpressaoViewDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedTcsFiltroExpressaoView(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsFiltroExpressaoView&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsFiltroExpressaoView> EndGetPagedTcsFiltroExpressaoView(System.IAsyncResult result);
            
            /// <summary>
            /// This is the paged POST read for TcsUsuario.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetPagedTcsUsuario", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetPagedTcsUsuarioResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetPagedTcsUsuarioDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedTcsUsuario(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuario&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuario> EndGetPagedTcsUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// This is the paged POST read for TcsUsuarioGpecon.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetPagedTcsUsuarioGpeconDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetPagedTcsUsuarioGpecon", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetPagedTcsUsuarioGpeconResponse")]
            System.IAsyncResult BeginGetPagedTcsUsuarioGpecon(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioGpecon&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioGpecon> EndGetPagedTcsUsuarioGpecon(System.IAsyncResult result);
            
            /// <summary>
            /// This is the paged POST read for TcsUsuarioPerfil.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetPagedTcsUsuarioPerfil", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetPagedTcsUsuarioPerfilResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetPagedTcsUsuarioPerfilDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedTcsUsuarioPerfil(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioPerfil&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioPerfil> EndGetPagedTcsUsuarioPerfil(System.IAsyncResult result);
            
            /// <summary>
            /// This is the paged POST read for TcsUsuarioRegraColuna.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetPagedTcsUsuarioRegraColuna", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetPagedTcsUsuarioRegraColunaResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetPagedTcsUsuarioRegraColunaDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedTcsUsuarioRegraColuna(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraColuna&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraColuna> EndGetPagedTcsUsuarioRegraColuna(System.IAsyncResult result);
            
            /// <summary>
            /// This is the paged POST read for TcsUsuarioRegraModulo.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetPagedTcsUsuarioRegraModulo", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetPagedTcsUsuarioRegraModuloRespons" +
                "e")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetPagedTcsUsuarioRegraModuloDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedTcsUsuarioRegraModulo(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraModulo&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraModulo> EndGetPagedTcsUsuarioRegraModulo(System.IAsyncResult result);
            
            /// <summary>
            /// This is the paged POST read for TcsUsuarioRegraTransacao.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetPagedTcsUsuarioRegraTransacaoD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetPagedTcsUsuarioRegraTransacao", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetPagedTcsUsuarioRegraTransacaoResponse")]
            System.IAsyncResult BeginGetPagedTcsUsuarioRegraTransacao(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraTransacao&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraTransacao> EndGetPagedTcsUsuarioRegraTransacao(System.IAsyncResult result);
            
            /// <summary>
            /// This is the paged POST read for TcsUsuarioTransacaoFiltro. Its ReplyAction is joined
            /// from a full literal and an empty one.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetPagedTcsUsuarioTransacaoFiltr" +
                "oDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetPagedTcsUsuarioTransacaoFiltr" +
                "o", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetPagedTcsUsuarioTransacaoFiltroResponse" +
                "")]
            System.IAsyncResult BeginGetPagedTcsUsuarioTransacaoFiltro(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioTransacaoFiltro&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioTransacaoFiltro> EndGetPagedTcsUsuarioTransacaoFiltro(System.IAsyncResult result);
            
            /// <summary>
            /// GetTcsFiltroExpressaoView opens the POST read family for this type. That family also
            /// has an EntitySearchId form and a Counting form, neither of which has a Json twin.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsFiltroExpressaoView", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsFiltroExpressaoViewResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsFiltroExpressaoViewDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsFiltroExpressaoView(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsFiltroExpressaoView&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsFiltroExpressaoView> EndGetTcsFiltroExpressaoView(System.IAsyncResult result);
            
            /// <summary>
            /// This is the POST read filtered by a serialized search, with no paging arguments.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsFiltroExpressaoViewByEntitySe" +
                "arch", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsFiltroExpressaoViewByEntitySearch" +
                "Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsFiltroExpressaoViewByEntit" +
                "ySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsFiltroExpressaoViewByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsFiltroExpressaoView&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsFiltroExpressaoView> EndGetTcsFiltroExpressaoViewByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Instead of search text, this variant takes a System.Guid, the same parameter name
            /// and type that AddEntitySearchId and RemoveEntitySearchId use. A Guid is a value
            /// type, so the argument can never be null.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsFiltroExpressaoViewByEntitySea" +
                "rchId", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsFiltroExpressaoViewByEntitySearchIdRe" +
                "sponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsFiltroExpressaoViewByEntit" +
                "ySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsFiltroExpressaoViewByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsFiltroExpressaoView&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsFiltroExpressaoView> EndGetTcsFiltroExpressaoViewByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// This is the Guid-keyed NoAssociations POST read for TcsFiltroExpressaoView.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsFiltroExpressaoViewByEntitySea" +
                "rchIdNoAssociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsFiltroExpressaoViewByEntitySearchI" +
                "dNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsFiltroExpressaoViewByEntit" +
                "ySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsFiltroExpressaoViewByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsFiltroExpressaoView&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsFiltroExpressaoView> EndGetTcsFiltroExpressaoViewByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-filtered NoAssociations POST read for TcsFiltroExpressaoView.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsFiltroExpressaoViewByEntitySea" +
                "rchNoAssociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsFiltroExpressaoViewByEntitySearchN" +
                "oAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsFiltroExpressaoViewByEntit" +
                "ySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsFiltroExpressaoViewByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsFiltroExpressaoView&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsFiltroExpressaoView> EndGetTcsFiltroExpressaoViewByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// GetTcsFiltroExpressaoViewCounting takes the same serialized search as the read
            /// operations but asks for a number rather than entities. A caller can pair it with a
            /// paged read to size its pages.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsFiltroExpressaoViewCounting", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsFiltroExpressaoViewCountingRespo" +
                "nse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsFiltroExpressaoViewCounting" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsFiltroExpressaoViewCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The reply is a 32-bit int, so a count above 2,147,483,647 cannot be carried by this
            /// signature.
            /// </summary>
            int EndGetTcsFiltroExpressaoViewCounting(System.IAsyncResult result);
            
            /// <summary>
            /// This is the argument-free NoAssociations POST read for TcsFiltroExpressaoView.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsFiltroExpressaoViewNoAssocia" +
                "tions", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsFiltroExpressaoViewNoAssociat" +
                "ionsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsFiltroExpressaoViewNoAssoc" +
                "iationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsFiltroExpressaoViewNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsFiltroExpressaoView&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsFiltroExpressaoView> EndGetTcsFiltroExpressaoViewNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the argument-free POST read for TcsUsuario.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuario", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsUsuario(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuario&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuario> EndGetTcsUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-filtered POST read for TcsUsuario.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioByEntitySearch", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioByEntitySearchResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioByEntitySearchDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsUsuarioByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuario&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuario> EndGetTcsUsuarioByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// This is the Guid-keyed POST read for TcsUsuario.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioByEntitySearchId", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioByEntitySearchIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioByEntitySearchIdDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsUsuarioByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuario&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuario> EndGetTcsUsuarioByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// This is the Guid-keyed NoAssociations POST read for TcsUsuario.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioByEntitySearchIdNoAs" +
                "sociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioByEntitySearchIdNoAss" +
                "ociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioByEntitySearchIdNoA" +
                "ssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsUsuarioByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuario&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuario> EndGetTcsUsuarioByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-filtered NoAssociations POST read for TcsUsuario.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioByEntitySearchNoAss" +
                "ociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioByEntitySearchNoAssoc" +
                "iationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioByEntitySearchNoAss" +
                "ociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsUsuarioByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuario&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuario> EndGetTcsUsuarioByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the count for TcsUsuario over a serialized search.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioCounting", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioCountingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioCountingDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsUsuarioCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns the count as an int, and a fault during counting is rethrown
            /// here like any other.
            /// </summary>
            int EndGetTcsUsuarioCounting(System.IAsyncResult result);
            
            /// <summary>
            /// This is the argument-free POST read for TcsUsuarioGpecon.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioGpeconDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioGpecon", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioGpeconResponse")]
            System.IAsyncResult BeginGetTcsUsuarioGpecon(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioGpecon&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioGpecon> EndGetTcsUsuarioGpecon(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-filtered POST read for TcsUsuarioGpecon.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioGpeconByEntitySearch" +
                "", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioGpeconByEntitySearchRespon" +
                "se")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioGpeconByEntitySearc" +
                "hDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsUsuarioGpeconByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioGpecon&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioGpecon> EndGetTcsUsuarioGpeconByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// This is the Guid-keyed POST read for TcsUsuarioGpecon.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioGpeconByEntitySearch" +
                "Id", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioGpeconByEntitySearchIdRespo" +
                "nse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioGpeconByEntitySearc" +
                "hIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsUsuarioGpeconByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioGpecon&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioGpecon> EndGetTcsUsuarioGpeconByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// This is the Guid-keyed NoAssociations POST read for TcsUsuarioGpecon.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioGpeconByEntitySearch" +
                "IdNoAssociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioGpeconByEntitySearc" +
                "hIdNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioGpeconByEntitySearc" +
                "hIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsUsuarioGpeconByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioGpecon&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioGpecon> EndGetTcsUsuarioGpeconByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-filtered NoAssociations POST read for TcsUsuarioGpecon.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioGpeconByEntitySearc" +
                "hNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioGpeconByEntitySearc" +
                "hNoAssociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioGpeconByEntity" +
                "SearchNoAssociationsResponse")]
            System.IAsyncResult BeginGetTcsUsuarioGpeconByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioGpecon&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioGpecon> EndGetTcsUsuarioGpeconByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the count for TcsUsuarioGpecon over a serialized search.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioGpeconCounting", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioGpeconCountingRespo" +
                "nse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioGpeconCountingDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsUsuarioGpeconCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns the count as an int.
            /// </summary>
            int EndGetTcsUsuarioGpeconCounting(System.IAsyncResult result);
            
            /// <summary>
            /// This is the argument-free NoAssociations POST read for TcsUsuarioGpecon.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioGpeconNoAssociation" +
                "sDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioGpeconNoAssociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioGpeconNoAssociationsResp" +
                "onse")]
            System.IAsyncResult BeginGetTcsUsuarioGpeconNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioGpecon&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioGpecon> EndGetTcsUsuarioGpeconNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the argument-free NoAssociations POST read for TcsUsuario.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioNoAssociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioNoAssociationsDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsUsuarioNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuario&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuario> EndGetTcsUsuarioNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the argument-free POST read for TcsUsuarioPerfil.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioPerfilDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioPerfil", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioPerfilResponse")]
            System.IAsyncResult BeginGetTcsUsuarioPerfil(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioPerfil&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioPerfil> EndGetTcsUsuarioPerfil(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-filtered POST read for TcsUsuarioPerfil.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioPerfilByEntitySearc" +
                "hDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioPerfilByEntitySea" +
                "rch", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioPerfilByEntitySearchResp" +
                "onse")]
            System.IAsyncResult BeginGetTcsUsuarioPerfilByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioPerfil&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioPerfil> EndGetTcsUsuarioPerfilByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// This is the Guid-keyed POST read for TcsUsuarioPerfil.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioPerfilByEntitySea" +
                "rchId", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioPerfilByEntitySearchI" +
                "dResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioPerfilByEntitySea" +
                "rchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsUsuarioPerfilByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioPerfil&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioPerfil> EndGetTcsUsuarioPerfilByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// This is the Guid-keyed NoAssociations POST read for TcsUsuarioPerfil.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioPerfilByEntitySea" +
                "rchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioPerfilByEntitySea" +
                "rchIdNoAssociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioPerfilByEntity" +
                "SearchIdNoAssociationsResponse")]
            System.IAsyncResult BeginGetTcsUsuarioPerfilByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioPerfil&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioPerfil> EndGetTcsUsuarioPerfilByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-filtered NoAssociations POST read for TcsUsuarioPerfil.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioPerfilByEntitySea" +
                "rchNoAssociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioPerfilByEntitySearch" +
                "NoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioPerfilByEntitySea" +
                "rchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsUsuarioPerfilByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioPerfil&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioPerfil> EndGetTcsUsuarioPerfilByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the count for TcsUsuarioPerfil over a serialized search.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioPerfilCounting", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioPerfilCountingRes" +
                "ponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioPerfilCountingDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsUsuarioPerfilCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns the count as an int.
            /// </summary>
            int EndGetTcsUsuarioPerfilCounting(System.IAsyncResult result);
            
            /// <summary>
            /// This is the argument-free NoAssociations POST read for TcsUsuarioPerfil.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioPerfilNoAssociation" +
                "sDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioPerfilNoAssociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioPerfilNoAssociationsRes" +
                "ponse")]
            System.IAsyncResult BeginGetTcsUsuarioPerfilNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioPerfil&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioPerfil> EndGetTcsUsuarioPerfilNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the argument-free POST read for TcsUsuarioRegraColuna.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraColuna", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraColunaResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraColunaDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsUsuarioRegraColuna(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraColuna&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraColuna> EndGetTcsUsuarioRegraColuna(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-filtered POST read for TcsUsuarioRegraColuna.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraColunaByEntit" +
                "ySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraColunaByEnti" +
                "tySearch", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraColunaByEntitySe" +
                "archResponse")]
            System.IAsyncResult BeginGetTcsUsuarioRegraColunaByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraColuna&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraColuna> EndGetTcsUsuarioRegraColunaByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// This is the Guid-keyed POST read for TcsUsuarioRegraColuna.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraColunaByEntit" +
                "ySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraColunaByEnti" +
                "tySearchId", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraColunaByEntitySe" +
                "archIdResponse")]
            System.IAsyncResult BeginGetTcsUsuarioRegraColunaByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraColuna&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraColuna> EndGetTcsUsuarioRegraColunaByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// This is the Guid-keyed NoAssociations POST read for TcsUsuarioRegraColuna.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraColunaByEntit" +
                "ySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraColunaByEnti" +
                "tySearchIdNoAssociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraColunaByEntitySear" +
                "chIdNoAssociationsResponse")]
            System.IAsyncResult BeginGetTcsUsuarioRegraColunaByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraColuna&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraColuna> EndGetTcsUsuarioRegraColunaByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-filtered NoAssociations POST read for TcsUsuarioRegraColuna.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraColunaByEntit" +
                "ySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraColunaByEnti" +
                "tySearchNoAssociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraColunaByEntitySear" +
                "chNoAssociationsResponse")]
            System.IAsyncResult BeginGetTcsUsuarioRegraColunaByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraColuna&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraColuna> EndGetTcsUsuarioRegraColunaByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the count for TcsUsuarioRegraColuna. Its Action is joined from a full
            /// literal and an empty one.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraColunaCounting" +
                "", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraColunaCountingRespons" +
                "e")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraColunaCounting" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsUsuarioRegraColunaCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns the count as an int.
            /// </summary>
            int EndGetTcsUsuarioRegraColunaCounting(System.IAsyncResult result);
            
            /// <summary>
            /// This is the argument-free NoAssociations POST read for TcsUsuarioRegraColuna.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraColunaNoAssoci" +
                "ationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraColunaNoAssoc" +
                "iations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraColunaNoAssociati" +
                "onsResponse")]
            System.IAsyncResult BeginGetTcsUsuarioRegraColunaNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraColuna&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraColuna> EndGetTcsUsuarioRegraColunaNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the argument-free POST read for TcsUsuarioRegraModulo.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraModulo", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraModuloResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraModuloDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsUsuarioRegraModulo(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraModulo&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraModulo> EndGetTcsUsuarioRegraModulo(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-filtered POST read for TcsUsuarioRegraModulo.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraModuloByEntity" +
                "SearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraModuloByEntity" +
                "Search", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraModuloByEntitySear" +
                "chResponse")]
            System.IAsyncResult BeginGetTcsUsuarioRegraModuloByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraModulo&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraModulo> EndGetTcsUsuarioRegraModuloByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// This is the Guid-keyed POST read for TcsUsuarioRegraModulo.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraModuloByEntity" +
                "SearchId", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraModuloByEntitySear" +
                "chIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraModuloByEntity" +
                "SearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsUsuarioRegraModuloByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraModulo&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraModulo> EndGetTcsUsuarioRegraModuloByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// This is the Guid-keyed NoAssociations POST read for TcsUsuarioRegraModulo.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraModuloByEntity" +
                "SearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraModuloByEntity" +
                "SearchIdNoAssociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraModuloByEntitySearchI" +
                "dNoAssociationsResponse")]
            System.IAsyncResult BeginGetTcsUsuarioRegraModuloByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraModulo&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraModulo> EndGetTcsUsuarioRegraModuloByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-filtered NoAssociations POST read for TcsUsuarioRegraModulo.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraModuloByEntity" +
                "SearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraModuloByEntity" +
                "SearchNoAssociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraModuloByEntitySear" +
                "chNoAssociationsResponse")]
            System.IAsyncResult BeginGetTcsUsuarioRegraModuloByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraModulo&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraModulo> EndGetTcsUsuarioRegraModuloByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the count for TcsUsuarioRegraModulo over a serialized search.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraModuloCountin" +
                "gDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraModuloCountin" +
                "g", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraModuloCountingResponse")]
            System.IAsyncResult BeginGetTcsUsuarioRegraModuloCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns the count as an int.
            /// </summary>
            int EndGetTcsUsuarioRegraModuloCounting(System.IAsyncResult result);
            
            /// <summary>
            /// This is the argument-free NoAssociations POST read for TcsUsuarioRegraModulo.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraModuloNoAssociati" +
                "ons", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraModuloNoAssociations" +
                "Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraModuloNoAssoci" +
                "ationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsUsuarioRegraModuloNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraModulo&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraModulo> EndGetTcsUsuarioRegraModuloNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the argument-free POST read for TcsUsuarioRegraTransacao.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraTransacao", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraTransacaoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraTransacaoDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsUsuarioRegraTransacao(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraTransacao&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraTransacao> EndGetTcsUsuarioRegraTransacao(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-filtered POST read for TcsUsuarioRegraTransacao.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraTransacaoByEnti" +
                "tySearch", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraTransacaoByEnt" +
                "itySearchResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraTransacaoByEnt" +
                "itySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsUsuarioRegraTransacaoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraTransacao&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraTransacao> EndGetTcsUsuarioRegraTransacaoByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// This is the Guid-keyed POST read for TcsUsuarioRegraTransacao.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraTransacaoByEnti" +
                "tySearchId", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraTransacaoByEntit" +
                "ySearchIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraTransacaoByEnt" +
                "itySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsUsuarioRegraTransacaoByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraTransacao&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraTransacao> EndGetTcsUsuarioRegraTransacaoByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// This is the Guid-keyed NoAssociations POST read for TcsUsuarioRegraTransacao.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraTransacaoByEnti" +
                "tySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraTransacaoByEnti" +
                "tySearchIdNoAssociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraTransacaoByEntityS" +
                "earchIdNoAssociationsResponse")]
            System.IAsyncResult BeginGetTcsUsuarioRegraTransacaoByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraTransacao&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraTransacao> EndGetTcsUsuarioRegraTransacaoByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-filtered NoAssociations POST read for TcsUsuarioRegraTransacao.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraTransacaoByEnti" +
                "tySearchNoAssociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraTransacaoByEntit" +
                "ySearchNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraTransacaoByEnt" +
                "itySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsUsuarioRegraTransacaoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraTransacao&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraTransacao> EndGetTcsUsuarioRegraTransacaoByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the count for TcsUsuarioRegraTransacao over a serialized search.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraTransacaoCounti" +
                "ng", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraTransacaoCountingR" +
                "esponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraTransacaoCounti" +
                "ngDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsUsuarioRegraTransacaoCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns the count as an int.
            /// </summary>
            int EndGetTcsUsuarioRegraTransacaoCounting(System.IAsyncResult result);
            
            /// <summary>
            /// This is the argument-free NoAssociations POST read for TcsUsuarioRegraTransacao.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraTransacaoNoAss" +
                "ociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraTransacaoNoAss" +
                "ociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioRegraTransacaoNoAs" +
                "sociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsUsuarioRegraTransacaoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioRegraTransacao&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioRegraTransacao> EndGetTcsUsuarioRegraTransacaoNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the argument-free POST read for TcsUsuarioTransacaoFiltro.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioTransacaoFiltroDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioTransacaoFiltro", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioTransacaoFiltroResponse")]
            System.IAsyncResult BeginGetTcsUsuarioTransacaoFiltro(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioTransacaoFiltro&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioTransacaoFiltro> EndGetTcsUsuarioTransacaoFiltro(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-filtered POST read for TcsUsuarioTransacaoFiltro.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioTransacaoFiltroByEnti" +
                "tySearch", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioTransacaoFiltroByE" +
                "ntitySearchResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioTransacaoFiltroByE" +
                "ntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsUsuarioTransacaoFiltroByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioTransacaoFiltro&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioTransacaoFiltro> EndGetTcsUsuarioTransacaoFiltroByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// This is the Guid-keyed POST read for TcsUsuarioTransacaoFiltro.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioTransacaoFiltroByEnti" +
                "tySearchId", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioTransacaoFiltroByEn" +
                "titySearchIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioTransacaoFiltroByE" +
                "ntitySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsUsuarioTransacaoFiltroByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioTransacaoFiltro&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioTransacaoFiltro> EndGetTcsUsuarioTransacaoFiltroByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// This is the Guid-keyed NoAssociations POST read for TcsUsuarioTransacaoFiltro.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioTransacaoFiltroByEnti" +
                "tySearchIdNoAssociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioTransacaoFiltroByEntit" +
                "ySearchIdNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioTransacaoFiltroByE" +
                "ntitySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsUsuarioTransacaoFiltroByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioTransacaoFiltro&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioTransacaoFiltro> EndGetTcsUsuarioTransacaoFiltroByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the search-filtered NoAssociations POST read for TcsUsuarioTransacaoFiltro.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioTransacaoFiltroByE" +
                "ntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioTransacaoFiltroByE" +
                "ntitySearchNoAssociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioTransacaoFiltroBy" +
                "EntitySearchNoAssociationsResponse")]
            System.IAsyncResult BeginGetTcsUsuarioTransacaoFiltroByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioTransacaoFiltro&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioTransacaoFiltro> EndGetTcsUsuarioTransacaoFiltroByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This is the count for TcsUsuarioTransacaoFiltro, the last of the eight Counting
            /// operations.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioTransacaoFiltroCoun" +
                "ting", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioTransacaoFiltroCounting" +
                "Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioTransacaoFiltroCoun" +
                "tingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsUsuarioTransacaoFiltroCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns the count as an int.
            /// </summary>
            int EndGetTcsUsuarioTransacaoFiltroCounting(System.IAsyncResult result);
            
            /// <summary>
            /// This is the argument-free NoAssociations POST read for TcsUsuarioTransacaoFiltro.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioTransacaoFiltroNoAss" +
                "ociations", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioTransacaoFiltroNoAss" +
                "ociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/GetTcsUsuarioTransacaoFiltroNoA" +
                "ssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsUsuarioTransacaoFiltroNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TcsUsuarioTransacaoFiltro&gt;.
            /// </summary>
            QueryResult<Beltaro.TCS0101.BO.TcsUsuario.TcsUsuarioTransacaoFiltro> EndGetTcsUsuarioTransacaoFiltroNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// RemoveEntitySearchId takes only the Guid, whereas AddEntitySearchId also takes a
            /// definition string. It is sent as a POST.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/RemoveEntitySearchId", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/RemoveEntitySearchIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/RemoveEntitySearchIdDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRemoveEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Like EndAddEntitySearchId, this End method returns void. Calling it is the only way
            /// to learn whether the removal raised a fault.
            /// </summary>
            void EndRemoveEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges sends a sequence of ChangeSetEntry objects as one POST request. The
            /// caller supplies the entries; this contract does not build or validate them.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsUsuarioDomainService/SubmitChanges", ReplyAction="http://tempuri.org/TcsUsuarioDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsUsuarioDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns a sequence of ChangeSetEntry rather than a QueryResult. The
            /// server can use these entries to report per-entry results such as validation errors
            /// or conflicts, and a DomainServiceFault for the submit as a whole is rethrown here.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
