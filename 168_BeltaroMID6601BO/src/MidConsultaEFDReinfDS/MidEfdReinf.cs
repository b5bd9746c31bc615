/*
 * Holds one row of the MID_EFD_REINF table as a published view entity: a period, a record type, an
 * inclusion date, the received and returned XML texts, the row's own key and a registration id,
 * plus four registration fields (CnpjCpf, CodigoPfj, RazaoSocialNomeCompleto, IdMidPfj) filled
 * through the LookUpMidCadastro lookup. Every data property setter does nothing when the value is
 * unchanged; otherwise it validates the incoming value and brackets the assignment with changing
 * and changed notifications. CreateMetaDataMaps binds seven properties to MID6601.MID_EFD_REINF
 * columns, while the four lookup fields reach their data only through EdmKey paths into
 * MID_CADASTRO.CADASTRO. OnAfterAdd gives a new row a random non-negative key, which
 * TemporaryIdEfdReinf copies when it is read while its own value is empty. A parallel set of
 * VisualStateRule properties, kept out of serialization, carries per-field display rules.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.TCS0101.EDM;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using System.Data.EntityClient;
	
namespace Beltaro.MID6601.BO.MidConsultaEFDReinfDS
{
	/// <summary>
	/// The published primary key is MID_EFD_REINF.ID_EFD_REINF, matching the [Key] on IdEfdReinf;
	/// the view is declared with IsUpdatable false. Because IsReference is false, the data contract
	/// serializes each instance by value, not as a shared reference.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name="MidEfdReinf")]
	[BeltaroPublicationView(PrimaryKeys="MID_EFD_REINF.ID_EFD_REINF", IsUpdatable = false, EdmName="Beltaro.MID6601.EDM.MID6601")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidEfdReinf];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdEfdReinf];ReadOnly[false];Entities[MID_EFD_REINF:IdEfdReinf];SubQueryInfo[];EdmEntityName[MID_EFD_REINF];EdmParentEntityName[];IsIQueryable[true]")]
	public class MidEfdReinf : Entity
	{		
		#region Primitive Properties
		
		/// <summary>
		/// Lookup-fed field: its EdmKey walks MID_EFD_REINF.MID_CADASTRO.CADASTRO.CNPJ_CPF, so its
		/// value comes through the registration relation. It has no entry in CreateMetaDataMaps.
		/// Length is capped at 18 characters, and the metadata names CodigoPfj as its connected
		/// field.
		/// </summary>
		private string _CnpjCpf;
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CnpjCpf#false#::LookUpMidCadastro##false#false#MID_CADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidConsultaEFDReinfDS#IQueryable", EdmKey="MID_EFD_REINF.MID_CADASTRO.CADASTRO.CNPJ_CPF")]
		[FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfj];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_EFD_REINF.MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
		[DataMember(Name="CnpjCpf", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="CNPJ", Description="", Order=4, AutoGenerateField=true, GroupName="" , ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(18)]
		public string CnpjCpf
		{
			get
			{
				return _CnpjCpf;
			}
			set
			{
				// Setter pattern shared by all data properties: equal values return at once, so
				// reassigning the current value neither validates nor notifies. Otherwise
				// validation sees the new value before the field changes, and the changing and
				// changed notifications surround the single assignment, so listeners observe the
				// old value and then the new one.
				if (_CnpjCpf != value)
				{
					ValidateProperty("CnpjCpf", value);
					RaiseDataMemberChanging("CnpjCpf");
					_CnpjCpf = value;
					RaiseDataMemberChanged("CnpjCpf");
				}
				
			}
		}

		/// <summary>
		/// Second lookup field from the same LookUpMidCadastro source, read from
		/// CADASTRO.CODIGO_PFJ and capped at 18 characters. Like CnpjCpf it is nullable and has no
		/// column map in CreateMetaDataMaps.
		/// </summary>
		private string _CodigoPfj;
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodigoPfj#false#::LookUpMidCadastro##false#false#MID_CADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidConsultaEFDReinfDS#IQueryable", EdmKey="MID_EFD_REINF.MID_CADASTRO.CADASTRO.CODIGO_PFJ")]
		[FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_EFD_REINF.MID_CADASTRO.CADASTRO.CODIGO_PFJ]")]
		[BeltaroStringLength(18)]
		[DataMember(Name="CodigoPfj", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Código PFJ / CNPJ", Description="", Order=7, AutoGenerateField=true, GroupName="" , ResourceType = null)]
		[RoundtripOriginal]
		[XmlAttribute]
		public string CodigoPfj
		{
			get
			{
				return _CodigoPfj;
			}
			set
			{
				if (_CodigoPfj != value)
				{
					ValidateProperty("CodigoPfj", value);
					RaiseDataMemberChanging("CodigoPfj");
					_CodigoPfj = value;
					RaiseDataMemberChanged("CodigoPfj");
				}
				
			}
		}

		/// <summary>
		/// Required, non-nullable DateTime mapped to DATA_INCLUSAO. Until assigned it holds
		/// DateTime.MinValue. The metadata formats it as day/month/year with 24-hour time, for
		/// example 05/03/2024 14:07:09.
		/// </summary>
		private DateTime _DataInclusao;
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_EFD_REINF.DATA_INCLUSAO")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_EFD_REINF.DATA_INCLUSAO]")]
		[XmlAttribute]
		[Editable(true)]
		[DataMember(IsRequired=true,Name="DataInclusao", EmitDefaultValue=true)]
		[Display(Name="Data", Description="", Order=1, AutoGenerateField=true, GroupName="" , ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		public DateTime DataInclusao
		{
			get
			{
				return _DataInclusao;
			}
			set
			{
				if (_DataInclusao != value)
				{
					ValidateProperty("DataInclusao", value);
					RaiseDataMemberChanging("DataInclusao");
					_DataInclusao = value;
					RaiseDataMemberChanged("DataInclusao");
				}
				
			}
		}

		/// <summary>
		/// Integer mapped directly to the ID_CADASTRO column of this table. The registration
		/// details themselves arrive only through the lookup fields. As an int it defaults to 0
		/// before being set.
		/// </summary>
		private int _IdCadastro;
		[RoundtripOriginal]
		[DataMember(IsRequired=true,Name="IdCadastro", EmitDefaultValue=true)]
		[Display(Name="Id Cadastro", Description="", Order=2, AutoGenerateField=true, GroupName="" , ResourceType = null)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_EFD_REINF.ID_CADASTRO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_EFD_REINF.ID_CADASTRO")]
		[XmlAttribute]
		public int IdCadastro
		{
			get
			{
				return _IdCadastro;
			}
			set
			{
				if (_IdCadastro != value)
				{
					ValidateProperty("IdCadastro", value);
					RaiseDataMemberChanging("IdCadastro");
					_IdCadastro = value;
					RaiseDataMemberChanged("IdCadastro");
				}
				
			}
		}

		/// <summary>
		/// Entity key, marked both [Key] and IsKey in the column map, and flagged as an automatic
		/// sequence in its metadata. New client-side rows receive a value from OnAfterAdd before
		/// they are saved.
		/// </summary>
		private int _IdEfdReinf;
		[Editable(true)]
		[DataMember(IsRequired=true,Name="IdEfdReinf", EmitDefaultValue=true)]
		[Key()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_EFD_REINF.ID_EFD_REINF]")]
		[Display(Name="Id Efd Reinf", Description="", Order=3, AutoGenerateField=true, GroupName="" , ResourceType = null)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_EFD_REINF.ID_EFD_REINF")]
		[XmlAttribute]
		public int IdEfdReinf
		{
			get
			{
				return _IdEfdReinf;
			}
			set
			{
				if (_IdEfdReinf != value)
				{
					ValidateProperty("IdEfdReinf", value);
					RaiseDataMemberChanging("IdEfdReinf");
					_IdEfdReinf = value;
					RaiseDataMemberChanged("IdEfdReinf");
				}
				
			}
		}

		/// <summary>
		/// Required int read from CADASTRO.ID_MID_PFJ through the lookup; its LookUpInfo starts
		/// with Int32, unlike the three string lookup fields. It has no column map in
		/// CreateMetaDataMaps, so its value comes from the relation path.
		/// </summary>
		private int _IdMidPfj;
		[Display(Name="Id Mid Pfj", Description="", Order=14, AutoGenerateField=true, GroupName="" , ResourceType = null)]
		[RoundtripOriginal]
		[DataMember(IsRequired=true,Name="IdMidPfj", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_EFD_REINF.MID_CADASTRO.CADASTRO.ID_MID_PFJ]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdMidPfj#true#::LookUpMidCadastro##false#false#MID_CADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidConsultaEFDReinfDS#IQueryable", EdmKey="MID_EFD_REINF.MID_CADASTRO.CADASTRO.ID_MID_PFJ")]
		public int IdMidPfj
		{
			get
			{
				return _IdMidPfj;
			}
			set
			{
				if (_IdMidPfj != value)
				{
					ValidateProperty("IdMidPfj", value);
					RaiseDataMemberChanging("IdMidPfj");
					_IdMidPfj = value;
					RaiseDataMemberChanged("IdMidPfj");
				}
				
			}
		}

		/// <summary>
		/// Required integer mapped to PERIODO. The code places no range or format rule on it beyond
		/// the shared setter validation.
		/// </summary>
		private int _Periodo;
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_EFD_REINF.PERIODO")]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_EFD_REINF.PERIODO]")]
		[DataMember(IsRequired=true,Name="Periodo", EmitDefaultValue=true)]
		[Display(Name="Período", Description="", Order=4, AutoGenerateField=true, GroupName="" , ResourceType = null)]
		[Editable(true)]
		[XmlAttribute]
		public int Periodo
		{
			get
			{
				return _Periodo;
			}
			set
			{
				if (_Periodo != value)
				{
					ValidateProperty("Periodo", value);
					RaiseDataMemberChanging("Periodo");
					_Periodo = value;
					RaiseDataMemberChanged("Periodo");
				}
				
			}
		}

		/// <summary>
		/// Lookup text from CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO, capped at 120 characters and
		/// nullable. Like the other lookup strings it is not written through this table's column
		/// map.
		/// </summary>
		private string _RazaoSocialNomeCompleto;
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#RazaoSocialNomeCompleto#false#::LookUpMidCadastro##false#false#MID_CADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidConsultaEFDReinfDS#IQueryable", EdmKey="MID_EFD_REINF.MID_CADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO")]
		[DataMember(Name="RazaoSocialNomeCompleto", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Razão Social", Description="", Order=27, AutoGenerateField=true, GroupName="" , ResourceType = null)]
		[BeltaroStringLength(120)]
		[FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_EFD_REINF.MID_CADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO]")]
		public string RazaoSocialNomeCompleto
		{
			get
			{
				return _RazaoSocialNomeCompleto;
			}
			set
			{
				if (_RazaoSocialNomeCompleto != value)
				{
					ValidateProperty("RazaoSocialNomeCompleto", value);
					RaiseDataMemberChanging("RazaoSocialNomeCompleto");
					_RazaoSocialNomeCompleto = value;
					RaiseDataMemberChanged("RazaoSocialNomeCompleto");
				}
				
			}
		}

		/// <summary>
		/// Required integer mapped to TIPO_REGISTRO. The class defines no enumeration or permitted
		/// set of values for it.
		/// </summary>
		private int _TipoRegistro;
		[DataMember(IsRequired=true,Name="TipoRegistro", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Tipo Registro", Description="", Order=5, AutoGenerateField=true, GroupName="" , ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_EFD_REINF.TIPO_REGISTRO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_EFD_REINF.TIPO_REGISTRO")]
		public int TipoRegistro
		{
			get
			{
				return _TipoRegistro;
			}
			set
			{
				if (_TipoRegistro != value)
				{
					ValidateProperty("TipoRegistro", value);
					RaiseDataMemberChanging("TipoRegistro");
					_TipoRegistro = value;
					RaiseDataMemberChanged("TipoRegistro");
				}
				
			}
		}

		/// <summary>
		/// Required text mapped to XML_RECEBIDO, with precision 0 and no length attribute, so this
		/// layer sets no size cap. Because it is serialized with [XmlAttribute], XmlSerializer
		/// writes the XML text escaped inside an attribute value rather than as nested elements.
		/// </summary>
		private string _XmlRecebido;
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[RoundtripOriginal]
		[Editable(true)]
		[Display(Name="Xml Recebido", Description="", Order=6, AutoGenerateField=true, GroupName="" , ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_EFD_REINF.XML_RECEBIDO")]
		[DataMember(IsRequired=true,Name="XmlRecebido", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_EFD_REINF.XML_RECEBIDO]")]
		[XmlAttribute]
		public string XmlRecebido
		{
			get
			{
				return _XmlRecebido;
			}
			set
			{
				if (_XmlRecebido != value)
				{
					ValidateProperty("XmlRecebido", value);
					RaiseDataMemberChanging("XmlRecebido");
					_XmlRecebido = value;
					RaiseDataMemberChanged("XmlRecebido");
				}
				
			}
		}

		/// <summary>
		/// Required text mapped to XML_RETORNO, handled like XmlRecebido: no length cap, edited in
		/// an EditBox, and serialized as an escaped XML attribute.
		/// </summary>
		private string _XmlRetorno;
		[RoundtripOriginal]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_EFD_REINF.XML_RETORNO")]
		[DataMember(IsRequired=true,Name="XmlRetorno", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_EFD_REINF.XML_RETORNO]")]
		[Display(Name="Xml Retorno", Description="", Order=7, AutoGenerateField=true, GroupName="" , ResourceType = null)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Editable(true)]
		public string XmlRetorno
		{
			get
			{
				return _XmlRetorno;
			}
			set
			{
				if (_XmlRetorno != value)
				{
					ValidateProperty("XmlRetorno", value);
					RaiseDataMemberChanging("XmlRetorno");
					_XmlRetorno = value;
					RaiseDataMemberChanged("XmlRetorno");
				}
				
			}
		}

		private int _TemporaryIdEfdReinf;
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Efd Reinf (Tmp)", Description="Temporary Key", Order=3, AutoGenerateField=false, GroupName="" , ResourceType = null)]
		[DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
		public int TemporaryIdEfdReinf
		{
			get
			{
				// Reading has a side effect. When the helper reports the field empty, the current
				// IdEfdReinf is copied in and kept. After that copy, later changes to IdEfdReinf
				// are not followed unless this field becomes empty again. Example: OnAfterAdd sets
				// IdEfdReinf to 12345; if this field is still empty, the next read stores and
				// returns 12345.
				if (ObjectExtension.IsNullOrEmpty(_TemporaryIdEfdReinf))
				{
					_TemporaryIdEfdReinf = _IdEfdReinf;
				}
				return _TemporaryIdEfdReinf;
			}
			set
			{
				// Unlike the data properties, this setter runs no validation and raises no
				// notifications; it only stores a differing value.
				if (_TemporaryIdEfdReinf != value)
				{
					_TemporaryIdEfdReinf = value;
				}
				
			}
		}

		#endregion
		#region EDM Support
		/// <summary>
		/// Builds the entity-to-table maps on top of the base list. It reuses an existing
		/// MID6601.MID_EFD_REINF entry or creates one, then appends seven column maps. The four
		/// lookup properties and TemporaryIdEfdReinf are deliberately absent.
		/// </summary>
		public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData entity;

			List<EdmEntityMetaData> metaDatasList = base.CreateMetaDataMaps();

			// Entries are matched only by QualifiedEntitySetName. If the base list already holds
			// this set, its PropertiesMap receives the seven maps in addition to whatever it
			// already contains.
			entity = metaDatasList.Where(e => e.QualifiedEntitySetName == "MID6601.MID_EFD_REINF").FirstOrDefault();
			if (entity == null)
			{
				// A fresh entry is typed to the MID_EFD_REINF entity and created with
				// CheckExistence false. It is added to the list before the property maps, so the
				// same object is filled in either branch.
				entity = new EdmEntityMetaData(){
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_EFD_REINF),
					QualifiedEntitySetName = "MID6601.MID_EFD_REINF"};
				metaDatasList.Add(entity);
			}
			entity.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Periodo", Target = "PERIODO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_EFD_REINF", RelationPropertyName = "MID_EFD_REINF"});
			entity.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "IdCadastro", Target = "ID_CADASTRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_EFD_REINF", RelationPropertyName = "MID_EFD_REINF"});
			entity.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "XmlRetorno", Target = "XML_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_EFD_REINF", RelationPropertyName = "MID_EFD_REINF"});
			// IdEfdReinf is the only map flagged IsKey, and it alone sets TargetKeyName (empty).
			// None of the seven maps is a foreign key, even ID_CADASTRO.
			entity.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "IdEfdReinf", Target = "ID_EFD_REINF", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_EFD_REINF", RelationPropertyName = "MID_EFD_REINF"});
			entity.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "XmlRecebido", Target = "XML_RECEBIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_EFD_REINF", RelationPropertyName = "MID_EFD_REINF"});
			entity.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "DataInclusao", Target = "DATA_INCLUSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_EFD_REINF", RelationPropertyName = "MID_EFD_REINF"});
			entity.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "TipoRegistro", Target = "TIPO_REGISTRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_EFD_REINF", RelationPropertyName = "MID_EFD_REINF"});
			return metaDatasList;
		}
		#endregion EDM Support
		#region Default Methods
        /// <summary>
        /// The key is assigned through the property, so the shared validation and change
        /// notifications run. Worked mask: if the four GUID bytes read as -5 (0xFFFFFFFB), ANDing
        /// with int.MaxValue (0x7FFFFFFF) yields 2147483643.
        /// </summary>
        public void OnAfterAdd()
        {
                // The new key is the first four bytes of a fresh GUID read as an Int32 and made
                // non-negative by masking off the sign bit. This gives a client-side key before the
                // row is saved, so the record can be told apart from other new rows. Uniqueness rests
                // only on the chance of the GUID bytes, not on any sequence.
                IdEfdReinf = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
		
		public void OnBeforeDelete()
		{
		}
		#endregion
		#region SetValue Properties
		/// <summary>
		/// Excluded from both data-contract and XML serialization, and the getter always returns
		/// null.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			get {return null;}
		}
		
		/// <summary>
		/// Display-rule holder for CnpjCpf. Like every StateRule property here, it is skipped by
		/// serialization, has no backing column, and its setter raises the plain property-changed
		/// notification instead of the data-member changing/changed pair. It also skips validation,
		/// and an equal reference raises nothing.
		/// </summary>
		private VisualStateRule _CnpjCpfStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CnpjCpfStateRule
		{
			get
			{
				return _CnpjCpfStateRule;
			}
			set
			{
				if (_CnpjCpfStateRule != value)
				{
					_CnpjCpfStateRule = value;
					RaisePropertyChanged("CnpjCpfStateRule");
				}
			}
		}
		
		/// <summary>
		/// Display rule for CodigoPfj, following the same pattern as CnpjCpfStateRule.
		/// </summary>
		private VisualStateRule _CodigoPfjStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CodigoPfjStateRule
		{
			get
			{
				return _CodigoPfjStateRule;
			}
			set
			{
				if (_CodigoPfjStateRule != value)
				{
					_CodigoPfjStateRule = value;
					RaisePropertyChanged("CodigoPfjStateRule");
				}
			}
		}
		
		/// <summary>
		/// Display rule for DataInclusao, not serialized and notified through RaisePropertyChanged
		/// only.
		/// </summary>
		private VisualStateRule _DataInclusaoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DataInclusaoStateRule
		{
			get
			{
				return _DataInclusaoStateRule;
			}
			set
			{
				if (_DataInclusaoStateRule != value)
				{
					_DataInclusaoStateRule = value;
					RaisePropertyChanged("DataInclusaoStateRule");
				}
			}
		}
		
		/// <summary>
		/// Display rule for IdCadastro, following the shared StateRule pattern.
		/// </summary>
		private VisualStateRule _IdCadastroStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule IdCadastroStateRule
		{
			get
			{
				return _IdCadastroStateRule;
			}
			set
			{
				if (_IdCadastroStateRule != value)
				{
					_IdCadastroStateRule = value;
					RaisePropertyChanged("IdCadastroStateRule");
				}
			}
		}
		
		/// <summary>
		/// Display rule for the key field IdEfdReinf; TemporaryIdEfdReinf has no matching rule.
		/// </summary>
		private VisualStateRule _IdEfdReinfStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule IdEfdReinfStateRule
		{
			get
			{
				return _IdEfdReinfStateRule;
			}
			set
			{
				if (_IdEfdReinfStateRule != value)
				{
					_IdEfdReinfStateRule = value;
					RaisePropertyChanged("IdEfdReinfStateRule");
				}
			}
		}
		
		/// <summary>
		/// Display rule for the lookup-fed IdMidPfj, following the shared StateRule pattern.
		/// </summary>
		private VisualStateRule _IdMidPfjStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule IdMidPfjStateRule
		{
			get
			{
				return _IdMidPfjStateRule;
			}
			set
			{
				if (_IdMidPfjStateRule != value)
				{
					_IdMidPfjStateRule = value;
					RaisePropertyChanged("IdMidPfjStateRule");
				}
			}
		}
		
		/// <summary>
		/// Display rule for Periodo, following the shared StateRule pattern.
		/// </summary>
		private VisualStateRule _PeriodoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule PeriodoStateRule
		{
			get
			{
				return _PeriodoStateRule;
			}
			set
			{
				if (_PeriodoStateRule != value)
				{
					_PeriodoStateRule = value;
					RaisePropertyChanged("PeriodoStateRule");
				}
			}
		}
		
		/// <summary>
		/// Display rule for RazaoSocialNomeCompleto, following the shared StateRule pattern.
		/// </summary>
		private VisualStateRule _RazaoSocialNomeCompletoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule RazaoSocialNomeCompletoStateRule
		{
			get
			{
				return _RazaoSocialNomeCompletoStateRule;
			}
			set
			{
				if (_RazaoSocialNomeCompletoStateRule != value)
				{
					_RazaoSocialNomeCompletoStateRule = value;
					RaisePropertyChanged("RazaoSocialNomeCompletoStateRule");
				}
			}
		}
		
		/// <summary>
		/// Display rule for TipoRegistro, following the shared StateRule pattern.
		/// </summary>
		private VisualStateRule _TipoRegistroStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule TipoRegistroStateRule
		{
			get
			{
				return _TipoRegistroStateRule;
			}
			set
			{
				if (_TipoRegistroStateRule != value)
				{
					_TipoRegistroStateRule = value;
					RaisePropertyChanged("TipoRegistroStateRule");
				}
			}
		}
		
		/// <summary>
		/// Display rule for XmlRecebido, following the shared StateRule pattern.
		/// </summary>
		private VisualStateRule _XmlRecebidoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule XmlRecebidoStateRule
		{
			get
			{
				return _XmlRecebidoStateRule;
			}
			set
			{
				if (_XmlRecebidoStateRule != value)
				{
					_XmlRecebidoStateRule = value;
					RaisePropertyChanged("XmlRecebidoStateRule");
				}
			}
		}
		
		/// <summary>
		/// Display rule for XmlRetorno. This closes the set of eleven rules, one for each data
		/// property, and none for TemporaryIdEfdReinf.
		/// </summary>
		private VisualStateRule _XmlRetornoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule XmlRetornoStateRule
		{
			get
			{
				return _XmlRetornoStateRule;
			}
			set
			{
				if (_XmlRetornoStateRule != value)
				{
					_XmlRetornoStateRule = value;
					RaisePropertyChanged("XmlRetornoStateRule");
				}
			}
		}
		#endregion SetValue Properties
	}
}
