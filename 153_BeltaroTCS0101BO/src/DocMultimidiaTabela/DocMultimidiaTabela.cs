/*
 * Defines a link row that ties a DOC_MULTIMIDIA document, through the UidDocumento foreign key, to
 * a record identified by IdChave, UidChave and UidTabela, together with an ordering value. It also
 * carries that document's own columns: content and thumbnail bytes with their checksums,
 * descriptions, type codes, URL, notes, mapping XML and a classifier id and description. Every
 * data property setter runs the same steps in the same order: compare, validate, raise changing,
 * store, raise changed. CreateMetaDataMaps tells the base class which property feeds which column,
 * split between the DOC_MULTIMIDIA_TABELA and DOC_MULTIMIDIA entity sets, with UidDocumento listed
 * in both. OnAfterAdd seeds all four keys with fresh random values. A parallel VisualStateRule
 * property for each data property holds UI rules that stay out of serialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using System.Runtime.Serialization;
using DataAnnotations = System.ComponentModel.DataAnnotations;

namespace Beltaro.TCS0101.BO.DocMultimidiaTabela
{
/// <summary>
/// Four properties carry the Key attribute (IdChave, UidChave, UidDocumento, UidTabela), and they
/// match the four columns listed in PrimaryKeys below, so a row is identified only by all four
/// together. Changing any one of them gives the row a different identity. DataContract with
/// IsReference false makes the data contract serializer write instances by value, so an instance
/// reached twice in one graph is written twice rather than as a shared reference.
/// </summary>
[global::System.Serializable()]
[global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[DocMultimidiaTabela];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];Entities[DOC_MULTIMIDIA:UidDocumento];SubQueryInfo[];EdmEntityName[DOC_MULTIMIDIA_TABELA];EdmParentEntityName[];IsIQueryable[true]")]
[global::System.Runtime.Serialization.DataContractAttribute(IsReference= false, Name="DocMultimidiaTabela")]
[global::Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="DOC_MULTIMIDIA_TABELA.ID_CHAVE,DOC_MULTIMIDIA_TABELA.UID_CHAVE,DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.UID_DOCUMENTO,DOC_MULTIMIDIA_TABELA.UID_TABELA", IsUpdatable=false, EdmName="Beltaro.TCS0101.EDM.TCS0101")]
public class DocMultimidiaTabela : Beltaro.Data.Entity
{
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::Beltaro.Tools.FunctionalPoint("Precision[32:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.CHECKSUM_CONTEUDO]")]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#ChecksumConteudo#false#::LookUpDocMultimidia##false#false#DOC_MULTIMIDIA#DOC_MULTIMIDIA#Beltaro.TCS0101.BO.DocMultimidiaTabela#IQueryable", EdmKey="DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.CHECKSUM_CONTEUDO")]
	[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="ChecksumConteudo", EmitDefaultValue=true)]
	[global::System.Xml.Serialization.XmlAttribute()]
	[DataAnnotations::Editable(true)]
	[DataAnnotations::Display(Name="ChecksumConteudo", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[DataAnnotations::RoundtripOriginal()]
	[global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
	[global::Beltaro.Tools.BeltaroStringLength(32)]
	public string ChecksumConteudo
	{
		// Returns the stored string as is. The field starts as null, because it has no initializer
		// and this class's constructor is empty.
		get
		{
			return this._ChecksumConteudo;
		}
		set
		{
			// String != compares contents ordinally, so assigning an equal string, even a
			// different instance, does nothing: no validation and no events. Replacing null with a
			// value, or a value with null, counts as a change.
			if ((this._ChecksumConteudo != value))
			{
				// Validation sees the incoming value while the field still holds the old one. If
				// validation throws, the field keeps its old value and no change events are
				// raised.
				this.ValidateProperty("ChecksumConteudo", value);
				// Changing is raised before the store, so its handlers can still read the previous
				// value. Changed is raised after it, when the getter already returns the new one.
				// Keep these two calls on either side of the assignment in this order.
				this.RaiseDataMemberChanging("ChecksumConteudo");
				this._ChecksumConteudo = value;
				this.RaiseDataMemberChanged("ChecksumConteudo");
			}
		}
	}
	/// <summary>
	/// Backing store for ChecksumConteudo. Code in this class writes it only through the setter
	/// above.
	/// </summary>
	private string _ChecksumConteudo;

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::Beltaro.Tools.FunctionalPoint("Precision[32:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.CHECKSUM_THUMBNAIL]")]
	[DataAnnotations::RoundtripOriginal()]
	[global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#ChecksumThumbnail#false#::LookUpDocMultimidia##false#false#DOC_MULTIMIDIA#DOC_MULTIMIDIA#Beltaro.TCS0101.BO.DocMultimidiaTabela#IQueryable", EdmKey="DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.CHECKSUM_THUMBNAIL")]
	[DataAnnotations::Editable(true)]
	[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="ChecksumThumbnail", EmitDefaultValue=true)]
	[global::System.Xml.Serialization.XmlAttribute()]
	[DataAnnotations::Display(Name="ChecksumThumbnail", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[global::Beltaro.Tools.BeltaroStringLength(32)]
	public string ChecksumThumbnail
	{
		// Returns the stored checksum text. Nothing in this class computes it from Thumbnail.
		get
		{
			return this._ChecksumThumbnail;
		}
		set
		{
			// The two checksums are independent of the bytes they sit beside. Setting Thumbnail or
			// Conteudo does not touch either checksum, so whoever assigns the bytes must also keep
			// the checksums in step.
			if ((this._ChecksumThumbnail != value))
			{
				// Uses the same property name string as the DataMember and Display names. Renaming
				// the property without updating these literals would point validation and events
				// at a name that no longer exists.
				this.ValidateProperty("ChecksumThumbnail", value);
				this.RaiseDataMemberChanging("ChecksumThumbnail");
				this._ChecksumThumbnail = value;
				// Raised only after the field holds the new value, so a handler that reads
				// ChecksumThumbnail sees the update.
				this.RaiseDataMemberChanged("ChecksumThumbnail");
			}
		}
	}
	/// <summary>
	/// Backing store for ChecksumThumbnail. It is null until first assigned.
	/// </summary>
	private string _ChecksumThumbnail;

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.CONTEUDO]")]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Byte[]#Conteudo#false#::LookUpDocMultimidia##false#false#DOC_MULTIMIDIA#DOC_MULTIMIDIA#Beltaro.TCS0101.BO.DocMultimidiaTabela#IQueryable", EdmKey="DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.CONTEUDO")]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="Conteudo", EmitDefaultValue=true)]
	[global::System.Xml.Serialization.XmlAttribute()]
	[DataAnnotations::Editable(true)]
	[DataAnnotations::RoundtripOriginal()]
	[DataAnnotations::Display(Name="Conteudo", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	public byte[] Conteudo
	{
		get
		{
			// Hands out the stored array itself. Writing into its elements changes the entity's
			// content without going through the setter, so no validation or change events follow.
			return this._Conteudo;
		}
		set
		{
			// For arrays, != compares references, not bytes. A new array with identical bytes
			// still counts as a change and raises events. Changing the current array in place and
			// assigning it back is seen as no change and skipped.
			if ((this._Conteudo != value))
			{
				// Both null and non-null arrays reach validation. The data member for Conteudo has
				// no IsRequired, unlike the checksum and key properties.
				this.ValidateProperty("Conteudo", value);
				this.RaiseDataMemberChanging("Conteudo");
				// Keeps the caller's array reference, not a copy. If the caller later edits that
				// array, the edits show up here too.
				this._Conteudo = value;
				this.RaiseDataMemberChanged("Conteudo");
			}
		}
	}
	/// <summary>
	/// Backing store for Conteudo. It is null until assigned, and the metadata marks the column as
	/// nullable.
	/// </summary>
	private byte[] _Conteudo;

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.DOC_CLASSIFICADOR.DESC_DOC_CLASSIFICADOR]")]
	[DataAnnotations::RoundtripOriginal()]
	[global::Beltaro.Tools.BeltaroStringLength(60)]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#DescDocClassificador#false#::LookUpDocMultimidia##false#false#DOC_MULTIMIDIA#DOC_MULTIMIDIA#Beltaro.TCS0101.BO.DocMultimidiaTabela#IQueryable", EdmKey="DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.DOC_CLASSIFICADOR.DESC_DOC_CLASSIFICADOR")]
	[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescDocClassificador", EmitDefaultValue=true)]
	[global::System.Xml.Serialization.XmlAttribute()]
	[DataAnnotations::Editable(true)]
	[DataAnnotations::Display(Name="DescDocClassificador", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
	public string DescDocClassificador
	{
		get
		{
			// Returns the classifier description held on this instance. Its FilterDataKey goes
			// through DOC_MULTIMIDIA to DOC_CLASSIFICADOR, the same path as IdDocClassificador.
			return this._DescDocClassificador;
		}
		set
		{
			// Ordinal comparison, so a change that only alters letter case still counts as a new
			// value and raises both events.
			if ((this._DescDocClassificador != value))
			{
				// The attributes declare this field as required with a 60-character limit.
				// Validation here runs with the candidate value before any listener is told.
				this.ValidateProperty("DescDocClassificador", value);
				this.RaiseDataMemberChanging("DescDocClassificador");
				this._DescDocClassificador = value;
				// Listeners bound to DescDocClassificador refresh here, after the new text is
				// stored.
				this.RaiseDataMemberChanged("DescDocClassificador");
			}
		}
	}
	/// <summary>
	/// Backing store for DescDocClassificador. It starts as null even though the property is marked
	/// required.
	/// </summary>
	private string _DescDocClassificador;

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.DESC_DOCUMENTO]")]
	[DataAnnotations::Editable(true)]
	[DataAnnotations::Display(Name="DescDocumento", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescDocumento", EmitDefaultValue=true)]
	[global::System.Xml.Serialization.XmlAttribute()]
	[global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#DescDocumento#false#::LookUpDocMultimidia##false#false#DOC_MULTIMIDIA#DOC_MULTIMIDIA#Beltaro.TCS0101.BO.DocMultimidiaTabela#IQueryable", EdmKey="DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.DESC_DOCUMENTO")]
	[DataAnnotations::RoundtripOriginal()]
	[global::Beltaro.Tools.BeltaroStringLength(60)]
	public string DescDocumento
	{
		get
		{
			// Returns the document description held on this instance. In the maps it is mapped to
			// DESC_DOCUMENTO on the DOC_MULTIMIDIA entity set.
			return this._DescDocumento;
		}
		set
		{
			// An ordinal string comparison decides whether anything happens. Setting the same text
			// again skips validation and both events.
			if ((this._DescDocumento != value))
			{
				// Limited to 60 characters by BeltaroStringLength, and required.
				this.ValidateProperty("DescDocumento", value);
				// Raised only after validation has passed, so changing handlers never see a
				// candidate that validation rejected.
				this.RaiseDataMemberChanging("DescDocumento");
				this._DescDocumento = value;
				// Pairs with the changing event two lines above; each accepted change raises both
				// events exactly once.
				this.RaiseDataMemberChanged("DescDocumento");
			}
		}
	}
	/// <summary>
	/// Backing store for DescDocumento. It is null until assigned.
	/// </summary>
	private string _DescDocumento;

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.ID_CHAVE]")]
	[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdChave", EmitDefaultValue=true)]
	[DataAnnotations::RoundtripOriginal()]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="DOC_MULTIMIDIA_TABELA.ID_CHAVE")]
	[global::System.Xml.Serialization.XmlAttribute()]
	[DataAnnotations::Editable(true)]
	[DataAnnotations::Key()]
	[DataAnnotations::Display(Name="IdChave", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
	public int IdChave
	{
		get
		{
			// Returns the integer key part. It is 0 on a new instance until OnAfterAdd assigns it.
			return this._IdChave;
		}
		set
		{
			// Int values are compared by value. OnAfterAdd writes through this setter, so the
			// random key it draws also passes validation and raises the change events.
			if ((this._IdChave != value))
			{
				// Called for every change of the key, including the automatic one in OnAfterAdd,
				// so validation rules on IdChave also apply to generated values.
				this.ValidateProperty("IdChave", value);
				this.RaiseDataMemberChanging("IdChave");
				this._IdChave = value;
				// Because IdChave is one of the four key properties, listeners here see a change
				// in the row's identity.
				this.RaiseDataMemberChanged("IdChave");
			}
		}
	}
	/// <summary>
	/// Backing store for IdChave. It starts at 0, and OnAfterAdd replaces it with a non-negative
	/// value drawn from a fresh Guid.
	/// </summary>
	private int _IdChave;

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.DOC_CLASSIFICADOR.ID_DOC_CLASSIFICADOR]")]
	[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdDocClassificador", EmitDefaultValue=true)]
	[DataAnnotations::Editable(true)]
	[global::System.Xml.Serialization.XmlAttribute()]
	[DataAnnotations::Display(Name="IdDocClassificador", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[DataAnnotations::RoundtripOriginal()]
	[global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Int32#IdDocClassificador#false#::LookUpDocMultimidia##false#false#DOC_MULTIMIDIA#DOC_MULTIMIDIA#Beltaro.TCS0101.BO.DocMultimidiaTabela#IQueryable", EdmKey="DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.DOC_CLASSIFICADOR.ID_DOC_CLASSIFICADOR")]
	public int IdDocClassificador
	{
		get
		{
			// Returns the classifier id. The maps send it to ID_DOC_CLASSIFICADOR as a foreign key
			// toward DOC_CLASSIFICADOR.
			return this._IdDocClassificador;
		}
		set
		{
			// Changing the classifier id leaves DescDocClassificador as it was. Nothing in this
			// setter refreshes the description to match.
			if ((this._IdDocClassificador != value))
			{
				// Validation receives the boxed int with the property name. Setting 0 on a new
				// instance is the same as the default, so it is skipped before reaching
				// validation.
				this.ValidateProperty("IdDocClassificador", value);
				this.RaiseDataMemberChanging("IdDocClassificador");
				this._IdDocClassificador = value;
				// Raised after the store, so a listener that looks up the classifier gets the new
				// id.
				this.RaiseDataMemberChanged("IdDocClassificador");
			}
		}
	}
	/// <summary>
	/// Backing store for IdDocClassificador. It starts at 0 and is not touched by OnAfterAdd.
	/// </summary>
	private int _IdDocClassificador;

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.LX_TIPO_DOCUMENTO]")]
	[DataAnnotations::Editable(true)]
	[DataAnnotations::Display(Name="LxTipoDocumento", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Byte#LxTipoDocumento#false#::LookUpDocMultimidia##false#false#DOC_MULTIMIDIA#DOC_MULTIMIDIA#Beltaro.TCS0101.BO.DocMultimidiaTabela#IQueryable", EdmKey="DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.LX_TIPO_DOCUMENTO")]
	[global::System.Xml.Serialization.XmlAttribute()]
	[DataAnnotations::RoundtripOriginal()]
	[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxTipoDocumento", EmitDefaultValue=true)]
	[global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
	public byte LxTipoDocumento
	{
		get
		{
			// Returns a byte code, so the value is always between 0 and 255. Wider codes cannot be
			// held here.
			return this._LxTipoDocumento;
		}
		set
		{
			// Byte comparison by value. Writing the current code again raises nothing.
			if ((this._LxTipoDocumento != value))
			{
				// The incoming byte is checked before the store. A caller converting from a wider
				// integer must do the narrowing before this setter is reached.
				this.ValidateProperty("LxTipoDocumento", value);
				this.RaiseDataMemberChanging("LxTipoDocumento");
				this._LxTipoDocumento = value;
				this.RaiseDataMemberChanged("LxTipoDocumento");
			}
		}
	}
	/// <summary>
	/// Backing store for LxTipoDocumento. It starts at 0.
	/// </summary>
	private byte _LxTipoDocumento;

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.LX_TIPO_EXTENSAO]")]
	[DataAnnotations::Display(Name="LxTipoExtensao", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[DataAnnotations::RoundtripOriginal()]
	[global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
	[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxTipoExtensao", EmitDefaultValue=true)]
	[DataAnnotations::Editable(true)]
	[global::System.Xml.Serialization.XmlAttribute()]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Byte#LxTipoExtensao#false#::LookUpDocMultimidia##false#false#DOC_MULTIMIDIA#DOC_MULTIMIDIA#Beltaro.TCS0101.BO.DocMultimidiaTabela#IQueryable", EdmKey="DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.LX_TIPO_EXTENSAO")]
	public byte LxTipoExtensao
	{
		get
		{
			// Returns the extension type code, a byte from 0 to 255. It is mapped to
			// LX_TIPO_EXTENSAO on DOC_MULTIMIDIA.
			return this._LxTipoExtensao;
		}
		set
		{
			// Skips everything when the code is unchanged, so setting it in a loop to the same
			// value costs nothing and raises no events.
			if ((this._LxTipoExtensao != value))
			{
				// Same validate-then-notify order as the other data properties. A rejected code
				// leaves the old byte in place.
				this.ValidateProperty("LxTipoExtensao", value);
				this.RaiseDataMemberChanging("LxTipoExtensao");
				this._LxTipoExtensao = value;
				this.RaiseDataMemberChanged("LxTipoExtensao");
			}
		}
	}
	/// <summary>
	/// Backing store for LxTipoExtensao. It starts at 0.
	/// </summary>
	private byte _LxTipoExtensao;

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.OBS]")]
	[DataAnnotations::RoundtripOriginal()]
	[DataAnnotations::Editable(true)]
	[DataAnnotations::Display(Name="Obs", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="Obs", EmitDefaultValue=true)]
	[global::System.Xml.Serialization.XmlAttribute()]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#Obs#false#::LookUpDocMultimidia##false#false#DOC_MULTIMIDIA#DOC_MULTIMIDIA#Beltaro.TCS0101.BO.DocMultimidiaTabela#IQueryable", EdmKey="DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.OBS")]
	public string Obs
	{
		get
		{
			// Returns the notes text, which may be null. The metadata marks the column as nullable
			// and the data member is not required.
			return this._Obs;
		}
		set
		{
			// Null and an empty string compare as unequal, so switching between them counts as a
			// change and raises events.
			if ((this._Obs != value))
			{
				// Unlike most string properties here, Obs carries no required or length attribute.
				// Validation is still called, so any rules declared elsewhere for the name Obs
				// still apply.
				this.ValidateProperty("Obs", value);
				this.RaiseDataMemberChanging("Obs");
				this._Obs = value;
				this.RaiseDataMemberChanged("Obs");
			}
		}
	}
	/// <summary>
	/// Backing store for Obs. It is null until assigned.
	/// </summary>
	private string _Obs;

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.ORDEM_APRESENTACAO]")]
	[DataAnnotations::RoundtripOriginal()]
	[DataAnnotations::Editable(true)]
	[global::System.Xml.Serialization.XmlAttribute()]
	[DataAnnotations::Display(Name="OrdemApresentacao", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="OrdemApresentacao", EmitDefaultValue=true)]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="DOC_MULTIMIDIA_TABELA.ORDEM_APRESENTACAO")]
	[global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
	public short OrdemApresentacao
	{
		get
		{
			// Returns the display order of this link row. Its column ORDEM_APRESENTACAO belongs to
			// DOC_MULTIMIDIA_TABELA, not to the document.
			return this._OrdemApresentacao;
		}
		set
		{
			// A short holds -32768 to 32767. The setter itself adds no range check beyond the
			// type; only validation can reject a value.
			if ((this._OrdemApresentacao != value))
			{
				// Runs before either event, so an ordering value that validation rejects is never
				// seen by listeners.
				this.ValidateProperty("OrdemApresentacao", value);
				this.RaiseDataMemberChanging("OrdemApresentacao");
				this._OrdemApresentacao = value;
				// Listeners that re-sort rows by this value should react here, when the getter
				// already returns the new order.
				this.RaiseDataMemberChanged("OrdemApresentacao");
			}
		}
	}
	/// <summary>
	/// Backing store for OrdemApresentacao. It starts at 0, and OnAfterAdd does not set it, so a
	/// new row keeps 0 unless assigned.
	/// </summary>
	private short _OrdemApresentacao;

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.THUMBNAIL]")]
	[DataAnnotations::RoundtripOriginal()]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Byte[]#Thumbnail#false#::LookUpDocMultimidia##false#false#DOC_MULTIMIDIA#DOC_MULTIMIDIA#Beltaro.TCS0101.BO.DocMultimidiaTabela#IQueryable", EdmKey="DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.THUMBNAIL")]
	[global::System.Xml.Serialization.XmlAttribute()]
	[DataAnnotations::Editable(true)]
	[DataAnnotations::Display(Name="Thumbnail", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="Thumbnail", EmitDefaultValue=true)]
	public byte[] Thumbnail
	{
		get
		{
			// Returns the stored thumbnail array itself, not a copy. Changing its elements
			// bypasses validation and change events.
			return this._Thumbnail;
		}
		set
		{
			// Reference comparison on the array: only assigning a different array object, or null,
			// counts as a change.
			if ((this._Thumbnail != value))
			{
				// Called with the new array reference. The array stays shared with the caller
				// after the assignment below.
				this.ValidateProperty("Thumbnail", value);
				this.RaiseDataMemberChanging("Thumbnail");
				this._Thumbnail = value;
				// Raised after the new reference is stored. ChecksumThumbnail is not updated along
				// with it.
				this.RaiseDataMemberChanged("Thumbnail");
			}
		}
	}
	/// <summary>
	/// Backing store for Thumbnail. It is null until assigned, matching the nullable column in the
	/// metadata.
	/// </summary>
	private byte[] _Thumbnail;

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.UID_CHAVE]")]
	[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="UidChave", EmitDefaultValue=true)]
	[DataAnnotations::RoundtripOriginal()]
	[DataAnnotations::Editable(true)]
	[global::System.Xml.Serialization.XmlAttribute()]
	[DataAnnotations::Key()]
	[DataAnnotations::Display(Name="UidChave", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
	[global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="DOC_MULTIMIDIA_TABELA.UID_CHAVE")]
	public System.Guid UidChave
	{
		get
		{
			return this._UidChave;
		}
		set
		{
			// Guid comparison by value. Assigning an equal Guid parsed from elsewhere is a no-op.
			if ((this._UidChave != value))
			{
				// OnAfterAdd reaches this call with a freshly generated Guid, so validation rules
				// on UidChave also apply to generated keys.
				this.ValidateProperty("UidChave", value);
				this.RaiseDataMemberChanging("UidChave");
				this._UidChave = value;
				// Because UidChave is a key part, this event marks a change of the row's identity.
				this.RaiseDataMemberChanged("UidChave");
			}
		}
	}
	/// <summary>
	/// Backing store for UidChave. OnAfterAdd gives it a new Guid.
	/// </summary>
	private System.Guid _UidChave;

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.UID_DOCUMENTO]")]
	[DataAnnotations::RoundtripOriginal()]
	[global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
	[DataAnnotations::Key()]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.Guid#UidDocumento#true#::LookUpDocMultimidia##false#false#DOC_MULTIMIDIA#DOC_MULTIMIDIA#Beltaro.TCS0101.BO.DocMultimidiaTabela#IQueryable", EdmKey="DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.UID_DOCUMENTO")]
	[DataAnnotations::Display(Name="UidDocumento", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
	[global::System.Xml.Serialization.XmlAttribute()]
	[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="UidDocumento", EmitDefaultValue=true)]
	[DataAnnotations::Editable(true)]
	public System.Guid UidDocumento
	{
		get
		{
			// Returns the document id. It is both a key part of this row and the link to
			// DOC_MULTIMIDIA, and the maps list it under both entity sets.
			return this._UidDocumento;
		}
		set
		{
			// Value comparison on Guid. Pointing the row at another document is just an assignment
			// of that document's id.
			if ((this._UidDocumento != value))
			{
				// Validated before the store, like every data property. A rejected id leaves the
				// row linked to its previous document.
				this.ValidateProperty("UidDocumento", value);
				this.RaiseDataMemberChanging("UidDocumento");
				this._UidDocumento = value;
				// Raised once the new document id is stored, so listeners that load document
				// details can use the getter straight away.
				this.RaiseDataMemberChanged("UidDocumento");
			}
		}
	}
	/// <summary>
	/// Backing store for UidDocumento. OnAfterAdd fills it with a newly generated Guid.
	/// </summary>
	private System.Guid _UidDocumento;

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[DataAnnotations::RoundtripOriginal()]
	[global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
	[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.UID_TABELA]")]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="DOC_MULTIMIDIA_TABELA.UID_TABELA")]
	[DataAnnotations::Editable(true)]
	[global::System.Xml.Serialization.XmlAttribute()]
	[DataAnnotations::Display(Name="Uid Tabela", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
	[DataAnnotations::Key()]
	[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="UidTabela", EmitDefaultValue=true)]
	public System.Guid UidTabela
	{
		get
		{
			// Returns the Guid key part whose column UID_TABELA sits on DOC_MULTIMIDIA_TABELA. Its
			// Display attribute uses the name Uid Tabela and order 5, unlike the other keys.
			return this._UidTabela;
		}
		set
		{
			// Only a different Guid passes. Reassigning the same id triggers neither validation
			// nor events.
			if ((this._UidTabela != value))
			{
				// Runs validation for the key part with the candidate Guid while the old one is
				// still stored.
				this.ValidateProperty("UidTabela", value);
				this.RaiseDataMemberChanging("UidTabela");
				this._UidTabela = value;
				// As with the other keys, listeners learn here that the row identity has changed.
				this.RaiseDataMemberChanged("UidTabela");
			}
		}
	}
	/// <summary>
	/// Backing store for UidTabela. OnAfterAdd gives it a new Guid.
	/// </summary>
	private System.Guid _UidTabela;

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[DataAnnotations::Editable(true)]
	[global::Beltaro.Tools.FunctionalPoint("Precision[500:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.URL]")]
	[DataAnnotations::RoundtripOriginal()]
	[global::Beltaro.Tools.BeltaroStringLength(500)]
	[DataAnnotations::Display(Name="Url", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="Url", EmitDefaultValue=true)]
	[global::System.Xml.Serialization.XmlAttribute()]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#Url#false#::LookUpDocMultimidia##false#false#DOC_MULTIMIDIA#DOC_MULTIMIDIA#Beltaro.TCS0101.BO.DocMultimidiaTabela#IQueryable", EdmKey="DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.URL")]
	public string Url
	{
		get
		{
			// Returns the URL text, which may be null. The attributes declare a 500-character
			// limit.
			return this._Url;
		}
		set
		{
			// Ordinal string comparison; the same URL text assigned again is ignored.
			if ((this._Url != value))
			{
				// Validation sees the candidate URL before the field changes. A rejection leaves
				// the previous URL in place.
				this.ValidateProperty("Url", value);
				this.RaiseDataMemberChanging("Url");
				this._Url = value;
				this.RaiseDataMemberChanged("Url");
			}
		}
	}
	/// <summary>
	/// Backing store for Url. It is null until assigned.
	/// </summary>
	private string _Url;

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.XML_MAPEAMENTO]")]
	[DataAnnotations::RoundtripOriginal()]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="XmlMapeamento", EmitDefaultValue=true)]
	[DataAnnotations::Editable(true)]
	[DataAnnotations::Display(Name="XmlMapeamento", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[global::System.Xml.Serialization.XmlAttribute()]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#XmlMapeamento#false#::LookUpDocMultimidia##false#false#DOC_MULTIMIDIA#DOC_MULTIMIDIA#Beltaro.TCS0101.BO.DocMultimidiaTabela#IQueryable", EdmKey="DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.XML_MAPEAMENTO")]
	public string XmlMapeamento
	{
		get
		{
			// Returns the mapping XML as a plain string. Nothing in this class parses or checks it
			// as XML.
			return this._XmlMapeamento;
		}
		set
		{
			// Comparison is on the whole string. Any whitespace or formatting difference in the
			// XML counts as a change.
			if ((this._XmlMapeamento != value))
			{
				// The only attribute-level rule shown for this field is the nullable metadata, so
				// validation gets whatever string the caller passes, including null.
				this.ValidateProperty("XmlMapeamento", value);
				this.RaiseDataMemberChanging("XmlMapeamento");
				this._XmlMapeamento = value;
				this.RaiseDataMemberChanged("XmlMapeamento");
			}
		}
	}
	/// <summary>
	/// Backing store for XmlMapeamento. It is null until assigned.
	/// </summary>
	private string _XmlMapeamento;
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
	{
		// This variable is reused for both entity sets below. Which set it points to at each step
		// decides where each property map is added.
		Beltaro.Data.EdmEntityMetaData edmEntityItem;
		// Starts from whatever maps the base class builds, then adds to that list rather than
		// replacing it.
		var result = base.CreateMetaDataMaps();
		// Looks the link table up by its qualified set name. If the base list has no entry,
		// FirstOrDefault gives null and the block below creates one.
		edmEntityItem = result.Where(e => (e.QualifiedEntitySetName == "TCS0101.DOC_MULTIMIDIA_TABELA")).FirstOrDefault();
		// Only a missing entry is created, so an entry supplied by the base keeps its own settings
		// and just receives the property maps below.
		if ((edmEntityItem == null))
		{
			// A new entry is built with CheckExistence false, tied to the EDM type
			// DOC_MULTIMIDIA_TABELA under the same qualified name used in the lookup.
			edmEntityItem = new Beltaro.Data.EdmEntityMetaData()
			{
				CheckExistence = false,
				EdmEntityType = typeof(Beltaro.TCS0101.EDM.DOC_MULTIMIDIA_TABELA),
				QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA_TABELA"
			};
			// The new entry must be added to the result, or the property maps below would be
			// attached to an object the caller never sees.
			result.Add(edmEntityItem);
		}
		// IdChave, UidChave and UidTabela are mapped as key columns of the link table. These are
		// three of the four Key properties; the fourth comes two lines below.
		edmEntityItem.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdChave", Target = "ID_CHAVE", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA_TABELA", RelationPropertyName = "DOC_MULTIMIDIA_TABELA" });
		edmEntityItem.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "UidChave", Target = "UID_CHAVE", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA_TABELA", RelationPropertyName = "DOC_MULTIMIDIA_TABELA" });
		edmEntityItem.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "UidTabela", Target = "UID_TABELA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA_TABELA", RelationPropertyName = "DOC_MULTIMIDIA_TABELA" });
		// OrdemApresentacao is the only non-key column mapped on the link table.
		edmEntityItem.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "OrdemApresentacao", Target = "ORDEM_APRESENTACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA_TABELA", RelationPropertyName = "DOC_MULTIMIDIA_TABELA" });
		// UidDocumento is a key and also a foreign key here: its QualifiedEntitySetName and
		// RelationPropertyName point to DOC_MULTIMIDIA, and TargetKeyName names UID_DOCUMENTO as
		// the column it joins to.
		edmEntityItem.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "UidDocumento", Target = "UID_DOCUMENTO", TargetKeyName = "UID_DOCUMENTO", IsKey = true, IsFK = true, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA" });
		// The variable is switched to the document set here. Every map added after this line
		// belongs to DOC_MULTIMIDIA, so moving a line across this point would attach it to the
		// wrong entity.
		edmEntityItem = result.Where(e => (e.QualifiedEntitySetName == "TCS0101.DOC_MULTIMIDIA")).FirstOrDefault();
		// Same lookup-or-create step as for the link table, now for TCS0101.DOC_MULTIMIDIA.
		if ((edmEntityItem == null))
		{
			edmEntityItem = new Beltaro.Data.EdmEntityMetaData()
			{
				CheckExistence = false,
				EdmEntityType = typeof(Beltaro.TCS0101.EDM.DOC_MULTIMIDIA),
				QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA"
			};
			// Adding the created entry is required for the document maps below to reach the
			// caller.
			result.Add(edmEntityItem);
		}
		// From here on, the document's own columns are mapped one property to one column, none of
		// them as key or foreign key.
		edmEntityItem.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Obs", Target = "OBS", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA" });
		edmEntityItem.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Url", Target = "URL", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA" });
		edmEntityItem.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Conteudo", Target = "CONTEUDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA" });
		edmEntityItem.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Thumbnail", Target = "THUMBNAIL", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA" });
		// UidDocumento is listed again, this time as the document set's own key with an empty
		// TargetKeyName and IsFK false. Together with the foreign key entry on the link table,
		// this joins the two sets.
		edmEntityItem.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "UidDocumento", Target = "UID_DOCUMENTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA" });
		edmEntityItem.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DescDocumento", Target = "DESC_DOCUMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA" });
		edmEntityItem.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "XmlMapeamento", Target = "XML_MAPEAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA" });
		edmEntityItem.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "LxTipoExtensao", Target = "LX_TIPO_EXTENSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA" });
		edmEntityItem.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "ChecksumConteudo", Target = "CHECKSUM_CONTEUDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA" });
		edmEntityItem.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "LxTipoDocumento", Target = "LX_TIPO_DOCUMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA" });
		edmEntityItem.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "ChecksumThumbnail", Target = "CHECKSUM_THUMBNAIL", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName = "DOC_MULTIMIDIA" });
		// IdDocClassificador is stored in the document entry but marked as a foreign key, with
		// QualifiedEntitySetName and RelationPropertyName pointing to DOC_CLASSIFICADOR.
		edmEntityItem.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdDocClassificador", Target = "ID_DOC_CLASSIFICADOR", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "TCS0101.DOC_CLASSIFICADOR", RelationPropertyName = "DOC_CLASSIFICADOR" });
		// Returns the base list with the two entries created or extended above.
		return result;
	}
	#region User data
	
	/// <summary>
	/// Executes actions disparadas after add function.
	/// </summary>
	public void OnAfterAdd()
	{
		// A fresh GUID is turned into an integer key. Its first four bytes are read as a
		// little-endian Int32, and masking off the sign bit makes the result non-negative.
		// For example, the bytes 10 00 00 80 read as -2147483632, which becomes 16. The
		// value is random rather than sequential, so nothing here keeps IdChave unique.
		this.IdChave = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		// Each key goes through its setter, so every assignment is validated and raises the change
		// events like a manual edit.
		this.UidChave = Guid.NewGuid();
		// The document link also gets a fresh Guid. Unless something assigns UidDocumento
		// afterwards, the new row refers to a document id that was just generated.
		this.UidDocumento = Guid.NewGuid();
		// UidTabela is the last key to be set; OrdemApresentacao and the document columns are left
		// at their defaults.
		this.UidTabela = Guid.NewGuid();
	}
	
	/// <summary>
	/// Executes actions disparadas before delete function.
	/// </summary>
	public void OnBeforeDelete()
	{
	}
	#endregion
	#region Business Context Control

	 /// <summary>
	 /// Both attributes keep BusinessControl out of data contract and XML serialization.
	 /// </summary>
	 [System.Runtime.Serialization.IgnoreDataMemberAttribute]
	[System.Xml.Serialization.XmlIgnore()]
	/// <summary>
	/// Gets the BusinessControl of the the class.
	/// </summary>
	public Beltaro.Tools.IBusinessContextControl BusinessControl
	{
		// Always returns null; there is no backing field and no setter.
		get { return null; }
	}
	#endregion
	#region VisualStateRules

	/// <summary>
	/// The state rule properties stay out of both serializers, so they exist only on the instance
	/// that set them and are not sent along with the entity data.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore()]
	 [System.Runtime.Serialization.IgnoreDataMemberAttribute]
	/// <summary>
	/// State Rule for the ChecksumConteudo property.
	/// </summary>
	public Beltaro.Tools.VisualStateRule ChecksumConteudoStateRule
	{
		// Returns the rule assigned for ChecksumConteudo, or null if none has been set; the field
		// has no initializer.
		get
		{
			return _ChecksumConteudoStateRule;
		}
		set
		{
			// Unlike the data setters, this path calls no validation and raises no changing event;
			// it only stores the rule and raises a single PropertyChanged.
			if ((_ChecksumConteudoStateRule != value))
			{
				_ChecksumConteudoStateRule = value;
				// The event name is the state rule property's name, not ChecksumConteudo, so
				// listeners for the data value do not hear about rule changes.
				RaisePropertyChanged("ChecksumConteudoStateRule");
			}
		}
	}
	/// <summary>
	/// Backing store for the ChecksumConteudo rule. It is null until assigned.
	/// </summary>
	private Beltaro.Tools.VisualStateRule _ChecksumConteudoStateRule;
	 /// <summary>
	 /// Excluded from serialization like every other state rule here. It pairs with
	 /// ChecksumThumbnail by name only; no code links them.
	 /// </summary>
	 [System.Runtime.Serialization.IgnoreDataMemberAttribute]
	/// <summary>
	/// State Rule for the ChecksumThumbnail property.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore()]
	public Beltaro.Tools.VisualStateRule ChecksumThumbnailStateRule
	{
		get
		{
			return _ChecksumThumbnailStateRule;
		}
		set
		{
			if ((_ChecksumThumbnailStateRule != value))
			{
				_ChecksumThumbnailStateRule = value;
				RaisePropertyChanged("ChecksumThumbnailStateRule");
			}
		}
	}
	private Beltaro.Tools.VisualStateRule _ChecksumThumbnailStateRule;
	/// <summary>
	/// Holds the UI rule for Conteudo. Setting it does not touch the content bytes.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore()]
	 [System.Runtime.Serialization.IgnoreDataMemberAttribute]
	/// <summary>
	/// State Rule for the Conteudo property.
	/// </summary>
	public Beltaro.Tools.VisualStateRule ConteudoStateRule
	{
		get
		{
			return _ConteudoStateRule;
		}
		set
		{
			if ((_ConteudoStateRule != value))
			{
				_ConteudoStateRule = value;
				RaisePropertyChanged("ConteudoStateRule");
			}
		}
	}
	private Beltaro.Tools.VisualStateRule _ConteudoStateRule;
	 /// <summary>
	 /// Holds the UI rule for DescDocClassificador. The same store-and-notify setter applies.
	 /// </summary>
	 [System.Runtime.Serialization.IgnoreDataMemberAttribute]
	[System.Xml.Serialization.XmlIgnore()]
	/// <summary>
	/// State Rule for the DescDocClassificador property.
	/// </summary>
	public Beltaro.Tools.VisualStateRule DescDocClassificadorStateRule
	{
		get
		{
			return _DescDocClassificadorStateRule;
		}
		set
		{
			if ((_DescDocClassificadorStateRule != value))
			{
				_DescDocClassificadorStateRule = value;
				RaisePropertyChanged("DescDocClassificadorStateRule");
			}
		}
	}
	private Beltaro.Tools.VisualStateRule _DescDocClassificadorStateRule;
	/// <summary>
	/// Holds the UI rule for DescDocumento. It is not serialized, so it must be set again on each
	/// instance that needs it.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore()]
	 [System.Runtime.Serialization.IgnoreDataMemberAttribute]
	/// <summary>
	/// State Rule for the DescDocumento property.
	/// </summary>
	public Beltaro.Tools.VisualStateRule DescDocumentoStateRule
	{
		get
		{
			return _DescDocumentoStateRule;
		}
		set
		{
			if ((_DescDocumentoStateRule != value))
			{
				_DescDocumentoStateRule = value;
				RaisePropertyChanged("DescDocumentoStateRule");
			}
		}
	}
	private Beltaro.Tools.VisualStateRule _DescDocumentoStateRule;
	/// <summary>
	/// Holds the UI rule for the IdChave key part. It is not affected by OnAfterAdd generating the
	/// key.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore()]
	 [System.Runtime.Serialization.IgnoreDataMemberAttribute]
	/// <summary>
	/// State Rule for the IdChave property.
	/// </summary>
	public Beltaro.Tools.VisualStateRule IdChaveStateRule
	{
		get
		{
			return _IdChaveStateRule;
		}
		set
		{
			if ((_IdChaveStateRule != value))
			{
				_IdChaveStateRule = value;
				RaisePropertyChanged("IdChaveStateRule");
			}
		}
	}
	private Beltaro.Tools.VisualStateRule _IdChaveStateRule;
	/// <summary>
	/// Holds the UI rule for IdDocClassificador; changing the rule does not change the classifier
	/// id.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore()]
	 [System.Runtime.Serialization.IgnoreDataMemberAttribute]
	/// <summary>
	/// State Rule for the IdDocClassificador property.
	/// </summary>
	public Beltaro.Tools.VisualStateRule IdDocClassificadorStateRule
	{
		get
		{
			return _IdDocClassificadorStateRule;
		}
		set
		{
			if ((_IdDocClassificadorStateRule != value))
			{
				_IdDocClassificadorStateRule = value;
				RaisePropertyChanged("IdDocClassificadorStateRule");
			}
		}
	}
	private Beltaro.Tools.VisualStateRule _IdDocClassificadorStateRule;
	/// <summary>
	/// Holds the UI rule for LxTipoDocumento, excluded from both serializers.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore()]
	 [System.Runtime.Serialization.IgnoreDataMemberAttribute]
	/// <summary>
	/// State Rule for the LxTipoDocumento property.
	/// </summary>
	public Beltaro.Tools.VisualStateRule LxTipoDocumentoStateRule
	{
		get
		{
			return _LxTipoDocumentoStateRule;
		}
		set
		{
			if ((_LxTipoDocumentoStateRule != value))
			{
				_LxTipoDocumentoStateRule = value;
				RaisePropertyChanged("LxTipoDocumentoStateRule");
			}
		}
	}
	private Beltaro.Tools.VisualStateRule _LxTipoDocumentoStateRule;
	/// <summary>
	/// Holds the UI rule for LxTipoExtensao, excluded from both serializers.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore()]
	 [System.Runtime.Serialization.IgnoreDataMemberAttribute]
	/// <summary>
	/// State Rule for the LxTipoExtensao property.
	/// </summary>
	public Beltaro.Tools.VisualStateRule LxTipoExtensaoStateRule
	{
		get
		{
			return _LxTipoExtensaoStateRule;
		}
		set
		{
			if ((_LxTipoExtensaoStateRule != value))
			{
				_LxTipoExtensaoStateRule = value;
				RaisePropertyChanged("LxTipoExtensaoStateRule");
			}
		}
	}
	private Beltaro.Tools.VisualStateRule _LxTipoExtensaoStateRule;
	 /// <summary>
	 /// Holds the UI rule for Obs. The attribute order differs from its neighbours, but the
	 /// attributes themselves are the same.
	 /// </summary>
	 [System.Xml.Serialization.XmlIgnore()]
	[System.Runtime.Serialization.IgnoreDataMemberAttribute]
	/// <summary>
	/// State Rule for the Obs property.
	/// </summary>
	public Beltaro.Tools.VisualStateRule ObsStateRule
	{
		get
		{
			return _ObsStateRule;
		}
		set
		{
			if ((_ObsStateRule != value))
			{
				_ObsStateRule = value;
				RaisePropertyChanged("ObsStateRule");
			}
		}
	}
	private Beltaro.Tools.VisualStateRule _ObsStateRule;
	/// <summary>
	/// Holds the UI rule for OrdemApresentacao, excluded from both serializers.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore()]
	 [System.Runtime.Serialization.IgnoreDataMemberAttribute]
	/// <summary>
	/// State Rule for the OrdemApresentacao property.
	/// </summary>
	public Beltaro.Tools.VisualStateRule OrdemApresentacaoStateRule
	{
		get
		{
			return _OrdemApresentacaoStateRule;
		}
		set
		{
			if ((_OrdemApresentacaoStateRule != value))
			{
				_OrdemApresentacaoStateRule = value;
				RaisePropertyChanged("OrdemApresentacaoStateRule");
			}
		}
	}
	private Beltaro.Tools.VisualStateRule _OrdemApresentacaoStateRule;
	/// <summary>
	/// Holds the UI rule for Thumbnail. It is independent of the thumbnail bytes and of
	/// ChecksumThumbnail.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore()]
	 [System.Runtime.Serialization.IgnoreDataMemberAttribute]
	/// <summary>
	/// State Rule for the Thumbnail property.
	/// </summary>
	public Beltaro.Tools.VisualStateRule ThumbnailStateRule
	{
		get
		{
			return _ThumbnailStateRule;
		}
		set
		{
			if ((_ThumbnailStateRule != value))
			{
				_ThumbnailStateRule = value;
				RaisePropertyChanged("ThumbnailStateRule");
			}
		}
	}
	private Beltaro.Tools.VisualStateRule _ThumbnailStateRule;
	/// <summary>
	/// Holds the UI rule for the UidChave key part, excluded from both serializers.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore()]
	 [System.Runtime.Serialization.IgnoreDataMemberAttribute]
	/// <summary>
	/// State Rule for the UidChave property.
	/// </summary>
	public Beltaro.Tools.VisualStateRule UidChaveStateRule
	{
		get
		{
			return _UidChaveStateRule;
		}
		set
		{
			if ((_UidChaveStateRule != value))
			{
				_UidChaveStateRule = value;
				RaisePropertyChanged("UidChaveStateRule");
			}
		}
	}
	private Beltaro.Tools.VisualStateRule _UidChaveStateRule;
	/// <summary>
	/// Holds the UI rule for UidDocumento, the property that links the row to its document.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore()]
	 [System.Runtime.Serialization.IgnoreDataMemberAttribute]
	/// <summary>
	/// State Rule for the UidDocumento property.
	/// </summary>
	public Beltaro.Tools.VisualStateRule UidDocumentoStateRule
	{
		get
		{
			return _UidDocumentoStateRule;
		}
		set
		{
			if ((_UidDocumentoStateRule != value))
			{
				_UidDocumentoStateRule = value;
				RaisePropertyChanged("UidDocumentoStateRule");
			}
		}
	}
	private Beltaro.Tools.VisualStateRule _UidDocumentoStateRule;
	/// <summary>
	/// Holds the UI rule for the UidTabela key part, excluded from both serializers.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore()]
	 [System.Runtime.Serialization.IgnoreDataMemberAttribute]
	/// <summary>
	/// State Rule for the UidTabela property.
	/// </summary>
	public Beltaro.Tools.VisualStateRule UidTabelaStateRule
	{
		get
		{
			return _UidTabelaStateRule;
		}
		set
		{
			if ((_UidTabelaStateRule != value))
			{
				_UidTabelaStateRule = value;
				RaisePropertyChanged("UidTabelaStateRule");
			}
		}
	}
	private Beltaro.Tools.VisualStateRule _UidTabelaStateRule;
	/// <summary>
	/// Holds the UI rule for Url, excluded from both serializers.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore()]
	 [System.Runtime.Serialization.IgnoreDataMemberAttribute]
	/// <summary>
	/// State Rule for the Url property.
	/// </summary>
	public Beltaro.Tools.VisualStateRule UrlStateRule
	{
		get
		{
			return _UrlStateRule;
		}
		set
		{
			if ((_UrlStateRule != value))
			{
				_UrlStateRule = value;
				RaisePropertyChanged("UrlStateRule");
			}
		}
	}
	private Beltaro.Tools.VisualStateRule _UrlStateRule;
	/// <summary>
	/// Holds the UI rule for XmlMapeamento, the last state rule; each data property has exactly one
	/// such rule.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore()]
	 [System.Runtime.Serialization.IgnoreDataMemberAttribute]
	/// <summary>
	/// State Rule for the XmlMapeamento property.
	/// </summary>
	public Beltaro.Tools.VisualStateRule XmlMapeamentoStateRule
	{
		get
		{
			return _XmlMapeamentoStateRule;
		}
		set
		{
			// A rule counts as changed only when != reports a difference; assigning the same rule
			// again raises nothing.
			if ((_XmlMapeamentoStateRule != value))
			{
				_XmlMapeamentoStateRule = value;
				RaisePropertyChanged("XmlMapeamentoStateRule");
			}
		}
	}
	private Beltaro.Tools.VisualStateRule _XmlMapeamentoStateRule;

	#endregion
	
	#region Constructor

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	public DocMultimidiaTabela()
	{
	}
	#endregion
}
}
