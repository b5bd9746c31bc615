/*
 * Defines an entity for the LJ_ID_PAF_ECF table, keyed by VersaoAplicativo and published with
 * IsUpdatable=false, that can be serialized through both DataContract and XML. Every data property
 * sends writes through the same sequence inherited from Entity: compare, validate, raise the
 * changing notification, store, then raise the changed notification. A parallel set of
 * VisualStateRule properties holds per-field display state, uses only plain change notification
 * and is kept out of serialization. CreateMetaDataMaps ties each column-backed property to its
 * column on the POS9522 EDM type. The static OnSearching callback narrows a query during a
 * non-CARGA export by joining it against LJ_ETL_REPOSITORIO entries recorded for this table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using System.Data.EntityClient;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9522.EDM;

namespace Beltaro.ETL9002.BO.LjEtlPaf{
/// <summary>
	/// L&amp;J_ID_PAF_ECF:
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "LjIdPafEcf")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjIdPafEcf];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_ID_PAF_ECF];EdmParentEntityName[];IsIQueryable[true]")]
	[BeltaroPublicationView(IsUpdatable=false,PrimaryKeys="LJ_ID_PAF_ECF.VERSAO_APLICATIVO", EdmName="Beltaro.POS9522.EDM.POS9522")]
	[InjectClientsideCode("GetIdentity", @"
            if (_versaoAplicativo == null) _versaoAplicativo =  String.Empty;")]
	public class LjIdPafEcf : Entity
	{
		#region Attributes
        #region I and U Propterties
		/// <summary>
		/// Backing field for a nullable date column, so a missing date round-trips as null. The
		/// setter's != on Nullable&lt;DateTime&gt; treats two nulls as equal, and a null and a date
		/// as different, so only a real change raises notifications.
		/// </summary>
		private Nullable<DateTime> _DataParaTransferencia;
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ID_PAF_ECF.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(EdmKey = "LJ_ID_PAF_ECF.DATA_PARA_TRANSFERENCIA", LookUpInfo = "", IsSuggestion = false)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Data Para Transferencia", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[DataMemberAttribute(EmitDefaultValue = true, Name = "DataParaTransferencia")]
		public Nullable<DateTime> DataParaTransferencia
		{
		 	// Returns the stored value as it is, with no defaulting, unlike the VersaoAplicativo
		 	// getter.
		 	get { return _DataParaTransferencia; }
		 	set
			{
				// Assigning the value already held skips validation and both notifications.
				// Loading the same value twice therefore leaves the entity's change tracking
				// untouched.
				if (_DataParaTransferencia != value )
				{
				 	// Validation sees the incoming value while the field still holds the old one,
				 	// because it runs before the changing notification and before the assignment.
				 	ValidateProperty("DataParaTransferencia", value);
					// Changing is raised before the field is written and Changed after it, so a
					// listener reads the old value in the first callback and the new value in the
					// second.
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		/// <summary>
		/// Length limits on string properties come from BeltaroStringLength and must match
		/// Precision in the FunctionalPoint metadata.
		/// </summary>
		private string _LaudoPafEcf;
		/// <summary>
		/// Nullable text column (IsNull[true]) limited to 30 characters. A null value passes the
		/// setter like any other value, because only equality is checked before validation.
		/// </summary>
		[FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ID_PAF_ECF.LAUDO_PAF_ECF]")]
        [BeltaroPublicationField(EdmKey = "LJ_ID_PAF_ECF.LAUDO_PAF_ECF", LookUpInfo = "", IsSuggestion = false)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Laudo Paf Ecf", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(30)]
		[DataMemberAttribute(EmitDefaultValue = true, Name = "LaudoPafEcf")]
		public string LaudoPafEcf
		{
		 	get { return _LaudoPafEcf; }
		 	set
			{
				// String != compares contents, not references. An equal string built elsewhere is
				// treated as no change, and no notification fires.
				if (_LaudoPafEcf != value )
				{
				 	ValidateProperty("LaudoPafEcf", value);
					RaiseDataMemberChanging("LaudoPafEcf");
					_LaudoPafEcf = value;
					RaiseDataMemberChanged("LaudoPafEcf");
				}
			}
		}
		/// <summary>
		/// Raw-bytes column. It is the only array-typed data property here, which changes how the
		/// setter's equality check behaves.
		/// </summary>
		private byte[] _LxHash;
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ID_PAF_ECF.LX_HASH]")]
        [BeltaroPublicationField(EdmKey = "LJ_ID_PAF_ECF.LX_HASH", LookUpInfo = "", IsSuggestion = false)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Lx Hash", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[DataMemberAttribute(EmitDefaultValue = true, Name = "LxHash")]
		public byte[] LxHash
		{
		 	get { return _LxHash; }
		 	set
			{
				// For byte[] the != operator compares references. Assigning a new array with
				// identical bytes still counts as a change and raises both notifications, while
				// editing the stored array in place raises none.
				if (_LxHash != value )
				{
				 	ValidateProperty("LxHash", value);
					RaiseDataMemberChanging("LxHash");
					_LxHash = value;
					RaiseDataMemberChanged("LxHash");
				}
			}
		}
		/// <summary>
		/// Text column limited to 32 characters, the length of an MD5 digest written as hexadecimal
		/// text.
		/// </summary>
		private string _Md5Lista;
		[FunctionalPoint("Precision[32:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ID_PAF_ECF.MD5_LISTA]")]
        [BeltaroPublicationField(EdmKey = "LJ_ID_PAF_ECF.MD5_LISTA", LookUpInfo = "", IsSuggestion = false)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Md5 Lista", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(32)]
		[DataMemberAttribute(EmitDefaultValue = true, Name = "Md5Lista")]
		public string Md5Lista
		{
		 	get { return _Md5Lista; }
		 	set
			{
				// Same compare-then-notify pattern as the other string properties. An unchanged
				// text value produces no ValidateProperty call.
				if (_Md5Lista != value )
				{
				 	ValidateProperty("Md5Lista", value);
					RaiseDataMemberChanging("Md5Lista");
					_Md5Lista = value;
					RaiseDataMemberChanged("Md5Lista");
				}
			}
		}
		/// <summary>
		/// Also capped at 32 characters, so it has the same size as Md5Lista in both
		/// BeltaroStringLength and Precision.
		/// </summary>
		private string _Md5PrincipalExe;
		[FunctionalPoint("Precision[32:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ID_PAF_ECF.MD5_PRINCIPAL_EXE]")]
        [BeltaroPublicationField(EdmKey = "LJ_ID_PAF_ECF.MD5_PRINCIPAL_EXE", LookUpInfo = "", IsSuggestion = false)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Md5 Principal Exe", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(32)]
		[DataMemberAttribute(EmitDefaultValue = true, Name = "Md5PrincipalExe")]
		public string Md5PrincipalExe
		{
		 	get { return _Md5PrincipalExe; }
		 	set
			{
				// The comparison is ordinal string equality, so values that differ only in letter
				// case count as a change.
				if (_Md5PrincipalExe != value )
				{
				 	ValidateProperty("Md5PrincipalExe", value);
					RaiseDataMemberChanging("Md5PrincipalExe");
					_Md5PrincipalExe = value;
					RaiseDataMemberChanged("Md5PrincipalExe");
				}
			}
		}
		/// <summary>
		/// Text column limited to 30 characters, nullable in the FunctionalPoint metadata.
		/// </summary>
		private string _NomeComercial;
		[FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ID_PAF_ECF.NOME_COMERCIAL]")]
        [BeltaroPublicationField(EdmKey = "LJ_ID_PAF_ECF.NOME_COMERCIAL", LookUpInfo = "", IsSuggestion = false)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Nome Comercial", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(30)]
		[DataMemberAttribute(EmitDefaultValue = true, Name = "NomeComercial")]
		public string NomeComercial
		{
		 	get { return _NomeComercial; }
		 	set
			{
				if (_NomeComercial != value )
				{
				 	ValidateProperty("NomeComercial", value);
					RaiseDataMemberChanging("NomeComercial");
					_NomeComercial = value;
					RaiseDataMemberChanged("NomeComercial");
				}
			}
		}
		/// <summary>
		/// Text column limited to 50 characters, nullable.
		/// </summary>
		private string _PrincipalExe;
		[FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ID_PAF_ECF.PRINCIPAL_EXE]")]
        [BeltaroPublicationField(EdmKey = "LJ_ID_PAF_ECF.PRINCIPAL_EXE", LookUpInfo = "", IsSuggestion = false)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Principal Exe", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(50)]
		[DataMemberAttribute(EmitDefaultValue = true, Name = "PrincipalExe")]
		public string PrincipalExe
		{
		 	get { return _PrincipalExe; }
		 	set
			{
				// A changed value goes through ValidateProperty, which receives the property name
				// as a string. That string has to stay equal to the property's name.
				if (_PrincipalExe != value )
				{
				 	ValidateProperty("PrincipalExe", value);
					RaiseDataMemberChanging("PrincipalExe");
					_PrincipalExe = value;
					RaiseDataMemberChanged("PrincipalExe");
				}
			}
		}
		/// <summary>
		/// Text column limited to 19 characters, nullable. The limit appears both in
		/// Precision[19:0] and in BeltaroStringLength(19).
		/// </summary>
		private string _ShCnpj;
		[FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ID_PAF_ECF.SH_CNPJ]")]
        [BeltaroPublicationField(EdmKey = "LJ_ID_PAF_ECF.SH_CNPJ", LookUpInfo = "", IsSuggestion = false)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Sh Cnpj", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(19)]
		[DataMemberAttribute(EmitDefaultValue = true, Name = "ShCnpj")]
		public string ShCnpj
		{
		 	get { return _ShCnpj; }
		 	set
			{
				if (_ShCnpj != value )
				{
				 	// The name passed to ValidateProperty and to both notifications is the literal
				 	// "ShCnpj". Renaming the property without updating these strings would leave
				 	// them pointing at a different name.
				 	ValidateProperty("ShCnpj", value);
					RaiseDataMemberChanging("ShCnpj");
					_ShCnpj = value;
					RaiseDataMemberChanged("ShCnpj");
				}
			}
		}
		/// <summary>
		/// Text column limited to 50 characters, nullable.
		/// </summary>
		private string _ShContato;
		[FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ID_PAF_ECF.SH_CONTATO]")]
        [BeltaroPublicationField(EdmKey = "LJ_ID_PAF_ECF.SH_CONTATO", LookUpInfo = "", IsSuggestion = false)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Sh Contato", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(50)]
		[DataMemberAttribute(EmitDefaultValue = true, Name = "ShContato")]
		public string ShContato
		{
		 	get { return _ShContato; }
		 	set
			{
				if (_ShContato != value )
				{
				 	ValidateProperty("ShContato", value);
					RaiseDataMemberChanging("ShContato");
					_ShContato = value;
					RaiseDataMemberChanged("ShContato");
				}
			}
		}
		/// <summary>
		/// Text column with the widest string limit in the entity, 100 characters.
		/// </summary>
		private string _ShEndereco;
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ID_PAF_ECF.SH_ENDERECO]")]
        [BeltaroPublicationField(EdmKey = "LJ_ID_PAF_ECF.SH_ENDERECO", LookUpInfo = "", IsSuggestion = false)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Sh Endereco", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(100)]
		[DataMemberAttribute(EmitDefaultValue = true, Name = "ShEndereco")]
		public string ShEndereco
		{
		 	get { return _ShEndereco; }
		 	set
			{
				// An equal value skips the whole block, so repeating an assignment never
				// revalidates the length limit.
				if (_ShEndereco != value )
				{
				 	ValidateProperty("ShEndereco", value);
					RaiseDataMemberChanging("ShEndereco");
					_ShEndereco = value;
					RaiseDataMemberChanged("ShEndereco");
				}
			}
		}
		/// <summary>
		/// Text column limited to 20 characters, the same limit as ShIm and ShTelefone.
		/// </summary>
		private string _ShIe;
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ID_PAF_ECF.SH_IE]")]
        [BeltaroPublicationField(EdmKey = "LJ_ID_PAF_ECF.SH_IE", LookUpInfo = "", IsSuggestion = false)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Sh Ie", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(20)]
		[DataMemberAttribute(EmitDefaultValue = true, Name = "ShIe")]
		public string ShIe
		{
		 	get { return _ShIe; }
		 	set
			{
				if (_ShIe != value )
				{
				 	ValidateProperty("ShIe", value);
					RaiseDataMemberChanging("ShIe");
					_ShIe = value;
					RaiseDataMemberChanged("ShIe");
				}
			}
		}
		/// <summary>
		/// Text column limited to 20 characters, nullable.
		/// </summary>
		private string _ShIm;
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ID_PAF_ECF.SH_IM]")]
        [BeltaroPublicationField(EdmKey = "LJ_ID_PAF_ECF.SH_IM", LookUpInfo = "", IsSuggestion = false)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Sh Im", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(20)]
		[DataMemberAttribute(EmitDefaultValue = true, Name = "ShIm")]
		public string ShIm
		{
		 	get { return _ShIm; }
		 	set
			{
				if (_ShIm != value )
				{
				 	ValidateProperty("ShIm", value);
					RaiseDataMemberChanging("ShIm");
					_ShIm = value;
					RaiseDataMemberChanged("ShIm");
				}
			}
		}
		/// <summary>
		/// Text column limited to 90 characters, nullable.
		/// </summary>
		private string _ShRazaoSocial;
		[FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ID_PAF_ECF.SH_RAZAO_SOCIAL]")]
        [BeltaroPublicationField(EdmKey = "LJ_ID_PAF_ECF.SH_RAZAO_SOCIAL", LookUpInfo = "", IsSuggestion = false)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Sh Razao Social", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(90)]
		[DataMemberAttribute(EmitDefaultValue = true, Name = "ShRazaoSocial")]
		public string ShRazaoSocial
		{
		 	get { return _ShRazaoSocial; }
		 	set
			{
				if (_ShRazaoSocial != value )
				{
				 	ValidateProperty("ShRazaoSocial", value);
					RaiseDataMemberChanging("ShRazaoSocial");
					_ShRazaoSocial = value;
					RaiseDataMemberChanged("ShRazaoSocial");
				}
			}
		}
		/// <summary>
		/// Text column limited to 20 characters, nullable.
		/// </summary>
		private string _ShTelefone;
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ID_PAF_ECF.SH_TELEFONE]")]
        [BeltaroPublicationField(EdmKey = "LJ_ID_PAF_ECF.SH_TELEFONE", LookUpInfo = "", IsSuggestion = false)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Sh Telefone", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(20)]
		[DataMemberAttribute(EmitDefaultValue = true, Name = "ShTelefone")]
		public string ShTelefone
		{
		 	get { return _ShTelefone; }
		 	set
			{
				if (_ShTelefone != value )
				{
				 	ValidateProperty("ShTelefone", value);
					RaiseDataMemberChanging("ShTelefone");
					_ShTelefone = value;
					RaiseDataMemberChanged("ShTelefone");
				}
			}
		}
		/// <summary>
		/// Key of the entity. It is the only property carrying KeyAttribute, and it is marked
		/// required both by BeltaroRequired and by DataMember IsRequired. It is limited to 10
		/// characters, and its FunctionalPoint sets IsNull[false] and IsAutomaticSequency[true].
		/// OnSearching joins on this value, and FiltroRep's filter expression is built from it.
		/// </summary>
		private string _VersaoAplicativo;
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ID_PAF_ECF.VERSAO_APLICATIVO]")]
        [BeltaroPublicationField(EdmKey = "LJ_ID_PAF_ECF.VERSAO_APLICATIVO", LookUpInfo = "", IsSuggestion = false)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Versao Aplicativo", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(10)]
		[DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "VersaoAplicativo")]
		public string VersaoAplicativo
		{
		 	get 
            {
                // When the IsNullOrEmpty check passes, the getter writes String.Empty into the
                // field before returning it. Reading the key can therefore change the field, and
                // it does so without the notifications the setter raises. The InjectClientsideCode
                // attribute on the class adds a matching null-to-empty step to the client-side
                // GetIdentity.
                if (this._VersaoAplicativo.IsNullOrEmpty()) 
                    this._VersaoAplicativo = String.Empty;
                return _VersaoAplicativo; 
            }
		 	set
			{
				// The setter does no defaulting, so null can be stored here and is only replaced
				// on the next read. Setting null while the field holds an empty string still
				// counts as a change, because the two values differ under !=.
				if (_VersaoAplicativo != value )
				{
				 	ValidateProperty("VersaoAplicativo", value);
					RaiseDataMemberChanging("VersaoAplicativo");
					_VersaoAplicativo = value;
					RaiseDataMemberChanged("VersaoAplicativo");
				}
			}
		}
		/// <summary>
		/// Text column limited to 10 characters, the same limit as the key, and nullable.
		/// </summary>
		private string _VersaoErPafEcf;
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ID_PAF_ECF.VERSAO_ER_PAF_ECF]")]
        [BeltaroPublicationField(EdmKey = "LJ_ID_PAF_ECF.VERSAO_ER_PAF_ECF", LookUpInfo = "", IsSuggestion = false)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Versao Er Paf Ecf", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(10)]
		[DataMemberAttribute(EmitDefaultValue = true, Name = "VersaoErPafEcf")]
		public string VersaoErPafEcf
		{
		 	get { return _VersaoErPafEcf; }
		 	set
			{
				if (_VersaoErPafEcf != value )
				{
				 	ValidateProperty("VersaoErPafEcf", value);
					RaiseDataMemberChanging("VersaoErPafEcf");
					_VersaoErPafEcf = value;
					RaiseDataMemberChanged("VersaoErPafEcf");
				}
			}
		}
		/// <summary>
		/// Not a table column. Its publication EdmKey is the quoted literal "LJ_ID_PAF_ECF", and
		/// its FunctionalPoint marks it ExcludedAsFilter[true] with IsEditable[false] and an empty
		/// display name. It is also absent from the property map built in CreateMetaDataMaps, yet
		/// it is still required for serialization.
		/// </summary>
		private string _TabelaRep;
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LJ_ID_PAF_ECF']")]
        [BeltaroPublicationField(EdmKey = "\"LJ_ID_PAF_ECF\"", LookUpInfo = "", IsSuggestion = false)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "TabelaRep")]
		public string TabelaRep
		{
		 	get { return _TabelaRep; }
		 	set
			{
				if (_TabelaRep != value )
				{
				 	// Validation runs here as for the data columns, and BeltaroRequired is on this
				 	// property, so an empty value goes through that check when it is assigned.
				 	ValidateProperty("TabelaRep", value);
					RaiseDataMemberChanging("TabelaRep");
					_TabelaRep = value;
					RaiseDataMemberChanged("TabelaRep");
				}
			}
		}
		/// <summary>
		/// Another property without a column. Its publication key concatenates the literal
		/// "VERSAO_APLICATIVO=" with the key column, so a key of "2.3" corresponds to the filter
		/// text "VERSAO_APLICATIVO=2.3". Like TabelaRep, it is excluded as a filter and left out of
		/// the property map.
		/// </summary>
		private string _FiltroRep;
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['VERSAO_APLICATIVO=' + LJ_ID_PAF_ECF.VERSAO_APLICATIVO]")]
        [BeltaroPublicationField(EdmKey = "\"VERSAO_APLICATIVO=\" + LJ_ID_PAF_ECF.VERSAO_APLICATIVO", LookUpInfo = "", IsSuggestion = false)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "FiltroRep")]
		public string FiltroRep
		{
		 	get { return _FiltroRep; }
		 	set
			{
				if (_FiltroRep != value )
				{
				 	// Required and validated like the other properties, but it has no
				 	// BeltaroStringLength, so its length is not capped by that attribute.
				 	ValidateProperty("FiltroRep", value);
					RaiseDataMemberChanging("FiltroRep");
					_FiltroRep = value;
					RaiseDataMemberChanged("FiltroRep");
				}
			}
		}
        #endregion
		#endregion

		#region Association Metadata
		/// <summary>
		/// Builds the EDM metadata list by taking the base class's list and then attaching this
		/// entity's column mappings. The result pairs each of the 16 column-backed properties with
		/// its column on LJ_ID_PAF_ECF, and VERSAO_APLICATIVO is the only key among them.
		/// </summary>
		public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starting from the base list keeps any entries the base class produced, and this
			// method only adds to it.
			var all = base.CreateMetaDataMaps();

			// Looks up an existing entry by its qualified set name. FirstOrDefault gives null when
			// none matches and ignores any later duplicates.
			var entity = all.Where(e => e.QualifiedEntitySetName == "POS9522.LJ_ID_PAF_ECF")
                            .FirstOrDefault();

			// When no entry exists, a new one is created for the EDM type LJ_ID_PAF_ECF with
			// CheckExistence set to false and appended to the list. Either way, the property maps
			// below go onto a single entry.
			if(entity == null)
			{
				entity = new Beltaro.Data.EdmEntityMetaData() { EdmEntityType = typeof(Beltaro.POS9522.EDM.LJ_ID_PAF_ECF), QualifiedEntitySetName = "POS9522.LJ_ID_PAF_ECF", CheckExistence = false};
				all.Add(entity);
			}

			// Maps are appended to the entry's PropertiesMap, not replacing what is there. Each
			// one names the entity property as Source and the column as Target, with the same set
			// name and relation property on every map.
			entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ Source = "ShIe", Target = "SH_IE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LJ_ID_PAF_ECF", RelationPropertyName = "LJ_ID_PAF_ECF"});
			entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ Source = "ShIm", Target = "SH_IM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LJ_ID_PAF_ECF", RelationPropertyName = "LJ_ID_PAF_ECF"});
			entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ Source = "LxHash", Target = "LX_HASH", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LJ_ID_PAF_ECF", RelationPropertyName = "LJ_ID_PAF_ECF"});
			entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ Source = "ShCnpj", Target = "SH_CNPJ", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LJ_ID_PAF_ECF", RelationPropertyName = "LJ_ID_PAF_ECF"});
			entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ Source = "Md5Lista", Target = "MD5_LISTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LJ_ID_PAF_ECF", RelationPropertyName = "LJ_ID_PAF_ECF"});
			entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ Source = "ShContato", Target = "SH_CONTATO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LJ_ID_PAF_ECF", RelationPropertyName = "LJ_ID_PAF_ECF"});
			entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ Source = "ShEndereco", Target = "SH_ENDERECO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LJ_ID_PAF_ECF", RelationPropertyName = "LJ_ID_PAF_ECF"});
			entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ Source = "ShTelefone", Target = "SH_TELEFONE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LJ_ID_PAF_ECF", RelationPropertyName = "LJ_ID_PAF_ECF"});
			entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ Source = "LaudoPafEcf", Target = "LAUDO_PAF_ECF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LJ_ID_PAF_ECF", RelationPropertyName = "LJ_ID_PAF_ECF"});
			entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ Source = "PrincipalExe", Target = "PRINCIPAL_EXE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LJ_ID_PAF_ECF", RelationPropertyName = "LJ_ID_PAF_ECF"});
			entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ Source = "NomeComercial", Target = "NOME_COMERCIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LJ_ID_PAF_ECF", RelationPropertyName = "LJ_ID_PAF_ECF"});
			entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ Source = "ShRazaoSocial", Target = "SH_RAZAO_SOCIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LJ_ID_PAF_ECF", RelationPropertyName = "LJ_ID_PAF_ECF"});
			entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ Source = "Md5PrincipalExe", Target = "MD5_PRINCIPAL_EXE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LJ_ID_PAF_ECF", RelationPropertyName = "LJ_ID_PAF_ECF"});
			// The only map with IsKey true. It also sets TargetKeyName, to an empty string, which
			// none of the other maps set.
			entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ Source = "VersaoAplicativo", Target = "VERSAO_APLICATIVO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.LJ_ID_PAF_ECF", RelationPropertyName = "LJ_ID_PAF_ECF"});
			entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ Source = "VersaoErPafEcf", Target = "VERSAO_ER_PAF_ECF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LJ_ID_PAF_ECF", RelationPropertyName = "LJ_ID_PAF_ECF"});
			// TabelaRep and FiltroRep get no map, so of the 18 data-member properties only these
			// 16 are tied to columns here.
			entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LJ_ID_PAF_ECF", RelationPropertyName = "LJ_ID_PAF_ECF"});


            // Returns the same list object the base call produced, now holding this entity's
            // entry.
            return all;
		}
		#endregion

		#region Inheritance

          /// <summary>
          /// Only forwards to the base implementation, so change notification behaves exactly as in
          /// Entity.
          /// </summary>
          protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }
		
		#endregion

		#region Callbacks

		/// <summary>
		/// Search hook that can replace the caller's query. Because searchDefinition is passed by
		/// ref, the joined query built below becomes the caller's query, and in every other case
		/// the original query is left in place. searchList is read with LINQ, so a null list makes
		/// Where throw ArgumentNullException.
		/// </summary>
		public static void OnSearching(ref IQueryable<LjIdPafEcf> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
                  // The context is read from the query's "Context" property through
                  // reflection-style access. The as cast yields null if that value is not an
                  // ExtendedPOS9522, and the context is used only in the export branch below.
                  ExtendedPOS9522 dbContext = searchDefinition.GetPropertyValue("Context") as
                                                                          ExtendedPOS9522;

                  // Only the first search entry named "Exporting" is used. Any other entries in
                  // searchList do not affect this method.
                  var Exporting = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();

                  // Defaults used when there is no Exporting entry. In that case both stay unused,
                  // because the filtering branch also requires the entry.
                  bool carga = false;
                  int take = 0;

                  if (!Exporting.IsNullOrEmpty())
                  {
                      // The explicit casts unbox the stored expression values, so CARGA must hold
                      // a bool and PAGINACAO_TAKE an int for these lines to succeed.
                      carga = (bool)Exporting.GetExpressionValue("CARGA");
                      // take becomes the page size for Take in the subquery. A PAGINACAO_TAKE of 0
                      // yields no groups, so the join then returns no entities at all.
                      take = (int)Exporting.GetExpressionValue("PAGINACAO_TAKE");
                  }

                // Filtering applies only when an Exporting entry exists and CARGA is false. When
                // CARGA is true, or there is no entry, searchDefinition stays exactly as passed
                // in.
                if (!Exporting.IsNullOrEmpty() && !carga)
                {
                    // Upper bound on repository entry creation time. The comparison is <=, so an
                    // entry created exactly at this instant is included. VERSAO must also match
                    // exactly. The join key is VERSAO_APLICATIVO alone, because TABELA is already
                    // fixed by the where clause.
                    var dtHrLeituraRepositorio = (DateTime)Exporting.GetExpressionValue("DATA_HORA_CRIACAO");
                    var versao = (string)Exporting.GetExpressionValue("VERSAO");

                    // The join keeps only entities whose key appears among the repository entries
                    // for this table and version. FILTRO has the same form FiltroRep builds:
                    // "VERSAO_APLICATIVO=" followed by the key. That prefix is 18 characters long,
                    // so Substring(18, 10) skips it and reads up to 10 characters of the key,
                    // which matches the 10-character limit on VersaoAplicativo. For example, the
                    // FILTRO "VERSAO_APLICATIVO=1.0.5" yields "1.0.5". Take(take) is applied after
                    // grouping, so a page counts distinct (key, table) groups rather
                    // than raw repository rows. A key that appears under two ID_ETL_TIPO values
                    // forms one group, and the join returns that entity once.
                    searchDefinition = from entity0 in searchDefinition
                                        join subQuery0 in (from etlRepo in dbContext.LJ_ETL_REPOSITORIO
                                                          where etlRepo.TABELA == "LJ_ID_PAF_ECF"
                                                          && etlRepo.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio  
                                                          && etlRepo.VERSAO == versao
                                                          orderby etlRepo.ID
                                                          group etlRepo by new { VERSAO_APLICATIVO = etlRepo.FILTRO.Substring(18, 10),
                                                                                TabelaRep = etlRepo.TABELA } into rg0
                                                          select new { VERSAO_APLICATIVO = rg0.Key.VERSAO_APLICATIVO, 
                                                                       TABELA = rg0.Key.TabelaRep})
                                                          .Take(take) 
                                        on new { VERSAO_APLICATIVO = entity0.VersaoAplicativo } equals new { subQuery0.VERSAO_APLICATIVO }
                                      select entity0;
                }
       
        }

        public void OnAfterAdd()
        {
        }

        public void OnBeforeDelete()
        {
        }

		#endregion

		#region BusinessControl
        /// <summary>
        /// Excluded from both DataContract and XML serialization, and the getter always returns
        /// null. Nothing in this class supplies a business context through it.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
		public IBusinessContextControl BusinessControl
		{
			get { return null; }
		}
		#endregion

		#region VisualState
	    #region Associations
		#endregion
		#region NotifiedProperties
        #region UserProperties
		/// <summary>
		/// Display-state holder for DataParaTransferencia. Every StateRule property in this region
		/// is excluded from XML and DataContract serialization, skips ValidateProperty and the
		/// data-member notifications, and raises only PropertyChanged under its own name.
		/// </summary>
		private VisualStateRule _DataParaTransferenciaStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
				return _DataParaTransferenciaStateRule;
            }
            set
            {
                // The != check means reassigning the same rule raises nothing. A different rule
                // raises PropertyChanged("DataParaTransferenciaStateRule"), not the data
                // property's name.
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
		/// <summary>
		/// Display state for LaudoPafEcf. Changing it does not mark the data member as changed,
		/// because only RaisePropertyChanged is called.
		/// </summary>
		private VisualStateRule _LaudoPafEcfStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
        public VisualStateRule LaudoPafEcfStateRule
        {
            get
            {
				return _LaudoPafEcfStateRule;
            }
            set
            {
                if (_LaudoPafEcfStateRule != value)
                {
                    _LaudoPafEcfStateRule = value;
                    RaisePropertyChanged("LaudoPafEcfStateRule");
                }
            }
        }
		/// <summary>
		/// Display state for LxHash. It is unrelated to the array's equality semantics, since only
		/// the rule object is compared here.
		/// </summary>
		private VisualStateRule _LxHashStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
        public VisualStateRule LxHashStateRule
        {
            get
            {
				return _LxHashStateRule;
            }
            set
            {
                if (_LxHashStateRule != value)
                {
                    _LxHashStateRule = value;
                    RaisePropertyChanged("LxHashStateRule");
                }
            }
        }
		/// <summary>
		/// Display state for Md5Lista, set and notified independently of the value it describes.
		/// </summary>
		private VisualStateRule _Md5ListaStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
        public VisualStateRule Md5ListaStateRule
        {
            get
            {
				return _Md5ListaStateRule;
            }
            set
            {
                if (_Md5ListaStateRule != value)
                {
                    _Md5ListaStateRule = value;
                    RaisePropertyChanged("Md5ListaStateRule");
                }
            }
        }
		/// <summary>
		/// Display state for Md5PrincipalExe.
		/// </summary>
		private VisualStateRule _Md5PrincipalExeStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
        public VisualStateRule Md5PrincipalExeStateRule
        {
            get
            {
				return _Md5PrincipalExeStateRule;
            }
            set
            {
                if (_Md5PrincipalExeStateRule != value)
                {
                    _Md5PrincipalExeStateRule = value;
                    RaisePropertyChanged("Md5PrincipalExeStateRule");
                }
            }
        }
		/// <summary>
		/// Display state for NomeComercial.
		/// </summary>
		private VisualStateRule _NomeComercialStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
        public VisualStateRule NomeComercialStateRule
        {
            get
            {
				return _NomeComercialStateRule;
            }
            set
            {
                if (_NomeComercialStateRule != value)
                {
                    _NomeComercialStateRule = value;
                    RaisePropertyChanged("NomeComercialStateRule");
                }
            }
        }
		/// <summary>
		/// Display state for PrincipalExe.
		/// </summary>
		private VisualStateRule _PrincipalExeStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
        public VisualStateRule PrincipalExeStateRule
        {
            get
            {
				return _PrincipalExeStateRule;
            }
            set
            {
                if (_PrincipalExeStateRule != value)
                {
                    _PrincipalExeStateRule = value;
                    RaisePropertyChanged("PrincipalExeStateRule");
                }
            }
        }
		/// <summary>
		/// Display state for ShCnpj. The name passed to RaisePropertyChanged must match this
		/// property's name for bindings to pick up the change.
		/// </summary>
		private VisualStateRule _ShCnpjStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
        public VisualStateRule ShCnpjStateRule
        {
            get
            {
				return _ShCnpjStateRule;
            }
            set
            {
                if (_ShCnpjStateRule != value)
                {
                    _ShCnpjStateRule = value;
                    RaisePropertyChanged("ShCnpjStateRule");
                }
            }
        }
		/// <summary>
		/// Display state for ShContato.
		/// </summary>
		private VisualStateRule _ShContatoStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
        public VisualStateRule ShContatoStateRule
        {
            get
            {
				return _ShContatoStateRule;
            }
            set
            {
                if (_ShContatoStateRule != value)
                {
                    _ShContatoStateRule = value;
                    RaisePropertyChanged("ShContatoStateRule");
                }
            }
        }
		/// <summary>
		/// Display state for ShEndereco.
		/// </summary>
		private VisualStateRule _ShEnderecoStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
        public VisualStateRule ShEnderecoStateRule
        {
            get
            {
				return _ShEnderecoStateRule;
            }
            set
            {
                if (_ShEnderecoStateRule != value)
                {
                    _ShEnderecoStateRule = value;
                    RaisePropertyChanged("ShEnderecoStateRule");
                }
            }
        }
		/// <summary>
		/// Display state for ShIe.
		/// </summary>
		private VisualStateRule _ShIeStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
        public VisualStateRule ShIeStateRule
        {
            get
            {
				return _ShIeStateRule;
            }
            set
            {
                if (_ShIeStateRule != value)
                {
                    _ShIeStateRule = value;
                    RaisePropertyChanged("ShIeStateRule");
                }
            }
        }
		/// <summary>
		/// Display state for ShIm.
		/// </summary>
		private VisualStateRule _ShImStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
        public VisualStateRule ShImStateRule
        {
            get
            {
				return _ShImStateRule;
            }
            set
            {
                if (_ShImStateRule != value)
                {
                    _ShImStateRule = value;
                    RaisePropertyChanged("ShImStateRule");
                }
            }
        }
		/// <summary>
		/// Display state for ShRazaoSocial.
		/// </summary>
		private VisualStateRule _ShRazaoSocialStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
        public VisualStateRule ShRazaoSocialStateRule
        {
            get
            {
				return _ShRazaoSocialStateRule;
            }
            set
            {
                if (_ShRazaoSocialStateRule != value)
                {
                    _ShRazaoSocialStateRule = value;
                    RaisePropertyChanged("ShRazaoSocialStateRule");
                }
            }
        }
		/// <summary>
		/// Display state for ShTelefone.
		/// </summary>
		private VisualStateRule _ShTelefoneStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
        public VisualStateRule ShTelefoneStateRule
        {
            get
            {
				return _ShTelefoneStateRule;
            }
            set
            {
                if (_ShTelefoneStateRule != value)
                {
                    _ShTelefoneStateRule = value;
                    RaisePropertyChanged("ShTelefoneStateRule");
                }
            }
        }
		/// <summary>
		/// Display state for the key property. Assigning it never runs the key's null-to-empty
		/// defaulting or its validation.
		/// </summary>
		private VisualStateRule _VersaoAplicativoStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
        public VisualStateRule VersaoAplicativoStateRule
        {
            get
            {
				return _VersaoAplicativoStateRule;
            }
            set
            {
                if (_VersaoAplicativoStateRule != value)
                {
                    _VersaoAplicativoStateRule = value;
                    RaisePropertyChanged("VersaoAplicativoStateRule");
                }
            }
        }
		/// <summary>
		/// Display state for VersaoErPafEcf.
		/// </summary>
		private VisualStateRule _VersaoErPafEcfStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
        public VisualStateRule VersaoErPafEcfStateRule
        {
            get
            {
				return _VersaoErPafEcfStateRule;
            }
            set
            {
                if (_VersaoErPafEcfStateRule != value)
                {
                    _VersaoErPafEcfStateRule = value;
                    RaisePropertyChanged("VersaoErPafEcfStateRule");
                }
            }
        }
		/// <summary>
		/// Display state for TabelaRep, which exists even though TabelaRep has no column mapping.
		/// It is handled like the column-backed rules.
		/// </summary>
		private VisualStateRule _TabelaRepStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
				return _TabelaRepStateRule;
            }
            set
            {
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
		/// <summary>
		/// Display state for FiltroRep, the last of the rule properties. It follows the same
		/// compare-then-PropertyChanged pattern as the rest of the region.
		/// </summary>
		private VisualStateRule _FiltroRepStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
				return _FiltroRepStateRule;
            }
            set
            {
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        #endregion
		#endregion
		#endregion
	}
}
