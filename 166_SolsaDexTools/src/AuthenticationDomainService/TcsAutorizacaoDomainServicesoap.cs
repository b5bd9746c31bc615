namespace SolsaDex.Tools.AuthenticationDomainService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="AuthenticationDomainService.TcsAutorizacaoDomainServicesoap")]
    public interface TcsAutorizacaoDomainServicesoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsConexaoDbByEntitySearch", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsConexaoDbByEntitySearchR" +
            "esponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsConexaoDbByEntitySearchDomainSer" +
            "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsConexaoDb GetJsonTcsConexaoDbByEntitySearch(string serializedEntitySearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsConexaoDbByEntitySearch", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsConexaoDbByEntitySearchResp" +
            "onse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsConexaoDbByEntitySearchDomainServic" +
            "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsConexaoDb GetTcsConexaoDbByEntitySearch(string serializedEntitySearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaConexaoByEntitySearch", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaConexaoByEntity" +
            "SearchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaConexaoByEntitySearchDom" +
            "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaConexao GetJsonTcsEmpresaConexaoByEntitySearch(string serializedEntitySearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaConexaoByEntitySearch", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaConexaoByEntitySearchRe" +
            "sponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaConexaoByEntitySearchDomainSe" +
            "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaConexao GetTcsEmpresaConexaoByEntitySearch(string serializedEntitySearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsConexaoDbByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsConexaoDbByEntitySearchNoAs" +
            "sociationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsConexaoDbByEntitySearchNoAssoci" +
            "ationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsConexaoDb GetJsonTcsConexaoDbByEntitySearchNoAssociations(string serializedEntitySearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsConexaoDbByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsConexaoDbByEntitySearchNoAsso" +
            "ciationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsConexaoDbByEntitySearchNoAssociati" +
            "onsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsConexaoDb GetTcsConexaoDbByEntitySearchNoAssociations(string serializedEntitySearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaConexaoByEntitySearchNoAssociati" +
            "ons", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaConexaoByEntitySearchNoA" +
            "ssociationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaConexaoByEntitySearchNo" +
            "AssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaConexao GetJsonTcsEmpresaConexaoByEntitySearchNoAssociations(string serializedEntitySearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaConexaoByEntitySearchNoAssociati" +
            "ons", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaConexaoByEntitySearchNoAssoc" +
            "iationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaConexaoByEntitySearchNoAss" +
            "ociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaConexao GetTcsEmpresaConexaoByEntitySearchNoAssociations(string serializedEntitySearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaAutenticacaoByEntitySearch", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaAutenticacaoB" +
            "yEntitySearchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaAutenticacaoByEntitySea" +
            "rchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaAutenticacao GetJsonTcsEmpresaAutenticacaoByEntitySearch(string serializedEntitySearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaAutenticacaoByEntitySearch", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaAutenticacaoByEntityS" +
            "earchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaAutenticacaoByEntitySearch" +
            "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaAutenticacao GetTcsEmpresaAutenticacaoByEntitySearch(string serializedEntitySearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaAutenticacaoByEntitySearchN" +
            "oAssociations", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaAutenticacaoBy" +
            "EntitySearchNoAssociationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaAutenticacaoByEntityS" +
            "earchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaAutenticacao GetJsonTcsEmpresaAutenticacaoByEntitySearchNoAssociations(string serializedEntitySearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaAutenticacaoByEntitySearchNo" +
            "Associations", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaAutenticacaoByEnti" +
            "tySearchNoAssociationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaAutenticacaoByEntitySear" +
            "chNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaAutenticacao GetTcsEmpresaAutenticacaoByEntitySearchNoAssociations(string serializedEntitySearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaStringConexaoByEntitySea" +
            "rch", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaStringConexaoByEntitySea" +
            "rchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaStringConexaoByEntit" +
            "ySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaStringConexao GetJsonTcsEmpresaStringConexaoByEntitySearch(string serializedEntitySearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaStringConexaoByEntitySearch", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaStringConexaoB" +
            "yEntitySearchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaStringConexaoByEntitySea" +
            "rchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaStringConexao GetTcsEmpresaStringConexaoByEntitySearch(string serializedEntitySearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaStringConexaoByEntitySear" +
            "chNoAssociations", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaStringConex" +
            "aoByEntitySearchNoAssociationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaStringConexaoByEntit" +
            "ySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaStringConexao GetJsonTcsEmpresaStringConexaoByEntitySearchNoAssociations(string serializedEntitySearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaStringConexaoByEntitySearchNoA" +
            "ssociations", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaStringConexaoByEntit" +
            "ySearchNoAssociationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaStringConexaoByEntitySea" +
            "rchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaStringConexao GetTcsEmpresaStringConexaoByEntitySearchNoAssociations(string serializedEntitySearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsUsuarioAutenticacaoByEntitySearch", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsUsuarioAutenticacaoB" +
            "yEntitySearchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsUsuarioAutenticacaoByEntitySea" +
            "rchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsUsuarioAutenticacao GetJsonTcsUsuarioAutenticacaoByEntitySearch(string serializedEntitySearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsUsuarioAutenticacaoByEntitySearch", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsUsuarioAutenticacaoByEntityS" +
            "earchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsUsuarioAutenticacaoByEntitySearch" +
            "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsUsuarioAutenticacao GetTcsUsuarioAutenticacaoByEntitySearch(string serializedEntitySearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsIdentidadeExternaByEntitySearch", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsIdentidadeExternaBy" +
            "EntitySearchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsIdentidadeExternaByEntitySea" +
            "rchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsIdentidadeExterna GetJsonTcsIdentidadeExternaByEntitySearch(string serializedEntitySearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsIdentidadeExternaByEntitySearch", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsIdentidadeExternaByEntit" +
            "ySearchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsIdentidadeExternaByEntitySearc" +
            "hDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsIdentidadeExterna GetTcsIdentidadeExternaByEntitySearch(string serializedEntitySearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsUsuarioAutenticacaoByEntitySearchNoA" +
            "ssociations", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsUsuarioAutenticacaoByEn" +
            "titySearchNoAssociationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsUsuarioAutenticacaoByEntityS" +
            "earchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsUsuarioAutenticacao GetJsonTcsUsuarioAutenticacaoByEntitySearchNoAssociations(string serializedEntitySearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsUsuarioAutenticacaoByEntitySearchNoAss" +
            "ociations", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsUsuarioAutenticacaoByEntityS" +
            "earchNoAssociationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsUsuarioAutenticacaoByEntitySear" +
            "chNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsUsuarioAutenticacao GetTcsUsuarioAutenticacaoByEntitySearchNoAssociations(string serializedEntitySearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsIdentidadeExternaByEntitySearchNoAss" +
            "ociations", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsIdentidadeExternaByEntit" +
            "ySearchNoAssociationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsIdentidadeExternaByEntitySea" +
            "rchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsIdentidadeExterna GetJsonTcsIdentidadeExternaByEntitySearchNoAssociations(string serializedEntitySearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsIdentidadeExternaByEntitySearchNoAssoc" +
            "iations", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsIdentidadeExternaByEntitySear" +
            "chNoAssociationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsIdentidadeExternaByEntitySear" +
            "chNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsIdentidadeExterna GetTcsIdentidadeExternaByEntitySearchNoAssociations(string serializedEntitySearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonPagedTcsConexaoDb", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonPagedTcsConexaoDbResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonPagedTcsConexaoDbDomainServiceF" +
            "ault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsConexaoDb GetJsonPagedTcsConexaoDb(string serializedEntitySearch, int skip, int take);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetPagedTcsConexaoDb", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetPagedTcsConexaoDbResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetPagedTcsConexaoDbDomainServiceFau" +
            "lt", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsConexaoDb GetPagedTcsConexaoDb(string serializedEntitySearch, int skip, int take);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonPagedTcsEmpresaConexao", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonPagedTcsEmpresaConexaoRes" +
            "ponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonPagedTcsEmpresaConexaoDomainS" +
            "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaConexao GetJsonPagedTcsEmpresaConexao(string serializedEntitySearch, int skip, int take);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetPagedTcsEmpresaConexao", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetPagedTcsEmpresaConexaoRespon" +
            "se")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetPagedTcsEmpresaConexaoDomainServ" +
            "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaConexao GetPagedTcsEmpresaConexao(string serializedEntitySearch, int skip, int take);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsConexaoDbCounting", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsConexaoDbCountingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsConexaoDbCountingDomainServiceF" +
            "ault", Name="DomainServiceFault", Namespace="DomainServices")]
        int GetTcsConexaoDbCounting(string serializedEntitySearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaConexaoCounting", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaConexaoCounting" +
            "Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaConexaoCountingDomainS" +
            "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        int GetTcsEmpresaConexaoCounting(string serializedEntitySearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonPagedTcsEmpresaAutenticacao", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonPagedTcsEmpresaAutenticac" +
            "aoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonPagedTcsEmpresaAutenticacaoD" +
            "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaAutenticacao GetJsonPagedTcsEmpresaAutenticacao(string serializedEntitySearch, int skip, int take);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetPagedTcsEmpresaAutenticacao", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetPagedTcsEmpresaAutenticacao" +
            "Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetPagedTcsEmpresaAutenticacaoDom" +
            "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaAutenticacao GetPagedTcsEmpresaAutenticacao(string serializedEntitySearch, int skip, int take);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaAutenticacaoCounting", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaAutenticacaoC" +
            "ountingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaAutenticacaoCounti" +
            "ngDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        int GetTcsEmpresaAutenticacaoCounting(string serializedEntitySearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonPagedTcsEmpresaStringConexao", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonPagedTcsEmpresaStringC" +
            "onexaoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonPagedTcsEmpresaStringConex" +
            "aoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaStringConexao GetJsonPagedTcsEmpresaStringConexao(string serializedEntitySearch, int skip, int take);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetPagedTcsEmpresaStringConexao", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetPagedTcsEmpresaStringCo" +
            "nexaoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetPagedTcsEmpresaStringConexao" +
            "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaStringConexao GetPagedTcsEmpresaStringConexao(string serializedEntitySearch, int skip, int take);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaStringConexaoCounting", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaStringCone" +
            "xaoCountingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaStringConexaoCount" +
            "ingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        int GetTcsEmpresaStringConexaoCounting(string serializedEntitySearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonPagedTcsUsuarioAutenticacao", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonPagedTcsUsuarioAuten" +
            "ticacaoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonPagedTcsUsuarioAutenticaca" +
            "oDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsUsuarioAutenticacao GetJsonPagedTcsUsuarioAutenticacao(string serializedEntitySearch, int skip, int take);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetPagedTcsUsuarioAutenticacao", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetPagedTcsUsuarioAutenticac" +
            "aoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetPagedTcsUsuarioAutenticacaoDom" +
            "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsUsuarioAutenticacao GetPagedTcsUsuarioAutenticacao(string serializedEntitySearch, int skip, int take);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonPagedTcsIdentidadeExterna", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonPagedTcsIdentidadeExte" +
            "rnaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonPagedTcsIdentidadeExterna" +
            "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsIdentidadeExterna GetJsonPagedTcsIdentidadeExterna(string serializedEntitySearch, int skip, int take);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetPagedTcsIdentidadeExterna", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetPagedTcsIdentidadeExternaRe" +
            "sponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetPagedTcsIdentidadeExternaDomai" +
            "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsIdentidadeExterna GetPagedTcsIdentidadeExterna(string serializedEntitySearch, int skip, int take);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsUsuarioAutenticacaoCounting", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsUsuarioAutenticacaoCou" +
            "ntingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsUsuarioAutenticacaoCountingD" +
            "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        int GetTcsUsuarioAutenticacaoCounting(string serializedEntitySearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsIdentidadeExternaCounting", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsIdentidadeExternaCou" +
            "ntingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsIdentidadeExternaCountingD" +
            "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        int GetTcsIdentidadeExternaCounting(string serializedEntitySearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/AuthenticateUser", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/AuthenticateUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/AuthenticateUserDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        System.Collections.Generic.Dictionary<int, string> AuthenticateUser(string user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ValidateToken", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ValidateTokenResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ValidateTokenDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        bool ValidateToken(System.Guid userId, System.Guid authorizationToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/AuthenticatePos", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/AuthenticatePosResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/AuthenticatePosDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        System.Collections.Generic.Dictionary<int, string> AuthenticatePos(string userName, string password);

        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/AuthenticateJson", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/AuthenticateJsonResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/AuthenticateJsonDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        System.Collections.Generic.Dictionary<int, string> AuthenticateJson(string userName, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetAllJsonLookUpTcsEmpresaAutenticacao", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetAllJsonLookUpTcsEmpresaAutent" +
            "icacaoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetAllJsonLookUpTcsEmpresaAutentica" +
            "caoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfLookUpTcsEmpresaAutenticacao GetAllJsonLookUpTcsEmpresaAutenticacao();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetAllLookUpTcsEmpresaAutenticacao", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetAllLookUpTcsEmpresaAutenti" +
            "cacaoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetAllLookUpTcsEmpresaAutenticaca" +
            "oDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfLookUpTcsEmpresaAutenticacao GetAllLookUpTcsEmpresaAutenticacao();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonLookUpTcsEmpresaAutenticacao", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonLookUpTcsEmpresaAutenticac" +
            "aoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonLookUpTcsEmpresaAutenticaca" +
            "oDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfLookUpTcsEmpresaAutenticacao GetJsonLookUpTcsEmpresaAutenticacao(string propertyName, string serializedPropertyValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetLookUpTcsEmpresaAutenticacao", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetLookUpTcsEmpresaAutenticac" +
            "aoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetLookUpTcsEmpresaAutenticacao" +
            "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfLookUpTcsEmpresaAutenticacao GetLookUpTcsEmpresaAutenticacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetAllJsonLookUpTcsUsuarioEmpresaAutenticacao", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetAllJsonLookUpTcsUsuarioEmpr" +
            "esaAutenticacaoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetAllJsonLookUpTcsUsuarioEmpresa" +
            "AutenticacaoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfLookUpTcsUsuarioEmpresaAutenticacao GetAllJsonLookUpTcsUsuarioEmpresaAutenticacao();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetAllLookUpTcsUsuarioEmpresaAutenticacao", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetAllLookUpTcsUsuarioEmpresaAu" +
            "tenticacaoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetAllLookUpTcsUsuarioEmpresaAut" +
            "enticacaoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfLookUpTcsUsuarioEmpresaAutenticacao GetAllLookUpTcsUsuarioEmpresaAutenticacao();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonLookUpTcsUsuarioEmpresaAutenticacao", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonLookUpTcsUsuarioEmpr" +
            "esaAutenticacaoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonLookUpTcsUsuarioEmpresaA" +
            "utenticacaoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfLookUpTcsUsuarioEmpresaAutenticacao GetJsonLookUpTcsUsuarioEmpresaAutenticacao(string propertyName, string serializedPropertyValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetLookUpTcsUsuarioEmpresaAutenticacao", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetLookUpTcsUsuarioEmpre" +
            "saAutenticacaoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetLookUpTcsUsuarioEmpresaAut" +
            "enticacaoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfLookUpTcsUsuarioEmpresaAutenticacao GetLookUpTcsUsuarioEmpresaAutenticacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonMetaData", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonMetaDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonMetaDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        string GetJsonMetaData(string entityName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetMetaData", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetMetaDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetMetaDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        string GetMetaData(string entityName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearJsonTcsConexaoDb", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearJsonTcsConexaoDbResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearJsonTcsConexaoDbDomainServiceFau" +
            "lt", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsConexaoDb ClearJsonTcsConexaoDb();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearTcsConexaoDb", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearTcsConexaoDbResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearTcsConexaoDbDomainServiceFault" +
            "", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsConexaoDb ClearTcsConexaoDb();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearJsonTcsEmpresaConexao", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearJsonTcsEmpresaConexaoResp" +
            "onse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearJsonTcsEmpresaConexaoDomai" +
            "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaConexao ClearJsonTcsEmpresaConexao();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearTcsEmpresaConexao", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearTcsEmpresaConexaoRespon" +
            "se")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearTcsEmpresaConexaoDomainSer" +
            "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaConexao ClearTcsEmpresaConexao();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearJsonTcsEmpresaAutenticacao", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearJsonTcsEmpresaAutenticac" +
            "aoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearJsonTcsEmpresaAutenticacaoD" +
            "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaAutenticacao ClearJsonTcsEmpresaAutenticacao();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearTcsEmpresaAutenticacao", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearTcsEmpresaAutenticacaoR" +
            "esponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearTcsEmpresaAutenticacaoDoma" +
            "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaAutenticacao ClearTcsEmpresaAutenticacao();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearJsonTcsEmpresaStringConexao", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearJsonTcsEmpresaStringC" +
            "onexaoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearJsonTcsEmpresaStringConex" +
            "aoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaStringConexao ClearJsonTcsEmpresaStringConexao();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearTcsEmpresaStringConexao", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearTcsEmpresaStringCo" +
            "nexaoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearTcsEmpresaStringConexao" +
            "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaStringConexao ClearTcsEmpresaStringConexao();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearJsonTcsUsuarioAutenticacao", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearJsonTcsUsuarioAuten" +
            "ticacaoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearJsonTcsUsuarioAutenticaca" +
            "oDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsUsuarioAutenticacao ClearJsonTcsUsuarioAutenticacao();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearTcsUsuarioAutenticacao", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearTcsUsuarioAutenticac" +
            "aoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearTcsUsuarioAutenticacaoDom" +
            "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsUsuarioAutenticacao ClearTcsUsuarioAutenticacao();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearJsonTcsIdentidadeExterna", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearJsonTcsIdentidadeExte" +
            "rnaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearJsonTcsIdentidadeExterna" +
            "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsIdentidadeExterna ClearJsonTcsIdentidadeExterna();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearTcsIdentidadeExterna", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearTcsIdentidadeExternaRe" +
            "sponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/ClearTcsIdentidadeExternaDomai" +
            "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsIdentidadeExterna ClearTcsIdentidadeExterna();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsConexaoDb", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsConexaoDbResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsConexaoDbDomainServiceFa" +
            "ult", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsConexaoDb GetJsonTcsConexaoDb();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsConexaoDb", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsConexaoDbResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsConexaoDbDomainServiceFault" +
            "", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsConexaoDb GetTcsConexaoDb();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaConexao", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaConexaoRes" +
            "ponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaConexaoDomainS" +
            "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaConexao GetJsonTcsEmpresaConexao();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaConexao", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaConexaoRespon" +
            "se")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaConexaoDomainServ" +
            "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaConexao GetTcsEmpresaConexao();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsConexaoDbNoAssociations", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsConexaoDbNoAss" +
            "ociationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsConexaoDbNoAssociatio" +
            "nsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsConexaoDb GetJsonTcsConexaoDbNoAssociations();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsConexaoDbNoAssociations", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsConexaoDbNoAsso" +
            "ciationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsConexaoDbNoAssociationsD" +
            "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsConexaoDb GetTcsConexaoDbNoAssociations();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaConexaoNoAssociations", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaConex" +
            "aoNoAssociationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaConexaoNoAss" +
            "ociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaConexao GetJsonTcsEmpresaConexaoNoAssociations();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaConexaoNoAssociations", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaConex" +
            "aoNoAssociationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaConexaoNoAssoc" +
            "iationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaConexao GetTcsEmpresaConexaoNoAssociations();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaAutenticacao", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaAutenticac" +
            "aoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaAutenticacaoD" +
            "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaAutenticacao GetJsonTcsEmpresaAutenticacao();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaAutenticacao", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaAutenticacaoR" +
            "esponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaAutenticacaoDoma" +
            "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaAutenticacao GetTcsEmpresaAutenticacao();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaAutenticacaoNoAssociation" +
            "s", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaAutenticacaoNoAssociations" +
            "Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaAutenticacaoNoAsso" +
            "ciationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaAutenticacao GetJsonTcsEmpresaAutenticacaoNoAssociations();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaAutenticacaoNoAssociations", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaAutenti" +
            "cacaoNoAssociationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaAutenticacaoNoAss" +
            "ociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaAutenticacao GetTcsEmpresaAutenticacaoNoAssociations();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaStringConexao", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaStringC" +
            "onexaoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaStringConex" +
            "aoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaStringConexao GetJsonTcsEmpresaStringConexao();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaStringConexao", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaStringCone" +
            "xaoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaStringConexaoDomai" +
            "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaStringConexao GetTcsEmpresaStringConexao();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaStringConexaoNoAssociatio" +
            "ns", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaStringConexaoNoAssocia" +
            "tionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsEmpresaStringConexaoNoAsso" +
            "ciationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaStringConexao GetJsonTcsEmpresaStringConexaoNoAssociations();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaStringConexaoNoAssociations", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaStringCo" +
            "nexaoNoAssociationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaStringConexaoNoAs" +
            "sociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaStringConexao GetTcsEmpresaStringConexaoNoAssociations();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsUsuarioAutenticacao", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsUsuarioAutenti" +
            "cacaoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsUsuarioAutenticacao" +
            "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsUsuarioAutenticacao GetJsonTcsUsuarioAutenticacao();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsUsuarioAutenticacao", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsUsuarioAutenticac" +
            "aoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsUsuarioAutenticacaoDom" +
            "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsUsuarioAutenticacao GetTcsUsuarioAutenticacao();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsIdentidadeExterna", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsIdentidadeExterna" +
            "Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsIdentidadeExternaDom" +
            "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsIdentidadeExterna GetJsonTcsIdentidadeExterna();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsIdentidadeExterna", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsIdentidadeExternaRespo" +
            "nse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsIdentidadeExternaDomainSe" +
            "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsIdentidadeExterna GetTcsIdentidadeExterna();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsUsuarioAutenticacaoNoAssociatio" +
            "ns", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsUsuarioAutenticacaoNoAssocia" +
            "tionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsUsuarioAutenticacaoNoAsso" +
            "ciationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsUsuarioAutenticacao GetJsonTcsUsuarioAutenticacaoNoAssociations();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsUsuarioAutenticacaoNoAssociations", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsUsuarioAutenticac" +
            "aoNoAssociationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsUsuarioAutenticacaoNoAsso" +
            "ciationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsUsuarioAutenticacao GetTcsUsuarioAutenticacaoNoAssociations();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsIdentidadeExternaNoAssociations", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsIdentidadeExt" +
            "ernaNoAssociationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetJsonTcsIdentidadeExternaNoA" +
            "ssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsIdentidadeExterna GetJsonTcsIdentidadeExternaNoAssociations();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsIdentidadeExternaNoAssociations", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsIdentidadeExterna" +
            "NoAssociationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsIdentidadeExternaNoAs" +
            "sociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsIdentidadeExterna GetTcsIdentidadeExternaNoAssociations();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/AddEntitySearchId", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/AddEntitySearchIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/AddEntitySearchIdDomainServiceFaul" +
            "t", Name="DomainServiceFault", Namespace="DomainServices")]
        void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/RemoveEntitySearchId", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/RemoveEntitySearchIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/RemoveEntitySearchIdDomainServiceF" +
            "ault", Name="DomainServiceFault", Namespace="DomainServices")]
        void RemoveEntitySearchId(System.Guid entitySearchId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsConexaoDbByEntitySearchId", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsConexaoDbByEntitySearch" +
            "IdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsConexaoDbByEntitySearchIdDo" +
            "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsConexaoDb GetTcsConexaoDbByEntitySearchId(System.Guid entitySearchId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaConexaoByEntitySearchId", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaConexaoByEntit" +
            "ySearchIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaConexaoByEntitySea" +
            "rchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaConexao GetTcsEmpresaConexaoByEntitySearchId(System.Guid entitySearchId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsConexaoDbByEntitySearchIdNoAssociati" +
            "ons", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsConexaoDbByEntitySearchIdNoAssoc" +
            "iationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsConexaoDbByEntitySearchIdNoAss" +
            "ociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsConexaoDb GetTcsConexaoDbByEntitySearchIdNoAssociations(System.Guid entitySearchId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaConexaoByEntitySearchIdNoAss" +
            "ociations", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaConexaoByEntitySear" +
            "chIdNoAssociationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaConexaoByEntitySear" +
            "chIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaConexao GetTcsEmpresaConexaoByEntitySearchIdNoAssociations(System.Guid entitySearchId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaAutenticacaoByEntitySearchId", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaAutenticacao" +
            "ByEntitySearchIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaAutenticacaoByEntit" +
            "ySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaAutenticacao GetTcsEmpresaAutenticacaoByEntitySearchId(System.Guid entitySearchId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaAutenticacaoByEntitySearchId" +
            "NoAssociations", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaAutenticacaoByE" +
            "ntitySearchIdNoAssociationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaAutenticacaoByEntit" +
            "ySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaAutenticacao GetTcsEmpresaAutenticacaoByEntitySearchIdNoAssociations(System.Guid entitySearchId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaStringConexaoByEntitySearchId" +
            "", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaStringConexaoByEntitySearchIdR" +
            "esponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaStringConexaoByEntitySea" +
            "rchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaStringConexao GetTcsEmpresaStringConexaoByEntitySearchId(System.Guid entitySearchId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaStringConexaoByEntitySearchId" +
            "NoAssociations", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaStringConexaoBy" +
            "EntitySearchIdNoAssociationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsEmpresaStringConexaoByEntit" +
            "ySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsEmpresaStringConexao GetTcsEmpresaStringConexaoByEntitySearchIdNoAssociations(System.Guid entitySearchId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsUsuarioAutenticacaoByEntitySearchId", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsUsuarioAutenticacao" +
            "ByEntitySearchIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsUsuarioAutenticacaoByEntit" +
            "ySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsUsuarioAutenticacao GetTcsUsuarioAutenticacaoByEntitySearchId(System.Guid entitySearchId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsIdentidadeExternaByEntitySearchId" +
            "", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsIdentidadeExternaByEntitySearchIdRe" +
            "sponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsIdentidadeExternaByEntitySea" +
            "rchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsIdentidadeExterna GetTcsIdentidadeExternaByEntitySearchId(System.Guid entitySearchId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsUsuarioAutenticacaoByEntitySearchId" +
            "NoAssociations", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsUsuarioAutenticacaoByE" +
            "ntitySearchIdNoAssociationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsUsuarioAutenticacaoByEntit" +
            "ySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsUsuarioAutenticacao GetTcsUsuarioAutenticacaoByEntitySearchIdNoAssociations(System.Guid entitySearchId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsIdentidadeExternaByEntitySearchId" +
            "NoAssociations", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsIdentidadeExternaByEnt" +
            "itySearchIdNoAssociationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/GetTcsIdentidadeExternaByEntit" +
            "ySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        QueryResultOfTcsIdentidadeExterna GetTcsIdentidadeExternaByEntitySearchIdNoAssociations(System.Guid entitySearchId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/SubmitChanges", ReplyAction="http://tempuri.org/TcsAutorizacaoDomainServicesoap/SubmitChangesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsAutorizacaoDomainServicesoap/SubmitChangesDomainServiceFault" +
            "", Name="DomainServiceFault", Namespace="DomainServices")]
        ChangeSetEntry[] SubmitChanges(ChangeSetEntry[] changeSet);
    }
}
