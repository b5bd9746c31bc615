/*
 * Defines six serializable query-result containers, one per entity type. Each derives from
 * QueryResult and adds a typed RootResults array and an untyped IncludedResults array. These
 * objects are moved by serialization. The DataContract names in the DomainServices namespace fix
 * how each type is identified in serialized data. The long KnownType lists let the serializer
 * resolve the runtime types found in object-typed slots such as IncludedResults. Every setter
 * stores a new array only when it is a different reference from the current one, then calls
 * RaisePropertyChanged with the property's name.
 */
namespace SolsaDex.Tools.AuthenticationDomainService {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// QueryResult of TcsEmpresaConexao
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="QueryResultOfTcsEmpresaConexao", Namespace="DomainServices")]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfTcsConexaoDb))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResult))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.DomainServiceFault))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.ValidationResultInfo[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.ValidationResultInfo))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfTcsEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfTcsEmpresaStringConexao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfTcsIdentidadeExterna))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfLookUpTcsUsuarioEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.ChangeSetEntry[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.ChangeSetEntry))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.DomainOperation))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsConexaoDb))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaConexao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaStringConexao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsUsuarioAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsIdentidadeExterna))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.LookUpTcsEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.LookUpTcsUsuarioEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsConexaoDbTcsEmpresaConexaoVisualStateRule))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsUsuarioAutenticacaoTcsIdentidadeExternaVisualStateRule))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsConexaoDb[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaConexao[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaAutenticacao[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfLookUpTcsEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfTcsUsuarioAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsUsuarioAutenticacao[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsIdentidadeExterna[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.LookUpTcsEmpresaAutenticacao[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.LookUpTcsUsuarioEmpresaAutenticacao[]))]
    [KnownTypeAttribute(typeof(object[]))]
    [KnownTypeAttribute(typeof(string[]))]
    [KnownTypeAttribute(typeof(global::System.Collections.Generic.Dictionary<int, string>))]
    [KnownTypeAttribute(typeof(global::System.Collections.Generic.Dictionary<string, int[]>))]
    [KnownTypeAttribute(typeof(int[]))]
    [KnownTypeAttribute(typeof(global::System.Collections.Generic.Dictionary<string, object[]>))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaStringConexao[]))]
    [global::System.SerializableAttribute()]
    public partial class QueryResultOfTcsEmpresaConexao : global::SolsaDex.Tools.AuthenticationDomainService.QueryResult {
        
        /// <summary>
        /// Backing store for IncludedResults. OptionalField applies to the formatter-style
        /// serialization enabled by the Serializable attribute: if a serialized stream has no entry
        /// for this field, deserialization goes ahead and leaves the field null rather than
        /// failing. That serializer writes fields by their own names, so renaming
        /// IncludedResultsField changes the stored form even though the public property is
        /// unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private object[] IncludedResultsField;
        
        /// <summary>
        /// Backing store for RootResults, typed as TcsEmpresaConexao[]. Each element is statically
        /// that entity type or null, unlike the object-typed IncludedResults. It is also marked
        /// OptionalField, so a stream without it deserializes with the field left null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaConexao[] RootResultsField;
        
        /// <summary>
        /// No Name is given, so the member name in the data contract defaults to the property name,
        /// IncludedResults; renaming the property changes what the other side must send. With
        /// EmitDefaultValue=false a null array is left out of the output entirely. An empty array
        /// is not the default value, so it is still written, as an empty element. Its elements are
        /// typed object, so serializing them depends on their runtime types being among the known
        /// types declared on the class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public object[] IncludedResults {
            get {
                // Returns the stored array reference itself, not a copy. Code that changes
                // elements through it changes this object's contents, and no notification is
                // raised because the setter never runs.
                return this.IncludedResultsField;
            }
            set {
                // The comparison is by reference, not by contents. Worked case: if the field holds
                // array A, assigning A again does nothing. Assigning a new array B with the same
                // elements passes the check and raises a notification. Assigning null when the
                // field is already null does nothing; assigning null when it holds A clears it and
                // raises.
                if ((object.ReferenceEquals(this.IncludedResultsField, value) != true)) {
                    // The field is assigned before the notification call, so any code run by
                    // RaisePropertyChanged that reads IncludedResults already sees the new array.
                    // Swapping these two lines would expose the old value during the call.
                    this.IncludedResultsField = value;
                    // The name is passed as a string literal that the compiler does not check
                    // against the property. If IncludedResults is renamed, this text must be
                    // changed by hand to match.
                    this.RaisePropertyChanged("IncludedResults");
                }
            }
        }
        
        /// <summary>
        /// No Order is set on either data member, so the data contract serializer writes inherited
        /// QueryResult members first and then this class's members alphabetically. IncludedResults
        /// therefore comes before RootResults in the output whatever their order in the source.
        /// EmitDefaultValue=false again drops only a null RootResults, not an empty one.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaConexao[] RootResults {
            get {
                // Hands out the live array, so element changes made by a caller are visible here
                // immediately but do not notify anyone.
                return this.RootResultsField;
            }
            set {
                // Same reference test as IncludedResults. Replacing the array with a fresh one
                // always notifies, even if both hold the same entities in the same order, while
                // filling in slots of the current array never does.
                if ((object.ReferenceEquals(this.RootResultsField, value) != true)) {
                    this.RootResultsField = value;
                    // Raised only after RootResultsField already holds the new value. The literal
                    // must match the property name exactly.
                    this.RaisePropertyChanged("RootResults");
                }
            }
        }
    }
    
    /// <summary>
    /// QueryResult of TcsEmpresaAutenticacao
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="QueryResultOfTcsEmpresaAutenticacao", Namespace="DomainServices")]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfTcsConexaoDb))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResult))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.DomainServiceFault))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.ValidationResultInfo[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.ValidationResultInfo))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfTcsEmpresaConexao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfTcsEmpresaStringConexao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfTcsUsuarioAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfTcsIdentidadeExterna))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfLookUpTcsEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfLookUpTcsUsuarioEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.ChangeSetEntry[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.ChangeSetEntry))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.DomainOperation))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsConexaoDb))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaConexao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaStringConexao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsUsuarioAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsIdentidadeExterna))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.LookUpTcsEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.LookUpTcsUsuarioEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsConexaoDbTcsEmpresaConexaoVisualStateRule))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsUsuarioAutenticacaoTcsIdentidadeExternaVisualStateRule))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaConexao[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaAutenticacao[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaStringConexao[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsUsuarioAutenticacao[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsIdentidadeExterna[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.LookUpTcsEmpresaAutenticacao[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.LookUpTcsUsuarioEmpresaAutenticacao[]))]
    [KnownTypeAttribute(typeof(object[]))]
    [KnownTypeAttribute(typeof(string[]))]
    [KnownTypeAttribute(typeof(global::System.Collections.Generic.Dictionary<int, string>))]
    [KnownTypeAttribute(typeof(global::System.Collections.Generic.Dictionary<string, int[]>))]
    [KnownTypeAttribute(typeof(int[]))]
    [KnownTypeAttribute(typeof(global::System.Collections.Generic.Dictionary<string, object[]>))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsConexaoDb[]))]
    [global::System.SerializableAttribute()]
    public partial class QueryResultOfTcsEmpresaAutenticacao : global::SolsaDex.Tools.AuthenticationDomainService.QueryResult {
        
        // Untyped store for IncludedResults in the TcsEmpresaAutenticacao result. Being
        // OptionalField, it is left null when a formatter-serialized stream has no value for it,
        // so code reading IncludedResults must allow for null as well as for an empty array.
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private object[] IncludedResultsField;
        
        // Holds the TcsEmpresaAutenticacao entities returned as RootResults. A null here and an
        // empty array are different states: only the empty array is written out by the data
        // contract serializer, because EmitDefaultValue=false on the property suppresses null.
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaAutenticacao[] RootResultsField;
        
        // Object-typed elements mean a reader has to test or cast each item to a concrete type. On
        // deserialization each item becomes whichever known type its serialized type name resolves
        // to.
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public object[] IncludedResults {
            get {
                // Getter with no copying or lazy creation. It returns null until something assigns
                // the property or deserialization fills the field.
                return this.IncludedResultsField;
            }
            set {
                // Skips both the store and the notification when the incoming reference is the one
                // already held, so repeated assignment of one array raises at most one change.
                if ((object.ReferenceEquals(this.IncludedResultsField, value) != true)) {
                    this.IncludedResultsField = value;
                    // Fires after the store, naming IncludedResults, so a handler sees the updated
                    // array when it reads the property.
                    this.RaisePropertyChanged("IncludedResults");
                }
            }
        }
        
        // Wire name RootResults, taken from the property because no Name is given. The serialized
        // element type is the TcsEmpresaAutenticacao contract, so items of another type cannot be
        // placed in this array.
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaAutenticacao[] RootResults {
            get {
                return this.RootResultsField;
            }
            set {
                // Reference test again. Worked case: the field holds null and the caller assigns
                // an empty array; the references differ, so the empty array is stored and a change
                // is raised.
                if ((object.ReferenceEquals(this.RootResultsField, value) != true)) {
                    this.RootResultsField = value;
                    // The string must stay equal to the property name; the compiler will not catch
                    // a mismatch.
                    this.RaisePropertyChanged("RootResults");
                }
            }
        }
    }
    
    /// <summary>
    /// QueryResult of TcsEmpresaStringConexao
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="QueryResultOfTcsEmpresaStringConexao", Namespace="DomainServices")]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfTcsConexaoDb))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResult))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.DomainServiceFault))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.ValidationResultInfo[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.ValidationResultInfo))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfTcsEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfTcsUsuarioAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfTcsIdentidadeExterna))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfLookUpTcsEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfLookUpTcsUsuarioEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.ChangeSetEntry[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.ChangeSetEntry))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.DomainOperation))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsConexaoDb))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaConexao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaStringConexao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsUsuarioAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsIdentidadeExterna))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.LookUpTcsEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.LookUpTcsUsuarioEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsConexaoDbTcsEmpresaConexaoVisualStateRule))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsUsuarioAutenticacaoTcsIdentidadeExternaVisualStateRule))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsConexaoDb[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaConexao[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaAutenticacao[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaStringConexao[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsUsuarioAutenticacao[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsIdentidadeExterna[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.LookUpTcsEmpresaAutenticacao[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.LookUpTcsUsuarioEmpresaAutenticacao[]))]
    [KnownTypeAttribute(typeof(object[]))]
    [KnownTypeAttribute(typeof(string[]))]
    [KnownTypeAttribute(typeof(global::System.Collections.Generic.Dictionary<int, string>))]
    [KnownTypeAttribute(typeof(global::System.Collections.Generic.Dictionary<string, int[]>))]
    [KnownTypeAttribute(typeof(int[]))]
    [KnownTypeAttribute(typeof(global::System.Collections.Generic.Dictionary<string, object[]>))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfTcsEmpresaConexao))]
    [global::System.SerializableAttribute()]
    public partial class QueryResultOfTcsEmpresaStringConexao : global::SolsaDex.Tools.AuthenticationDomainService.QueryResult {
        
        // Untyped included-results store for the TcsEmpresaStringConexao query result. It is
        // optional during formatter deserialization, so it may arrive null.
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private object[] IncludedResultsField;
        
        // Typed store whose elements are TcsEmpresaStringConexao instances or null entries. The
        // array length is whatever was assigned or deserialized; nothing here bounds it.
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaStringConexao[] RootResultsField;
        
        // Serialized under the name IncludedResults in the DomainServices contract, and omitted
        // when null. Items whose runtime type is not resolvable through the declared known types
        // cannot be serialized here.
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public object[] IncludedResults {
            get {
                // Returns the stored reference; null when nothing has been set.
                return this.IncludedResultsField;
            }
            set {
                // Identity comparison through object.ReferenceEquals, which ignores any Equals
                // override on arrays or elements. Only a different array object counts as a
                // change.
                if ((object.ReferenceEquals(this.IncludedResultsField, value) != true)) {
                    this.IncludedResultsField = value;
                    // Notification names IncludedResults and comes after the field update.
                    this.RaisePropertyChanged("IncludedResults");
                }
            }
        }
        
        // Member name RootResults; a null array is not emitted, an empty one is.
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaStringConexao[] RootResults {
            get {
                // No defensive copy; callers share the instance held by this object.
                return this.RootResultsField;
            }
            set {
                // A new array object notifies even when its contents are identical to the old one;
                // the same array object never notifies, however its elements have changed.
                if ((object.ReferenceEquals(this.RootResultsField, value) != true)) {
                    this.RootResultsField = value;
                    // Literal must follow any rename of RootResults.
                    this.RaisePropertyChanged("RootResults");
                }
            }
        }
    }
    
    /// <summary>
    /// QueryResult of TcsUsuarioAutenticacao
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="QueryResultOfTcsUsuarioAutenticacao", Namespace="DomainServices")]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfTcsConexaoDb))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResult))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.DomainServiceFault))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.ValidationResultInfo[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.ValidationResultInfo))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfTcsEmpresaConexao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfTcsEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfTcsEmpresaStringConexao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfTcsIdentidadeExterna))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfLookUpTcsEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfLookUpTcsUsuarioEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.ChangeSetEntry[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.ChangeSetEntry))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.DomainOperation))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsConexaoDb))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaConexao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaStringConexao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsUsuarioAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsIdentidadeExterna))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.LookUpTcsEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.LookUpTcsUsuarioEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsConexaoDbTcsEmpresaConexaoVisualStateRule))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsUsuarioAutenticacaoTcsIdentidadeExternaVisualStateRule))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsConexaoDb[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaConexao[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaAutenticacao[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaStringConexao[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsUsuarioAutenticacao[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsIdentidadeExterna[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.LookUpTcsEmpresaAutenticacao[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.LookUpTcsUsuarioEmpresaAutenticacao[]))]
    [KnownTypeAttribute(typeof(object[]))]
    [KnownTypeAttribute(typeof(string[]))]
    [KnownTypeAttribute(typeof(global::System.Collections.Generic.Dictionary<int, string>))]
    [KnownTypeAttribute(typeof(global::System.Collections.Generic.Dictionary<string, int[]>))]
    [KnownTypeAttribute(typeof(int[]))]
    [KnownTypeAttribute(typeof(global::System.Collections.Generic.Dictionary<string, object[]>))]
    [global::System.SerializableAttribute()]
    public partial class QueryResultOfTcsUsuarioAutenticacao : global::SolsaDex.Tools.AuthenticationDomainService.QueryResult {
        
        // Included-results store for the TcsUsuarioAutenticacao query result. OptionalField lets a
        // formatter stream without this field deserialize, leaving it null.
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private object[] IncludedResultsField;
        
        // Typed array of TcsUsuarioAutenticacao entities exposed as RootResults; null until set.
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::SolsaDex.Tools.AuthenticationDomainService.TcsUsuarioAutenticacao[] RootResultsField;
        
        // The element type is object, so the items a reader gets back are resolved through the
        // known-type declarations rather than through a fixed element type.
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public object[] IncludedResults {
            get {
                // Direct return of the backing array, with no null-to-empty substitution, so
                // callers must check for null before iterating.
                return this.IncludedResultsField;
            }
            set {
                // Assignment is a no-op for the same reference. Worked case: reading the array,
                // changing one element and assigning it back passes the same reference and raises
                // nothing.
                if ((object.ReferenceEquals(this.IncludedResultsField, value) != true)) {
                    this.IncludedResultsField = value;
                    // Raised after the store, carrying the literal IncludedResults.
                    this.RaisePropertyChanged("IncludedResults");
                }
            }
        }
        
        // Wire member RootResults, dropped from output when null because of
        // EmitDefaultValue=false.
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public global::SolsaDex.Tools.AuthenticationDomainService.TcsUsuarioAutenticacao[] RootResults {
            get {
                // Returns the live array shared with the caller.
                return this.RootResultsField;
            }
            set {
                // Different reference, including a switch between null and non-null, means the
                // field is replaced and a change is raised.
                if ((object.ReferenceEquals(this.RootResultsField, value) != true)) {
                    this.RootResultsField = value;
                    // Property name passed as a plain string; keep it matched to RootResults.
                    this.RaisePropertyChanged("RootResults");
                }
            }
        }
    }
    
    /// <summary>
    /// QueryResult of TcsIdentidadeExterna
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="QueryResultOfTcsIdentidadeExterna", Namespace="DomainServices")]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfTcsConexaoDb))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResult))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.DomainServiceFault))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.ValidationResultInfo[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.ValidationResultInfo))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfTcsEmpresaConexao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfTcsEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfTcsEmpresaStringConexao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfTcsUsuarioAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfLookUpTcsEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfLookUpTcsUsuarioEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.ChangeSetEntry[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.ChangeSetEntry))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.DomainOperation))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsConexaoDb))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaConexao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaStringConexao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsUsuarioAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsIdentidadeExterna))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.LookUpTcsEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.LookUpTcsUsuarioEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsConexaoDbTcsEmpresaConexaoVisualStateRule))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsUsuarioAutenticacaoTcsIdentidadeExternaVisualStateRule))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsConexaoDb[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaConexao[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaAutenticacao[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaStringConexao[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsUsuarioAutenticacao[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsIdentidadeExterna[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.LookUpTcsEmpresaAutenticacao[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.LookUpTcsUsuarioEmpresaAutenticacao[]))]
    [KnownTypeAttribute(typeof(object[]))]
    [KnownTypeAttribute(typeof(string[]))]
    [KnownTypeAttribute(typeof(global::System.Collections.Generic.Dictionary<int, string>))]
    [KnownTypeAttribute(typeof(global::System.Collections.Generic.Dictionary<string, int[]>))]
    [KnownTypeAttribute(typeof(int[]))]
    [KnownTypeAttribute(typeof(global::System.Collections.Generic.Dictionary<string, object[]>))]
    [global::System.SerializableAttribute()]
    public partial class QueryResultOfTcsIdentidadeExterna : global::SolsaDex.Tools.AuthenticationDomainService.QueryResult {
        
        // Untyped included-results store for the TcsIdentidadeExterna query result, left null when
        // missing from a formatter stream.
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private object[] IncludedResultsField;
        
        // Holds TcsIdentidadeExterna entities; a null array means nothing was set or deserialized,
        // distinct from an empty result.
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::SolsaDex.Tools.AuthenticationDomainService.TcsIdentidadeExterna[] RootResultsField;
        
        // Named IncludedResults in the contract and skipped when null. Each element is written
        // with its runtime type, which must be among the declared known types.
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public object[] IncludedResults {
            get {
                // Plain getter over the field; no copy is made.
                return this.IncludedResultsField;
            }
            set {
                // Only a change of array identity gets past this test; element-level edits to the
                // current array are not detected.
                if ((object.ReferenceEquals(this.IncludedResultsField, value) != true)) {
                    this.IncludedResultsField = value;
                    // The field already holds the new value when this runs.
                    this.RaisePropertyChanged("IncludedResults");
                }
            }
        }
        
        // Contract member RootResults; a null value is omitted, an empty array is written.
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public global::SolsaDex.Tools.AuthenticationDomainService.TcsIdentidadeExterna[] RootResults {
            get {
                // Shares the stored array with the caller.
                return this.RootResultsField;
            }
            set {
                // Worked case: the field holds array A with three entities and the caller assigns
                // array B holding the same three; the references differ, so B is stored and a
                // change is raised.
                if ((object.ReferenceEquals(this.RootResultsField, value) != true)) {
                    this.RootResultsField = value;
                    // String literal naming the property; not compiler-checked.
                    this.RaisePropertyChanged("RootResults");
                }
            }
        }
    }
    
    /// <summary>
    /// QueryResult of LookUpTcsEmpresaAutenticacao
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="QueryResultOfLookUpTcsEmpresaAutenticacao", Namespace="DomainServices")]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfTcsConexaoDb))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResult))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.DomainServiceFault))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.ValidationResultInfo[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.ValidationResultInfo))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfTcsEmpresaConexao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfTcsEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfTcsEmpresaStringConexao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfTcsUsuarioAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfTcsIdentidadeExterna))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.QueryResultOfLookUpTcsUsuarioEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.ChangeSetEntry[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.ChangeSetEntry))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.DomainOperation))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsConexaoDb))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaConexao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaStringConexao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsUsuarioAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsIdentidadeExterna))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.LookUpTcsEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.LookUpTcsUsuarioEmpresaAutenticacao))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsConexaoDbTcsEmpresaConexaoVisualStateRule))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsUsuarioAutenticacaoTcsIdentidadeExternaVisualStateRule))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsConexaoDb[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaConexao[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaAutenticacao[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaStringConexao[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsUsuarioAutenticacao[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.TcsIdentidadeExterna[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.LookUpTcsEmpresaAutenticacao[]))]
    [KnownTypeAttribute(typeof(global::SolsaDex.Tools.AuthenticationDomainService.LookUpTcsUsuarioEmpresaAutenticacao[]))]
    [KnownTypeAttribute(typeof(object[]))]
    [KnownTypeAttribute(typeof(string[]))]
    [KnownTypeAttribute(typeof(global::System.Collections.Generic.Dictionary<int, string>))]
    [KnownTypeAttribute(typeof(global::System.Collections.Generic.Dictionary<string, int[]>))]
    [KnownTypeAttribute(typeof(int[]))]
    [KnownTypeAttribute(typeof(global::System.Collections.Generic.Dictionary<string, object[]>))]
    [global::System.SerializableAttribute()]
    public partial class QueryResultOfLookUpTcsEmpresaAutenticacao : global::SolsaDex.Tools.AuthenticationDomainService.QueryResult {
        
        // Untyped included-results store for the LookUpTcsEmpresaAutenticacao query result. It is
        // an optional field for formatter deserialization, so it can remain null.
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private object[] IncludedResultsField;
        
        // Holds LookUpTcsEmpresaAutenticacao items returned as RootResults; unset means null.
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::SolsaDex.Tools.AuthenticationDomainService.LookUpTcsEmpresaAutenticacao[] RootResultsField;
        
        // Serialized as IncludedResults, omitted when null; element runtime types must be
        // resolvable through the known types declared on the class.
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public object[] IncludedResults {
            get {
                // Returns the field as stored, possibly null.
                return this.IncludedResultsField;
            }
            set {
                // Reference identity decides whether anything happens; reassigning the held array
                // is ignored.
                if ((object.ReferenceEquals(this.IncludedResultsField, value) != true)) {
                    this.IncludedResultsField = value;
                    // Notifies after the store, using the literal property name.
                    this.RaisePropertyChanged("IncludedResults");
                }
            }
        }
        
        // Member RootResults in the DomainServices contract; written after inherited members and
        // after IncludedResults, and left out when null.
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public global::SolsaDex.Tools.AuthenticationDomainService.LookUpTcsEmpresaAutenticacao[] RootResults {
            get {
                // Live array, not a copy.
                return this.RootResultsField;
            }
            set {
                // Replaces the array and notifies only when the incoming reference differs from
                // the stored one, null included.
                if ((object.ReferenceEquals(this.RootResultsField, value) != true)) {
                    this.RootResultsField = value;
                    // Must keep naming RootResults exactly if the property is renamed.
                    this.RaisePropertyChanged("RootResults");
                }
            }
        }
    }
}
