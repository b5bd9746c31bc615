/*
 * Holds one record as private fields exposed through plain get/set properties, with no logic,
 * validation or state shared beyond the instance. The attributes let the same object pass through
 * DataContractSerializer, XmlSerializer, field-based serialization and attribute-driven tooling
 * without mapping code. Callers may set properties in any order, and nothing checks that any value
 * is present.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
	/// <summary>
	/// Serializable makes field-based formatters copy the private fields directly, so renaming a
	/// backing field changes the stored shape even if property names stay the same. With
	/// IsReference=false, an instance reached twice in one graph is written twice rather than as a
	/// shared reference.
	/// </summary>
	[Serializable]
	[BeltaroPublicationViewAttribute(PrimaryKeys = "json.EntityUniqueKey", IsUpdatable = false, EdmName = "")]
	[DataContract(IsReference = false, Name = "json")]
	public class json
	{
		/// <summary>
		/// Until a setter runs, the fields keep their defaults: 0 for the numbers, null for the
		/// strings, and DateTime.MinValue for _data.
		/// </summary>
		private long _Id_json;
		private String _jsonRecebido;
		private DateTime _data;
		private String _API;
		private String _numeroNota;
		private String _serie;
		private Int32 _Session;
		private String _retornoSAT;
		private String _status;
		private String _xmlSAT;
		private String _protocolo;
		private String _nCFe_SAT;
		private String _URL_Autorizacao;
		private String _chave_autorizacao;
	
		/// <summary>
		/// No DataMember sets an Order, so DataContractSerializer writes members in ordinal name
		/// order: API, Id_json, Session, URL_Autorizacao, chave_autorizacao, data, jsonRecebido and
		/// so on. Capitals come first, and renaming a property can move it in the output.
		/// </summary>
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
		[DataMember(EmitDefaultValue = true, Name = "Id_json")]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		[XmlAttribute]
		public long Id_json
		{
			get
			{
				return _Id_json;
			}
			// Any long is accepted here, including 0 and negatives, and nothing in this class
			// keeps ids unique.
			set
			{
				_Id_json = value;
			}
		}
		
		/// <summary>
		/// Under XmlSerializer, every property becomes an attribute of a single element, and a null
		/// string leaves its attribute out. Under DataContractSerializer, EmitDefaultValue=true
		/// still writes the member as nil, so the two outputs differ for unset strings.
		/// </summary>
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		[XmlAttribute]
		[DataMember(EmitDefaultValue = true, Name = "jsonRecebido")]
		public String jsonRecebido
		{
			get
			{
				return _jsonRecebido;
			}
			set
			{
				_jsonRecebido = value;
			}
		}
		
		/// <summary>
		/// As an XML attribute, the value is written in xs:dateTime form. Because DateTime is a
		/// value type, an unset value is written as DateTime.MinValue instead of being left out.
		/// </summary>
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		[XmlAttribute]
		[DataMember(EmitDefaultValue = true, Name = "data")]
		public DateTime data
		{
			get
			{
				return _data;
			}
			set
			{
				_data = value;
			}
		}
		
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		[XmlAttribute]
		[DataMember(EmitDefaultValue = true, Name = "API")]
		public String API
		{
			get
			{
				return _API;
			}
			set
			{
				_API = value;
			}
		}
		
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		[XmlAttribute]
		[DataMember(EmitDefaultValue = true, Name = "numeroNota")]
		public String numeroNota
		{
			get
			{
				return _numeroNota;
			}
			set
			{
				_numeroNota = value;
			}
		}
		
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		[XmlAttribute]
		[DataMember(EmitDefaultValue = true, Name = "serie")]
		public String serie
		{
			get
			{
				return _serie;
			}
			set
			{
				_serie = value;
			}
		}
		
		/// <summary>
		/// Because EmitDefaultValue=true, a Session of 0 is always written, so output cannot tell
		/// an unset session from one set to 0.
		/// </summary>
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		[XmlAttribute]
		[DataMember(EmitDefaultValue = true, Name = "Session")]
		public Int32 Session
		{
			get
			{
				return _Session;
			}
			set
			{
				_Session = value;
			}
		}
		
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		[XmlAttribute]
		[DataMember(EmitDefaultValue = true, Name = "retornoSAT")]
		public String retornoSAT
		{
			get
			{
				return _retornoSAT;
			}
			set
			{
				_retornoSAT = value;
			}
		}
		
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		[XmlAttribute]
		[DataMember(EmitDefaultValue = true, Name = "status")]
		public String status
		{
			// The setter stores whatever string it receives, and nothing in this class limits
			// status to a fixed set of values.
			get
			{
				return _status;
			}
			set
			{
				_status = value;
			}
		}
		
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		[XmlAttribute]
		[DataMember(EmitDefaultValue = true, Name = "xmlSAT")]
		public String xmlSAT
		{
			get
			{
				return _xmlSAT;
			}
			set
			{
				_xmlSAT = value;
			}
		}
		
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		[XmlAttribute]
		[DataMember(EmitDefaultValue = true, Name = "protocolo")]
		public String protocolo
		{
			get
			{
				return _protocolo;
			}
			set
			{
				_protocolo = value;
			}
		}
		
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		[XmlAttribute]
		[DataMember(EmitDefaultValue = true, Name = "nCFe_SAT")]
		public String nCFe_SAT
		{
			get
			{
				return _nCFe_SAT;
			}
			set
			{
				_nCFe_SAT = value;
			}
		}
		
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		[XmlAttribute]
		[DataMember(EmitDefaultValue = true, Name = "URL_Autorizacao")]
		public String URL_Autorizacao
		{
			get
			{
				return _URL_Autorizacao;
			}
			set
			{
				_URL_Autorizacao = value;
			}
		}
		
		[Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		[XmlAttribute]
		[DataMember(EmitDefaultValue = true, Name = "chave_autorizacao")]
		public String chave_autorizacao
		{
			// Like every other property here, the getter returns the stored reference as given,
			// with no trimming, length check or null substitution.
			get
			{
				return _chave_autorizacao;
			}
			set
			{
				_chave_autorizacao = value;
			}
		}
	}
}
