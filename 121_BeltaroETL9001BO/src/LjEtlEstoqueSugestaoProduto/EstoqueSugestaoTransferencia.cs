/*
 * Defines a read-only entity for the ESTOQUE_SUGESTAO_TRANSFERENCIA table, keyed by
 * SugestaoTransferencia, with a link to its parent EstoqueSugestaoProduto. Each data property
 * setter follows the same steps: it ignores a value equal to the current one, validates the new
 * value, raises the changing notification, stores the value and then raises the changed
 * notification. CreateMetaDataMaps extends the base class's EDM map list so that each of the seven
 * data properties points at its column, with SugestaoTransferencia as the only key. The
 * association and VisualStateRule properties skip validation and raise only a plain
 * property-changed notification. The state-rule and BusinessControl properties are excluded from
 * data-contract and XML serialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.ETL9001.BO.LjEtlEstoqueSugestaoProduto;

namespace Beltaro.ETL9001.BO.LjEtlEstoqueSugestaoProduto
{
	/// <summary>
	/// The publication view is marked non-updatable and keyed on SUGESTAO_TRANSFERENCIA. The
	/// injected client-side GetIdentity snippet turns a null key into String.Empty, as the server
	/// getter below does. SubQueryInfo matches rows to the parent ESTOQUE_SUGESTAO_PRODUTO on
	/// SUGESTAO_TRANSFERENCIA.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "EstoqueSugestaoTransferencia")]
	[BeltaroPublicationView(PrimaryKeys="ESTOQUE_SUGESTAO_TRANSFERENCIA.SUGESTAO_TRANSFERENCIA", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
	[InjectClientsideCode("GetIdentity", @"
            if (_sugestaoTransferencia == null) _sugestaoTransferencia =  String.Empty;")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From ESTOQUE_SUGESTAO_TRANSFERENCIA as #Alias#  where #Alias#.SUGESTAO_TRANSFERENCIA == #ParentAlias#.SUGESTAO_TRANSFERENCIA];EdmEntityName[ESTOQUE_SUGESTAO_TRANSFERENCIA];EdmParentEntityName[ESTOQUE_SUGESTAO_PRODUTO];IsIQueryable[true]")]
	public class EstoqueSugestaoTransferencia : Entity 
	{	
		
		/// <summary>
		/// Nullable because the metadata declares IsNull[true], so a row may have no deadline; null
		/// compares equal to null in the setter.
		/// </summary>
		private Nullable<DateTime> _DataLimiteEfetivacao;
		private String _DescSugestao;
		/// <summary>
		/// Not nullable, so a new instance holds DateTime.MinValue until Emissao is assigned, even
		/// though BeltaroRequired marks it as mandatory.
		/// </summary>
		private DateTime _Emissao;
		private String _Obs;
		private String _Responsavel;
		private String _StatusSugestao;
		/// <summary>
		/// Backing field for the key; it can be null on a new instance, but the getter replaces
		/// null or empty with string.Empty the first time it is read.
		/// </summary>
		private String _SugestaoTransferencia;
		
		
		/// <summary>
		/// Reference to the parent suggestion record; it is set only through the
		/// EstoqueSugestaoProduto property, which does no validation.
		/// </summary>
		private EstoqueSugestaoProduto _EstoqueSugestaoProduto;
		
		/// <summary>
		/// Per-field visual state rules; the matching properties are ignored by data-contract and
		/// XML serialization, so these values do not travel with the entity.
		/// </summary>
		private VisualStateRule _DataLimiteEfetivacaoStateRule;
		private VisualStateRule _DescSugestaoStateRule;
		private VisualStateRule _EmissaoStateRule;
		private VisualStateRule _ObsStateRule;
		private VisualStateRule _ResponsavelStateRule;
		private VisualStateRule _StatusSugestaoStateRule;
		private VisualStateRule _SugestaoTransferenciaStateRule;
		
		[EditableAttribute(true)]
        [XmlAttribute]
        [DataMemberAttribute(Name="DataLimiteEfetivacao", EmitDefaultValue = true)]
        [Display(Name = "Data Limite Efetivacao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_TRANSFERENCIA.DATA_LIMITE_EFETIVACAO]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_TRANSFERENCIA.DATA_LIMITE_EFETIVACAO")]
		public Nullable<DateTime> DataLimiteEfetivacao
		{
			get
			{
				return this._DataLimiteEfetivacao;
			}
			set
			{
				// The equality guard means assigning the current value, including null over null,
				// triggers no validation and no notifications. Validation runs before the changing
				// notification and the assignment, so the old value is still stored while
				// ValidateProperty handles the new one.
				if ((this._DataLimiteEfetivacao != value))
				{
					this.ValidateProperty("DataLimiteEfetivacao", value);
					this.RaiseDataMemberChanging("DataLimiteEfetivacao");
					this._DataLimiteEfetivacao = value;
					this.RaiseDataMemberChanged("DataLimiteEfetivacao");
				}
			}
		}
		
		/// <summary>
		/// The 40-character limit matches Precision[40:0] in the metadata; IsRequired plus
		/// BeltaroRequired make the description mandatory.
		/// </summary>
		[BeltaroStringLength(40)]
		[DataMemberAttribute(IsRequired = true, Name="DescSugestao", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Desc Sugestao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginalAttribute]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_TRANSFERENCIA.DESC_SUGESTAO]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_TRANSFERENCIA.DESC_SUGESTAO")]
		public String DescSugestao
		{
			get
			{
				return this._DescSugestao;
			}
			set
			{
				// String inequality compares contents, so assigning a different instance with the
				// same text is a no-op.
				if ((this._DescSugestao != value))
				{
					this.ValidateProperty("DescSugestao", value);
					this.RaiseDataMemberChanging("DescSugestao");
					this._DescSugestao = value;
					this.RaiseDataMemberChanged("DescSugestao");
				}
			}
		}
		
		[EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name="Emissao", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_TRANSFERENCIA.EMISSAO")]
        [Display(Name = "Emissao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginalAttribute]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_TRANSFERENCIA.EMISSAO]")]
		public DateTime Emissao
		{
			get
			{
				return this._Emissao;
			}
			set
			{
				// DateTime equality compares ticks only, so a value that differs from the current
				// one only in Kind counts as unchanged and is not stored.
				if ((this._Emissao != value))
				{
					this.ValidateProperty("Emissao", value);
					this.RaiseDataMemberChanging("Emissao");
					this._Emissao = value;
					this.RaiseDataMemberChanged("Emissao");
				}
			}
		}
		
		/// <summary>
		/// Obs has no length attribute and Precision[0:0], and it uses an EditBox control, so it is
		/// the free-text field. Display order jumps from 3 to 5 here.
		/// </summary>
		[DataMemberAttribute(Name="Obs", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_TRANSFERENCIA.OBS")]
		[XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Obs", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_TRANSFERENCIA.OBS]")]
		public String Obs
		{
			get
			{
				return this._Obs;
			}
			set
			{
				if ((this._Obs != value))
				{
					this.ValidateProperty("Obs", value);
					this.RaiseDataMemberChanging("Obs");
					this._Obs = value;
					this.RaiseDataMemberChanged("Obs");
				}
			}
		}
		
		/// <summary>
		/// Optional responsible-person text, limited to 25 characters (Precision[25:0]); null is
		/// accepted because no required attribute is applied.
		/// </summary>
		[BeltaroStringLength(25)]
		[DataMemberAttribute(Name="Responsavel", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Responsavel", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_TRANSFERENCIA.RESPONSAVEL]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_TRANSFERENCIA.RESPONSAVEL")]
		public String Responsavel
		{
			get
			{
				return this._Responsavel;
			}
			set
			{
				if ((this._Responsavel != value))
				{
					this.ValidateProperty("Responsavel", value);
					this.RaiseDataMemberChanging("Responsavel");
					this._Responsavel = value;
					this.RaiseDataMemberChanged("Responsavel");
				}
			}
		}
		
		/// <summary>
		/// Required status code limited to one character by both BeltaroStringLength(1) and
		/// Precision[1:0].
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name="StatusSugestao", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Status Sugestao", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginalAttribute]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(1)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_TRANSFERENCIA.STATUS_SUGESTAO]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_TRANSFERENCIA.STATUS_SUGESTAO")]
		public String StatusSugestao
		{
			get
			{
				return this._StatusSugestao;
			}
			set
			{
				if ((this._StatusSugestao != value))
				{
					this.ValidateProperty("StatusSugestao", value);
					this.RaiseDataMemberChanging("StatusSugestao");
					this._StatusSugestao = value;
					this.RaiseDataMemberChanged("StatusSugestao");
				}
			}
		}
		
		/// <summary>
		/// Primary key ([Key], IsKey in CreateMetaDataMaps), limited to 5 characters, and also the
		/// column the parent association joins on.
		/// </summary>
		[XmlAttribute]
		[DataMemberAttribute(IsRequired = true, Name="SugestaoTransferencia", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Display(Name = "Sugestao Transferencia", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [Key()]
        [RoundtripOriginalAttribute]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(5)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_TRANSFERENCIA.SUGESTAO_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_TRANSFERENCIA.SUGESTAO_TRANSFERENCIA")]
		public String SugestaoTransferencia
		{
			get
			{
				// The getter writes string.Empty into the field without raising any notification.
				// The setter still compares against the raw field, so on a fresh instance,
				// assigning "" before any read goes from null to "" and fires validation and both
				// events. After one read the field is already "", and the same assignment does
				// nothing.
				if (ObjectExtension.IsNullOrEmpty((object)_SugestaoTransferencia))
				{
					_SugestaoTransferencia = string.Empty;
				}
				return this._SugestaoTransferencia;
			}
			set
			{
				if ((this._SugestaoTransferencia != value))
				{
					this.ValidateProperty("SugestaoTransferencia", value);
					this.RaiseDataMemberChanging("SugestaoTransferencia");
					this._SugestaoTransferencia = value;
					this.RaiseDataMemberChanged("SugestaoTransferencia");
				}
			}
		}
		
		
    	/// <summary>
    	/// The association pairs this entity's SugestaoTransferencia with the same-named property
    	/// on EstoqueSugestaoProduto and marks it as the foreign-key side; Include asks the domain
    	/// service to send the related entity along with this one.
    	/// </summary>
    	[DataMemberAttribute(Name="EstoqueSugestaoProduto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Include]
        [Association("FK_EstoqueSugestaoProduto_EstoqueSugestaoTransferencia", "SugestaoTransferencia", "SugestaoTransferencia", IsForeignKey=true)]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        public EstoqueSugestaoProduto EstoqueSugestaoProduto
        {
            get
            {
                return this._EstoqueSugestaoProduto;
            }
            set
            {
                // Assigning the association does not validate.
                if ((this._EstoqueSugestaoProduto != value))
                {
                    this._EstoqueSugestaoProduto = value;
                    // Only RaisePropertyChanged is used, unlike the data members, so no changing
                    // notification is raised for the association.
                    this.RaisePropertyChanged("EstoqueSugestaoProduto");
                }
            }
		}
		
		/// <summary>
		/// Builds on the base list: it finds the entry for POS9531.ESTOQUE_SUGESTAO_TRANSFERENCIA,
		/// or creates it with CheckExistence false, and then appends one property map for each data
		/// property. For example, Source "DescSugestao" maps to column DESC_SUGESTAO.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{			
		    List<EdmEntityMetaData> table = base.CreateMetaDataMaps();
			
			// FirstOrDefault returns the first map for this entity set, or null when the base list
			// has none, which the next branch handles.
			EdmEntityMetaData edmMap = table.Where(e => (e.QualifiedEntitySetName == "POS9531.ESTOQUE_SUGESTAO_TRANSFERENCIA")).FirstOrDefault();
			if (edmMap == null)
			{
				// The new entry is bound to the ESTOQUE_SUGESTAO_TRANSFERENCIA EDM type and added
				// to the list, so the property maps below always attach to an entry that is in the
				// returned list.
				edmMap = new EdmEntityMetaData() {CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9531.EDM.ESTOQUE_SUGESTAO_TRANSFERENCIA), QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_TRANSFERENCIA"};
				table.Add(edmMap);
			}
			// These entries are appended to PropertiesMap on each call, without checking what the
			// list already contains.
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Obs", Target = "OBS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_TRANSFERENCIA", RelationPropertyName="ESTOQUE_SUGESTAO_TRANSFERENCIA"});
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Emissao", Target = "EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_TRANSFERENCIA", RelationPropertyName="ESTOQUE_SUGESTAO_TRANSFERENCIA"});
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Responsavel", Target = "RESPONSAVEL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_TRANSFERENCIA", RelationPropertyName="ESTOQUE_SUGESTAO_TRANSFERENCIA"});
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "DescSugestao", Target = "DESC_SUGESTAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_TRANSFERENCIA", RelationPropertyName="ESTOQUE_SUGESTAO_TRANSFERENCIA"});
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "StatusSugestao", Target = "STATUS_SUGESTAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_TRANSFERENCIA", RelationPropertyName="ESTOQUE_SUGESTAO_TRANSFERENCIA"});
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "DataLimiteEfetivacao", Target = "DATA_LIMITE_EFETIVACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_TRANSFERENCIA", RelationPropertyName="ESTOQUE_SUGESTAO_TRANSFERENCIA"});
			// Only the key mapping sets IsKey true and supplies a TargetKeyName, which is empty
			// here.
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "SugestaoTransferencia", Target = "SUGESTAO_TRANSFERENCIA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_TRANSFERENCIA", RelationPropertyName="ESTOQUE_SUGESTAO_TRANSFERENCIA"});
			return table;
		}
		
		public void OnAfterAdd()
		{
		}
		public void OnBeforeDelete()
		{
		}
		
        /// <summary>
        /// Returns null for every instance, and it is excluded from serialization, so any caller
        /// that reads it must handle a null context.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get
            {
				return null;			
            }
        }
		
		/// <summary>
		/// Each state-rule setter skips validation and the changing notification; it raises
		/// PropertyChanged only when != reports a different rule.
		/// </summary>
		[XmlIgnore]
    	[IgnoreDataMember]
        public VisualStateRule DataLimiteEfetivacaoStateRule
        {
            get
            {
                return this._DataLimiteEfetivacaoStateRule;
            }
            set
            {
                if ((this._DataLimiteEfetivacaoStateRule != value))
                {
                    this._DataLimiteEfetivacaoStateRule = value;
                    this.RaisePropertyChanged("DataLimiteEfetivacaoStateRule");
                }
            }
		}
		
		[XmlIgnore]
    	[IgnoreDataMember]
        public VisualStateRule DescSugestaoStateRule
        {
            get
            {
                return this._DescSugestaoStateRule;
            }
            set
            {
                if ((this._DescSugestaoStateRule != value))
                {
                    this._DescSugestaoStateRule = value;
                    this.RaisePropertyChanged("DescSugestaoStateRule");
                }
            }
		}
		
		[XmlIgnore]
    	[IgnoreDataMember]
        public VisualStateRule EmissaoStateRule
        {
            get
            {
                return this._EmissaoStateRule;
            }
            set
            {
                if ((this._EmissaoStateRule != value))
                {
                    this._EmissaoStateRule = value;
                    this.RaisePropertyChanged("EmissaoStateRule");
                }
            }
		}
		
		[XmlIgnore]
    	[IgnoreDataMember]
        public VisualStateRule ObsStateRule
        {
            get
            {
                return this._ObsStateRule;
            }
            set
            {
                if ((this._ObsStateRule != value))
                {
                    this._ObsStateRule = value;
                    this.RaisePropertyChanged("ObsStateRule");
                }
            }
		}
		
		[XmlIgnore]
    	[IgnoreDataMember]
        public VisualStateRule ResponsavelStateRule
        {
            get
            {
                return this._ResponsavelStateRule;
            }
            set
            {
                if ((this._ResponsavelStateRule != value))
                {
                    this._ResponsavelStateRule = value;
                    this.RaisePropertyChanged("ResponsavelStateRule");
                }
            }
		}
		
		[XmlIgnore]
    	[IgnoreDataMember]
        public VisualStateRule StatusSugestaoStateRule
        {
            get
            {
                return this._StatusSugestaoStateRule;
            }
            set
            {
                if ((this._StatusSugestaoStateRule != value))
                {
                    this._StatusSugestaoStateRule = value;
                    this.RaisePropertyChanged("StatusSugestaoStateRule");
                }
            }
		}
		
		[XmlIgnore]
    	[IgnoreDataMember]
        public VisualStateRule SugestaoTransferenciaStateRule
        {
            get
            {
                return this._SugestaoTransferenciaStateRule;
            }
            set
            {
                if ((this._SugestaoTransferenciaStateRule != value))
                {
                    this._SugestaoTransferenciaStateRule = value;
                    this.RaisePropertyChanged("SugestaoTransferenciaStateRule");
                }
            }
		}
		
		/// <summary>
		/// All fields keep their defaults: the strings and state rules are null, Emissao is
		/// DateTime.MinValue, and the key reads as an empty string through its getter.
		/// </summary>
		public EstoqueSugestaoTransferencia()
		{
		}
	}
}
