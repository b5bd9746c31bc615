#pragma warning disable 1591

namespace SolsaDex.Tools.AuthenticationDomainService {
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents the result of a query that returns cursor and/or total counts.
    /// </summary>
    [Serializable]
    [KnownType(typeof(DomainOperation))]
    [KnownType(typeof(TcsEmpresaStringConexao[]))]
    [KnownType(typeof(Dictionary<string, object[]>))]
    [KnownType(typeof(TcsEmpresaAutenticacao))]
    [KnownType(typeof(int[]))]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="QueryResultOfLookUpTcsUsuarioEmpresaAutenticacao", Namespace="DomainServices")]
    [KnownType(typeof(QueryResultOfTcsConexaoDb))]
    [KnownType(typeof(QueryResult))]
    [KnownType(typeof(DomainServiceFault))]
    [KnownType(typeof(ValidationResultInfo[]))]
    [KnownType(typeof(ValidationResultInfo))]
    [KnownType(typeof(QueryResultOfTcsEmpresaConexao))]
    [KnownType(typeof(QueryResultOfTcsEmpresaAutenticacao))]
    [KnownType(typeof(QueryResultOfTcsEmpresaStringConexao))]
    [KnownType(typeof(QueryResultOfTcsUsuarioAutenticacao))]
    [KnownType(typeof(QueryResultOfTcsIdentidadeExterna))]
    [KnownType(typeof(QueryResultOfLookUpTcsEmpresaAutenticacao))]
    [KnownType(typeof(ChangeSetEntry[]))]
    [KnownType(typeof(ChangeSetEntry))]
    [KnownType(typeof(TcsConexaoDb))]
    [KnownType(typeof(TcsEmpresaConexao))]
    [System.Diagnostics.DebuggerStepThrough]
    [KnownType(typeof(TcsEmpresaStringConexao))]
    [KnownType(typeof(TcsUsuarioAutenticacao))]
    [KnownType(typeof(TcsIdentidadeExterna))]
    [KnownType(typeof(LookUpTcsEmpresaAutenticacao))]
    [KnownType(typeof(LookUpTcsUsuarioEmpresaAutenticacao))]
    [KnownType(typeof(TcsConexaoDbTcsEmpresaConexaoVisualStateRule))]
    [KnownType(typeof(TcsUsuarioAutenticacaoTcsIdentidadeExternaVisualStateRule))]
    [KnownType(typeof(TcsConexaoDb[]))]
    [KnownType(typeof(TcsEmpresaConexao[]))]
    [KnownType(typeof(TcsEmpresaAutenticacao[]))]
    [KnownType(typeof(TcsUsuarioAutenticacao[]))]
    [KnownType(typeof(TcsIdentidadeExterna[]))]
    [KnownType(typeof(LookUpTcsEmpresaAutenticacao[]))]
    [KnownType(typeof(LookUpTcsUsuarioEmpresaAutenticacao[]))]
    [KnownType(typeof(object[]))]
    [KnownType(typeof(string[]))]
    [KnownType(typeof(Dictionary<int, string>))]
    [KnownType(typeof(Dictionary<string, int[]>))]
    public class QueryResultOfLookUpTcsUsuarioEmpresaAutenticacao : QueryResult {
        
        /// <summary>
        /// Internal field used to back <see cref="IncludedResults"/>.
        /// </summary>
        [OptionalField]
        private object[] _includedResults;
        
        /// <summary>
        /// Internal field used to back <see cref="RootResults"/>.
        /// </summary>
        [OptionalField]
        private LookUpTcsUsuarioEmpresaAutenticacao[] _rootResults;
        
        /// <summary>
        /// Gets the results composed into the returned resultset,
        /// or <c>null</c> if none were expanded in the query.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=false)]
        public object[] IncludedResults {
            get {
                return this._includedResults;
            }
            set {
                if ((object.ReferenceEquals(this._includedResults, value) != true)) {
                    this._includedResults = value;
                    this.RaisePropertyChanged("IncludedResults");
                }
            }
        }
        
        /// <summary>
        /// Gets the results returned for the root query, or <c>null</c> if
        /// the operation did not return a root resultset.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=false)]
        public LookUpTcsUsuarioEmpresaAutenticacao[] RootResults {
            get {
                return this._rootResults;
            }
            set {
                if ((object.ReferenceEquals(this._rootResults, value) != true)) {
                    this._rootResults = value;
                    this.RaisePropertyChanged("RootResults");
                }
            }
        }
    }
}
#pragma warning restore 1591
