/*
 * Defines three serializable data shapes: a result row for a query on incomplete processes, the
 * date-range filter for that query, and a record named json that holds a received payload with
 * note number, series, session and returned values. Each class is only private backing fields
 * behind get/set properties, with no validation, conversion or cross-field checks, so any value
 * the caller assigns is kept and serialized as is. Every property carries the same attribute set.
 * That set makes it visible to DataContractSerializer under a fixed member name, to XmlSerializer
 * as an XML attribute, and to UI or metadata tooling through Display, Editable and the library's
 * publication attribute. The classes share no state and need no order of calls.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    
    /// <summary>
    /// SerializableAttribute lets field-based runtime serializers such as BinaryFormatter copy the
    /// private fields, while DataContract exposes only the DataMember properties. Renaming a
    /// backing field therefore affects only the first kind, and renaming a DataMember Name affects
    /// only the second. IsReference=false writes every instance by value, so an object placed twice
    /// in a graph is emitted twice and a cyclic graph cannot be serialized.
    /// </summary>
    [SerializableAttribute()]
    [DataContract(Name="DadosConsultaProcessoIncompleto", IsReference=false)]
    public class DadosConsultaProcessoIncompleto {
        
        /// <summary>
        /// Every field in this class is a string that stays null until set. No property trims,
        /// parses or rejects values, so formats such as that of Data are whatever the producer
        /// sent.
        /// </summary>
        private string _CNPJ;
        
        private string _Data;
        
        private string _NrNota;
        
        private string _Serie;
        
        private string _Status;
        
        private string _cStat;
        
        private string _xMotivo;
        
        private string _dhRetorno;
        
        private string _nProt;

        /// <summary>
        /// EmitDefaultValue=true makes DataContractSerializer write the member even when it is
        /// null, as a nil element, so consumers see every member on every row. XmlAttribute makes
        /// XmlSerializer write the value as an attribute of the class element instead, and a null
        /// string produces no attribute at all.
        /// </summary>
        [Display(AutoGenerateField = true, Name = "", Description = "", Order = 0, GroupName="")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMemberAttribute(Name="CNPJ", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        public string CNPJ {
            get {
                return this._CNPJ;
            }
            set {
                this._CNPJ = value;
            }
        }

        /// <summary>
        /// Data is held as text, not DateTime, so no culture or range conversion happens here, and
        /// ordering on it is string ordering unless the caller parses it first.
        /// </summary>
        [Display(AutoGenerateField = true, Name = "", Description = "", Order = 0, GroupName="")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMemberAttribute(Name="Data", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        public string Data {
            get {
                return this._Data;
            }
            set {
                this._Data = value;
            }
        }

        [Display(AutoGenerateField = true, Name = "", Description = "", Order = 0, GroupName="")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMemberAttribute(Name="NrNota", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        public string NrNota {
            get {
                return this._NrNota;
            }
            set {
                this._NrNota = value;
            }
        }
        
        [Display(AutoGenerateField = true, Name = "", Description = "", Order = 0, GroupName="")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMemberAttribute(Name="Serie", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        public string Serie {
            get {
                return this._Serie;
            }
            set {
                this._Serie = value;
            }
        }
        
        [Display(AutoGenerateField = true, Name = "", Description = "", Order = 0, GroupName="")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMemberAttribute(Name="Status", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        public string Status {
            get {
                return this._Status;
            }
            set {
                this._Status = value;
            }
        }

        /// <summary>
        /// The DataMember Name repeats the property name exactly, including the lowercase first
        /// letter, and that Name, not the C# identifier, is what appears on the wire. Changing
        /// either it or the DataContract Name breaks peers that rely on the current contract.
        /// </summary>
        [Display(AutoGenerateField = true, Name = "", Description = "", Order = 0, GroupName="")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMemberAttribute(Name="cStat", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        public string cStat {
            get {
                return this._cStat;
            }
            set {
                this._cStat = value;
            }
        }

        [Display(AutoGenerateField = true, Name = "", Description = "", Order = 0, GroupName="")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMemberAttribute(Name="xMotivo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        public string xMotivo {
            get {
                return this._xMotivo;
            }
            set {
                this._xMotivo = value;
            }
        }

        [Display(AutoGenerateField = true, Name = "", Description = "", Order = 0, GroupName="")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMemberAttribute(Name="dhRetorno", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        public string dhRetorno {
            get {
                return this._dhRetorno;
            }
            set {
                this._dhRetorno = value;
            }
        }

        [Display(AutoGenerateField = true, Name = "", Description = "", Order = 0, GroupName="")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMemberAttribute(Name="nProt", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        public string nProt {
            get {
                return this._nProt;
            }
            set {
                this._nProt = value;
            }
        }
    }

	/// <summary>
	/// Both bounds are free text, with no check that either is present or that DataInicial comes
	/// before DataFinal. Because EmitDefaultValue is true, an unset bound still travels as a nil
	/// member and reads back as null.
	/// </summary>
	[System.SerializableAttribute()]
	[DataContract(Name="FiltroConsultaProcessoIncompleto", IsReference=false)]
	public class FiltroConsultaProcessoIncompleto {
		
		private string _DataInicial;
		
		private string _DataFinal;
		
		[Display(AutoGenerateField = true, Name = "", Description = "", Order = 0, GroupName="")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMemberAttribute(Name="DataInicial", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		public string DataInicial {
			get {
				return this._DataInicial;
			}
			set {
				this._DataInicial = value;
			}
		}

		[Display(AutoGenerateField = true, Name = "", Description = "", Order = 0, GroupName="")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMemberAttribute(Name="DataFinal", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		public string DataFinal {
			get {
				return this._DataFinal;
			}
			set {
				this._DataFinal = value;
			}
		}
	}
	
	/// <summary>
	/// Unlike the two classes above, this one mixes value types with strings. Id_json, data and
	/// Session can never be null, so an unset record serializes as 0, DateTime.MinValue and 0
	/// rather than being left out, and a reader cannot tell an unset value from a real zero.
	/// </summary>
	[SerializableAttribute()]
	[DataContract(Name="json", IsReference=false)]
	public class json {
		
		private long _Id_json;
		
		/// <summary>
		/// Holds the whole received payload as one string. Because the property is marked
		/// XmlAttribute, XmlSerializer puts that text inside an attribute value and escapes quotes,
		/// angle brackets and ampersands in it.
		/// </summary>
		private string _jsonRecebido;
		
		private DateTime _data;
		
		private string _API;
		
		private string _numeroNota;
		
		private string _serie;
		
		private int _Session;
		
		private string _retornoSAT;
		
		private string _status;
		
		/// <summary>
		/// Like jsonRecebido, this is a whole document kept as one string and written as an XML
		/// attribute, so any embedded XML becomes escaped text, not child elements.
		/// </summary>
		private string _xmlSAT;
		
		private string _protocolo;
		
		private string _nCFe_SAT;
		
		private string _URL_Autorizacao;
		
		private string _chave_autorizacao;

		[Display(AutoGenerateField = true, Name = "", Description = "", Order = 0, GroupName="")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMemberAttribute(Name="Id_json", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		public long Id_json {
			get {
				return this._Id_json;
			}
			set {
				this._Id_json = value;
			}
		}
		
		[Display(AutoGenerateField = true, Name = "", Description = "", Order = 0, GroupName="")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMemberAttribute(Name="jsonRecebido", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		public string jsonRecebido {
			get {
				return this._jsonRecebido;
			}
			set {
				this._jsonRecebido = value;
			}
		}

		/// <summary>
		/// The setter keeps the DateTime's Kind. XmlSerializer writes the value in xs:dateTime
		/// form, so a Utc value gets a Z suffix, a Local value gets an offset, and an Unspecified
		/// value gets neither.
		/// </summary>
		[Display(AutoGenerateField = true, Name = "", Description = "", Order = 0, GroupName="")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMemberAttribute(Name="data", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		public System.DateTime data {
			get {
				return this._data;
			}
			set {
				this._data = value;
			}
		}

		[Display(AutoGenerateField = true, Name = "", Description = "", Order = 0, GroupName="")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMemberAttribute(Name="API", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		public string API {
			get {
				return this._API;
			}
			set {
				this._API = value;
			}
		}

		[Display(AutoGenerateField = true, Name = "", Description = "", Order = 0, GroupName="")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMemberAttribute(Name="numeroNota", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		public string numeroNota {
			get {
				return this._numeroNota;
			}
			set {
				this._numeroNota = value;
			}
		}

		[Display(AutoGenerateField = true, Name = "", Description = "", Order = 0, GroupName="")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMemberAttribute(Name="serie", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		public string serie {
			get {
				return this._serie;
			}
			set {
				this._serie = value;
			}
		}
		
		/// <summary>
		/// A plain int that defaults to 0. The property has no range check, so negative values are
		/// stored and serialized unchanged.
		/// </summary>
		[Display(AutoGenerateField = true, Name = "", Description = "", Order = 0, GroupName="")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMemberAttribute(Name="Session", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		public int Session {
			get {
				return this._Session;
			}
			set {
				this._Session = value;
			}
		}
	
		[Display(AutoGenerateField = true, Name = "", Description = "", Order = 0, GroupName="")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMemberAttribute(Name="retornoSAT", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		public string retornoSAT {
			get {
				return this._retornoSAT;
			}
			set {
				this._retornoSAT = value;
			}
		}

		/// <summary>
		/// This lowercase status is a separate member from Status on
		/// DadosConsultaProcessoIncompleto. The two names differ only by case, and nothing in these
		/// classes maps one onto the other.
		/// </summary>
		[Display(AutoGenerateField = true, Name = "", Description = "", Order = 0, GroupName="")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMemberAttribute(Name="status", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		public string status {
			get {
				return this._status;
			}
			set {
				this._status = value;
			}
		}
		
		[Display(AutoGenerateField = true, Name = "", Description = "", Order = 0, GroupName="")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMemberAttribute(Name="xmlSAT", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		public string xmlSAT {
			get {
				return this._xmlSAT;
			}
			set {
				this._xmlSAT = value;
			}
		}
		
		[Display(AutoGenerateField = true, Name = "", Description = "", Order = 0, GroupName="")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMemberAttribute(Name="protocolo", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		public string protocolo {
			get {
				return this._protocolo;
			}
			set {
				this._protocolo = value;
			}
		}
		
		[Display(AutoGenerateField = true, Name = "", Description = "", Order = 0, GroupName="")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMemberAttribute(Name="nCFe_SAT", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		public string nCFe_SAT {
			get {
				return this._nCFe_SAT;
			}
			set {
				this._nCFe_SAT = value;
			}
		}
		
		/// <summary>
		/// Kept as an unvalidated string rather than a Uri, so malformed values are stored and
		/// serialized without error.
		/// </summary>
		[Display(AutoGenerateField = true, Name = "", Description = "", Order = 0, GroupName="")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMemberAttribute(Name="URL_Autorizacao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		public string URL_Autorizacao {
			get {
				return this._URL_Autorizacao;
			}
			set {
				this._URL_Autorizacao = value;
			}
		}

		/// <summary>
		/// Last member of the contract. A new property needs the same attribute set, including
		/// DataMemberAttribute with a Name, to appear in DataContract output, since a class marked
		/// DataContract serializes only members that carry DataMember.
		/// </summary>
		[Display(AutoGenerateField = true, Name = "", Description = "", Order = 0, GroupName="")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMemberAttribute(Name="chave_autorizacao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		public string chave_autorizacao {
			get {
				return this._chave_autorizacao;
			}
			set {
				this._chave_autorizacao = value;
			}
		}
	}
}
