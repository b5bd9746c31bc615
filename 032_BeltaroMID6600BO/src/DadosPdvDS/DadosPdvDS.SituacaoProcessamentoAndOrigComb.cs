/*
 * Defines two data-transfer classes, SituacaoProcessamento and OrigComb, with no logic: each
 * public property only reads or writes one private field. The attributes let the same object pass
 * through runtime, data-contract and XML serialization, and let UI generators build fields from
 * it. Warning 1591, about missing XML doc comments on public members, is off for this file and
 * turned back on at its end, so public members added in between raise no such warning.
 */
#pragma warning disable 1591

namespace Beltaro.MID6600.BO.DadosPdvDS {
    
    
    /// <summary>
    /// Serializable lets runtime serialization copy the private fields directly. The data contract
    /// serializer writes only members marked DataMember, which here are the five properties under
    /// their given names. IsReference = false means an object reached twice is written twice, and
    /// an object graph that loops back on itself cannot be serialized.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "SituacaoProcessamento")]
    public class SituacaoProcessamento {
        
        /// <summary>
        /// A plain int, so a new instance holds 0. EmitDefaultValue = true on its property means
        /// that 0 is still written in data-contract output instead of being left out.
        /// </summary>
        private int _LxStatusDownload;
        
        private global::System.Nullable<System.DateTime> _DataProcessamento;

        private global::System.Nullable<System.DateTime> _InicioProcessamento;
        
        private string _Cnpj;

        private string _Produto;

        /// <summary>
        /// Each property has the same four attributes. The empty display name with
        /// AutoGenerateField lets UI generators build a field. Order is 0 on all of them, so none
        /// ranks ahead of another. Editable(true) allows edits, and XmlAttribute makes
        /// XmlSerializer write the value as an attribute of the element.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", GroupName="", Description="", AutoGenerateField=true, Order=0)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "LxStatusDownload", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public int LxStatusDownload {
            get {
                return this._LxStatusDownload;
            }
            set {
                this._LxStatusDownload = value;
            }
        }

        /// <summary>
        /// This property must be XmlElement, not XmlAttribute. XmlSerializer cannot write a
        /// Nullable&lt;DateTime&gt; as an attribute and throws when it builds a serializer for the
        /// type.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", GroupName="", Description="", AutoGenerateField=true, Order=0)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "DataProcessamento", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public global::System.Nullable<System.DateTime> DataProcessamento {
            get {
                return this._DataProcessamento;
            }
            set {
                this._DataProcessamento = value;
            }
        }

        /// <summary>
        /// Works like DataProcessamento: null and a set date are separate states. Nothing checks
        /// this date against DataProcessamento.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", GroupName="", Description="", AutoGenerateField=true, Order=0)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "InicioProcessamento", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public global::System.Nullable<System.DateTime> InicioProcessamento {
            get {
                return this._InicioProcessamento;
            }
            set {
                this._InicioProcessamento = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer leaves out a null string attribute. Because EmitDefaultValue is true,
        /// data-contract output writes a null value explicitly instead of skipping it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", GroupName="", Description="", AutoGenerateField=true, Order=0)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "Cnpj", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Cnpj {
            get {
                return this._Cnpj;
            }
            set {
                this._Cnpj = value;
            }
        }

        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", GroupName="", Description="", AutoGenerateField=true, Order=0)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "Produto", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Produto {
            get {
                return this._Produto;
            }
            set {
                this._Produto = value;
            }
        }
    }

    /// <summary>
    /// All three data members are strings written as XML attributes. Any text is accepted, so this
    /// class enforces no format or length.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "OrigComb")]
    public class OrigComb {
        
        private string _indImport;
        
        private string _cUFOrig;

        private string _pOrig;

        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", GroupName="", Description="", AutoGenerateField=true, Order=0)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "indImport", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string indImport {
            get {
                return this._indImport;
            }
            set {
                this._indImport = value;
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", GroupName="", Description="", AutoGenerateField=true, Order=0)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "cUFOrig", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string cUFOrig {
            get {
                return this._cUFOrig;
            }
            set {
                this._cUFOrig = value;
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", GroupName="", Description="", AutoGenerateField=true, Order=0)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "pOrig", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string pOrig {
            get {
                return this._pOrig;
            }
            set {
                this._pOrig = value;
            }
        }
    }
}

#pragma warning restore 1591
