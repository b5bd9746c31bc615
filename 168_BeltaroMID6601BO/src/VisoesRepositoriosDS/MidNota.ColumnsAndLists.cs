/*
 * Declares the columns and child collections of the MidNota entity, a partial class derived from
 * Beltaro.Data.Entity. Each scalar property keeps its value in a private field. When the value
 * really changes, the setter calls the inherited ValidateProperty, then RaiseDataMemberChanging,
 * then assigns the field, then calls RaiseDataMemberChanged. Attributes on every property carry
 * metadata for serialization (DataMember, XmlAttribute), display (Display), editing (Editable,
 * BeltaroRequired, BeltaroStringLength) and the FunctionalPoint and BeltaroPublicationField
 * descriptors, whose EdmKey points at a MID_NOTA path. IdNota is the key, TemporaryIdNota copies
 * it lazily, and seven collection properties hold child rows that are joined to it through
 * Association attributes and marked as compositions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.MID6601.BO;

#pragma warning disable 1591
namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
	#region MidNota
	
	/// <summary>
	/// The '<see cref="MidNota"/>' entity class.<br />// 
	/// </summary>
	public partial class MidNota : Beltaro.Data.Entity
	{
		#region Propriedades

		/// <summary>
		/// Optional string: it has no BeltaroRequired, DataMember does not set IsRequired, and
		/// FunctionalPoint says IsNull[true]. BeltaroStringLength caps it at 14 characters, the
		/// same length FunctionalPoint gives in Precision[14:0].
		/// </summary>
		[DataMember(Name="CnpjEmissorNfeEntrada", EmitDefaultValue=true)]
		[Editable(true)]
		[FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA.CNPJ_EMISSOR_NFE_ENTRADA]")]
		[BeltaroStringLength(14)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA.CNPJ_EMISSOR_NFE_ENTRADA")]
		[XmlAttribute(AttributeName="CnpjEmissorNfeEntrada")]
		[Display(Name="Cnpj Emissor Nfe Entrada", Description="", Order=1, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		public string CnpjEmissorNfeEntrada
		{
			get
			{
				return _CnpjEmissorNfeEntrada;
			}
			set
			{
				// String != compares by value, so assigning an equal string, even a different
				// instance, skips validation and both notifications, and so does assigning null
				// over null.
				if (_CnpjEmissorNfeEntrada != value)
				{
					// Validation gets the incoming value before the changing notification and
					// before the field is written, so the stored value is replaced only after
					// ValidateProperty has returned.
					ValidateProperty("CnpjEmissorNfeEntrada", value);
					RaiseDataMemberChanging("CnpjEmissorNfeEntrada");
					_CnpjEmissorNfeEntrada = value;
					// The changed notification comes after the assignment, so a handler that reads
					// the property sees the new value.
					RaiseDataMemberChanged("CnpjEmissorNfeEntrada");
				}
			}
		}
		
		/// <summary>
		/// Required column: IsRequired on DataMember, BeltaroRequired, and IsNull[false] in
		/// FunctionalPoint. Because it is a plain int and cannot be null, an instance that was
		/// never assigned reads 0.
		/// </summary>
		[DataMember(Name="IdCadastroEmissorFk", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA.ID_CADASTRO_EMISSOR_FK]")]
		[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA.ID_CADASTRO_EMISSOR_FK")]
		[XmlAttribute(AttributeName="IdCadastroEmissorFk")]
		[Display(Name="Id Cadastro Emissor Fk", Description="", Order=2, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		public int IdCadastroEmissorFk
		{
			get
			{
				return _IdCadastroEmissorFk;
			}
			set
			{
				// For int the guard is a simple value comparison, so setting 7 when the field
				// already holds 7 does nothing at all.
				if (_IdCadastroEmissorFk != value)
				{
					ValidateProperty("IdCadastroEmissorFk", value);
					RaiseDataMemberChanging("IdCadastroEmissorFk");
					_IdCadastroEmissorFk = value;
					RaiseDataMemberChanged("IdCadastroEmissorFk");
				}
			}
		}
		
		/// <summary>
		/// Unlike its neighbours, FunctionalPoint marks this column IsEditable[false] even though
		/// the Editable attribute says true. Its FilterDataKey and EdmKey go through
		/// MID_NOTA.CADASTRO_EMISSOR, and its LookUpInfo names LookUpCadastroEmissor.
		/// </summary>
		[DataMember(Name="IdGpeconFk", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA.CADASTRO_EMISSOR.ID_GPECON_FK]")]
		[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdGpeconFk#true#::LookUpCadastroEmissor##false#false#CADASTRO_EMISSOR#MID_CADASTRO#Beltaro.MID6601.BO.VisoesRepositoriosDS#IQueryable", EdmKey="MID_NOTA.CADASTRO_EMISSOR.ID_GPECON_FK")]
		[XmlAttribute(AttributeName="IdGpeconFk")]
		[Display(Name="Id Gpecon Fk", Description="", Order=4, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		public int IdGpeconFk
		{
			get
			{
				return _IdGpeconFk;
			}
			set
			{
				if (_IdGpeconFk != value)
				{
					ValidateProperty("IdGpeconFk", value);
					RaiseDataMemberChanging("IdGpeconFk");
					_IdGpeconFk = value;
					RaiseDataMemberChanged("IdGpeconFk");
				}
			}
		}
		
		/// <summary>
		/// Entity key, marked by [Key] and by IsAutomaticSequency[true] in FunctionalPoint. All
		/// seven Association attributes below use this property as the parent side of the join, and
		/// TemporaryIdNota takes its first value from this property's field.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA.ID_NOTA")]
		[DataMember(Name="IdNota", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA.ID_NOTA]")]
		[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[Key()]
		[XmlAttribute(AttributeName="IdNota")]
		[Display(Name="Id Nota", Description="", Order=3, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		public int IdNota
		{
			get
			{
				return _IdNota;
			}
			set
			{
				if (_IdNota != value)
				{
					ValidateProperty("IdNota", value);
					// This setter does not itself update TemporaryIdNota or any row in the child
					// collections, so those keep the values they already held.
					RaiseDataMemberChanging("IdNota");
					_IdNota = value;
					RaiseDataMemberChanged("IdNota");
				}
			}
		}
		
		/// <summary>
		/// Nullable and not required. The lifted != treats null and null as equal and null and a
		/// number as different. So clearing 5 to null runs validation and both notifications, and
		/// assigning null again afterwards does nothing.
		/// </summary>
		[DataMember(Name="IdNotaFilaFk", EmitDefaultValue=true)]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA.ID_NOTA_FILA_FK]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA.ID_NOTA_FILA_FK")]
		[XmlAttribute(AttributeName="IdNotaFilaFk")]
		[Display(Name="Id Nota Fila Fk", Description="", Order=4, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		public int? IdNotaFilaFk
		{
			get
			{
				return _IdNotaFilaFk;
			}
			set
			{
				if (_IdNotaFilaFk != value)
				{
					ValidateProperty("IdNotaFilaFk", value);
					RaiseDataMemberChanging("IdNotaFilaFk");
					_IdNotaFilaFk = value;
					RaiseDataMemberChanged("IdNotaFilaFk");
				}
			}
		}
		
		/// <summary>
		/// Required int with the same guard-validate-notify sequence. Its default value of 0 is
		/// what a new instance holds until it is assigned.
		/// </summary>
		[DataMember(Name="IdProdutoFk", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA.ID_PRODUTO_FK]")]
		[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA.ID_PRODUTO_FK")]
		[XmlAttribute(AttributeName="IdProdutoFk")]
		[Display(Name="Id Produto Fk", Description="", Order=5, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		public int IdProdutoFk
		{
			get
			{
				return _IdProdutoFk;
			}
			set
			{
				if (_IdProdutoFk != value)
				{
					ValidateProperty("IdProdutoFk", value);
					RaiseDataMemberChanging("IdProdutoFk");
					_IdProdutoFk = value;
					RaiseDataMemberChanged("IdProdutoFk");
				}
			}
		}
		
		/// <summary>
		/// Required model code, limited to 2 characters by BeltaroStringLength.
		/// </summary>
		[DataMember(Name="LxModeloNf", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA.LX_MODELO_NF]")]
		[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[BeltaroStringLength(2)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA.LX_MODELO_NF")]
		[XmlAttribute(AttributeName="LxModeloNf")]
		[Display(Name="Lx Modelo Nf", Description="", Order=6, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		public string LxModeloNf
		{
			get
			{
				return _LxModeloNf;
			}
			set
			{
				// The setter does not check the two-character limit declared on this property;
				// ValidateProperty is the only call that sees the value before it is stored.
				if (_LxModeloNf != value)
				{
					ValidateProperty("LxModeloNf", value);
					RaiseDataMemberChanging("LxModeloNf");
					_LxModeloNf = value;
					RaiseDataMemberChanged("LxModeloNf");
				}
			}
		}
		
		/// <summary>
		/// Optional string capped at 100 characters by BeltaroStringLength; FunctionalPoint marks
		/// it IsNull[true].
		/// </summary>
		[DataMember(Name="NfEmailTerceiro", EmitDefaultValue=true)]
		[Editable(true)]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA.NF_EMAIL_TERCEIRO]")]
		[BeltaroStringLength(100)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA.NF_EMAIL_TERCEIRO")]
		[XmlAttribute(AttributeName="NfEmailTerceiro")]
		[Display(Name="Nf Email Terceiro", Description="", Order=7, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		public string NfEmailTerceiro
		{
			get
			{
				return _NfEmailTerceiro;
			}
			set
			{
				if (_NfEmailTerceiro != value)
				{
					ValidateProperty("NfEmailTerceiro", value);
					RaiseDataMemberChanging("NfEmailTerceiro");
					_NfEmailTerceiro = value;
					RaiseDataMemberChanged("NfEmailTerceiro");
				}
			}
		}
		
		/// <summary>
		/// Required 64-bit column; because it is not nullable, an unassigned value reads 0.
		/// </summary>
		[DataMember(Name="NfNumero", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA.NF_NUMERO]")]
		[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA.NF_NUMERO")]
		[XmlAttribute(AttributeName="NfNumero")]
		[Display(Name="Nf Numero", Description="", Order=8, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		public long NfNumero
		{
			get
			{
				return _NfNumero;
			}
			set
			{
				if (_NfNumero != value)
				{
					ValidateProperty("NfNumero", value);
					RaiseDataMemberChanging("NfNumero");
					_NfNumero = value;
					RaiseDataMemberChanged("NfNumero");
				}
			}
		}
		
		/// <summary>
		/// Nullable counterpart of NfNumero. Going from null to 1500 or from 1500 to null counts as
		/// a change and runs the full sequence, while null to null is skipped.
		/// </summary>
		[DataMember(Name="NfNumeroFinal", EmitDefaultValue=true)]
		[Editable(true)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA.NF_NUMERO_FINAL]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA.NF_NUMERO_FINAL")]
		[XmlAttribute(AttributeName="NfNumeroFinal")]
		[Display(Name="Nf Numero Final", Description="", Order=9, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		public long? NfNumeroFinal
		{
			get
			{
				return _NfNumeroFinal;
			}
			set
			{
				if (_NfNumeroFinal != value)
				{
					ValidateProperty("NfNumeroFinal", value);
					RaiseDataMemberChanging("NfNumeroFinal");
					_NfNumeroFinal = value;
					RaiseDataMemberChanged("NfNumeroFinal");
				}
			}
		}
		
		/// <summary>
		/// Required string limited to 6 characters by BeltaroStringLength.
		/// </summary>
		[DataMember(Name="NfSerie", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA.NF_SERIE]")]
		[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[BeltaroStringLength(6)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA.NF_SERIE")]
		[XmlAttribute(AttributeName="NfSerie")]
		[Display(Name="Nf Serie", Description="", Order=10, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		public string NfSerie
		{
			get
			{
				return _NfSerie;
			}
			set
			{
				if (_NfSerie != value)
				{
					ValidateProperty("NfSerie", value);
					RaiseDataMemberChanging("NfSerie");
					_NfSerie = value;
					RaiseDataMemberChanged("NfSerie");
				}
			}
		}
		
		[DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute(AttributeName="TemporaryIdNota")]
		[Display(Name="Id Nota (Tmp)", Description="Temporary Key", Order=3, AutoGenerateField=false, GroupName="")]
		public int TemporaryIdNota
		{
			get
			{
				// Reading this property seeds it from _IdNota whenever the IsNullOrEmpty extension
				// reports the field as empty. Once it holds a value that the extension does not
				// treat as empty, a later change of IdNota, for example from 10 to 20, no longer
				// reaches it, and it keeps returning the earlier value.
				if ((_TemporaryIdNota).IsNullOrEmpty())
				{
					_TemporaryIdNota = _IdNota;
				}
				return _TemporaryIdNota;
			}
			set
			{
				// Only the field is written here, so bindings that rely on change notifications
				// are not told about this assignment.
				if (_TemporaryIdNota != value)
				{
					_TemporaryIdNota = value;
				}
			}
		}
		
		/// <summary>
		/// Include and Composition come from RIA Services and make MidNotaCc rows travel with the
		/// parent and take part in its changes. The Association joins this entity's IdNota to
		/// MidNotaCc.IdNota. XmlIgnore and SoapIgnore keep the list out of XML and SOAP
		/// serialization despite the XmlAttribute.
		/// </summary>
		[Include()]
		[DataMember(Name="MidNotaCcList", EmitDefaultValue=true)]
		[Association("FK_MidNota_MidNotaCc", "IdNota", "IdNota", IsForeignKey=false)]
		[Display(AutoGenerateField=false)]
		[Composition()]
		[SoapIgnore()]
		[XmlAttribute(AttributeName="MidNotaCcList")]
		[XmlIgnore()]
		public IEnumerable<MidNotaCc> MidNotaCcList
		{
			get
			{
				// The lazy allocation means the getter never returns null. If a caller assigns
				// null, the next read silently replaces it with a new empty List, and no
				// notification is raised for that replacement.
				if (_MidNotaCcList == null)
				{
					_MidNotaCcList = new List<MidNotaCc>();
				}
				return _MidNotaCcList;
			}
			set
			{
				// IEnumerable<T> has no overloaded ==, so this is a reference comparison.
				// Assigning a different list with the same items still raises the notification.
				// This path calls RaisePropertyChanged, not the DataMember pair, and never calls
				// ValidateProperty.
				if (_MidNotaCcList != value)
				{
					_MidNotaCcList = value;
					RaisePropertyChanged("MidNotaCcList");
				}
			}
		}
		
		/// <summary>
		/// Same lazy-list pattern for MidNotaEntrada rows, joined on IdNota on both sides.
		/// </summary>
		[Include()]
		[DataMember(Name="MidNotaEntradaList", EmitDefaultValue=true)]
		[Association("FK_MidNota_MidNotaEntrada", "IdNota", "IdNota", IsForeignKey=false)]
		[Display(AutoGenerateField=false)]
		[Composition()]
		[SoapIgnore()]
		[XmlAttribute(AttributeName="MidNotaEntradaList")]
		[XmlIgnore()]
		public IEnumerable<MidNotaEntrada> MidNotaEntradaList
		{
			get
			{
				if (_MidNotaEntradaList == null)
				{
					_MidNotaEntradaList = new List<MidNotaEntrada>();
				}
				// When the field was assigned a sequence that is not a List, the getter returns
				// that sequence unchanged; the property type promises only IEnumerable, so callers
				// cannot count on being able to add to it.
				return _MidNotaEntradaList;
			}
			set
			{
				if (_MidNotaEntradaList != value)
				{
					_MidNotaEntradaList = value;
					RaisePropertyChanged("MidNotaEntradaList");
				}
			}
		}
		
		/// <summary>
		/// Children of type MidNotaEntradaEvento, also joined IdNota to IdNota and included in the
		/// parent's composition.
		/// </summary>
		[Include()]
		[DataMember(Name="MidNotaEntradaEventoList", EmitDefaultValue=true)]
		[Association("FK_MidNota_MidNotaEntradaEvento", "IdNota", "IdNota", IsForeignKey=false)]
		[Display(AutoGenerateField=false)]
		[Composition()]
		[SoapIgnore()]
		[XmlAttribute(AttributeName="MidNotaEntradaEventoList")]
		[XmlIgnore()]
		public IEnumerable<MidNotaEntradaEvento> MidNotaEntradaEventoList
		{
			get
			{
				if (_MidNotaEntradaEventoList == null)
				{
					_MidNotaEntradaEventoList = new List<MidNotaEntradaEvento>();
				}
				return _MidNotaEntradaEventoList;
			}
			set
			{
				if (_MidNotaEntradaEventoList != value)
				{
					_MidNotaEntradaEventoList = value;
					RaisePropertyChanged("MidNotaEntradaEventoList");
				}
			}
		}
		
		/// <summary>
		/// Unlike the first three collections, the child side of this Association is IdNotaFk on
		/// MidNotaEntradaLog rather than IdNota.
		/// </summary>
		[Include()]
		[DataMember(Name="MidNotaEntradaLogList", EmitDefaultValue=true)]
		[Association("FK_MidNota_MidNotaEntradaLog", "IdNota", "IdNotaFk", IsForeignKey=false)]
		[Display(AutoGenerateField=false)]
		[Composition()]
		[SoapIgnore()]
		[XmlAttribute(AttributeName="MidNotaEntradaLogList")]
		[XmlIgnore()]
		public IEnumerable<MidNotaEntradaLog> MidNotaEntradaLogList
		{
			get
			{
				if (_MidNotaEntradaLogList == null)
				{
					_MidNotaEntradaLogList = new List<MidNotaEntradaLog>();
				}
				// As with the other collections, reading this property on a fresh instance
				// allocates and stores an empty List<MidNotaEntradaLog>.
				return _MidNotaEntradaLogList;
			}
			set
			{
				if (_MidNotaEntradaLogList != value)
				{
					_MidNotaEntradaLogList = value;
					RaisePropertyChanged("MidNotaEntradaLogList");
				}
			}
		}
		
		/// <summary>
		/// MidNotaLote rows, which also join through their IdNotaFk column instead of IdNota.
		/// </summary>
		[Include()]
		[DataMember(Name="MidNotaLoteList", EmitDefaultValue=true)]
		[Association("FK_MidNota_MidNotaLote", "IdNota", "IdNotaFk", IsForeignKey=false)]
		[Display(AutoGenerateField=false)]
		[Composition()]
		[SoapIgnore()]
		[XmlAttribute(AttributeName="MidNotaLoteList")]
		[XmlIgnore()]
		public IEnumerable<MidNotaLote> MidNotaLoteList
		{
			get
			{
				if (_MidNotaLoteList == null)
				{
					_MidNotaLoteList = new List<MidNotaLote>();
				}
				return _MidNotaLoteList;
			}
			set
			{
				// The reference-inequality guard means that assigning the same list instance back
				// after changing its contents raises no notification.
				if (_MidNotaLoteList != value)
				{
					_MidNotaLoteList = value;
					RaisePropertyChanged("MidNotaLoteList");
				}
			}
		}
		
		/// <summary>
		/// MidNotaNfc children, joined on IdNota on both sides and marked Include and Composition
		/// like the rest.
		/// </summary>
		[Include()]
		[DataMember(Name="MidNotaNfcList", EmitDefaultValue=true)]
		[Association("FK_MidNota_MidNotaNfc", "IdNota", "IdNota", IsForeignKey=false)]
		[Display(AutoGenerateField=false)]
		[Composition()]
		[SoapIgnore()]
		[XmlAttribute(AttributeName="MidNotaNfcList")]
		[XmlIgnore()]
		public IEnumerable<MidNotaNfc> MidNotaNfcList
		{
			get
			{
				if (_MidNotaNfcList == null)
				{
					_MidNotaNfcList = new List<MidNotaNfc>();
				}
				return _MidNotaNfcList;
			}
			set
			{
				if (_MidNotaNfcList != value)
				{
					_MidNotaNfcList = value;
					RaisePropertyChanged("MidNotaNfcList");
				}
			}
		}
		
		/// <summary>
		/// Last child collection, MidNotaNfcEvento, joined IdNota to IdNota.
		/// </summary>
		[Include()]
		[DataMember(Name="MidNotaNfcEventoList", EmitDefaultValue=true)]
		[Association("FK_MidNota_MidNotaNfcEvento", "IdNota", "IdNota", IsForeignKey=false)]
		[Display(AutoGenerateField=false)]
		[Composition()]
		[SoapIgnore()]
		[XmlAttribute(AttributeName="MidNotaNfcEventoList")]
		[XmlIgnore()]
		public IEnumerable<MidNotaNfcEvento> MidNotaNfcEventoList
		{
			get
			{
				if (_MidNotaNfcEventoList == null)
				{
					_MidNotaNfcEventoList = new List<MidNotaNfcEvento>();
				}
				return _MidNotaNfcEventoList;
			}
			set
			{
				if (_MidNotaNfcEventoList != value)
				{
					_MidNotaNfcEventoList = value;
					// The notification is raised only when a different sequence instance is
					// assigned; adding or removing items inside the current list raises nothing
					// here.
					RaisePropertyChanged("MidNotaNfcEventoList");
				}
			}
		}

		#endregion
	}
	#endregion
}
#pragma warning restore 1591
