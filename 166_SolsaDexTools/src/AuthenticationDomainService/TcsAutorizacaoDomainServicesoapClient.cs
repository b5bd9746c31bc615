namespace SolsaDex.Tools.AuthenticationDomainService {
    using System.Collections.Generic;

    /// <summary>
    /// Implementation of the TcsAutorizacaoDomainServicesoap interface.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TcsAutorizacaoDomainServicesoapClient : System.ServiceModel.ClientBase<TcsAutorizacaoDomainServicesoap>, TcsAutorizacaoDomainServicesoap {
        
        public TcsAutorizacaoDomainServicesoapClient() {
        }
        
        public TcsAutorizacaoDomainServicesoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TcsAutorizacaoDomainServicesoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TcsAutorizacaoDomainServicesoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TcsAutorizacaoDomainServicesoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public QueryResultOfTcsConexaoDb GetJsonTcsConexaoDbByEntitySearch(string serializedEntitySearch) {
            return base.Channel.GetJsonTcsConexaoDbByEntitySearch(serializedEntitySearch);
        }
        
        public QueryResultOfTcsConexaoDb GetTcsConexaoDbByEntitySearch(string serializedEntitySearch) {
            return base.Channel.GetTcsConexaoDbByEntitySearch(serializedEntitySearch);
        }
        
        public QueryResultOfTcsEmpresaConexao GetJsonTcsEmpresaConexaoByEntitySearch(string serializedEntitySearch) {
            return base.Channel.GetJsonTcsEmpresaConexaoByEntitySearch(serializedEntitySearch);
        }
        
        public QueryResultOfTcsEmpresaConexao GetTcsEmpresaConexaoByEntitySearch(string serializedEntitySearch) {
            return base.Channel.GetTcsEmpresaConexaoByEntitySearch(serializedEntitySearch);
        }
        
        public QueryResultOfTcsConexaoDb GetJsonTcsConexaoDbByEntitySearchNoAssociations(string serializedEntitySearch) {
            return base.Channel.GetJsonTcsConexaoDbByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        public QueryResultOfTcsConexaoDb GetTcsConexaoDbByEntitySearchNoAssociations(string serializedEntitySearch) {
            return base.Channel.GetTcsConexaoDbByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        public QueryResultOfTcsEmpresaConexao GetJsonTcsEmpresaConexaoByEntitySearchNoAssociations(string serializedEntitySearch) {
            return base.Channel.GetJsonTcsEmpresaConexaoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        public QueryResultOfTcsEmpresaConexao GetTcsEmpresaConexaoByEntitySearchNoAssociations(string serializedEntitySearch) {
            return base.Channel.GetTcsEmpresaConexaoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        public QueryResultOfTcsEmpresaAutenticacao GetJsonTcsEmpresaAutenticacaoByEntitySearch(string serializedEntitySearch) {
            return base.Channel.GetJsonTcsEmpresaAutenticacaoByEntitySearch(serializedEntitySearch);
        }
        
        public QueryResultOfTcsEmpresaAutenticacao GetTcsEmpresaAutenticacaoByEntitySearch(string serializedEntitySearch) {
            return base.Channel.GetTcsEmpresaAutenticacaoByEntitySearch(serializedEntitySearch);
        }
        
        public QueryResultOfTcsEmpresaAutenticacao GetJsonTcsEmpresaAutenticacaoByEntitySearchNoAssociations(string serializedEntitySearch) {
            return base.Channel.GetJsonTcsEmpresaAutenticacaoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        public QueryResultOfTcsEmpresaAutenticacao GetTcsEmpresaAutenticacaoByEntitySearchNoAssociations(string serializedEntitySearch) {
            return base.Channel.GetTcsEmpresaAutenticacaoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        public QueryResultOfTcsEmpresaStringConexao GetJsonTcsEmpresaStringConexaoByEntitySearch(string serializedEntitySearch) {
            return base.Channel.GetJsonTcsEmpresaStringConexaoByEntitySearch(serializedEntitySearch);
        }
        
        public QueryResultOfTcsEmpresaStringConexao GetTcsEmpresaStringConexaoByEntitySearch(string serializedEntitySearch) {
            return base.Channel.GetTcsEmpresaStringConexaoByEntitySearch(serializedEntitySearch);
        }
        
        public QueryResultOfTcsEmpresaStringConexao GetJsonTcsEmpresaStringConexaoByEntitySearchNoAssociations(string serializedEntitySearch) {
            return base.Channel.GetJsonTcsEmpresaStringConexaoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        public QueryResultOfTcsEmpresaStringConexao GetTcsEmpresaStringConexaoByEntitySearchNoAssociations(string serializedEntitySearch) {
            return base.Channel.GetTcsEmpresaStringConexaoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        public QueryResultOfTcsUsuarioAutenticacao GetJsonTcsUsuarioAutenticacaoByEntitySearch(string serializedEntitySearch) {
            return base.Channel.GetJsonTcsUsuarioAutenticacaoByEntitySearch(serializedEntitySearch);
        }
        
        public QueryResultOfTcsUsuarioAutenticacao GetTcsUsuarioAutenticacaoByEntitySearch(string serializedEntitySearch) {
            return base.Channel.GetTcsUsuarioAutenticacaoByEntitySearch(serializedEntitySearch);
        }
        
        public QueryResultOfTcsIdentidadeExterna GetJsonTcsIdentidadeExternaByEntitySearch(string serializedEntitySearch) {
            return base.Channel.GetJsonTcsIdentidadeExternaByEntitySearch(serializedEntitySearch);
        }
        
        public QueryResultOfTcsIdentidadeExterna GetTcsIdentidadeExternaByEntitySearch(string serializedEntitySearch) {
            return base.Channel.GetTcsIdentidadeExternaByEntitySearch(serializedEntitySearch);
        }
        
        public QueryResultOfTcsUsuarioAutenticacao GetJsonTcsUsuarioAutenticacaoByEntitySearchNoAssociations(string serializedEntitySearch) {
            return base.Channel.GetJsonTcsUsuarioAutenticacaoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        public QueryResultOfTcsUsuarioAutenticacao GetTcsUsuarioAutenticacaoByEntitySearchNoAssociations(string serializedEntitySearch) {
            return base.Channel.GetTcsUsuarioAutenticacaoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        public QueryResultOfTcsIdentidadeExterna GetJsonTcsIdentidadeExternaByEntitySearchNoAssociations(string serializedEntitySearch) {
            return base.Channel.GetJsonTcsIdentidadeExternaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        public QueryResultOfTcsIdentidadeExterna GetTcsIdentidadeExternaByEntitySearchNoAssociations(string serializedEntitySearch) {
            return base.Channel.GetTcsIdentidadeExternaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        public QueryResultOfTcsConexaoDb GetJsonPagedTcsConexaoDb(string serializedEntitySearch, int skip, int take) {
            return base.Channel.GetJsonPagedTcsConexaoDb(serializedEntitySearch, skip, take);
        }
        
        public QueryResultOfTcsConexaoDb GetPagedTcsConexaoDb(string serializedEntitySearch, int skip, int take) {
            return base.Channel.GetPagedTcsConexaoDb(serializedEntitySearch, skip, take);
        }
        
        public QueryResultOfTcsEmpresaConexao GetJsonPagedTcsEmpresaConexao(string serializedEntitySearch, int skip, int take) {
            return base.Channel.GetJsonPagedTcsEmpresaConexao(serializedEntitySearch, skip, take);
        }
        
        public QueryResultOfTcsEmpresaConexao GetPagedTcsEmpresaConexao(string serializedEntitySearch, int skip, int take) {
            return base.Channel.GetPagedTcsEmpresaConexao(serializedEntitySearch, skip, take);
        }
        
        public int GetTcsConexaoDbCounting(string serializedEntitySearch) {
            return base.Channel.GetTcsConexaoDbCounting(serializedEntitySearch);
        }
        
        public int GetTcsEmpresaConexaoCounting(string serializedEntitySearch) {
            return base.Channel.GetTcsEmpresaConexaoCounting(serializedEntitySearch);
        }
        
        public QueryResultOfTcsEmpresaAutenticacao GetJsonPagedTcsEmpresaAutenticacao(string serializedEntitySearch, int skip, int take) {
            return base.Channel.GetJsonPagedTcsEmpresaAutenticacao(serializedEntitySearch, skip, take);
        }
        
        public QueryResultOfTcsEmpresaAutenticacao GetPagedTcsEmpresaAutenticacao(string serializedEntitySearch, int skip, int take) {
            return base.Channel.GetPagedTcsEmpresaAutenticacao(serializedEntitySearch, skip, take);
        }
        
        public int GetTcsEmpresaAutenticacaoCounting(string serializedEntitySearch) {
            return base.Channel.GetTcsEmpresaAutenticacaoCounting(serializedEntitySearch);
        }
        
        public QueryResultOfTcsEmpresaStringConexao GetJsonPagedTcsEmpresaStringConexao(string serializedEntitySearch, int skip, int take) {
            return base.Channel.GetJsonPagedTcsEmpresaStringConexao(serializedEntitySearch, skip, take);
        }
        
        public QueryResultOfTcsEmpresaStringConexao GetPagedTcsEmpresaStringConexao(string serializedEntitySearch, int skip, int take) {
            return base.Channel.GetPagedTcsEmpresaStringConexao(serializedEntitySearch, skip, take);
        }
        
        public int GetTcsEmpresaStringConexaoCounting(string serializedEntitySearch) {
            return base.Channel.GetTcsEmpresaStringConexaoCounting(serializedEntitySearch);
        }
        
        public QueryResultOfTcsUsuarioAutenticacao GetJsonPagedTcsUsuarioAutenticacao(string serializedEntitySearch, int skip, int take) {
            return base.Channel.GetJsonPagedTcsUsuarioAutenticacao(serializedEntitySearch, skip, take);
        }
        
        public QueryResultOfTcsUsuarioAutenticacao GetPagedTcsUsuarioAutenticacao(string serializedEntitySearch, int skip, int take) {
            return base.Channel.GetPagedTcsUsuarioAutenticacao(serializedEntitySearch, skip, take);
        }
        
        public QueryResultOfTcsIdentidadeExterna GetJsonPagedTcsIdentidadeExterna(string serializedEntitySearch, int skip, int take) {
            return base.Channel.GetJsonPagedTcsIdentidadeExterna(serializedEntitySearch, skip, take);
        }
        
        public QueryResultOfTcsIdentidadeExterna GetPagedTcsIdentidadeExterna(string serializedEntitySearch, int skip, int take) {
            return base.Channel.GetPagedTcsIdentidadeExterna(serializedEntitySearch, skip, take);
        }
        
        public int GetTcsUsuarioAutenticacaoCounting(string serializedEntitySearch) {
            return base.Channel.GetTcsUsuarioAutenticacaoCounting(serializedEntitySearch);
        }
        
        public int GetTcsIdentidadeExternaCounting(string serializedEntitySearch) {
            return base.Channel.GetTcsIdentidadeExternaCounting(serializedEntitySearch);
        }
        
        public System.Collections.Generic.Dictionary<int, string> AuthenticateUser(string user) {
            return base.Channel.AuthenticateUser(user);
        }
        
        public bool ValidateToken(System.Guid userId, System.Guid authorizationToken) {
            return base.Channel.ValidateToken(userId, authorizationToken);
        }
        
        public System.Collections.Generic.Dictionary<int, string> AuthenticatePos(string userName, string password) {
            return base.Channel.AuthenticatePos(userName, password);
        }
        
        /// <summary>
        /// Authenticate user
        /// </summary>
        /// <param name="userName">The UserName</param>
        /// <param name="password">User password</param>
        public System.Collections.Generic.Dictionary<int, string> AuthenticateJson(string userName, string password) {
            return base.Channel.AuthenticateJson(userName, password);
        }
        
        public QueryResultOfLookUpTcsEmpresaAutenticacao GetAllJsonLookUpTcsEmpresaAutenticacao() {
            return base.Channel.GetAllJsonLookUpTcsEmpresaAutenticacao();
        }
        
        public QueryResultOfLookUpTcsEmpresaAutenticacao GetAllLookUpTcsEmpresaAutenticacao() {
            return base.Channel.GetAllLookUpTcsEmpresaAutenticacao();
        }
        
        public QueryResultOfLookUpTcsEmpresaAutenticacao GetJsonLookUpTcsEmpresaAutenticacao(string propertyName, string serializedPropertyValue) {
            return base.Channel.GetJsonLookUpTcsEmpresaAutenticacao(propertyName, serializedPropertyValue);
        }
        
        public QueryResultOfLookUpTcsEmpresaAutenticacao GetLookUpTcsEmpresaAutenticacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            return base.Channel.GetLookUpTcsEmpresaAutenticacao(propertyName, serializedPropertyValue, serializedEntitySearch);
        }
        
        public QueryResultOfLookUpTcsUsuarioEmpresaAutenticacao GetAllJsonLookUpTcsUsuarioEmpresaAutenticacao() {
            return base.Channel.GetAllJsonLookUpTcsUsuarioEmpresaAutenticacao();
        }
        
        public QueryResultOfLookUpTcsUsuarioEmpresaAutenticacao GetAllLookUpTcsUsuarioEmpresaAutenticacao() {
            return base.Channel.GetAllLookUpTcsUsuarioEmpresaAutenticacao();
        }
        
        public QueryResultOfLookUpTcsUsuarioEmpresaAutenticacao GetJsonLookUpTcsUsuarioEmpresaAutenticacao(string propertyName, string serializedPropertyValue) {
            return base.Channel.GetJsonLookUpTcsUsuarioEmpresaAutenticacao(propertyName, serializedPropertyValue);
        }
        
        public QueryResultOfLookUpTcsUsuarioEmpresaAutenticacao GetLookUpTcsUsuarioEmpresaAutenticacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            return base.Channel.GetLookUpTcsUsuarioEmpresaAutenticacao(propertyName, serializedPropertyValue, serializedEntitySearch);
        }
        
        public string GetJsonMetaData(string entityName) {
            return base.Channel.GetJsonMetaData(entityName);
        }
        
        public string GetMetaData(string entityName) {
            return base.Channel.GetMetaData(entityName);
        }
        
        public QueryResultOfTcsConexaoDb ClearJsonTcsConexaoDb() {
            return base.Channel.ClearJsonTcsConexaoDb();
        }
        
        public QueryResultOfTcsConexaoDb ClearTcsConexaoDb() {
            return base.Channel.ClearTcsConexaoDb();
        }
        
        public QueryResultOfTcsEmpresaConexao ClearJsonTcsEmpresaConexao() {
            return base.Channel.ClearJsonTcsEmpresaConexao();
        }
        
        public QueryResultOfTcsEmpresaConexao ClearTcsEmpresaConexao() {
            return base.Channel.ClearTcsEmpresaConexao();
        }
        
        public QueryResultOfTcsEmpresaAutenticacao ClearJsonTcsEmpresaAutenticacao() {
            return base.Channel.ClearJsonTcsEmpresaAutenticacao();
        }
        
        public QueryResultOfTcsEmpresaAutenticacao ClearTcsEmpresaAutenticacao() {
            return base.Channel.ClearTcsEmpresaAutenticacao();
        }
        
        public QueryResultOfTcsEmpresaStringConexao ClearJsonTcsEmpresaStringConexao() {
            return base.Channel.ClearJsonTcsEmpresaStringConexao();
        }
        
        public QueryResultOfTcsEmpresaStringConexao ClearTcsEmpresaStringConexao() {
            return base.Channel.ClearTcsEmpresaStringConexao();
        }
        
        public QueryResultOfTcsUsuarioAutenticacao ClearJsonTcsUsuarioAutenticacao() {
            return base.Channel.ClearJsonTcsUsuarioAutenticacao();
        }
        
        public QueryResultOfTcsUsuarioAutenticacao ClearTcsUsuarioAutenticacao() {
            return base.Channel.ClearTcsUsuarioAutenticacao();
        }
        
        public QueryResultOfTcsIdentidadeExterna ClearJsonTcsIdentidadeExterna() {
            return base.Channel.ClearJsonTcsIdentidadeExterna();
        }
        
        public QueryResultOfTcsIdentidadeExterna ClearTcsIdentidadeExterna() {
            return base.Channel.ClearTcsIdentidadeExterna();
        }
        
        public QueryResultOfTcsConexaoDb GetJsonTcsConexaoDb() {
            return base.Channel.GetJsonTcsConexaoDb();
        }
        
        public QueryResultOfTcsConexaoDb GetTcsConexaoDb() {
            return base.Channel.GetTcsConexaoDb();
        }
        
        public QueryResultOfTcsEmpresaConexao GetJsonTcsEmpresaConexao() {
            return base.Channel.GetJsonTcsEmpresaConexao();
        }
        
        public QueryResultOfTcsEmpresaConexao GetTcsEmpresaConexao() {
            return base.Channel.GetTcsEmpresaConexao();
        }
        
        public QueryResultOfTcsConexaoDb GetJsonTcsConexaoDbNoAssociations() {
            return base.Channel.GetJsonTcsConexaoDbNoAssociations();
        }
        
        public QueryResultOfTcsConexaoDb GetTcsConexaoDbNoAssociations() {
            return base.Channel.GetTcsConexaoDbNoAssociations();
        }
        
        public QueryResultOfTcsEmpresaConexao GetJsonTcsEmpresaConexaoNoAssociations() {
            return base.Channel.GetJsonTcsEmpresaConexaoNoAssociations();
        }
        
        public QueryResultOfTcsEmpresaConexao GetTcsEmpresaConexaoNoAssociations() {
            return base.Channel.GetTcsEmpresaConexaoNoAssociations();
        }
        
        public QueryResultOfTcsEmpresaAutenticacao GetJsonTcsEmpresaAutenticacao() {
            return base.Channel.GetJsonTcsEmpresaAutenticacao();
        }
        
        public QueryResultOfTcsEmpresaAutenticacao GetTcsEmpresaAutenticacao() {
            return base.Channel.GetTcsEmpresaAutenticacao();
        }
        
        public QueryResultOfTcsEmpresaAutenticacao GetJsonTcsEmpresaAutenticacaoNoAssociations() {
            return base.Channel.GetJsonTcsEmpresaAutenticacaoNoAssociations();
        }
        
        public QueryResultOfTcsEmpresaAutenticacao GetTcsEmpresaAutenticacaoNoAssociations() {
            return base.Channel.GetTcsEmpresaAutenticacaoNoAssociations();
        }
        
        public QueryResultOfTcsEmpresaStringConexao GetJsonTcsEmpresaStringConexao() {
            return base.Channel.GetJsonTcsEmpresaStringConexao();
        }
        
        public QueryResultOfTcsEmpresaStringConexao GetTcsEmpresaStringConexao() {
            return base.Channel.GetTcsEmpresaStringConexao();
        }
        
        public QueryResultOfTcsEmpresaStringConexao GetJsonTcsEmpresaStringConexaoNoAssociations() {
            return base.Channel.GetJsonTcsEmpresaStringConexaoNoAssociations();
        }
        
        public QueryResultOfTcsEmpresaStringConexao GetTcsEmpresaStringConexaoNoAssociations() {
            return base.Channel.GetTcsEmpresaStringConexaoNoAssociations();
        }
        
        public QueryResultOfTcsUsuarioAutenticacao GetJsonTcsUsuarioAutenticacao() {
            return base.Channel.GetJsonTcsUsuarioAutenticacao();
        }
        
        public QueryResultOfTcsUsuarioAutenticacao GetTcsUsuarioAutenticacao() {
            return base.Channel.GetTcsUsuarioAutenticacao();
        }
        
        public QueryResultOfTcsIdentidadeExterna GetJsonTcsIdentidadeExterna() {
            return base.Channel.GetJsonTcsIdentidadeExterna();
        }
        
        public QueryResultOfTcsIdentidadeExterna GetTcsIdentidadeExterna() {
            return base.Channel.GetTcsIdentidadeExterna();
        }
        
        public QueryResultOfTcsUsuarioAutenticacao GetJsonTcsUsuarioAutenticacaoNoAssociations() {
            return base.Channel.GetJsonTcsUsuarioAutenticacaoNoAssociations();
        }
        
        public QueryResultOfTcsUsuarioAutenticacao GetTcsUsuarioAutenticacaoNoAssociations() {
            return base.Channel.GetTcsUsuarioAutenticacaoNoAssociations();
        }
        
        public QueryResultOfTcsIdentidadeExterna GetJsonTcsIdentidadeExternaNoAssociations() {
            return base.Channel.GetJsonTcsIdentidadeExternaNoAssociations();
        }
        
        public QueryResultOfTcsIdentidadeExterna GetTcsIdentidadeExternaNoAssociations() {
            return base.Channel.GetTcsIdentidadeExternaNoAssociations();
        }
        
        public void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition) {
            base.Channel.AddEntitySearchId(entitySearchId, searchDefinition);
        }
        
        public void RemoveEntitySearchId(System.Guid entitySearchId) {
            base.Channel.RemoveEntitySearchId(entitySearchId);
        }
        
        public QueryResultOfTcsConexaoDb GetTcsConexaoDbByEntitySearchId(System.Guid entitySearchId) {
            return base.Channel.GetTcsConexaoDbByEntitySearchId(entitySearchId);
        }
        
        public QueryResultOfTcsEmpresaConexao GetTcsEmpresaConexaoByEntitySearchId(System.Guid entitySearchId) {
            return base.Channel.GetTcsEmpresaConexaoByEntitySearchId(entitySearchId);
        }
        
        public QueryResultOfTcsConexaoDb GetTcsConexaoDbByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            return base.Channel.GetTcsConexaoDbByEntitySearchIdNoAssociations(entitySearchId);
        }
        
        public QueryResultOfTcsEmpresaConexao GetTcsEmpresaConexaoByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            return base.Channel.GetTcsEmpresaConexaoByEntitySearchIdNoAssociations(entitySearchId);
        }
        
        public QueryResultOfTcsEmpresaAutenticacao GetTcsEmpresaAutenticacaoByEntitySearchId(System.Guid entitySearchId) {
            return base.Channel.GetTcsEmpresaAutenticacaoByEntitySearchId(entitySearchId);
        }
        
        public QueryResultOfTcsEmpresaAutenticacao GetTcsEmpresaAutenticacaoByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            return base.Channel.GetTcsEmpresaAutenticacaoByEntitySearchIdNoAssociations(entitySearchId);
        }
        
        public QueryResultOfTcsEmpresaStringConexao GetTcsEmpresaStringConexaoByEntitySearchId(System.Guid entitySearchId) {
            return base.Channel.GetTcsEmpresaStringConexaoByEntitySearchId(entitySearchId);
        }
        
        public QueryResultOfTcsEmpresaStringConexao GetTcsEmpresaStringConexaoByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            return base.Channel.GetTcsEmpresaStringConexaoByEntitySearchIdNoAssociations(entitySearchId);
        }
        
        public QueryResultOfTcsUsuarioAutenticacao GetTcsUsuarioAutenticacaoByEntitySearchId(System.Guid entitySearchId) {
            return base.Channel.GetTcsUsuarioAutenticacaoByEntitySearchId(entitySearchId);
        }
        
        public QueryResultOfTcsIdentidadeExterna GetTcsIdentidadeExternaByEntitySearchId(System.Guid entitySearchId) {
            return base.Channel.GetTcsIdentidadeExternaByEntitySearchId(entitySearchId);
        }
        
        public QueryResultOfTcsUsuarioAutenticacao GetTcsUsuarioAutenticacaoByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            return base.Channel.GetTcsUsuarioAutenticacaoByEntitySearchIdNoAssociations(entitySearchId);
        }
        
        public QueryResultOfTcsIdentidadeExterna GetTcsIdentidadeExternaByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            return base.Channel.GetTcsIdentidadeExternaByEntitySearchIdNoAssociations(entitySearchId);
        }
        
        public ChangeSetEntry[] SubmitChanges(ChangeSetEntry[] changeSet) {
            return base.Channel.SubmitChanges(changeSet);
        }
    }
}
