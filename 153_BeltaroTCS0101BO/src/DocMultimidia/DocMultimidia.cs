/*
 * Holds one DOC_MULTIMIDIA row as an entity derived from Beltaro.Data.Entity, together with the
 * DOC_CLASSIFICADOR classifier it refers to: binary Conteudo and Thumbnail data, their checksums,
 * two byte type codes, free text fields and a Guid key. Each scalar setter runs validation and
 * raises changing and changed notifications through the Entity base. CreateMetaDataMaps tells the
 * data layer which EDM columns back those properties. Child DocMultimidiaTabela rows hang off
 * DocMultimidiaTabelaList: FillDetails loads them from the domain service, and
 * AdjustHierarchyForSaving links parent and child entries inside a submitted change set. Per-field
 * VisualStateRule properties, plus a nested holder for the child columns, carry UI state that is
 * kept out of serialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Threading;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Resources.Localization;

namespace Beltaro.TCS0101.BO.DocMultimidia
{
	/// <summary>
	/// The view is registered with IsUpdatable = false and DOC_MULTIMIDIA.UID_DOCUMENTO as its
	/// primary key. The FunctionalPoint string puts DocMultimidiaTabela under DocMultimidia in the
	/// composition hierarchy, names UidDocumento as the temporary key, asks for details to be
	/// loaded on demand, and lists DOC_MULTIMIDIA keyed by UidDocumento and DOC_CLASSIFICADOR keyed
	/// by IdDocClassificador.
	/// </summary>
	[Beltaro.Tools.BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "DOC_MULTIMIDIA.UID_DOCUMENTO", EdmName = "Beltaro.TCS0101.EDM.TCS0101")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "DocMultimidia")]
	[Serializable]
	[global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[DocMultimidia,DocMultimidia.DocMultimidiaTabela];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidDocumento];ReadOnly[false];Entities[DOC_MULTIMIDIA:UidDocumento|DOC_CLASSIFICADOR:IdDocClassificador];SubQueryInfo[];EdmEntityName[DOC_MULTIMIDIA];EdmParentEntityName[];IsIQueryable[true]")]
	public class DocMultimidia
		: global::Beltaro.Data.Entity 
	{
		#region Primitive Properties
		
		/// <summary>
		/// Required and capped at 32 characters. The same width appears as Precision[32:0] in the
		/// FunctionalPoint metadata, so a change to the column width has to be made in both places.
		/// </summary>
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.BeltaroStringLength(32)]
		[Beltaro.Tools.FunctionalPoint("Precision[32:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA.CHECKSUM_CONTEUDO]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA.CHECKSUM_CONTEUDO", IsSuggestion = false, LookUpInfo = "")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "ChecksumConteudo", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute( Name = "Checksum Conteudo", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string ChecksumConteudo
		{
			get
			{
				return _ChecksumConteudo;
			}
			set
			{
				// The inequality guard means assigning the value the field already holds does
				// nothing: no validation, no notifications. Strings compare by content here, so an
				// equal string from another source is also a no-op.
				if (_ChecksumConteudo != value)
				{
					// Validation is called before the changing notification and before the write.
					// If it throws, the field keeps its old value and no notification is raised.
					ValidateProperty("ChecksumConteudo", value);
					// Changing is raised while the old value is still in place and Changed after
					// the write, so listeners see the old value first and then the new one. Any
					// extra logic has to keep this order.
					RaiseDataMemberChanging("ChecksumConteudo");
					_ChecksumConteudo = value;
					RaiseDataMemberChanged("ChecksumConteudo");
				}
			}
		}
		private string _ChecksumConteudo;
		
		/// <summary>
		/// Same rules as ChecksumConteudo: required, at most 32 characters, and shown at display
		/// Order 6.
		/// </summary>
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.BeltaroStringLength(32)]
		[Beltaro.Tools.FunctionalPoint("Precision[32:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA.CHECKSUM_THUMBNAIL]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA.CHECKSUM_THUMBNAIL", IsSuggestion = false, LookUpInfo = "")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "ChecksumThumbnail", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute( Name = "Checksum Thumbnail", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string ChecksumThumbnail
		{
			get
			{
				return _ChecksumThumbnail;
			}
			set
			{
				if (_ChecksumThumbnail != value)
				{
					ValidateProperty("ChecksumThumbnail", value);
					RaiseDataMemberChanging("ChecksumThumbnail");
					_ChecksumThumbnail = value;
					RaiseDataMemberChanged("ChecksumThumbnail");
				}
			}
		}
		private string _ChecksumThumbnail;
		
		/// <summary>
		/// Optional binary column: IsNull[true], no Required and no length attribute, so null is an
		/// accepted value.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA.CONTEUDO]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA.CONTEUDO", IsSuggestion = false, LookUpInfo = "")]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "Conteudo", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute( Name = "Conteudo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public byte[] Conteudo
		{
			get
			{
				return _Conteudo;
			}
			set
			{
				// Arrays compare by reference here. Assigning a new array with identical bytes
				// still counts as a change and raises both notifications. Changing bytes inside
				// the current array raises nothing, because the setter is never called.
				if (_Conteudo != value)
				{
					ValidateProperty("Conteudo", value);
					RaiseDataMemberChanging("Conteudo");
					_Conteudo = value;
					RaiseDataMemberChanged("Conteudo");
				}
			}
		}
		private byte[] _Conteudo;
		
		/// <summary>
		/// Required and capped at 60 characters. Its EdmKey goes through DOC_CLASSIFICADOR, and its
		/// LookUpInfo ties it to LookUpDocClassificador alongside IdDocClassificador.
		/// CreateMetaDataMaps adds no property map for it, so this class maps it to no
		/// DOC_MULTIMIDIA column.
		/// </summary>
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA.DOC_CLASSIFICADOR.DESC_DOC_CLASSIFICADOR]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA.DOC_CLASSIFICADOR.DESC_DOC_CLASSIFICADOR", IsSuggestion = false, LookUpInfo = "System.String#DescDocClassificador#false#::LookUpDocClassificador##false#false#DOC_CLASSIFICADOR#DOC_CLASSIFICADOR#Beltaro.TCS0101.BO.DocMultimidia#IQueryable")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DescDocClassificador", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute( Name = "Desc Doc Classificador", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string DescDocClassificador
		{
			get
			{
				return _DescDocClassificador;
			}
			set
			{
				if (_DescDocClassificador != value)
				{
					ValidateProperty("DescDocClassificador", value);
					RaiseDataMemberChanging("DescDocClassificador");
					_DescDocClassificador = value;
					RaiseDataMemberChanged("DescDocClassificador");
				}
			}
		}
		private string _DescDocClassificador;
		
		/// <summary>
		/// Required description, capped at 60 characters. It is mapped to DESC_DOCUMENTO in
		/// CreateMetaDataMaps.
		/// </summary>
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA.DESC_DOCUMENTO]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA.DESC_DOCUMENTO", IsSuggestion = false, LookUpInfo = "")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DescDocumento", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute( Name = "Desc Documento", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string DescDocumento
		{
			get
			{
				return _DescDocumento;
			}
			set
			{
				if (_DescDocumento != value)
				{
					ValidateProperty("DescDocumento", value);
					RaiseDataMemberChanging("DescDocumento");
					_DescDocumento = value;
					RaiseDataMemberChanged("DescDocumento");
				}
			}
		}
		private string _DescDocumento;
		
		/// <summary>
		/// Classifier id, shown as a lookup box. CreateMetaDataMaps maps it as a foreign key into
		/// TCS0101.DOC_CLASSIFICADOR. Being an int, a new entity starts at 0 until a classifier is
		/// chosen.
		/// </summary>
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA.DOC_CLASSIFICADOR.ID_DOC_CLASSIFICADOR]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA.DOC_CLASSIFICADOR.ID_DOC_CLASSIFICADOR", IsSuggestion = false, LookUpInfo = "Int32#IdDocClassificador#true#::LookUpDocClassificador##false#false#DOC_CLASSIFICADOR#DOC_CLASSIFICADOR#Beltaro.TCS0101.BO.DocMultimidia#IQueryable")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdDocClassificador", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute( Name = "Id Doc Classificador", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public int IdDocClassificador
		{
			get
			{
				return _IdDocClassificador;
			}
			set
			{
				// Value comparison: setting the same id again is a no-op. Any other value,
				// including 0, runs validation and raises notifications.
				if (_IdDocClassificador != value)
				{
					ValidateProperty("IdDocClassificador", value);
					RaiseDataMemberChanging("IdDocClassificador");
					_IdDocClassificador = value;
					RaiseDataMemberChanged("IdDocClassificador");
				}
			}
		}
		private int _IdDocClassificador;
		
		/// <summary>
		/// Byte code limited to 0–255, which fits the three digits declared by Precision[3:0]. Its
		/// display Order 2 is shared with DescDocClassificador, so that Order value does not by
		/// itself decide which of the two is shown first.
		/// </summary>
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA.LX_TIPO_DOCUMENTO]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA.LX_TIPO_DOCUMENTO", IsSuggestion = false, LookUpInfo = "")]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "LxTipoDocumento", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute( Name = "Lx Tipo Documento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public byte LxTipoDocumento
		{
			get
			{
				return _LxTipoDocumento;
			}
			set
			{
				if (_LxTipoDocumento != value)
				{
					ValidateProperty("LxTipoDocumento", value);
					RaiseDataMemberChanging("LxTipoDocumento");
					_LxTipoDocumento = value;
					RaiseDataMemberChanged("LxTipoDocumento");
				}
			}
		}
		private byte _LxTipoDocumento;
		
		/// <summary>
		/// Second byte code with the same 0–255 range and a numeric text box. It is mapped to
		/// LX_TIPO_EXTENSAO.
		/// </summary>
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA.LX_TIPO_EXTENSAO]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA.LX_TIPO_EXTENSAO", IsSuggestion = false, LookUpInfo = "")]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "LxTipoExtensao", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute( Name = "Lx Tipo Extensao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public byte LxTipoExtensao
		{
			get
			{
				return _LxTipoExtensao;
			}
			set
			{
				if (_LxTipoExtensao != value)
				{
					ValidateProperty("LxTipoExtensao", value);
					RaiseDataMemberChanging("LxTipoExtensao");
					_LxTipoExtensao = value;
					RaiseDataMemberChanged("LxTipoExtensao");
				}
			}
		}
		private byte _LxTipoExtensao;
		
		/// <summary>
		/// Optional text with Precision[0:0] and no length attribute, so this class puts no limit
		/// on its size.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA.OBS]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA.OBS", IsSuggestion = false, LookUpInfo = "")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "Obs", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute( Name = "Obs", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string Obs
		{
			get
			{
				return _Obs;
			}
			set
			{
				if (_Obs != value)
				{
					ValidateProperty("Obs", value);
					RaiseDataMemberChanging("Obs");
					_Obs = value;
					RaiseDataMemberChanged("Obs");
				}
			}
		}
		private string _Obs;
		
		/// <summary>
		/// Optional binary column. Like Conteudo, it counts as changed whenever a different array
		/// reference is assigned.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA.THUMBNAIL]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA.THUMBNAIL", IsSuggestion = false, LookUpInfo = "")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "Thumbnail", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute( Name = "Thumbnail", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public byte[] Thumbnail
		{
			get
			{
				return _Thumbnail;
			}
			set
			{
				if (_Thumbnail != value)
				{
					ValidateProperty("Thumbnail", value);
					RaiseDataMemberChanging("Thumbnail");
					_Thumbnail = value;
					RaiseDataMemberChanged("Thumbnail");
				}
			}
		}
		private byte[] _Thumbnail;
		
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA.UID_DOCUMENTO]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA.UID_DOCUMENTO", IsSuggestion = false, LookUpInfo = "")]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "UidDocumento", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute( Name = "Uid Documento", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public global::System.Guid UidDocumento
		{
			get
			{
				return _UidDocumento;
			}
			set
			{
				// Guid equality is by value, so setting the same Guid again does nothing.
				if (_UidDocumento != value)
				{
					ValidateProperty("UidDocumento", value);
					RaiseDataMemberChanging("UidDocumento");
					_UidDocumento = value;
					RaiseDataMemberChanged("UidDocumento");
				}
			}
		}
		private global::System.Guid _UidDocumento;
		
		/// <summary>
		/// Optional string of at most 500 characters, with the same limit repeated as
		/// Precision[500:0].
		/// </summary>
		[Beltaro.Tools.BeltaroStringLength(500)]
		[Beltaro.Tools.FunctionalPoint("Precision[500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA.URL]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA.URL", IsSuggestion = false, LookUpInfo = "")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "Url", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute( Name = "Url", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string Url
		{
			get
			{
				return _Url;
			}
			set
			{
				if (_Url != value)
				{
					ValidateProperty("Url", value);
					RaiseDataMemberChanging("Url");
					_Url = value;
					RaiseDataMemberChanged("Url");
				}
			}
		}
		private string _Url;
		
		/// <summary>
		/// Optional text with no length attribute and Precision[0:0]. It is mapped to
		/// XML_MAPEAMENTO.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA.XML_MAPEAMENTO]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey = "DOC_MULTIMIDIA.XML_MAPEAMENTO", IsSuggestion = false, LookUpInfo = "")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "XmlMapeamento", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute( Name = "Xml Mapeamento", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string XmlMapeamento
		{
			get
			{
				return _XmlMapeamento;
			}
			set
			{
				if (_XmlMapeamento != value)
				{
					ValidateProperty("XmlMapeamento", value);
					RaiseDataMemberChanging("XmlMapeamento");
					_XmlMapeamento = value;
					RaiseDataMemberChanged("XmlMapeamento");
				}
			}
		}
		private string _XmlMapeamento;

		/// <summary>
		/// Holds the key copy used by TemporaryUidDocumento. It stays independent of _UidDocumento
		/// once filled.
		/// </summary>
		private global::System.Guid _TemporaryUidDocumento;
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Uid Documento (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public global::System.Guid TemporaryUidDocumento
		{
			get
			{
				// The first read while the field is empty copies UidDocumento in and keeps it, so
				// later key changes are not followed. Example: after OnAfterAdd assigns G1, a read
				// returns G1. If UidDocumento later becomes G2, it still returns G1. If the copied
				// key is itself empty, the copy is tried again on every read until a non-empty key
				// appears.
				if (ObjectExtension.IsNullOrEmpty(_TemporaryUidDocumento))
				{
					_TemporaryUidDocumento = _UidDocumento;
				}
				
				return _TemporaryUidDocumento;
			}
			set
			{
				// Unlike the column properties, this setter runs no validation and raises no
				// notification. It only replaces the stored copy.
				if (_TemporaryUidDocumento != value)
				{
					_TemporaryUidDocumento = value;
				}
			}
		}

		#endregion
		#region Navigation Properties
		
		/// <summary>
		/// Null until the getter or setter first touches it.
		/// </summary>
		private global::System.Collections.Generic.IEnumerable<global::Beltaro.TCS0101.BO.DocMultimidia.DocMultimidiaTabela> _DocMultimidiaTabelaList;
		/// <summary>
		/// The association matches UidDocumento on both sides. In WCF RIA Services,
		/// CompositionAttribute makes the children part of this entity, so they are submitted with
		/// it. IncludeAttribute sends them along with the parent in query results.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Xml.Serialization.SoapIgnore()]
		[global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_DocMultimidia_DocMultimidiaTabela", "UidDocumento", "UidDocumento", IsForeignKey = false)]
		[global::System.ComponentModel.DataAnnotations.CompositionAttribute()]
		[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
		[global::System.Runtime.Serialization.DataMemberAttribute( Name = "DocMultimidiaTabelaList", EmitDefaultValue = true)]
		public global::System.Collections.Generic.IEnumerable<global::Beltaro.TCS0101.BO.DocMultimidia.DocMultimidiaTabela> DocMultimidiaTabelaList
		{
			get
			{
				// The getter never returns null: a missing or nulled list is replaced by an empty
				// List. AdjustHierarchyForSaving relies on this when it calls Count().
				if (_DocMultimidiaTabelaList == null)
				{
					_DocMultimidiaTabelaList = new List<global::Beltaro.TCS0101.BO.DocMultimidia.DocMultimidiaTabela>();
				}
				return _DocMultimidiaTabelaList;
			}
			set
			{
				// Only a different reference counts as a change. PropertyChanged is raised, but
				// ValidateProperty and the data-member notifications used by the column setters
				// are not.
				if (!object.ReferenceEquals(_DocMultimidiaTabelaList, value)) {
					_DocMultimidiaTabelaList = value;
					RaisePropertyChanged("DocMultimidiaTabelaList");
				}
			}
		}
		
		#endregion
		#region Method
		
		/// <summary>
		/// Starts from the base class's metadata list, makes sure it holds an entry for
		/// TCS0101.DOC_MULTIMIDIA, adds the property-to-column maps for this view, and returns the
		/// same list.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var mapList =  base.CreateMetaDataMaps();
			
			
			// Selects the entry for the main entity set by its qualified name. FirstOrDefault
			// yields null when the base list has none.
			var mainEntityMap = (from e in mapList where e.QualifiedEntitySetName == "TCS0101.DOC_MULTIMIDIA" select e).FirstOrDefault();
			if ( mainEntityMap == null)
			{
				// When the base list has no entry, a new one is built for the EDM DOC_MULTIMIDIA
				// type with CheckExistence = false and appended. The maps below then always have a
				// target.
				mainEntityMap = new EdmEntityMetaData() { EdmEntityType = typeof (Beltaro.TCS0101.EDM.DOC_MULTIMIDIA), QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", CheckExistence = false};
				mapList.Add(mainEntityMap);
			}
			
			// Twelve maps are appended on each call, with no check of what PropertiesMap already
			// holds. Each pairs a property name (Source) with its column name (Target).
			mainEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "Obs", Target = "OBS", IsKey=false, IsFK=false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA"});
			mainEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "Url", Target = "URL", IsKey=false, IsFK=false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA"});
			mainEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "Conteudo", Target = "CONTEUDO", IsKey=false, IsFK=false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA"});
			mainEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "Thumbnail", Target = "THUMBNAIL", IsKey=false, IsFK=false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA"});
			// UidDocumento is the only map flagged IsKey, and its TargetKeyName is left empty.
			mainEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "UidDocumento", Target = "UID_DOCUMENTO" , TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA"});
			mainEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "DescDocumento", Target = "DESC_DOCUMENTO", IsKey=false, IsFK=false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA"});
			mainEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "XmlMapeamento", Target = "XML_MAPEAMENTO", IsKey=false, IsFK=false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA"});
			mainEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "LxTipoExtensao", Target = "LX_TIPO_EXTENSAO", IsKey=false, IsFK=false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA"});
			mainEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "ChecksumConteudo", Target = "CHECKSUM_CONTEUDO", IsKey=false, IsFK=false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA"});
			mainEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "LxTipoDocumento", Target = "LX_TIPO_DOCUMENTO", IsKey=false, IsFK=false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA"});
			mainEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "ChecksumThumbnail", Target = "CHECKSUM_THUMBNAIL", IsKey=false, IsFK=false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA"});
			// The only map flagged IsFK. It is added to the DOC_MULTIMIDIA entry but names
			// TCS0101.DOC_CLASSIFICADOR as its entity set and DOC_CLASSIFICADOR as its relation
			// property.
			mainEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "IdDocClassificador", Target = "ID_DOC_CLASSIFICADOR" , TargetKeyName="", IsKey=false, IsFK=true, QualifiedEntitySetName = "TCS0101.DOC_CLASSIFICADOR", RelationPropertyName = "DOC_CLASSIFICADOR"});
			
			// The caller receives the base list itself, now holding the extra entry or the extra
			// maps.
			return mapList;
		}
		
		/// <summary>
		/// Gives a newly added entity a fresh Guid through the property setter, so validation and
		/// change notifications run. Unless TemporaryUidDocumento already holds a non-empty value,
		/// its next read picks up this Guid.
		/// </summary>
		public void OnAfterAdd()
		{
			UidDocumento = Guid.NewGuid();
		}
		
		public void OnBeforeDelete()
		{
		}
		/// <summary>
		/// Returns null in every case and is excluded from both XML and data-contract
		/// serialization.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}
		
		/// <summary>
		/// Replaces DocMultimidiaTabelaList with the child rows for this entity's key, as fetched
		/// from the given domain service. The optional serialized search is passed to the service
		/// unchanged, null by default.
		/// </summary>
		public virtual void FillDetails(global::Beltaro.TCS0101.BO.DocMultimidia.DocMultimidiaDomainService context, string serializedEntitySearch = null)
		{
			// Only rows whose UidDocumento equals this entity's key are kept. ToArray runs the
			// query at once, so the list is a snapshot. Assigning a new array is always a new
			// reference, so PropertyChanged is raised on every call.
			this.DocMultimidiaTabelaList = (context.GetDocMultimidiaTabelaByEntitySearchNoAssociations(serializedEntitySearch)
						.Where(r => r.UidDocumento == this.UidDocumento)).ToArray();
		}
		
		/// <summary>
		/// Links unattached DocMultimidiaTabela entries in a submitted change set to this parent.
		/// Each such child gets this entity as its DocMultimidia plus an association pointing at
		/// the parent's entry index, and the parent gets the list of child indexes. It returns true
		/// only when that linking happened.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			bool recreateEntity = false;
			// A child qualifies only if its DocMultimidia is null, it has neither Associations nor
			// OriginalAssociations, and its UidDocumento matches. Entries linked by an earlier
			// call therefore no longer qualify, and a second call finds nothing.
			List<ChangeSetEntry> _children1 = changeSet.ChangeSetEntries.Where(e => e.Entity is DocMultimidiaTabela && ((DocMultimidiaTabela)e.Entity).DocMultimidia == null && e.Associations == null && e.OriginalAssociations == null && ((DocMultimidiaTabela)e.Entity).UidDocumento == this.UidDocumento).ToList();

			// Runs only when matching children exist and the current list is empty. If the parent
			// already has children loaded, nothing is linked and false is returned.
			if (_children1.Count > 0 && DocMultimidiaTabelaList.Count() == 0)
			{
				// The children become the parent's list, kept in change-set order.
				this.DocMultimidiaTabelaList = _children1.Select(e => (DocMultimidiaTabela)e.Entity).ToList();
			
				List<int> _indexes = new List<Int32>();
				// IndexOf finds the parent entry by reference. If the entity is not in
				// ChangeSetEntries, it returns -1, and that -1 is what each child then records.
				int _parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
			
				foreach (var _child1 in _children1)
				{
					// Child indexes are collected in the same order as _children1, so the parent's
					// index array lines up with the list assigned above.
					_indexes.Add(changeSet.ChangeSetEntries.IndexOf(_child1));
					((DocMultimidiaTabela)_child1.Entity).DocMultimidia = this;
					// The filter guarantees this child had no Associations, so a fresh dictionary
					// is created. The cast on the next line relies on it being this concrete type.
					_child1.Associations = new Dictionary<string, int[]>();
					((Dictionary<string, int[]>)_child1.Associations).Add("DocMultimidia", new int[] {_parentIndex});
				}

				// recreateEntity becomes true only on this path.
				recreateEntity = true;
				
				// An existing parent dictionary is reused. It must be a Dictionary<string, int[]>
				// or the cast throws, and Add throws if a DocMultimidiaTabelaList key is already
				// present. Example: parent at index 0, children at 1 and 2 give each child
				// DocMultimidia → [0] and the parent DocMultimidiaTabelaList → [1, 2].
				if( entity.Associations == null )
					entity.Associations = new Dictionary<string, int[]>();
				
				((Dictionary<string, int[]>)entity.Associations).Add("DocMultimidiaTabelaList", _indexes.ToArray());
			}
			
			return recreateEntity;
		}
		#endregion
		#region StateMachine
		#region StateRule
		/// <summary>
		/// Each column has a matching VisualStateRule property. It is null until assigned, excluded
		/// from XML and data-contract serialization, and raises PropertyChanged only when the !=
		/// check finds a different value.
		/// </summary>
		private VisualStateRule _ChecksumConteudoStateRule;
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule ChecksumConteudoStateRule
		{
			get
			{
				return _ChecksumConteudoStateRule;
			}
			set
			{
				// The rule setters raise PropertyChanged directly and do not call
				// ValidateProperty, so a rule change never triggers column validation.
				if (_ChecksumConteudoStateRule != value)
				{
					_ChecksumConteudoStateRule = value;
					RaisePropertyChanged("ChecksumConteudoStateRule");
				}
			}
		}
		private VisualStateRule _ChecksumThumbnailStateRule;
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule ChecksumThumbnailStateRule
		{
			get
			{
				return _ChecksumThumbnailStateRule;
			}
			set
			{
				if (_ChecksumThumbnailStateRule != value)
				{
					_ChecksumThumbnailStateRule = value;
					RaisePropertyChanged("ChecksumThumbnailStateRule");
				}
			}
		}
		private VisualStateRule _ConteudoStateRule;
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule ConteudoStateRule
		{
			get
			{
				return _ConteudoStateRule;
			}
			set
			{
				if (_ConteudoStateRule != value)
				{
					_ConteudoStateRule = value;
					RaisePropertyChanged("ConteudoStateRule");
				}
			}
		}
		/// <summary>
		/// DescDocClassificador has its own rule even though CreateMetaDataMaps gives it no column
		/// map.
		/// </summary>
		private VisualStateRule _DescDocClassificadorStateRule;
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule DescDocClassificadorStateRule
		{
			get
			{
				return _DescDocClassificadorStateRule;
			}
			set
			{
				if (_DescDocClassificadorStateRule != value)
				{
					_DescDocClassificadorStateRule = value;
					RaisePropertyChanged("DescDocClassificadorStateRule");
				}
			}
		}
		private VisualStateRule _DescDocumentoStateRule;
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule DescDocumentoStateRule
		{
			get
			{
				return _DescDocumentoStateRule;
			}
			set
			{
				if (_DescDocumentoStateRule != value)
				{
					_DescDocumentoStateRule = value;
					RaisePropertyChanged("DescDocumentoStateRule");
				}
			}
		}
		/// <summary>
		/// Rule for the foreign-key lookup field. It is independent of
		/// DescDocClassificadorStateRule, so the two have to be set separately.
		/// </summary>
		private VisualStateRule _IdDocClassificadorStateRule;
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule IdDocClassificadorStateRule
		{
			get
			{
				return _IdDocClassificadorStateRule;
			}
			set
			{
				if (_IdDocClassificadorStateRule != value)
				{
					_IdDocClassificadorStateRule = value;
					RaisePropertyChanged("IdDocClassificadorStateRule");
				}
			}
		}
		private VisualStateRule _LxTipoDocumentoStateRule;
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule LxTipoDocumentoStateRule
		{
			get
			{
				return _LxTipoDocumentoStateRule;
			}
			set
			{
				if (_LxTipoDocumentoStateRule != value)
				{
					_LxTipoDocumentoStateRule = value;
					RaisePropertyChanged("LxTipoDocumentoStateRule");
				}
			}
		}
		private VisualStateRule _LxTipoExtensaoStateRule;
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule LxTipoExtensaoStateRule
		{
			get
			{
				return _LxTipoExtensaoStateRule;
			}
			set
			{
				if (_LxTipoExtensaoStateRule != value)
				{
					_LxTipoExtensaoStateRule = value;
					RaisePropertyChanged("LxTipoExtensaoStateRule");
				}
			}
		}
		private VisualStateRule _ObsStateRule;
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule ObsStateRule
		{
			get
			{
				return _ObsStateRule;
			}
			set
			{
				if (_ObsStateRule != value)
				{
					_ObsStateRule = value;
					RaisePropertyChanged("ObsStateRule");
				}
			}
		}
		private VisualStateRule _ThumbnailStateRule;
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule ThumbnailStateRule
		{
			get
			{
				return _ThumbnailStateRule;
			}
			set
			{
				if (_ThumbnailStateRule != value)
				{
					_ThumbnailStateRule = value;
					RaisePropertyChanged("ThumbnailStateRule");
				}
			}
		}
		private VisualStateRule _UidDocumentoStateRule;
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule UidDocumentoStateRule
		{
			get
			{
				return _UidDocumentoStateRule;
			}
			set
			{
				if (_UidDocumentoStateRule != value)
				{
					_UidDocumentoStateRule = value;
					RaisePropertyChanged("UidDocumentoStateRule");
				}
			}
		}
		private VisualStateRule _UrlStateRule;
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule UrlStateRule
		{
			get
			{
				return _UrlStateRule;
			}
			set
			{
				if (_UrlStateRule != value)
				{
					_UrlStateRule = value;
					RaisePropertyChanged("UrlStateRule");
				}
			}
		}
		private VisualStateRule _XmlMapeamentoStateRule;
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule XmlMapeamentoStateRule
		{
			get
			{
				return _XmlMapeamentoStateRule;
			}
			set
			{
				if (_XmlMapeamentoStateRule != value)
				{
					_XmlMapeamentoStateRule = value;
					RaisePropertyChanged("XmlMapeamentoStateRule");
				}
			}
		}
		#endregion
		
		/// <summary>
		/// One object holding a VisualStateRule for each DocMultimidiaTabela column, plus All. It
		/// belongs to the parent's whole child list rather than to any single child row, and it
		/// raises its own PropertyChanged, so bindings must target this object.
		/// </summary>
		public class DocMultimidiaTabelaVisualStateRule: INotifyPropertyChanged
		{
			/// <summary>
			/// Backing delegate for the event. It is updated only through the compare-and-swap
			/// loops below.
			/// </summary>
			private System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;
			public event PropertyChangedEventHandler PropertyChanged
			{
				add
				{
					// Lock-free subscription: take a snapshot, combine it with the new handler,
					// and store the result only if the field still equals the snapshot.
					// CompareExchange returns the value it found. If another thread changed the
					// field in between, that value differs from handler2 and the loop retries with
					// it. Example: snapshot A, another thread stores A+B, the swap fails and
					// returns A+B, and the next pass stores A+B+value.
					System.ComponentModel.PropertyChangedEventHandler handler1 = _PropertyChanged;
					System.ComponentModel.PropertyChangedEventHandler handler2;
					do
					{
						handler2 = handler1;
						System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(handler2, value);
						handler1 = Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref _PropertyChanged, handler3, handler2);
					}
					while ((object)handler1 != (object)handler2);
				}
				remove
				{
					// Same compare-and-swap retry as add, using Delegate.Remove. Removing a
					// handler that was never added leaves the delegate unchanged.
					System.ComponentModel.PropertyChangedEventHandler handler1 = _PropertyChanged;
					System.ComponentModel.PropertyChangedEventHandler handler2;
					do
					{
						handler2 = handler1;
						System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(handler2, value);
						handler1 = Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref _PropertyChanged, handler3, handler2);
					}
					while ((object)handler1 != (object)handler2);
				}
			}
			protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
			{
				// IsNull is an extension call, so it can be made even when no handler is attached
				// and the field is null. Handlers are invoked only when it reports a subscriber.
				if(!_PropertyChanged.IsNull())
					_PropertyChanged(this, e);
			}
			
			/// <summary>
			/// Builds fresh event arguments for each raise and sends them through the virtual
			/// OnPropertyChanged, so a subclass can intercept every notification.
			/// </summary>
			protected void RaisePropertyChanged(string propertyName)
			{
				
				this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
				
			}
			
			/// <summary>
			/// The All rule sits beside the per-column rules. Setting it raises a notification only
			/// for All, not for the individual column properties.
			/// </summary>
			private VisualStateRule _All;
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.Runtime.Serialization.IgnoreDataMember]
			public VisualStateRule All
			{
				get
				{
					return _All;
				}
				set
				{
					if (_All != value)
					{
						_All = value;
						RaisePropertyChanged("All");
					}
				}
			}
			/// <summary>
			/// Rule for the IdChave column of the child rows. It is null until assigned.
			/// </summary>
			private VisualStateRule _IdChave;
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.Runtime.Serialization.IgnoreDataMember]
			public VisualStateRule IdChave
			{
				get
				{
					return _IdChave;
				}
				set
				{
					if (_IdChave != value)
					{
						_IdChave = value;
						RaisePropertyChanged("IdChave");
					}
				}
			}
			private VisualStateRule _OrdemApresentacao;
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.Runtime.Serialization.IgnoreDataMember]
			public VisualStateRule OrdemApresentacao
			{
				get
				{
					return _OrdemApresentacao;
				}
				set
				{
					if (_OrdemApresentacao != value)
					{
						_OrdemApresentacao = value;
						RaisePropertyChanged("OrdemApresentacao");
					}
				}
			}
			/// <summary>
			/// Rule for the UidChave column. Like the others, it notifies only on a change detected
			/// by !=.
			/// </summary>
			private VisualStateRule _UidChave;
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.Runtime.Serialization.IgnoreDataMember]
			public VisualStateRule UidChave
			{
				get
				{
					return _UidChave;
				}
				set
				{
					if (_UidChave != value)
					{
						_UidChave = value;
						RaisePropertyChanged("UidChave");
					}
				}
			}
			/// <summary>
			/// This UidDocumento is a VisualStateRule for the child column of that name, not the
			/// Guid property of the parent entity.
			/// </summary>
			private VisualStateRule _UidDocumento;
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.Runtime.Serialization.IgnoreDataMember]
			public VisualStateRule UidDocumento
			{
				get
				{
					return _UidDocumento;
				}
				set
				{
					if (_UidDocumento != value)
					{
						_UidDocumento = value;
						RaisePropertyChanged("UidDocumento");
					}
				}
			}
			/// <summary>
			/// Rule for the UidTabela column. It is the last per-column rule of the nested holder.
			/// </summary>
			private VisualStateRule _UidTabela;
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.Runtime.Serialization.IgnoreDataMember]
			public VisualStateRule UidTabela
			{
				get
				{
					return _UidTabela;
				}
				set
				{
					if (_UidTabela != value)
					{
						_UidTabela = value;
						RaisePropertyChanged("UidTabela");
					}
				}
			}
		}
		
		/// <summary>
		/// Created on first read and never replaced, since there is no setter. Each entity keeps a
		/// single holder for its lifetime, so bindings to it stay attached.
		/// </summary>
		private DocMultimidiaTabelaVisualStateRule _DocMultimidiaTabelaListStateRule;
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember]
		public DocMultimidiaTabelaVisualStateRule DocMultimidiaTabelaListStateRule
		{
			get
			{
				if (_DocMultimidiaTabelaListStateRule == null)
				{
					_DocMultimidiaTabelaListStateRule = new DocMultimidiaTabelaVisualStateRule();
				}
				return _DocMultimidiaTabelaListStateRule;
			}
		}
		#endregion
	}
}
