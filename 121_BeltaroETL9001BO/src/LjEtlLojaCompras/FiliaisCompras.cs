/*
 * Holds one row of the FILIAIS table in the POS9503 data model as an Entity with seventeen
 * change-notifying data properties, keyed by Filial and marked not updatable. Each data setter
 * ignores equal values; otherwise it runs ValidateProperty, raises a changing notification, stores
 * the value and raises a changed notification, all inherited from Entity. CreateMetaDataMaps adds
 * a POS9503.FILIAIS entry to the base list of entity maps, pairing each property name with its
 * column name and marking Filial as the only key. A second set of VisualStateRule properties, one
 * per data property, is kept out of both serializers and notifies through RaisePropertyChanged
 * instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9503.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
	///<summary>
	///Esta classe representa a entidade FILIAIS.
	///</summary>
	[Serializable]
	[BeltaroPublicationViewAttribute(PrimaryKeys = "FILIAIS.FILIAL", IsUpdatable = false, EdmName="Beltaro.POS9503.EDM.POS9503")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[FiliaisCompras];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[FILIAIS];EdmParentEntityName[];IsIQueryable[true]")]
	[InjectClientsideCodeAttribute("GetIdentity", "\r\n            if (_filial == null) _filial =  String.Empty;")]
    [DataContract(IsReference = false, Name = "FiliaisCompras")]
	public class FiliaisCompras : Entity
	{
        #region Declaração do Atributo CgcCpf
        
		/// <summary>
		/// The 19-character limit in BeltaroStringLength matches Precision[19:0] in the metadata,
		/// so both must change together with the column width.
		/// </summary>
		private string _CgcCpf;
		
		///<summary>
		///CgcCpf
		///</summary>
		[BeltaroStringLength(19)]
		[FunctionalPoint(@"Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.CGC_CPF]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.CGC_CPF")]
        [DataMember(IsRequired = true, Name = "CgcCpf", EmitDefaultValue = true)]
        [XmlAttribute]
				[Editable(true)]
		[RoundtripOriginal]
        [Display(Name = "Cgc Cpf", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public string CgcCpf
		{
			get
			{
				return _CgcCpf;
			}
			set
			{
				// The string inequality operator compares content, not references. Assigning an
				// equal string, or null when the field is already null, does nothing: no
				// validation and no notifications.
				if (_CgcCpf != value)
				{
					// Validation receives the candidate value while _CgcCpf still holds the old
					// one. Any rule that reads the current property therefore sees the previous
					// value, not the incoming one.
					ValidateProperty("CgcCpf", value);
					// Changing is raised before the store and Changed after it. Listeners on the
					// first see the old value and listeners on the second see the new one, so
					// these three lines must keep this order.
					RaiseDataMemberChanging("CgcCpf");
					_CgcCpf = value;
					RaiseDataMemberChanged("CgcCpf");
				}
			}
		}

 		#endregion

        #region Declaração do Atributo Clifor
        
		/// <summary>
		/// The 6-character limit appears twice, in BeltaroStringLength and in Precision, and both
		/// must stay in step.
		/// </summary>
		private string _Clifor;
		
		///<summary>
		///Clifor
		///</summary>
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.CLIFOR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.CLIFOR")]
        [DataMember(IsRequired = true, Name = "Clifor", EmitDefaultValue = true)]
        [XmlAttribute]
				[Editable(true)]
		[RoundtripOriginal]
        [Display(Name = "Clifor", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(6)]
		public string Clifor
		{
			// The value is returned as stored, so a new instance yields null until a value is set.
			// Only Filial's getter replaces null with an empty string.
			get
			{
				return _Clifor;
			}
			set
			{
				if (_Clifor != value)
				{
					ValidateProperty("Clifor", value);
					RaiseDataMemberChanging("Clifor");
					_Clifor = value;
					RaiseDataMemberChanged("Clifor");
				}
 			}
		}
		#endregion

        #region Declaração do Atributo CodFilial
        
		/// <summary>
		/// The literal COD_FILIAL appears twice, in the EdmKey here and in the Target in
		/// CreateMetaDataMaps. Both are matched by text, so a column rename must update both.
		/// </summary>
		private string _CodFilial;
		
		///<summary>
		///CodFilial
		///</summary>
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.COD_FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.COD_FILIAL")]
        [DataMember(IsRequired = true, Name = "CodFilial", EmitDefaultValue = true)]
        [XmlAttribute]
				[Editable(true)]
		[RoundtripOriginal]
        [Display(Name = "Cod Filial", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(6)]
		public string CodFilial
		{
			get
			{
				return _CodFilial;
			}
			set
			{
				// The name string "CodFilial" is passed three times below and must match the
				// property name exactly. A rename that misses one of them makes validation or
				// notifications refer to a property that does not exist.
				if (_CodFilial != value)
				{
					ValidateProperty("CodFilial", value);
					RaiseDataMemberChanging("CodFilial");
					_CodFilial = value;
					RaiseDataMemberChanged("CodFilial");
				}
 			}
		}

		#endregion

        #region Declaração do Atributo DataParaTransferencia
        
		/// <summary>
		/// This field is nullable because its metadata allows null (IsNull[true]). It has no
		/// BeltaroRequired, and its DataMember omits IsRequired, so a data contract payload without
		/// this member still deserializes. DataFormatString[d] with DateTimeTextBox asks for a
		/// short date display.
		/// </summary>
		private DateTime? _DataParaTransferencia;
		
		///<summary>
		///DataParaTransferencia
		///</summary>
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.DATA_PARA_TRANSFERENCIA")]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute]
				[Editable(true)]
		[RoundtripOriginal]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public DateTime? DataParaTransferencia
		{
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				// Nullable comparison is lifted: null against null counts as equal and skips the
				// update, while null against any date counts as a change. Two dates compare by
				// their full DateTime value, so changing only the time counts as a change even
				// though the display format shows only the date.
				if (_DataParaTransferencia != value)
				{
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
 			}
		}
		#endregion

        #region Declaração do Atributo Empresa
        
		/// <summary>
		/// As an int, a fresh instance holds 0 rather than null. A stored 0 therefore cannot be
		/// told apart from a value that was never assigned.
		/// </summary>
		private int _Empresa;
		
		///<summary>
		///Empresa
		///</summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.EMPRESA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.EMPRESA")]
        [DataMember(IsRequired = true, Name = "Empresa", EmitDefaultValue = true)]
        [XmlAttribute]
				[Editable(true)]
		[RoundtripOriginal]
        [Display(Name = "Empresa", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public int Empresa
		{
			get
			{
				return _Empresa;
			}
			set
			{
				// On a new instance, setting Empresa to 0 matches the default, so the guard skips
				// validation and raises no notification. Setting 5 then runs the full sequence
				// once.
				if (_Empresa != value)
				{
					ValidateProperty("Empresa", value);
					RaiseDataMemberChanging("Empresa");
					_Empresa = value;
					RaiseDataMemberChanged("Empresa");
				}
 			}
		}

        #endregion

        #region Declaração do Atributo EstoqueCtrlPeca
        
		/// <summary>
		/// A bool cannot hold null, which matches the IsNull[false] flag in its metadata. A fresh
		/// instance starts at false.
		/// </summary>
		private bool _EstoqueCtrlPeca;
		
		///<summary>
		///EstoqueCtrlPeca
		///</summary>
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.ESTOQUE_CTRL_PECA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.ESTOQUE_CTRL_PECA")]
        [DataMember(IsRequired = true, Name = "EstoqueCtrlPeca", EmitDefaultValue = true)]
        [XmlAttribute]
				[Editable(true)]
		[RoundtripOriginal]
        [Display(Name = "Estoque Ctrl Peca", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public bool EstoqueCtrlPeca
		{
			get
			{
				return _EstoqueCtrlPeca;
			}
			set
			{
				// A bool has only two states, so every assignment that gets past this guard flips
				// the value and raises exactly one changing/changed pair.
				if (_EstoqueCtrlPeca != value)
				{
					ValidateProperty("EstoqueCtrlPeca", value);
					RaiseDataMemberChanging("EstoqueCtrlPeca");
					_EstoqueCtrlPeca = value;
					RaiseDataMemberChanged("EstoqueCtrlPeca");
				}
 			}
		}

 		#endregion

        #region Declaração do Atributo EstoqueCtrlPecaUnica
        
		/// <summary>
		/// Nothing in this class links this flag to EstoqueCtrlPeca. The two are set independently,
		/// and every combination of true and false is stored as given.
		/// </summary>
		private bool _EstoqueCtrlPecaUnica;
		
		///<summary>
		///EstoqueCtrlPecaUnica
		///</summary>
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.ESTOQUE_CTRL_PECA_UNICA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.ESTOQUE_CTRL_PECA_UNICA")]
        [DataMember(IsRequired = true, Name = "EstoqueCtrlPecaUnica", EmitDefaultValue = true)]
        [XmlAttribute]
				[Editable(true)]
		[RoundtripOriginal]
        [Display(Name = "Estoque Ctrl Peca Unica", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public bool EstoqueCtrlPecaUnica
		{
			get
			{
				return _EstoqueCtrlPecaUnica;
			}
			set
			{
				// Validation runs on the new flag alone. The setter does not read or adjust
				// EstoqueCtrlPeca, so any consistency between the two flags must be enforced
				// elsewhere.
				if (_EstoqueCtrlPecaUnica != value)
				{
					ValidateProperty("EstoqueCtrlPecaUnica", value);
					RaiseDataMemberChanging("EstoqueCtrlPecaUnica");
					_EstoqueCtrlPecaUnica = value;
					RaiseDataMemberChanged("EstoqueCtrlPecaUnica");
				}
 			}
		}

 		#endregion

        #region Declaração do Atributo Filial
        
		/// <summary>
		/// This is the key field. The Key attribute, PrimaryKeys on the class and IsKey = true in
		/// CreateMetaDataMaps all name it, and it is the only property whose metadata sets
		/// IsAutomaticSequency[true].
		/// </summary>
		private string _Filial;
		
		///<summary>
		///Filial
		///</summary>
		[BeltaroStringLength(25)]
		[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.FILIAL")]
        [DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
        [XmlAttribute]
				[Editable(true)]
		[RoundtripOriginal]
        [Display(Name = "Filial", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public string Filial
		{
			get
			{
                // This getter writes as well as reads. When the check finds the stored value null
                // or empty, the field is reset to String.Empty, so callers never receive null.
                // That write bypasses ValidateProperty and both notifications. The class-level
                // GetIdentity snippet applies the same null-to-empty rule to _filial, so the two
                // should change together.
                var result = _Filial;
				if (result .IsNullOrEmpty())
					_Filial = String.Empty;
				// Example: on a new instance the first read stores String.Empty and returns it.
				// Every later read returns that same empty string until a setter call changes it.
				return _Filial;
			}
			set
			{
				// After a normalizing read the field holds an empty string. Setting String.Empty
				// is then a no-op. Setting null counts as a change: it validates, raises the
				// notifications and stores null, which the next read turns back into an empty
				// string.
				if (_Filial != value)
				{
					ValidateProperty("Filial", value);
					RaiseDataMemberChanging("Filial");
					_Filial = value;
					RaiseDataMemberChanged("Filial");
				}
 			}
		}

 		#endregion

        #region Declaração do Atributo FilialPropria
        
		/// <summary>
		/// The DataMember name is given explicitly, so renaming this property keeps the data
		/// contract name. The XmlAttribute has no name, so XML output takes the property name and
		/// would change. The Source string in CreateMetaDataMaps and the name strings in this
		/// setter would also stop matching.
		/// </summary>
		private bool _FilialPropria;
		
		///<summary>
		///FilialPropria
		///</summary>
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.FILIAL_PROPRIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.FILIAL_PROPRIA")]
        [DataMember(IsRequired = true, Name = "FilialPropria", EmitDefaultValue = true)]
        [XmlAttribute]
				[Editable(true)]
		[RoundtripOriginal]
        [Display(Name = "Filial Propria", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public bool FilialPropria
		{
			get
			{
				return _FilialPropria;
			}
			set
			{
				// Only a real flip reaches validation. Rewriting the same flag during a reload
				// raises no events, so listeners cannot count assignments through these
				// notifications.
				if (_FilialPropria != value)
				{
					ValidateProperty("FilialPropria", value);
					RaiseDataMemberChanging("FilialPropria");
					_FilialPropria = value;
					RaiseDataMemberChanged("FilialPropria");
				}
 			}
		}

        #endregion

        #region Declaração do Atributo IndicaFranquia
        
		/// <summary>
		/// Display Order values run from 1 to 17 in alphabetical order of property name, and this
		/// one is 10. A new property inserted alphabetically needs every later Order value shifted
		/// to keep the sequence without gaps or duplicates.
		/// </summary>
		private bool _IndicaFranquia;
		
		///<summary>
		///IndicaFranquia
		///</summary>
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.INDICA_FRANQUIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.INDICA_FRANQUIA")]
        [DataMember(IsRequired = true, Name = "IndicaFranquia", EmitDefaultValue = true)]
        [XmlAttribute]
				[Editable(true)]
		[RoundtripOriginal]
        [Display(Name = "Indica Franquia", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public bool IndicaFranquia
		{
			get
			{
				return _IndicaFranquia;
			}
			set
			{
				// The same guard, validate, changing, store, changed sequence as the other data
				// setters. Any extra rule added here should go inside the if block, so it runs
				// only when the value actually changes.
				if (_IndicaFranquia != value)
				{
					ValidateProperty("IndicaFranquia", value);
					RaiseDataMemberChanging("IndicaFranquia");
					_IndicaFranquia = value;
					RaiseDataMemberChanged("IndicaFranquia");
				}
 			}
		}

 		#endregion

        #region Declaração do Atributo MatrizFk
        
		/// <summary>
		/// This is an optional string with Precision[0:0] and no BeltaroStringLength, shown as an
		/// EditBox, so no attribute here bounds its length. CreateMetaDataMaps registers it with
		/// IsFK = false, so this map declares no relation through it.
		/// </summary>
		private string _MatrizFk;
		
		///<summary>
		///MatrizFk
		///</summary>
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.MATRIZ_FK]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.MATRIZ_FK")]
        [DataMember(Name = "MatrizFk", EmitDefaultValue = true)]
        [XmlAttribute]
				[Editable(true)]
		[RoundtripOriginal]
        [Display(Name = "Matriz Fk", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string MatrizFk
		{
			get
			{
				return _MatrizFk;
			}
			set
			{
				// Because no length attribute is set, a string of any length reaches
				// ValidateProperty here. RedeLojas, by contrast, carries BeltaroStringLength(6).
				if (_MatrizFk != value)
				{
					ValidateProperty("MatrizFk", value);
					RaiseDataMemberChanging("MatrizFk");
					_MatrizFk = value;
					RaiseDataMemberChanged("MatrizFk");
				}
 			}
		}

 		#endregion

        #region Declaração do Atributo NaoGeraEntradaLojaAuto
        
		/// <summary>
		/// Nullable short: null means no stored value and is distinct from 0. With lifted
		/// comparison, moving from null to 0 counts as a change and raises the full notification
		/// sequence.
		/// </summary>
		private short? _NaoGeraEntradaLojaAuto;
		
		///<summary>
		///NaoGeraEntradaLojaAuto
		///</summary>
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.NAO_GERA_ENTRADA_LOJA_AUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.NAO_GERA_ENTRADA_LOJA_AUTO")]
        [DataMember(Name = "NaoGeraEntradaLojaAuto", EmitDefaultValue = true)]
        [XmlAttribute]
				[Editable(true)]
		[RoundtripOriginal]
        [Display(Name = "Nao Gera Entrada Loja Auto", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public short? NaoGeraEntradaLojaAuto
		{
			get
			{
				return _NaoGeraEntradaLojaAuto;
			}
			set
			{
				// Example: with the field null, setting 0 validates, notifies and stores 0.
				// Setting 0 again is skipped. Setting null afterwards counts as a change and runs
				// the sequence again.
				if (_NaoGeraEntradaLojaAuto != value)
				{
					ValidateProperty("NaoGeraEntradaLojaAuto", value);
					RaiseDataMemberChanging("NaoGeraEntradaLojaAuto");
					_NaoGeraEntradaLojaAuto = value;
					RaiseDataMemberChanged("NaoGeraEntradaLojaAuto");
				}
 			}
		}
		#endregion

        #region Declaração do Atributo RedeLojas
        
		/// <summary>
		/// This field is optional (IsNull[true], no BeltaroRequired) but still length-bounded to 6
		/// by BeltaroStringLength, the same width as Clifor and CodFilial.
		/// </summary>
		private string _RedeLojas;
		
		///<summary>
		///RedeLojas
		///</summary>
		[BeltaroStringLength(6)]
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.REDE_LOJAS]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.REDE_LOJAS")]
        [DataMember(Name = "RedeLojas", EmitDefaultValue = true)]
        [XmlAttribute]
				[Editable(true)]
		[RoundtripOriginal]
        [Display(Name = "Rede Lojas", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string RedeLojas
		{
			get
			{
				return _RedeLojas;
			}
			set
			{
				// Null is a valid target here because the field is optional. Clearing a stored
				// value by assigning null runs validation and both notifications like any other
				// change.
				if (_RedeLojas != value)
				{
					ValidateProperty("RedeLojas", value);
					RaiseDataMemberChanging("RedeLojas");
					_RedeLojas = value;
					RaiseDataMemberChanged("RedeLojas");
				}
 			}
		}
		#endregion

        #region Declaração do Atributo Regiao
        
		/// <summary>
		/// This is a required 25-character string. Unlike Filial, its getter does not normalize
		/// null, so a new instance returns null here until a value is assigned.
		/// </summary>
		private string _Regiao;
		
		///<summary>
		///Regiao
		///</summary>
		[BeltaroStringLength(25)]
		[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.REGIAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.REGIAO")]
        [DataMember(IsRequired = true, Name = "Regiao", EmitDefaultValue = true)]
        [XmlAttribute]
				[Editable(true)]
		[RoundtripOriginal]
        [Display(Name = "Regiao", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public string Regiao
		{
			get
			{
				return _Regiao;
			}
			set
			{
				// Validation sees the new value before the field changes. An empty string and null
				// are different values to the guard, so switching between them counts as a change.
				if (_Regiao != value)
				{
					ValidateProperty("Regiao", value);
					RaiseDataMemberChanging("Regiao");
					_Regiao = value;
					RaiseDataMemberChanged("Regiao");
				}
 			}
		}

 		#endregion

        #region Declaração do Atributo SequenciaPecas
        
		/// <summary>
		/// This is stored as an optional string of up to 7 characters rather than as a number. Its
		/// metadata leaves Mask and MaskType empty, so no input pattern is declared for it.
		/// </summary>
		private string _SequenciaPecas;
		
		///<summary>
		///SequenciaPecas
		///</summary>
		[BeltaroStringLength(7)]
		[FunctionalPoint(@"Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.SEQUENCIA_PECAS]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.SEQUENCIA_PECAS")]
        [DataMember(Name = "SequenciaPecas", EmitDefaultValue = true)]
        [XmlAttribute]
				[Editable(true)]
		[RoundtripOriginal]
        [Display(Name = "Sequencia Pecas", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string SequenciaPecas
		{
			get
			{
				return _SequenciaPecas;
			}
			set
			{
				// Leading zeros and spacing are kept exactly as assigned. The guard compares the
				// raw strings, so "0012" and "12" are different values here.
				if (_SequenciaPecas != value)
				{
					ValidateProperty("SequenciaPecas", value);
					RaiseDataMemberChanging("SequenciaPecas");
					_SequenciaPecas = value;
					RaiseDataMemberChanged("SequenciaPecas");
				}
 			}
		}

		#endregion

        #region Declaração do Atributo TempoAtendimento
        
		/// <summary>
		/// This is nullable, like NaoGeraEntradaLojaAuto. No unit is attached to it in this code,
		/// and its range is limited to what short can hold, -32768 to 32767.
		/// </summary>
		private short? _TempoAtendimento;
		
		///<summary>
		///TempoAtendimento
		///</summary>
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.TEMPO_ATENDIMENTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.TEMPO_ATENDIMENTO")]
        [DataMember(Name = "TempoAtendimento", EmitDefaultValue = true)]
        [XmlAttribute]
				[Editable(true)]
		[RoundtripOriginal]
        [Display(Name = "Tempo Atendimento", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public short? TempoAtendimento
		{
			get
			{
				return _TempoAtendimento;
			}
			set
			{
				// An int cannot be assigned here without a cast. Callers holding a wider number
				// must convert it first, and an unchecked cast of a value outside the short range
				// wraps around.
				if (_TempoAtendimento != value)
				{
					ValidateProperty("TempoAtendimento", value);
					RaiseDataMemberChanging("TempoAtendimento");
					_TempoAtendimento = value;
					RaiseDataMemberChanged("TempoAtendimento");
				}
 			}
		}
		#endregion

        #region Declaração do Atributo TipoFilial
        
		/// <summary>
		/// This is an optional 25-character string. It is the last property in Display Order (17),
		/// although CreateMetaDataMaps adds its mapping ninth.
		/// </summary>
		private string _TipoFilial;
		
		///<summary>
		///TipoFilial
		///</summary>
		[BeltaroStringLength(25)]
		[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.TIPO_FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.TIPO_FILIAL")]
        [DataMember(Name = "TipoFilial", EmitDefaultValue = true)]
        [XmlAttribute]
				[Editable(true)]
		[RoundtripOriginal]
        [Display(Name = "Tipo Filial", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string TipoFilial
		{
			get
			{
				return _TipoFilial;
			}
			set
			{
				// Same guarded sequence as the other optional strings. Null and empty are stored
				// as given and are not normalized the way Filial is.
				if (_TipoFilial != value)
				{
					ValidateProperty("TipoFilial", value);
					RaiseDataMemberChanging("TipoFilial");
					_TipoFilial = value;
					RaiseDataMemberChanged("TipoFilial");
				}
 			}
		}

        #endregion

		#region DEMAIS MÉTODOS

		/// <summary>
		/// Builds on the base result rather than replacing it. Any maps the base list already holds
		/// stay in it, and this method adds or extends only the POS9503.FILIAIS entry.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData map;
			// The base is called first so that a FILIAIS map it may already hold is reused instead
			// of being added a second time.
			var maps = base.CreateMetaDataMaps();
			// The entry is found by its qualified set name. If several entries share that name,
			// FirstOrDefault picks the first and the others are left untouched.
			map = maps.Where(e => e.QualifiedEntitySetName == "POS9503.FILIAIS").FirstOrDefault();
            if (map == null)
            {
                // When no entry exists, one is created with CheckExistence = false and
                // EdmEntityType set to the FILIAIS model type, then added to the list so the
                // property maps below have somewhere to go.
                map = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(FILIAIS), QualifiedEntitySetName = "POS9503.FILIAIS" };
                maps.Add(map);
            }
			// The property maps are appended, never replaced, so an entry reused from the base
			// keeps whatever it already held. Each Source must equal a property name and each
			// Target the column in that property's EdmKey. The order here is not the declaration
			// order and does not need to be.
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Clifor", Target = "CLIFOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.FILIAIS", RelationPropertyName = "FILIAIS" });
			// This is the only map with IsKey = true, matching the Key attribute on Filial and
			// PrimaryKeys on the class. Changing the key requires updating all three.
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9503.FILIAIS", RelationPropertyName = "FILIAIS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Regiao", Target = "REGIAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.FILIAIS", RelationPropertyName = "FILIAIS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CgcCpf", Target = "CGC_CPF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.FILIAIS", RelationPropertyName = "FILIAIS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Empresa", Target = "EMPRESA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.FILIAIS", RelationPropertyName = "FILIAIS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "MatrizFk", Target = "MATRIZ_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.FILIAIS", RelationPropertyName = "FILIAIS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodFilial", Target = "COD_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.FILIAIS", RelationPropertyName = "FILIAIS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RedeLojas", Target = "REDE_LOJAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.FILIAIS", RelationPropertyName = "FILIAIS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoFilial", Target = "TIPO_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.FILIAIS", RelationPropertyName = "FILIAIS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FilialPropria", Target = "FILIAL_PROPRIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.FILIAIS", RelationPropertyName = "FILIAIS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IndicaFranquia", Target = "INDICA_FRANQUIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.FILIAIS", RelationPropertyName = "FILIAIS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SequenciaPecas", Target = "SEQUENCIA_PECAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.FILIAIS", RelationPropertyName = "FILIAIS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EstoqueCtrlPeca", Target = "ESTOQUE_CTRL_PECA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.FILIAIS", RelationPropertyName = "FILIAIS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TempoAtendimento", Target = "TEMPO_ATENDIMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.FILIAIS", RelationPropertyName = "FILIAIS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.FILIAIS", RelationPropertyName = "FILIAIS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EstoqueCtrlPecaUnica", Target = "ESTOQUE_CTRL_PECA_UNICA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.FILIAIS", RelationPropertyName = "FILIAIS" });
			// This call completes seventeen maps, one per data property, with no repeats. A new
			// data property needs its own line here, or it stays out of this map.
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NaoGeraEntradaLojaAuto", Target = "NAO_GERA_ENTRADA_LOJA_AUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.FILIAIS", RelationPropertyName = "FILIAIS" });
		   // The same list from the base call is returned, now holding the FILIAIS entry with all
		   // the added property maps.
		   return maps;
		}

		public void OnAfterAdd()
		{
							}
		public void OnBeforeDelete()
		{
							}

		#region Controle de Contexto de Negócios
		/// <summary>
		/// XmlIgnore and IgnoreDataMember keep this property out of both XML and data contract
		/// serialization.
		/// </summary>
		[XmlIgnore]
        [IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			get
			{                
                  return null;
            } 
        }
        #endregion
        #region Regras de Visualização - VisualStateRules

        #region CgcCpf StateRule

        /// <summary>
        /// This is the first of seventeen VisualStateRule slots, one per data property. It is
        /// excluded from both serializers and has no entry in CreateMetaDataMaps, so it is not
        /// persisted with the row.
        /// </summary>
        private VisualStateRule _CgcCpfStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CgcCpfStateRule
        {
            get { return _CgcCpfStateRule; }
            set
            { 
                // This setter does not call ValidateProperty or the data member notifications. It
                // raises only RaisePropertyChanged, so changing a rule does not go through the
                // data member change path.
                if (_CgcCpfStateRule != value)
                { 
                    _CgcCpfStateRule = value;
                    // The name passed here must match the property name. A mismatch would notify
                    // listeners about a property that does not exist.
                    RaisePropertyChanged("CgcCpfStateRule");
                }
            }
        }
        #endregion

        #region Clifor StateRule

        private VisualStateRule _CliforStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CliforStateRule
        {
            get { return _CliforStateRule; }
            set
            { 
                if (_CliforStateRule != value)
                { 
                    _CliforStateRule = value;
                    RaisePropertyChanged("CliforStateRule");
                }
            }
        }
        #endregion

        #region CodFilial StateRule

        /// <summary>
        /// Same pattern as CgcCpfStateRule. The field starts null and stays null until a rule is
        /// assigned.
        /// </summary>
        private VisualStateRule _CodFilialStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodFilialStateRule
        {
            get { return _CodFilialStateRule; }
            set
            { 
                if (_CodFilialStateRule != value)
                { 
                    _CodFilialStateRule = value;
                    RaisePropertyChanged("CodFilialStateRule");
                }
            }
        }
        #endregion

        #region DataParaTransferencia StateRule

        private VisualStateRule _DataParaTransferenciaStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get { return _DataParaTransferenciaStateRule; }
            set
            { 
                if (_DataParaTransferenciaStateRule != value)
                { 
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        #endregion

        #region Empresa StateRule

        private VisualStateRule _EmpresaStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule EmpresaStateRule
        {
            get { return _EmpresaStateRule; }
            set
            { 
                if (_EmpresaStateRule != value)
                { 
                    _EmpresaStateRule = value;
                    RaisePropertyChanged("EmpresaStateRule");
                }
            }
        }
        #endregion

        #region EstoqueCtrlPeca StateRule

        private VisualStateRule _EstoqueCtrlPecaStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule EstoqueCtrlPecaStateRule
        {
            get { return _EstoqueCtrlPecaStateRule; }
            set
            { 
                if (_EstoqueCtrlPecaStateRule != value)
                { 
                    _EstoqueCtrlPecaStateRule = value;
                    RaisePropertyChanged("EstoqueCtrlPecaStateRule");
                }
            }
        }
        #endregion

        #region EstoqueCtrlPecaUnica StateRule

        private VisualStateRule _EstoqueCtrlPecaUnicaStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule EstoqueCtrlPecaUnicaStateRule
        {
            get { return _EstoqueCtrlPecaUnicaStateRule; }
            set
            { 
                if (_EstoqueCtrlPecaUnicaStateRule != value)
                { 
                    _EstoqueCtrlPecaUnicaStateRule = value;
                    RaisePropertyChanged("EstoqueCtrlPecaUnicaStateRule");
                }
            }
        }
        #endregion

        #region Filial StateRule

        /// <summary>
        /// This is the rule slot for the key field Filial. Like the others, it is independent of
        /// the value normalization in Filial's getter.
        /// </summary>
        private VisualStateRule _FilialStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule FilialStateRule
        {
            get { return _FilialStateRule; }
            set
            { 
                if (_FilialStateRule != value)
                { 
                    _FilialStateRule = value;
                    RaisePropertyChanged("FilialStateRule");
                }
            }
        }
        #endregion

        #region FilialPropria StateRule

        private VisualStateRule _FilialPropriaStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule FilialPropriaStateRule
        {
            get { return _FilialPropriaStateRule; }
            set
            { 
                if (_FilialPropriaStateRule != value)
                { 
                    _FilialPropriaStateRule = value;
                    RaisePropertyChanged("FilialPropriaStateRule");
                }
            }
        }
        #endregion

        #region IndicaFranquia StateRule

        private VisualStateRule _IndicaFranquiaStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IndicaFranquiaStateRule
        {
            get { return _IndicaFranquiaStateRule; }
            set
            { 
                if (_IndicaFranquiaStateRule != value)
                { 
                    _IndicaFranquiaStateRule = value;
                    RaisePropertyChanged("IndicaFranquiaStateRule");
                }
            }
        }
        #endregion

        #region MatrizFk StateRule

        private VisualStateRule _MatrizFkStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule MatrizFkStateRule
        {
            get { return _MatrizFkStateRule; }
            set
            { 
                if (_MatrizFkStateRule != value)
                { 
                    _MatrizFkStateRule = value;
                    RaisePropertyChanged("MatrizFkStateRule");
                }
            }
        }
        #endregion

        #region NaoGeraEntradaLojaAuto StateRule

        /// <summary>
        /// This slot follows the same guard-then-notify pattern. Assigning the same rule again
        /// raises nothing.
        /// </summary>
        private VisualStateRule _NaoGeraEntradaLojaAutoStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule NaoGeraEntradaLojaAutoStateRule
        {
            get { return _NaoGeraEntradaLojaAutoStateRule; }
            set
            { 
                if (_NaoGeraEntradaLojaAutoStateRule != value)
                { 
                    _NaoGeraEntradaLojaAutoStateRule = value;
                    RaisePropertyChanged("NaoGeraEntradaLojaAutoStateRule");
                }
            }
        }
        #endregion

        #region RedeLojas StateRule

        private VisualStateRule _RedeLojasStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule RedeLojasStateRule
        {
            get { return _RedeLojasStateRule; }
            set
            { 
                if (_RedeLojasStateRule != value)
                { 
                    _RedeLojasStateRule = value;
                    RaisePropertyChanged("RedeLojasStateRule");
                }
            }
        }
        #endregion

        #region Regiao StateRule

        private VisualStateRule _RegiaoStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule RegiaoStateRule
        {
            get { return _RegiaoStateRule; }
            set
            { 
                if (_RegiaoStateRule != value)
                { 
                    _RegiaoStateRule = value;
                    RaisePropertyChanged("RegiaoStateRule");
                }
            }
        }
        #endregion

        #region SequenciaPecas StateRule

        private VisualStateRule _SequenciaPecasStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule SequenciaPecasStateRule
        {
            get { return _SequenciaPecasStateRule; }
            set
            { 
                if (_SequenciaPecasStateRule != value)
                { 
                    _SequenciaPecasStateRule = value;
                    RaisePropertyChanged("SequenciaPecasStateRule");
                }
            }
        }
        #endregion

        #region TempoAtendimento StateRule

        private VisualStateRule _TempoAtendimentoStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule TempoAtendimentoStateRule
        {
            get { return _TempoAtendimentoStateRule; }
            set
            { 
                if (_TempoAtendimentoStateRule != value)
                { 
                    _TempoAtendimentoStateRule = value;
                    RaisePropertyChanged("TempoAtendimentoStateRule");
                }
            }
        }
        #endregion

        #region TipoFilial StateRule

        /// <summary>
        /// This is the last rule slot, matching the last data property, TipoFilial. A new data
        /// property would need its own slot following this pattern.
        /// </summary>
        private VisualStateRule _TipoFilialStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule TipoFilialStateRule
        {
            get { return _TipoFilialStateRule; }
            set
            { 
                if (_TipoFilialStateRule != value)
                { 
                    _TipoFilialStateRule = value;
                    // The notification name is literal text, so renaming this property also
                    // requires updating this string.
                    RaisePropertyChanged("TipoFilialStateRule");
                }
            }
        }
        #endregion

          #endregion
		#endregion
    }	
}
