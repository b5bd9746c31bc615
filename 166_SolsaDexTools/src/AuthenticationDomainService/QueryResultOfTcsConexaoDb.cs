// The WCF client's generated data contract QueryResultOfTcsConexaoDb of TcsAutorizacaoDomainServicesoap (the generated file
// is not in the tree): the result of the TcsConexaoDb queries, written like its siblings in Helpers.cs.
namespace SolsaDex.Tools.AuthenticationDomainService {
    using System;
    using System.Runtime.Serialization;

    [DataContract(Name="QueryResultOfTcsConexaoDb", Namespace="DomainServices")]
    [Serializable]
    public partial class QueryResultOfTcsConexaoDb : QueryResult {

        [OptionalField]
        private object[] IncludedResultsField;

        [OptionalField]
        private TcsConexaoDb[] RootResultsField;

        [DataMember(EmitDefaultValue=false)]
        public object[] IncludedResults {
            get {
                return this.IncludedResultsField;
            }
            set {
                if ((object.ReferenceEquals(this.IncludedResultsField, value) != true)) {
                    this.IncludedResultsField = value;
                    this.RaisePropertyChanged("IncludedResults");
                }
            }
        }

        [DataMember(EmitDefaultValue=false)]
        public TcsConexaoDb[] RootResults {
            get {
                return this.RootResultsField;
            }
            set {
                if ((object.ReferenceEquals(this.RootResultsField, value) != true)) {
                    this.RootResultsField = value;
                    this.RaisePropertyChanged("RootResults");
                }
            }
        }
    }
}
