#pragma warning disable 1591

namespace Beltaro.ETL9003.BO.Monitor {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using Beltaro.ETL9003.BO.Monitor;
    
    
    /// <summary>
    /// Contexto utilizado para realizar operações nos serviços de domínio do MonitorDomainService.
    /// </summary>
    public sealed partial class MonitorDomainContext : DomainContext {
        
        /// <summary>
        /// Interface de contrato para o serviço de domínio MonitorDomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IMonitorDomainServiceContract {
            
            /// <summary>
            /// Begins AddEntitySearchId, which sends a Guid and a searchDefinition string and gets
            /// back only completion. With AsyncPattern=true, WCF treats this Begin method and
            /// EndAddEntitySearchId as one operation named AddEntitySearchId. For that pairing to
            /// be recognised, the AsyncCallback and the state object must stay the last two
            /// parameters. The server dispatches on the Action string. Renaming the method while
            /// keeping the Action still reaches the same server operation, but changing the Action
            /// does not. The FaultContract lets a server failure arrive as a typed
            /// DomainServiceFault instead of an untyped fault.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/AddEntitySearchId", ReplyAction="http://tempuri.org/MonitorDomainService/AddEntitySearchIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/AddEntitySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddEntitySearchId(System.Guid entitySearchId, string searchDefinition, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes AddEntitySearchId. It returns nothing, yet it must still be called with
            /// the IAsyncResult that BeginAddEntitySearchId returned. This is where a
            /// DomainServiceFault or a transport error from the call is thrown. The End half of a
            /// pair has no OperationContract of its own, because WCF reads the operation from the
            /// Begin method.
            /// </summary>
            void EndAddEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// Begins ClearFiltro, which takes nothing besides the callback and state. Its End
            /// returns QueryResult&lt;Filtro&gt;, the same shape GetFiltro returns, so at the
            /// contract level this Clear operation is a query that yields Filtro entities. The only
            /// thing the server has to tell it apart from other argument-free Filtro operations is
            /// its Action string. Keep that string identical to the service's.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/ClearFiltro", ReplyAction="http://tempuri.org/MonitorDomainService/ClearFiltroResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/ClearFiltroDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearFiltro(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields the Filtro entities from ClearFiltro wrapped in a QueryResult. Errors from
            /// the server, including the declared DomainServiceFault, are thrown here and not from
            /// the Begin call.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.Filtro> EndClearFiltro(System.IAsyncResult result);
            
            /// <summary>
            /// Json-named twin of ClearFiltro. WebGetAttribute maps it to HTTP GET when the
            /// endpoint uses the web programming model, so any arguments would travel in the query
            /// string. Here there are none. Its Action differs from ClearFiltro's, so the two are
            /// separate server operations even though their signatures and result types match. The
            /// callback and state never leave the client; they only feed the local IAsyncResult.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/ClearJsonFiltro", ReplyAction="http://tempuri.org/MonitorDomainService/ClearJsonFiltroResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/ClearJsonFiltroDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearJsonFiltro(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;Filtro&gt;, the same type as EndClearFiltro. A caller can
            /// switch between the GET-marked and the plain variant without changing how it reads
            /// the result.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.Filtro> EndClearJsonFiltro(System.IAsyncResult result);
            
            /// <summary>
            /// Begins ClearJsonLjEtlArquivo, the GET-marked, argument-free operation for
            /// LjEtlArquivo. It pairs with the plain ClearLjEtlArquivo further down, which has the
            /// same signature. At the contract level the two differ only in the WebGet marker and
            /// in the Action, ReplyAction and fault Action strings.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/ClearJsonLjEtlArquivo", ReplyAction="http://tempuri.org/MonitorDomainService/ClearJsonLjEtlArquivoResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/ClearJsonLjEtlArquivoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearJsonLjEtlArquivo(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends ClearJsonLjEtlArquivo and hands back its LjEtlArquivo entities inside a
            /// QueryResult.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlArquivo> EndClearJsonLjEtlArquivo(System.IAsyncResult result);
            
            /// <summary>
            /// Begins ClearJsonLjEtlEstatistica, with no parameters beyond the callback and state.
            /// Its fault Action follows the rule used by every operation here: the operation's
            /// Action with DomainServiceFault appended. That is how a returned fault message is
            /// matched to the declared DomainServiceFault type instead of a generic fault.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/ClearJsonLjEtlEstatistica", ReplyAction="http://tempuri.org/MonitorDomainService/ClearJsonLjEtlEstatisticaResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/ClearJsonLjEtlEstatisticaDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearJsonLjEtlEstatistica(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;LjEtlEstatistica&gt;. Calling it before the call has
            /// completed blocks until the reply arrives, as with any End method in this pattern.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlEstatistica> EndClearJsonLjEtlEstatistica(System.IAsyncResult result);
            
            /// <summary>
            /// Begins ClearJsonLjEtlMonitor, which is GET-marked. LjEtlMonitor and
            /// LjEtlMonitorDetalhes are separate entity types here, and each has its own Clear
            /// pair, Actions and result type.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/ClearJsonLjEtlMonitor", ReplyAction="http://tempuri.org/MonitorDomainService/ClearJsonLjEtlMonitorResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/ClearJsonLjEtlMonitorDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearJsonLjEtlMonitor(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends ClearJsonLjEtlMonitor. The result is typed to LjEtlMonitor only.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlMonitor> EndClearJsonLjEtlMonitor(System.IAsyncResult result);
            
            /// <summary>
            /// Begins ClearJsonLjEtlMonitorDetalhes. The fault Action is written as two literals
            /// joined with +, which C# folds into one constant ending in
            /// ...MonitorDetalhesDomainServiceFault. An edit that drops or adds a character at the
            /// join changes that constant, and the fault would then no longer match
            /// DomainServiceFault.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/ClearJsonLjEtlMonitorDetalhes", ReplyAction="http://tempuri.org/MonitorDomainService/ClearJsonLjEtlMonitorDetalhesResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/ClearJsonLjEtlMonitorDetalhesDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearJsonLjEtlMonitorDetalhes(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the LjEtlMonitorDetalhes entities from ClearJsonLjEtlMonitorDetalhes inside
            /// a QueryResult.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlMonitorDetalhes> EndClearJsonLjEtlMonitorDetalhes(System.IAsyncResult result);
            
            /// <summary>
            /// Begins ClearJsonLjEtlProcesso, the GET-marked, argument-free operation whose result
            /// is LjEtlProcesso. Because WebGet maps it to GET, the request has no body. Everything
            /// the server receives is the request address and its Action mapping.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/ClearJsonLjEtlProcesso", ReplyAction="http://tempuri.org/MonitorDomainService/ClearJsonLjEtlProcessoResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/ClearJsonLjEtlProcessoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearJsonLjEtlProcesso(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends ClearJsonLjEtlProcesso with a QueryResult&lt;LjEtlProcesso&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlProcesso> EndClearJsonLjEtlProcesso(System.IAsyncResult result);
            
            /// <summary>
            /// Begins ClearJsonMonitor, the GET-marked, argument-free operation returning Monitor
            /// entities. It sits beside ClearJsonLjEtlMonitor, which is a different entity type
            /// with its own Action, so the two must not be swapped when editing.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/ClearJsonMonitor", ReplyAction="http://tempuri.org/MonitorDomainService/ClearJsonMonitorResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/ClearJsonMonitorDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearJsonMonitor(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;Monitor&gt; for ClearJsonMonitor.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.Monitor> EndClearJsonMonitor(System.IAsyncResult result);
            
            /// <summary>
            /// Begins ClearJsonMonitorDetalhes, the last GET-marked Clear operation. Like the
            /// others it takes only the callback and state, so nothing goes into the query string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/ClearJsonMonitorDetalhes", ReplyAction="http://tempuri.org/MonitorDomainService/ClearJsonMonitorDetalhesResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/ClearJsonMonitorDetalhesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearJsonMonitorDetalhes(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the MonitorDetalhes entities from ClearJsonMonitorDetalhes.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.MonitorDetalhes> EndClearJsonMonitorDetalhes(System.IAsyncResult result);
            
            /// <summary>
            /// Begins ClearLjEtlArquivo, the plain counterpart of ClearJsonLjEtlArquivo. Without
            /// WebGet it is not mapped to GET. Under a web HTTP behavior, an operation with neither
            /// WebGet nor WebInvoke defaults to POST, so this variant and the Json one reach the
            /// server by different HTTP methods as well as different Actions.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/ClearLjEtlArquivo", ReplyAction="http://tempuri.org/MonitorDomainService/ClearLjEtlArquivoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/ClearLjEtlArquivoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearLjEtlArquivo(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends ClearLjEtlArquivo. Its result type matches EndClearJsonLjEtlArquivo exactly.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlArquivo> EndClearLjEtlArquivo(System.IAsyncResult result);
            
            /// <summary>
            /// Begins ClearLjEtlEstatistica. The callback passed here runs on completion, and the
            /// asyncState object comes back through IAsyncResult.AsyncState. That is how a caller
            /// can tie a completion to the request that started it when several calls are in flight
            /// at once.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/ClearLjEtlEstatistica", ReplyAction="http://tempuri.org/MonitorDomainService/ClearLjEtlEstatisticaResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/ClearLjEtlEstatisticaDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearLjEtlEstatistica(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends ClearLjEtlEstatistica and returns QueryResult&lt;LjEtlEstatistica&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlEstatistica> EndClearLjEtlEstatistica(System.IAsyncResult result);
            
            /// <summary>
            /// Begins ClearLjEtlMonitor, the plain counterpart of ClearJsonLjEtlMonitor. WCF pairs
            /// Begin and End by the name after the prefix, so renaming this method without also
            /// renaming EndClearLjEtlMonitor would break the pair and the contract would fail to
            /// load.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/ClearLjEtlMonitor", ReplyAction="http://tempuri.org/MonitorDomainService/ClearLjEtlMonitorResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/ClearLjEtlMonitorDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearLjEtlMonitor(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;LjEtlMonitor&gt; from ClearLjEtlMonitor.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlMonitor> EndClearLjEtlMonitor(System.IAsyncResult result);
            
            /// <summary>
            /// Begins ClearLjEtlMonitorDetalhes, with no payload arguments. Unlike the Json
            /// variant, its fault Action is one unsplit literal. Both still resolve to the
            /// operation's Action followed by DomainServiceFault.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/ClearLjEtlMonitorDetalhes", ReplyAction="http://tempuri.org/MonitorDomainService/ClearLjEtlMonitorDetalhesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/ClearLjEtlMonitorDetalhesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearLjEtlMonitorDetalhes(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends ClearLjEtlMonitorDetalhes with its LjEtlMonitorDetalhes entities.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlMonitorDetalhes> EndClearLjEtlMonitorDetalhes(System.IAsyncResult result);
            
            /// <summary>
            /// Begins ClearLjEtlProcesso, the plain twin of ClearJsonLjEtlProcesso. It has the same
            /// empty argument list and the same result type, reached through a different Action and
            /// without the GET mapping.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/ClearLjEtlProcesso", ReplyAction="http://tempuri.org/MonitorDomainService/ClearLjEtlProcessoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/ClearLjEtlProcessoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearLjEtlProcesso(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;LjEtlProcesso&gt; from ClearLjEtlProcesso.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlProcesso> EndClearLjEtlProcesso(System.IAsyncResult result);
            
            /// <summary>
            /// Begins ClearMonitor, the plain twin of ClearJsonMonitor, returning Monitor entities
            /// and taking only the callback and state.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/ClearMonitor", ReplyAction="http://tempuri.org/MonitorDomainService/ClearMonitorResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/ClearMonitorDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearMonitor(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends ClearMonitor. Faults declared on the Begin method are raised here.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.Monitor> EndClearMonitor(System.IAsyncResult result);
            
            /// <summary>
            /// Begins ClearMonitorDetalhes, which closes the Clear pairs. Each entity type with a
            /// Clear operation has one Json and one plain variant with matching signatures.
            /// LookUpLojasVarejo has none.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/ClearMonitorDetalhes", ReplyAction="http://tempuri.org/MonitorDomainService/ClearMonitorDetalhesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/ClearMonitorDetalhesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearMonitorDetalhes(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;MonitorDetalhes&gt; from ClearMonitorDetalhes.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.MonitorDetalhes> EndClearMonitorDetalhes(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetAllJsonLookUpLojasVarejo, which is GET-marked and has no arguments. Unlike
            /// GetJsonLookUpLojasVarejo, it sends no propertyName or serializedPropertyValue, so it
            /// is the form to call when there is no property name and value to pass.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetAllJsonLookUpLojasVarejo", ReplyAction="http://tempuri.org/MonitorDomainService/GetAllJsonLookUpLojasVarejoResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetAllJsonLookUpLojasVarejoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllJsonLookUpLojasVarejo(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the LookUpLojasVarejo entities from GetAllJsonLookUpLojasVarejo inside a
            /// QueryResult.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LookUpLojasVarejo> EndGetAllJsonLookUpLojasVarejo(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetAllLookUpLojasVarejo, the plain twin of GetAllJsonLookUpLojasVarejo. Its
            /// empty argument list and result type match, but it has a distinct Action and no GET
            /// mapping.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetAllLookUpLojasVarejo", ReplyAction="http://tempuri.org/MonitorDomainService/GetAllLookUpLojasVarejoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetAllLookUpLojasVarejoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllLookUpLojasVarejo(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetAllLookUpLojasVarejo with a QueryResult&lt;LookUpLojasVarejo&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LookUpLojasVarejo> EndGetAllLookUpLojasVarejo(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetFiltro, the plain, argument-free Filtro query. The other Filtro queries
            /// vary this base shape: they add a serialized search string, a Guid, or a search plus
            /// skip and take, each under its own Action.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetFiltro", ReplyAction="http://tempuri.org/MonitorDomainService/GetFiltroResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetFiltroDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFiltro(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;Filtro&gt;. Every Filtro operation in this contract returns
            /// this same type except GetFiltroCounting, which returns an int.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.Filtro> EndGetFiltro(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetFiltroByEntitySearch, which passes the search as a string named
            /// serializedEntitySearch. The contract therefore does not depend on the search type,
            /// and whatever produced the string must use the format the server reads. Nothing on
            /// this side rejects a null or malformed string before it is sent.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetFiltroByEntitySearch", ReplyAction="http://tempuri.org/MonitorDomainService/GetFiltroByEntitySearchResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetFiltroByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFiltroByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetFiltroByEntitySearch. A server that cannot read the search string reports it
            /// here as an exception, not from the Begin call.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.Filtro> EndGetFiltroByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetFiltroByEntitySearchId, which identifies the search by a Guid instead of
            /// serialized text. AddEntitySearchId and RemoveEntitySearchId take a Guid parameter
            /// with the same name, entitySearchId. This is the only Filtro query that takes a Guid
            /// with no other argument.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetFiltroByEntitySearchId", ReplyAction="http://tempuri.org/MonitorDomainService/GetFiltroByEntitySearchIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetFiltroByEntitySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFiltroByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;Filtro&gt; for GetFiltroByEntitySearchId.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.Filtro> EndGetFiltroByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetFiltroByEntitySearchIdNoAssociations. It has the same signature and result
            /// type as GetFiltroByEntitySearchId, so any difference in what comes back comes only
            /// from the server behind this Action. The ReplyAction and fault Action are each split
            /// across two literals; the first pair joins as Respons plus e into
            /// ...NoAssociationsResponse.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetFiltroByEntitySearchIdNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetFiltroByEntitySearchIdNoAssociationsRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetFiltroByEntitySearchIdNoAssociationsDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFiltroByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetFiltroByEntitySearchIdNoAssociations with a QueryResult&lt;Filtro&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.Filtro> EndGetFiltroByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetFiltroByEntitySearchNoAssociations, which takes the same string argument
            /// as GetFiltroByEntitySearch and returns the same type. Only its Action strings set it
            /// apart, and two of them are split literals that C# joins into single constants.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetFiltroByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetFiltroByEntitySearchNoAssociationsRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetFiltroByEntitySearchNoAssociationsDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFiltroByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;Filtro&gt; from GetFiltroByEntitySearchNoAssociations.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.Filtro> EndGetFiltroByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetFiltroCounting. It takes the same serializedEntitySearch parameter as
            /// GetFiltroByEntitySearch, but its End returns a plain int instead of a QueryResult,
            /// so no Filtro entities come back with it.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetFiltroCounting", ReplyAction="http://tempuri.org/MonitorDomainService/GetFiltroCountingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetFiltroCountingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFiltroCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int reply of GetFiltroCounting. As an Int32, the value the server sends
            /// must lie within Int32 range to be read back.
            /// </summary>
            int EndGetFiltroCounting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetFiltroNoAssociations, the argument-free sibling of GetFiltro. It has the
            /// same result type and is told apart only by its Action.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetFiltroNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetFiltroNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetFiltroNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFiltroNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetFiltroNoAssociations with a QueryResult&lt;Filtro&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.Filtro> EndGetFiltroNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonFiltro, the GET-marked, argument-free Filtro query paired with
            /// GetFiltro. The Json Filtro group offers GetJsonFiltro, ByEntitySearch,
            /// ByEntitySearchNoAssociations, NoAssociations and GetJsonPagedFiltro. It has no ById
            /// and no Counting operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonFiltro", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonFiltroResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonFiltroDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonFiltro(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;Filtro&gt; from GetJsonFiltro.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.Filtro> EndGetJsonFiltro(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonFiltroByEntitySearch. Because of WebGet, serializedEntitySearch is
            /// carried as a query-string value of the request address under the web programming
            /// model. Characters that are not valid there are escaped in transit, so the server
            /// sees the original string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonFiltroByEntitySearch", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonFiltroByEntitySearchResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonFiltroByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonFiltroByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetJsonFiltroByEntitySearch with a QueryResult&lt;Filtro&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.Filtro> EndGetJsonFiltroByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonFiltroByEntitySearchNoAssociations, the GET-marked counterpart of
            /// GetFiltroByEntitySearchNoAssociations. It has the same single string argument and
            /// result type. Its fault Action is built by joining literals into one constant.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonFiltroByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonFiltroByEntitySearchNoAssociationsResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonFiltroByEntitySearchNoAssociationsDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonFiltroByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;Filtro&gt; from GetJsonFiltroByEntitySearchNoAssociations.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.Filtro> EndGetJsonFiltroByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonFiltroNoAssociations, the GET-marked, argument-free sibling of
            /// GetJsonFiltro. It differs from GetJsonFiltro only in its Actions.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonFiltroNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonFiltroNoAssociationsResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonFiltroNoAssociationsDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonFiltroNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetJsonFiltroNoAssociations.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.Filtro> EndGetJsonFiltroNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonLjEtlArquivo, the first of the GET-marked LjEtlArquivo queries. The
            /// others are ByEntitySearch, ByEntitySearchNoAssociations, NoAssociations and
            /// GetJsonPagedLjEtlArquivo further down. As with Filtro, ById and Counting operations
            /// for this type exist only on the plain side.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlArquivo", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonLjEtlArquivoResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlArquivoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonLjEtlArquivo(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;LjEtlArquivo&gt; from GetJsonLjEtlArquivo.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlArquivo> EndGetJsonLjEtlArquivo(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonLjEtlArquivoByEntitySearch, which sends one serialized search string
            /// over GET. Its ReplyAction and fault Action are split literals. The split only
            /// affects layout, since the joined constants must still read as the full operation
            /// name plus Response or DomainServiceFault.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlArquivoByEntitySearch", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonLjEtlArquivoByEntitySearchRespons" +
                "e")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlArquivoByEntitySearchDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonLjEtlArquivoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetJsonLjEtlArquivoByEntitySearch with its LjEtlArquivo entities.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlArquivo> EndGetJsonLjEtlArquivoByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonLjEtlArquivoByEntitySearchNoAssociations. It has the same argument and
            /// result as GetJsonLjEtlArquivoByEntitySearch, so any difference between the two lies
            /// in the server operation the Action selects.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlArquivoByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonLjEtlArquivoByEntitySearchNoAssociatio" +
                "nsResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlArquivoByEntitySearchNoAssociat" +
                "ionsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonLjEtlArquivoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;LjEtlArquivo&gt; from
            /// GetJsonLjEtlArquivoByEntitySearchNoAssociations.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlArquivo> EndGetJsonLjEtlArquivoByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonLjEtlArquivoNoAssociations, the GET-marked, argument-free sibling of
            /// GetJsonLjEtlArquivo.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlArquivoNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonLjEtlArquivoNoAssociationsResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlArquivoNoAssociationsDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonLjEtlArquivoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetJsonLjEtlArquivoNoAssociations with a QueryResult&lt;LjEtlArquivo&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlArquivo> EndGetJsonLjEtlArquivoNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonLjEtlEstatistica, the argument-free GET query for LjEtlEstatistica.
            /// The LjEtlEstatistica Json group has the same four query shapes as the LjEtlArquivo
            /// one, plus a paged form.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlEstatistica", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonLjEtlEstatisticaResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlEstatisticaDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonLjEtlEstatistica(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;LjEtlEstatistica&gt; from GetJsonLjEtlEstatistica.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlEstatistica> EndGetJsonLjEtlEstatistica(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonLjEtlEstatisticaByEntitySearch, which carries the serialized search in
            /// the GET query string. Nothing in this interface checks the string's length or
            /// content before it is placed there.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlEstatisticaByEntitySearch", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonLjEtlEstatisticaByEntitySearchRe" +
                "sponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlEstatisticaByEntitySearchDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonLjEtlEstatisticaByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetJsonLjEtlEstatisticaByEntitySearch.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlEstatistica> EndGetJsonLjEtlEstatisticaByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonLjEtlEstatisticaByEntitySearchNoAssociations. It takes one search
            /// string and has the same result type as the plain ByEntitySearch variant. Its
            /// ReplyAction and fault Action are each two joined literals.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlEstatisticaByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonLjEtlEstatisticaByEntitySearchNoAssoci" +
                "ationsResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlEstatisticaByEntitySearchNo" +
                "AssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonLjEtlEstatisticaByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;LjEtlEstatistica&gt; from
            /// GetJsonLjEtlEstatisticaByEntitySearchNoAssociations.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlEstatistica> EndGetJsonLjEtlEstatisticaByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonLjEtlEstatisticaNoAssociations, which is argument-free and GET-marked.
            /// Its fault Action is split mid-word between DomainServiceF and ault, which C# joins
            /// at compile time.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlEstatisticaNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonLjEtlEstatisticaNoAssociationsResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlEstatisticaNoAssociationsDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonLjEtlEstatisticaNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetJsonLjEtlEstatisticaNoAssociations with a
            /// QueryResult&lt;LjEtlEstatistica&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlEstatistica> EndGetJsonLjEtlEstatisticaNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonLjEtlMonitor, the argument-free GET query for LjEtlMonitor. It is a
            /// different operation from GetJsonMonitor, which returns Monitor.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlMonitor", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonLjEtlMonitorResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlMonitorDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonLjEtlMonitor(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;LjEtlMonitor&gt; from GetJsonLjEtlMonitor.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlMonitor> EndGetJsonLjEtlMonitor(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonLjEtlMonitorByEntitySearch, with one serialized search string sent via
            /// GET and LjEtlMonitor entities expected back.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlMonitorByEntitySearch", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonLjEtlMonitorByEntitySearchResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlMonitorByEntitySearchDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonLjEtlMonitorByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetJsonLjEtlMonitorByEntitySearch.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlMonitor> EndGetJsonLjEtlMonitorByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonLjEtlMonitorByEntitySearchNoAssociations, the NoAssociations form of
            /// the previous operation. The argument and result type are unchanged; only the three
            /// Action strings differ.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlMonitorByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonLjEtlMonitorByEntitySearchNoAssocia" +
                "tionsResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlMonitorByEntitySearchNoAsso" +
                "ciationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonLjEtlMonitorByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;LjEtlMonitor&gt; from
            /// GetJsonLjEtlMonitorByEntitySearchNoAssociations.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlMonitor> EndGetJsonLjEtlMonitorByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonLjEtlMonitorDetalhes, the argument-free GET query for
            /// LjEtlMonitorDetalhes. Its group mirrors the LjEtlMonitor group one for one, but with
            /// its own entity type.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlMonitorDetalhes", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonLjEtlMonitorDetalhesResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlMonitorDetalhesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonLjEtlMonitorDetalhes(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetJsonLjEtlMonitorDetalhes with a QueryResult&lt;LjEtlMonitorDetalhes&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlMonitorDetalhes> EndGetJsonLjEtlMonitorDetalhes(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonLjEtlMonitorDetalhesByEntitySearch, which takes a single serialized
            /// search string in the GET query string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlMonitorDetalhesByEntitySearch", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonLjEtlMonitorDetalhesByEntitySearchRespo" +
                "nse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlMonitorDetalhesByEntitySear" +
                "chDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonLjEtlMonitorDetalhesByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;LjEtlMonitorDetalhes&gt; from
            /// GetJsonLjEtlMonitorDetalhesByEntitySearch.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlMonitorDetalhes> EndGetJsonLjEtlMonitorDetalhesByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonLjEtlMonitorDetalhesByEntitySearchNoAssociations, which has the same
            /// signature as the ByEntitySearch form directly above. A caller picks between them
            /// only by method name, and the method name maps to a distinct Action.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlMonitorDetalhesByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonLjEtlMonitorDetalhesByEntitySearchNoA" +
                "ssociationsResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlMonitorDetalhesByEntitySear" +
                "chNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonLjEtlMonitorDetalhesByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetJsonLjEtlMonitorDetalhesByEntitySearchNoAssociations.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlMonitorDetalhes> EndGetJsonLjEtlMonitorDetalhesByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonLjEtlMonitorDetalhesNoAssociations, the argument-free NoAssociations
            /// GET query for LjEtlMonitorDetalhes.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlMonitorDetalhesNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonLjEtlMonitorDetalhesNoAssociationsResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlMonitorDetalhesNoAssociationsDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonLjEtlMonitorDetalhesNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;LjEtlMonitorDetalhes&gt; from
            /// GetJsonLjEtlMonitorDetalhesNoAssociations.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlMonitorDetalhes> EndGetJsonLjEtlMonitorDetalhesNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonLjEtlMonitorNoAssociations. It appears after the LjEtlMonitorDetalhes
            /// group because the members are ordered alphabetically by name, not grouped by entity,
            /// so related operations for one type can be spread apart.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlMonitorNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonLjEtlMonitorNoAssociationsResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlMonitorNoAssociationsDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonLjEtlMonitorNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetJsonLjEtlMonitorNoAssociations with a QueryResult&lt;LjEtlMonitor&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlMonitor> EndGetJsonLjEtlMonitorNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonLjEtlProcesso, the argument-free GET query for LjEtlProcesso.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlProcesso", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonLjEtlProcessoResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlProcessoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonLjEtlProcesso(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;LjEtlProcesso&gt; from GetJsonLjEtlProcesso.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlProcesso> EndGetJsonLjEtlProcesso(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonLjEtlProcessoByEntitySearch, which sends one serialized search string
            /// by GET.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlProcessoByEntitySearch", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonLjEtlProcessoByEntitySearchResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlProcessoByEntitySearchDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonLjEtlProcessoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetJsonLjEtlProcessoByEntitySearch.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlProcesso> EndGetJsonLjEtlProcessoByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonLjEtlProcessoByEntitySearchNoAssociations, the NoAssociations twin of
            /// the operation above. It has the same parameter and result type.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlProcessoByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonLjEtlProcessoByEntitySearchNoAssocia" +
                "tionsResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlProcessoByEntitySearchNoAsso" +
                "ciationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonLjEtlProcessoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;LjEtlProcesso&gt; from
            /// GetJsonLjEtlProcessoByEntitySearchNoAssociations.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlProcesso> EndGetJsonLjEtlProcessoByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonLjEtlProcessoNoAssociations, which is argument-free and GET-marked.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlProcessoNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonLjEtlProcessoNoAssociationsResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonLjEtlProcessoNoAssociationsDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonLjEtlProcessoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetJsonLjEtlProcessoNoAssociations with a QueryResult&lt;LjEtlProcesso&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlProcesso> EndGetJsonLjEtlProcessoNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonLookUpLojasVarejo, which sends a property name and a value for it. The
            /// value goes as a string, serializedPropertyValue, so the caller must serialize it in
            /// the form the server reads. Unlike the plain GetLookUpLojasVarejo, this GET variant
            /// has no serializedEntitySearch parameter, so the two are not interchangeable call for
            /// call.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonLookUpLojasVarejo", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonLookUpLojasVarejoResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonLookUpLojasVarejoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonLookUpLojasVarejo(string propertyName, string serializedPropertyValue, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the LookUpLojasVarejo entities from GetJsonLookUpLojasVarejo inside a
            /// QueryResult.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LookUpLojasVarejo> EndGetJsonLookUpLojasVarejo(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonMetaData, which takes an entityName string and is GET-marked. Its End
            /// returns a bare string instead of a QueryResult, so no entities come back with it.
            /// How to read that string is left to the caller.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonMetaData", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonMetaDataResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonMetaDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the string reply of GetJsonMetaData as it came back, with no further
            /// processing in this contract.
            /// </summary>
            string EndGetJsonMetaData(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonMonitor, the argument-free GET query for Monitor entities, paired with
            /// the plain GetMonitor.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonMonitor", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonMonitorResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonMonitorDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonMonitor(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetJsonMonitor with a QueryResult&lt;Monitor&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.Monitor> EndGetJsonMonitor(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonMonitorByEntitySearch, which sends one serialized search string by GET
            /// and expects Monitor entities back.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonMonitorByEntitySearch", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonMonitorByEntitySearchResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonMonitorByEntitySearchDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonMonitorByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;Monitor&gt; from GetJsonMonitorByEntitySearch.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.Monitor> EndGetJsonMonitorByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonMonitorByEntitySearchNoAssociations. It has the same argument and
            /// result as GetJsonMonitorByEntitySearch and differs only in its Actions.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonMonitorByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonMonitorByEntitySearchNoAssociationsResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonMonitorByEntitySearchNoAssociation" +
                "sDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonMonitorByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetJsonMonitorByEntitySearchNoAssociations.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.Monitor> EndGetJsonMonitorByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonMonitorDetalhes, the argument-free GET query for MonitorDetalhes.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonMonitorDetalhes", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonMonitorDetalhesResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonMonitorDetalhesDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonMonitorDetalhes(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;MonitorDetalhes&gt; from GetJsonMonitorDetalhes.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.MonitorDetalhes> EndGetJsonMonitorDetalhes(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonMonitorDetalhesByEntitySearch, which takes one serialized search
            /// string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonMonitorDetalhesByEntitySearch", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonMonitorDetalhesByEntitySearchRespons" +
                "e")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonMonitorDetalhesByEntitySearchDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonMonitorDetalhesByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetJsonMonitorDetalhesByEntitySearch with its MonitorDetalhes entities.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.MonitorDetalhes> EndGetJsonMonitorDetalhesByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonMonitorDetalhesByEntitySearchNoAssociations, the NoAssociations twin
            /// of the operation above, with the same parameter and result type.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonMonitorDetalhesByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonMonitorDetalhesByEntitySearchNoAssoci" +
                "ationsResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonMonitorDetalhesByEntitySearchNo" +
                "AssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonMonitorDetalhesByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;MonitorDetalhes&gt; from
            /// GetJsonMonitorDetalhesByEntitySearchNoAssociations.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.MonitorDetalhes> EndGetJsonMonitorDetalhesByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonMonitorDetalhesNoAssociations, which is argument-free and GET-marked.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonMonitorDetalhesNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonMonitorDetalhesNoAssociationsResponse" +
                "")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonMonitorDetalhesNoAssociationsDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonMonitorDetalhesNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetJsonMonitorDetalhesNoAssociations.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.MonitorDetalhes> EndGetJsonMonitorDetalhesNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonMonitorNoAssociations, the argument-free NoAssociations GET query for
            /// Monitor. It is listed after the MonitorDetalhes group because of alphabetical order.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonMonitorNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonMonitorNoAssociationsResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonMonitorNoAssociationsDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonMonitorNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;Monitor&gt; from GetJsonMonitorNoAssociations.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.Monitor> EndGetJsonMonitorNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonPagedFiltro, the first of the paged queries, which add Int32 skip and
            /// take after the search string. Because of WebGet, all three become query-string
            /// values. For example, skip=40 and take=20 are sent as exactly those numbers alongside
            /// the search text, and which rows they pick is decided by the server. This interface
            /// does no range check, so negative or oversized values are sent too.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonPagedFiltro", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonPagedFiltroResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonPagedFiltroDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonPagedFiltro(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetJsonPagedFiltro with a QueryResult&lt;Filtro&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.Filtro> EndGetJsonPagedFiltro(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonPagedLjEtlArquivo, with the same three arguments as
            /// GetJsonPagedFiltro, namely search string, skip and take, but for LjEtlArquivo.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonPagedLjEtlArquivo", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonPagedLjEtlArquivoResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonPagedLjEtlArquivoDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonPagedLjEtlArquivo(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;LjEtlArquivo&gt; from GetJsonPagedLjEtlArquivo.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlArquivo> EndGetJsonPagedLjEtlArquivo(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonPagedLjEtlEstatistica, which follows the paged shape. The skip and
            /// take values go unchecked from caller to request.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonPagedLjEtlEstatistica", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonPagedLjEtlEstatisticaResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonPagedLjEtlEstatisticaDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonPagedLjEtlEstatistica(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetJsonPagedLjEtlEstatistica.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlEstatistica> EndGetJsonPagedLjEtlEstatistica(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonPagedLjEtlMonitor, the paged GET query for LjEtlMonitor.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonPagedLjEtlMonitor", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonPagedLjEtlMonitorResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonPagedLjEtlMonitorDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonPagedLjEtlMonitor(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;LjEtlMonitor&gt; from GetJsonPagedLjEtlMonitor.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlMonitor> EndGetJsonPagedLjEtlMonitor(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonPagedLjEtlMonitorDetalhes, the paged GET query for
            /// LjEtlMonitorDetalhes.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonPagedLjEtlMonitorDetalhes", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonPagedLjEtlMonitorDetalhesResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonPagedLjEtlMonitorDetalhesDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonPagedLjEtlMonitorDetalhes(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetJsonPagedLjEtlMonitorDetalhes.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlMonitorDetalhes> EndGetJsonPagedLjEtlMonitorDetalhes(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonPagedLjEtlProcesso, the paged GET query for LjEtlProcesso.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonPagedLjEtlProcesso", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonPagedLjEtlProcessoResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonPagedLjEtlProcessoDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonPagedLjEtlProcesso(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;LjEtlProcesso&gt; from GetJsonPagedLjEtlProcesso.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlProcesso> EndGetJsonPagedLjEtlProcesso(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonPagedMonitor, the paged GET query for Monitor. Its fault Action ends
            /// in a joined empty literal, which leaves the constant unchanged.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonPagedMonitor", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonPagedMonitorResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonPagedMonitorDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonPagedMonitor(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetJsonPagedMonitor.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.Monitor> EndGetJsonPagedMonitor(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetJsonPagedMonitorDetalhes, the last paged GET query. Each entity type with
            /// Json operations, except LookUpLojasVarejo, has exactly one such paged operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetJsonPagedMonitorDetalhes", ReplyAction="http://tempuri.org/MonitorDomainService/GetJsonPagedMonitorDetalhesResponse")]
            [System.ServiceModel.Web.WebGetAttribute]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetJsonPagedMonitorDetalhesDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonPagedMonitorDetalhes(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;MonitorDetalhes&gt; from GetJsonPagedMonitorDetalhes.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.MonitorDetalhes> EndGetJsonPagedMonitorDetalhes(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlArquivo, the plain, argument-free query for LjEtlArquivo. The plain
            /// LjEtlArquivo group is fuller than the Json one. It adds ById and ByIdNoAssociations
            /// forms taking a Guid, and a Counting form returning an int.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlArquivo", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlArquivoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlArquivoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlArquivo(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetLjEtlArquivo with a QueryResult&lt;LjEtlArquivo&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlArquivo> EndGetLjEtlArquivo(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlArquivoByEntitySearch, which sends one serialized search string. With
            /// no WebGet, the string travels in the request body instead of the address when the
            /// web programming model is in use.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlArquivoByEntitySearch", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlArquivoByEntitySearchResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlArquivoByEntitySearchDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlArquivoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;LjEtlArquivo&gt; from GetLjEtlArquivoByEntitySearch.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlArquivo> EndGetLjEtlArquivoByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlArquivoByEntitySearchId, which identifies the search by Guid, like
            /// GetFiltroByEntitySearchId does for Filtro.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlArquivoByEntitySearchId", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlArquivoByEntitySearchIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlArquivoByEntitySearchIdDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlArquivoByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetLjEtlArquivoByEntitySearchId.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlArquivo> EndGetLjEtlArquivoByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlArquivoByEntitySearchIdNoAssociations. It has the same Guid argument
            /// and result type as the ById form above and a distinct Action.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlArquivoByEntitySearchIdNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlArquivoByEntitySearchIdNoAssoci" +
                "ationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlArquivoByEntitySearchIdNoAssoci" +
                "ationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlArquivoByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;LjEtlArquivo&gt; from
            /// GetLjEtlArquivoByEntitySearchIdNoAssociations.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlArquivo> EndGetLjEtlArquivoByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlArquivoByEntitySearchNoAssociations, which takes a search string and
            /// returns LjEtlArquivo entities.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlArquivoByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlArquivoByEntitySearchNoAssociationsRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlArquivoByEntitySearchNoAssocia" +
                "tionsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlArquivoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetLjEtlArquivoByEntitySearchNoAssociations.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlArquivo> EndGetLjEtlArquivoByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlArquivoCounting. It takes the same serializedEntitySearch as
            /// GetLjEtlArquivoByEntitySearch and returns a number instead of entities.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlArquivoCounting", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlArquivoCountingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlArquivoCountingDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlArquivoCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int from GetLjEtlArquivoCounting. A caller that sends the same search
            /// string to both this and a paged query gets two separate replies, and nothing in the
            /// contract ties them together.
            /// </summary>
            int EndGetLjEtlArquivoCounting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlArquivoNoAssociations, the argument-free sibling of GetLjEtlArquivo.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlArquivoNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlArquivoNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlArquivoNoAssociationsDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlArquivoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetLjEtlArquivoNoAssociations with a QueryResult&lt;LjEtlArquivo&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlArquivo> EndGetLjEtlArquivoNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlEstatistica, the plain, argument-free LjEtlEstatistica query. This
            /// starts a group with the same seven-member shape as the LjEtlArquivo group above.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlEstatistica", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlEstatisticaResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlEstatisticaDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlEstatistica(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;LjEtlEstatistica&gt; from GetLjEtlEstatistica.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlEstatistica> EndGetLjEtlEstatistica(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlEstatisticaByEntitySearch, which takes one serialized search string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlEstatisticaByEntitySearch", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlEstatisticaByEntitySearchRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlEstatisticaByEntitySearchD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlEstatisticaByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetLjEtlEstatisticaByEntitySearch.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlEstatistica> EndGetLjEtlEstatisticaByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlEstatisticaByEntitySearchId, which takes a Guid named entitySearchId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlEstatisticaByEntitySearchId", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlEstatisticaByEntitySearchIdResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlEstatisticaByEntitySearchI" +
                "dDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlEstatisticaByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;LjEtlEstatistica&gt; from
            /// GetLjEtlEstatisticaByEntitySearchId.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlEstatistica> EndGetLjEtlEstatisticaByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlEstatisticaByEntitySearchIdNoAssociations, which has the same Guid
            /// argument as the ById form directly above.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlEstatisticaByEntitySearchIdNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlEstatisticaByEntitySearchIdNo" +
                "AssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlEstatisticaByEntitySearchI" +
                "dNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlEstatisticaByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetLjEtlEstatisticaByEntitySearchIdNoAssociations.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlEstatistica> EndGetLjEtlEstatisticaByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlEstatisticaByEntitySearchNoAssociations, which takes a search string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlEstatisticaByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlEstatisticaByEntitySearchNoAss" +
                "ociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlEstatisticaByEntitySearchNoA" +
                "ssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlEstatisticaByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;LjEtlEstatistica&gt; from
            /// GetLjEtlEstatisticaByEntitySearchNoAssociations.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlEstatistica> EndGetLjEtlEstatisticaByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlEstatisticaCounting, which sends a search string and gets an int
            /// back.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlEstatisticaCounting", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlEstatisticaCountingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlEstatisticaCountin" +
                "gDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlEstatisticaCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int from GetLjEtlEstatisticaCounting. Any DomainServiceFault from the
            /// count is thrown here.
            /// </summary>
            int EndGetLjEtlEstatisticaCounting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlEstatisticaNoAssociations, which is argument-free.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlEstatisticaNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlEstatisticaNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlEstatisticaNoAssociat" +
                "ionsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlEstatisticaNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetLjEtlEstatisticaNoAssociations with a QueryResult&lt;LjEtlEstatistica&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlEstatistica> EndGetLjEtlEstatisticaNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlMonitor, the plain, argument-free query for LjEtlMonitor. Its group
            /// has the same seven-member shape as the other plain groups.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlMonitor", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlMonitor(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;LjEtlMonitor&gt; from GetLjEtlMonitor.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlMonitor> EndGetLjEtlMonitor(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlMonitorByEntitySearch, which takes one serialized search string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorByEntitySearch", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorByEntitySearchResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorByEntitySearchD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlMonitorByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetLjEtlMonitorByEntitySearch.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlMonitor> EndGetLjEtlMonitorByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlMonitorByEntitySearchId, which takes a Guid instead of a search
            /// string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorByEntitySearchId", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorByEntitySearchIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorByEntitySearchI" +
                "dDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlMonitorByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;LjEtlMonitor&gt; from GetLjEtlMonitorByEntitySearchId.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlMonitor> EndGetLjEtlMonitorByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlMonitorByEntitySearchIdNoAssociations, which takes a Guid and has the
            /// same result type as the ById form.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorByEntitySearchIdNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorByEntitySearchIdNoA" +
                "ssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorByEntitySearchI" +
                "dNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlMonitorByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetLjEtlMonitorByEntitySearchIdNoAssociations.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlMonitor> EndGetLjEtlMonitorByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlMonitorByEntitySearchNoAssociations, which takes a search string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorByEntitySearchNoAsso" +
                "ciationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorByEntitySearchNo" +
                "AssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlMonitorByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;LjEtlMonitor&gt; from
            /// GetLjEtlMonitorByEntitySearchNoAssociations.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlMonitor> EndGetLjEtlMonitorByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlMonitorCounting, which takes a search string and returns an int.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorCounting", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorCountingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorCountingDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlMonitorCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int from GetLjEtlMonitorCounting.
            /// </summary>
            int EndGetLjEtlMonitorCounting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlMonitorDetalhes, the plain, argument-free query for
            /// LjEtlMonitorDetalhes. Because of alphabetical ordering, it sits between
            /// GetLjEtlMonitorCounting and GetLjEtlMonitorNoAssociations.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorDetalhes", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorDetalhesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorDetalhesD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlMonitorDetalhes(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetLjEtlMonitorDetalhes with a QueryResult&lt;LjEtlMonitorDetalhes&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlMonitorDetalhes> EndGetLjEtlMonitorDetalhes(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlMonitorDetalhesByEntitySearch, which takes a search string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorDetalhesByEntitySearch", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorDetalhesByEntitySearchRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorDetalhesByEntityS" +
                "earchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlMonitorDetalhesByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;LjEtlMonitorDetalhes&gt; from
            /// GetLjEtlMonitorDetalhesByEntitySearch.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlMonitorDetalhes> EndGetLjEtlMonitorDetalhesByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlMonitorDetalhesByEntitySearchId, which takes a Guid.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorDetalhesByEntitySearchId", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorDetalhesByEntitySearchIdR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorDetalhesByEntityS" +
                "earchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlMonitorDetalhesByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetLjEtlMonitorDetalhesByEntitySearchId.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlMonitorDetalhes> EndGetLjEtlMonitorDetalhesByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlMonitorDetalhesByEntitySearchIdNoAssociations, which takes a Guid.
            /// Its ReplyAction and fault Action are both joined from two literals.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorDetalhesByEntitySearchIdNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorDetalhesByEntityS" +
                "earchIdNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorDetalhesByEntityS" +
                "earchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlMonitorDetalhesByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;LjEtlMonitorDetalhes&gt; from
            /// GetLjEtlMonitorDetalhesByEntitySearchIdNoAssociations.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlMonitorDetalhes> EndGetLjEtlMonitorDetalhesByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlMonitorDetalhesByEntitySearchNoAssociations, which takes a search
            /// string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorDetalhesByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorDetalhesByEntityS" +
                "earchNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorDetalhesByEntityS" +
                "earchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlMonitorDetalhesByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetLjEtlMonitorDetalhesByEntitySearchNoAssociations.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlMonitorDetalhes> EndGetLjEtlMonitorDetalhesByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlMonitorDetalhesCounting, which takes a search string and returns an
            /// int.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorDetalhesCounting", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorDetalhesCountingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorDetalhesCo" +
                "untingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlMonitorDetalhesCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int from GetLjEtlMonitorDetalhesCounting.
            /// </summary>
            int EndGetLjEtlMonitorDetalhesCounting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlMonitorDetalhesNoAssociations, which is argument-free.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorDetalhesNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorDetalhesNoAssoci" +
                "ationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorDetalhesNo" +
                "AssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlMonitorDetalhesNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetLjEtlMonitorDetalhesNoAssociations with a
            /// QueryResult&lt;LjEtlMonitorDetalhes&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlMonitorDetalhes> EndGetLjEtlMonitorDetalhesNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlMonitorNoAssociations, the argument-free NoAssociations query for
            /// LjEtlMonitor, not for LjEtlMonitorDetalhes.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlMonitorNoAssocia" +
                "tionsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlMonitorNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;LjEtlMonitor&gt; from GetLjEtlMonitorNoAssociations.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlMonitor> EndGetLjEtlMonitorNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlProcesso, the plain, argument-free query for LjEtlProcesso. It starts
            /// the last of the seven-member plain groups for the LjEtl types.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlProcesso", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlProcessoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlProcessoDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlProcesso(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetLjEtlProcesso with a QueryResult&lt;LjEtlProcesso&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlProcesso> EndGetLjEtlProcesso(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlProcessoByEntitySearch, which takes a search string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlProcessoByEntitySearch", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlProcessoByEntitySearchResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlProcessoByEntitySear" +
                "chDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlProcessoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;LjEtlProcesso&gt; from GetLjEtlProcessoByEntitySearch.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlProcesso> EndGetLjEtlProcessoByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlProcessoByEntitySearchId, which takes a Guid.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlProcessoByEntitySearchId", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlProcessoByEntitySearchIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlProcessoByEntitySear" +
                "chIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlProcessoByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetLjEtlProcessoByEntitySearchId.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlProcesso> EndGetLjEtlProcessoByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlProcessoByEntitySearchIdNoAssociations, which takes a Guid.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlProcessoByEntitySearchIdNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlProcessoByEntitySear" +
                "chIdNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlProcessoByEntitySear" +
                "chIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlProcessoByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;LjEtlProcesso&gt; from
            /// GetLjEtlProcessoByEntitySearchIdNoAssociations.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlProcesso> EndGetLjEtlProcessoByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlProcessoByEntitySearchNoAssociations, which takes a search string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlProcessoByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlProcessoByEntitySear" +
                "chNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlProcessoByEntitySear" +
                "chNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlProcessoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetLjEtlProcessoByEntitySearchNoAssociations.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlProcesso> EndGetLjEtlProcessoByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlProcessoCounting, which takes a search string and returns an int.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlProcessoCounting", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlProcessoCountingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlProcessoCountingDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlProcessoCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int from GetLjEtlProcessoCounting.
            /// </summary>
            int EndGetLjEtlProcessoCounting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLjEtlProcessoNoAssociations, which is argument-free.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLjEtlProcessoNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetLjEtlProcessoNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLjEtlProcessoNoAssociation" +
                "sDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlProcessoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetLjEtlProcessoNoAssociations with a QueryResult&lt;LjEtlProcesso&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlProcesso> EndGetLjEtlProcessoNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLookUpLojasVarejo, the only operation taking three strings: a property
            /// name, a serialized value for it, and a serialized search. Its GET-marked counterpart
            /// takes only the first two. Moving a call from one to the other therefore means adding
            /// or dropping the search argument, not just changing the method name.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLookUpLojasVarejo", ReplyAction="http://tempuri.org/MonitorDomainService/GetLookUpLojasVarejoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLookUpLojasVarejoDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpLojasVarejo(string propertyName, string serializedPropertyValue, string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;LookUpLojasVarejo&gt; from GetLookUpLojasVarejo.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LookUpLojasVarejo> EndGetLookUpLojasVarejo(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetLookUpLojasVarejoByEntitySearch, which takes just the serialized search
            /// string. LookUpLojasVarejo has no ById, Counting, NoAssociations or paged operations
            /// in this contract.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetLookUpLojasVarejoByEntitySearch", ReplyAction="http://tempuri.org/MonitorDomainService/GetLookUpLojasVarejoByEntitySearchResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetLookUpLojasVarejoByEntitySearc" +
                "hDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpLojasVarejoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetLookUpLojasVarejoByEntitySearch with its LookUpLojasVarejo entities.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LookUpLojasVarejo> EndGetLookUpLojasVarejoByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetMetaData, the plain twin of GetJsonMetaData. It takes the same entityName
            /// string and returns the same bare string type, but it is sent without the GET
            /// mapping.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetMetaData", ReplyAction="http://tempuri.org/MonitorDomainService/GetMetaDataResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetMetaDataDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the string from GetMetaData, which has the same type as EndGetJsonMetaData.
            /// </summary>
            string EndGetMetaData(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetMonitor, the plain, argument-free query for Monitor entities. Its group
            /// has the same seven-member shape as the plain LjEtl groups.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetMonitor", ReplyAction="http://tempuri.org/MonitorDomainService/GetMonitorResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetMonitorDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMonitor(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetMonitor with a QueryResult&lt;Monitor&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.Monitor> EndGetMonitor(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetMonitorByEntitySearch, which takes a search string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetMonitorByEntitySearch", ReplyAction="http://tempuri.org/MonitorDomainService/GetMonitorByEntitySearchResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetMonitorByEntitySearch" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMonitorByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;Monitor&gt; from GetMonitorByEntitySearch.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.Monitor> EndGetMonitorByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetMonitorByEntitySearchId, which takes a Guid.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetMonitorByEntitySearchId", ReplyAction="http://tempuri.org/MonitorDomainService/GetMonitorByEntitySearchIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetMonitorByEntitySearch" +
                "IdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMonitorByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetMonitorByEntitySearchId.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.Monitor> EndGetMonitorByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetMonitorByEntitySearchIdNoAssociations, which takes a Guid and differs from
            /// the ById form only in its Actions.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetMonitorByEntitySearchIdNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetMonitorByEntitySearchIdNoAssociation" +
                "sResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetMonitorByEntitySearch" +
                "IdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMonitorByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;Monitor&gt; from GetMonitorByEntitySearchIdNoAssociations.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.Monitor> EndGetMonitorByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetMonitorByEntitySearchNoAssociations, which takes a search string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetMonitorByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetMonitorByEntitySearchNoAssocia" +
                "tionsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetMonitorByEntitySearchNoAsso" +
                "ciationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMonitorByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetMonitorByEntitySearchNoAssociations.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.Monitor> EndGetMonitorByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetMonitorCounting, which takes a search string and returns an int.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetMonitorCounting", ReplyAction="http://tempuri.org/MonitorDomainService/GetMonitorCountingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetMonitorCountingDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMonitorCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int from GetMonitorCounting.
            /// </summary>
            int EndGetMonitorCounting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetMonitorDetalhes, the plain, argument-free query for MonitorDetalhes.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetMonitorDetalhes", ReplyAction="http://tempuri.org/MonitorDomainService/GetMonitorDetalhesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetMonitorDetalhesDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMonitorDetalhes(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetMonitorDetalhes with a QueryResult&lt;MonitorDetalhes&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.MonitorDetalhes> EndGetMonitorDetalhes(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetMonitorDetalhesByEntitySearch, which takes a search string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetMonitorDetalhesByEntitySearch", ReplyAction="http://tempuri.org/MonitorDomainService/GetMonitorDetalhesByEntitySearchR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetMonitorDetalhesByEnti" +
                "tySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMonitorDetalhesByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;MonitorDetalhes&gt; from GetMonitorDetalhesByEntitySearch.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.MonitorDetalhes> EndGetMonitorDetalhesByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetMonitorDetalhesByEntitySearchId, which takes a Guid.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetMonitorDetalhesByEntitySearchId", ReplyAction="http://tempuri.org/MonitorDomainService/GetMonitorDetalhesByEntitySearchIdRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetMonitorDetalhesBy" +
                "EntitySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMonitorDetalhesByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetMonitorDetalhesByEntitySearchId.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.MonitorDetalhes> EndGetMonitorDetalhesByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetMonitorDetalhesByEntitySearchIdNoAssociations, which takes a Guid.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetMonitorDetalhesByEntitySearchIdNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetMonitorDetalhesByEntitySearchIdNoA" +
                "ssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetMonitorDetalhesBy" +
                "EntitySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMonitorDetalhesByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;MonitorDetalhes&gt; from
            /// GetMonitorDetalhesByEntitySearchIdNoAssociations.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.MonitorDetalhes> EndGetMonitorDetalhesByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetMonitorDetalhesByEntitySearchNoAssociations, which takes a search string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetMonitorDetalhesByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetMonitorDetalhesByEntitySearchNoAs" +
                "sociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetMonitorDetalhesByEntitySea" +
                "rchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMonitorDetalhesByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetMonitorDetalhesByEntitySearchNoAssociations.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.MonitorDetalhes> EndGetMonitorDetalhesByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetMonitorDetalhesCounting, which takes a search string and returns an int.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetMonitorDetalhesCounting", ReplyAction="http://tempuri.org/MonitorDomainService/GetMonitorDetalhesCountingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetMonitorDetalhesCou" +
                "ntingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMonitorDetalhesCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int from GetMonitorDetalhesCounting.
            /// </summary>
            int EndGetMonitorDetalhesCounting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetMonitorDetalhesNoAssociations, which is argument-free.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetMonitorDetalhesNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetMonitorDetalhesNoAssociationsRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetMonitorDetalhesNoAsso" +
                "ciationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMonitorDetalhesNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetMonitorDetalhesNoAssociations with a QueryResult&lt;MonitorDetalhes&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.MonitorDetalhes> EndGetMonitorDetalhesNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetMonitorNoAssociations, the argument-free NoAssociations query for Monitor.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetMonitorNoAssociations", ReplyAction="http://tempuri.org/MonitorDomainService/GetMonitorNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetMonitorNoAssociat" +
                "ionsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMonitorNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;Monitor&gt; from GetMonitorNoAssociations.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.Monitor> EndGetMonitorNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetPagedFiltro, the plain twin of GetJsonPagedFiltro, with the same search
            /// string, skip and take. Without WebGet, the three values go in the request body
            /// instead of the address. They still pass through unchecked; for example, skip=0 and
            /// take=0 are sent exactly as given.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetPagedFiltro", ReplyAction="http://tempuri.org/MonitorDomainService/GetPagedFiltroResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetPagedFiltroDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedFiltro(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetPagedFiltro with a QueryResult&lt;Filtro&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.Filtro> EndGetPagedFiltro(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetPagedLjEtlArquivo, the plain paged query for LjEtlArquivo, which takes a
            /// search string, skip and take.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetPagedLjEtlArquivo", ReplyAction="http://tempuri.org/MonitorDomainService/GetPagedLjEtlArquivoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetPagedLjEtlArquivoDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedLjEtlArquivo(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;LjEtlArquivo&gt; from GetPagedLjEtlArquivo.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlArquivo> EndGetPagedLjEtlArquivo(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetPagedLjEtlEstatistica, the plain paged query for LjEtlEstatistica.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetPagedLjEtlEstatistica", ReplyAction="http://tempuri.org/MonitorDomainService/GetPagedLjEtlEstatisticaResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetPagedLjEtlEstatistica" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedLjEtlEstatistica(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetPagedLjEtlEstatistica.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlEstatistica> EndGetPagedLjEtlEstatistica(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetPagedLjEtlMonitor, the plain paged query for LjEtlMonitor.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetPagedLjEtlMonitor", ReplyAction="http://tempuri.org/MonitorDomainService/GetPagedLjEtlMonitorResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetPagedLjEtlMonitorD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedLjEtlMonitor(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;LjEtlMonitor&gt; from GetPagedLjEtlMonitor.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlMonitor> EndGetPagedLjEtlMonitor(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetPagedLjEtlMonitorDetalhes, the plain paged query for LjEtlMonitorDetalhes.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetPagedLjEtlMonitorDetalhes", ReplyAction="http://tempuri.org/MonitorDomainService/GetPagedLjEtlMonitorDetalhesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetPagedLjEtlMonitorDetal" +
                "hesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedLjEtlMonitorDetalhes(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetPagedLjEtlMonitorDetalhes.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlMonitorDetalhes> EndGetPagedLjEtlMonitorDetalhes(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetPagedLjEtlProcesso, the plain paged query for LjEtlProcesso.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetPagedLjEtlProcesso", ReplyAction="http://tempuri.org/MonitorDomainService/GetPagedLjEtlProcessoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetPagedLjEtlProcessoD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedLjEtlProcesso(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;LjEtlProcesso&gt; from GetPagedLjEtlProcesso.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.LjEtlProcesso> EndGetPagedLjEtlProcesso(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetPagedMonitor, the plain paged query for Monitor.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetPagedMonitor", ReplyAction="http://tempuri.org/MonitorDomainService/GetPagedMonitorResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetPagedMonitorDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedMonitor(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends GetPagedMonitor.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.Monitor> EndGetPagedMonitor(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetPagedMonitorDetalhes, the last plain paged query. Each paged operation,
            /// Json or plain, uses the same parameter order: search string, skip, take, callback,
            /// state.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/GetPagedMonitorDetalhes", ReplyAction="http://tempuri.org/MonitorDomainService/GetPagedMonitorDetalhesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/GetPagedMonitorDeta" +
                "lhesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedMonitorDetalhes(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;MonitorDetalhes&gt; from GetPagedMonitorDetalhes.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Beltaro.ETL9003.BO.Monitor.MonitorDetalhes> EndGetPagedMonitorDetalhes(System.IAsyncResult result);
            
            /// <summary>
            /// Begins RemoveEntitySearchId, which sends only a Guid and, like AddEntitySearchId,
            /// returns no value. The two share the parameter name entitySearchId with the ById
            /// queries. Add also sends a searchDefinition string, while Remove sends the Guid
            /// alone.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/RemoveEntitySearchId", ReplyAction="http://tempuri.org/MonitorDomainService/RemoveEntitySearchIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/RemoveEntitySearchI" +
                "dDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRemoveEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes RemoveEntitySearchId. There is no result, but this is where a server
            /// failure is thrown, so skipping the call would hide it.
            /// </summary>
            void EndRemoveEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// Begins SubmitChanges, the only operation that takes a collection: the ChangeSetEntry
            /// objects for the entity changes being sent. In WCF RIA Services this is the call
            /// through which a DomainContext submit reaches the server. Unlike every other
            /// operation here, it carries data about changed entities instead of query arguments.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonitorDomainService/SubmitChanges", ReplyAction="http://tempuri.org/MonitorDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonitorDomainService/SubmitChangesDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the server's reply to the submitted change set as a sequence of
            /// ChangeSetEntry. A DomainServiceFault thrown here means the call as a whole failed.
            /// Anything carried inside the returned entries arrives only when the call itself
            /// succeeds.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
#pragma warning restore 1591
