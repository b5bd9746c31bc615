/*
 * Defines the PropriedadeValida entity, which has a two-part string key (PropriedadePk plus
 * ValorPropriedade), three optional dates and a link to its parent Propriedade, and a provider
 * that hands out one fixed domain service. Each data setter does nothing when the new value equals
 * the current one; otherwise it validates the incoming value, raises the changing notification,
 * stores the value and raises the changed notification, in that order. CreateMetaDataMaps takes
 * the base class's mapping list and adds this type's property-to-column mappings for the
 * PROPRIEDADE_VALIDA entity set. The visual state rule properties only notify on change and are
 * kept out of data-contract and XML serialization.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlPropriedade
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Objects.DataClasses;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Tools;
	using Beltaro.Data;

	/// <summary>
	/// The 'PropriedadeValida' entity class.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = false, Name="PropriedadeValida")]
	[global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From PROPRIEDADE_VALIDA as #Alias#  where #Alias#.PROPRIEDADE_PK == #ParentAlias#.PROPRIEDADE_PK];EdmEntityName[PROPRIEDADE_VALIDA];EdmParentEntityName[PROPRIEDADE];IsIQueryable[true]")]
    [global::Beltaro.Tools.BeltaroPublicationViewAttribute( PrimaryKeys = "PROPRIEDADE_VALIDA.PROPRIEDADE_PK,PROPRIEDADE_VALIDA.VALOR_PROPRIEDADE" , IsUpdatable = false , EdmName = "Beltaro.POS9531.EDM.POS9531")]
	[Beltaro.Tools.InjectClientsideCode("GetIdentity", @"
            if (_propriedadePk == null) _propriedadePk =  String.Empty;
            if (_valorPropriedade == null) _valorPropriedade =  String.Empty;")]
    public class PropriedadeValida : global::Beltaro.Data.Entity
    {
		#region Properties

		/// <summary>
		/// Backing field for DataAtivacao; a null value means no date is set, and the attributes
		/// declare the column as nullable and shown in date format.
		/// </summary>
		private System.Nullable<System.DateTime> _DataAtivacao;
		/// <summary>
		/// The 'DataAtivacao' property value.
		/// </summary>
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute( Name=@"Data Ativacao" , Description="" , Order=1 , AutoGenerateField=true , GroupName="" , ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE_VALIDA.DATA_ATIVACAO]")]
		[BeltaroPublicationField(EdmKey = "PROPRIEDADE_VALIDA.DATA_ATIVACAO", IsSuggestion = false, LookUpInfo = "")]
		[DataMember(Name = "DataAtivacao", EmitDefaultValue = true)]
		public System.Nullable<System.DateTime> DataAtivacao
		{
			get
			{
				return this._DataAtivacao;
			}
			set 
			{
				// Nullable inequality compares both HasValue and the date, so assigning null over
				// null, or the same date twice, skips validation and raises no events.
				if (this._DataAtivacao != value)
				{
					// Validation sees the incoming value while the field still holds the old one,
					// and the changing notification is also raised before the write, so listeners
					// at that point still read the previous date.
					this.ValidateProperty("DataAtivacao", value);
					this.RaiseDataMemberChanging("DataAtivacao");
					this._DataAtivacao = value;
					this.RaiseDataMemberChanged("DataAtivacao");
				}
			}
		}
		
		/// <summary>
		/// Backing field for DataDesativacao, optional like the activation date and handled by the
		/// same setter pattern.
		/// </summary>
		private System.Nullable<System.DateTime> _DataDesativacao;
		/// <summary>
		/// The 'DataDesativacao' property value.
		/// </summary>
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute( Name=@"Data Desativacao" , Description="" , Order=2 , AutoGenerateField=true , GroupName="" , ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE_VALIDA.DATA_DESATIVACAO]")]
		[BeltaroPublicationField(EdmKey = "PROPRIEDADE_VALIDA.DATA_DESATIVACAO", IsSuggestion = false, LookUpInfo = "")]
		[DataMember(Name = "DataDesativacao", EmitDefaultValue = true)]
		public System.Nullable<System.DateTime> DataDesativacao
		{
			get
			{
				return this._DataDesativacao;
			}
			set 
			{
				// Same guard as DataAtivacao: an equal value, including null over null, leaves the
				// entity untouched and raises nothing.
				if (this._DataDesativacao != value)
				{
					this.ValidateProperty("DataDesativacao", value);
					this.RaiseDataMemberChanging("DataDesativacao");
					this._DataDesativacao = value;
					this.RaiseDataMemberChanged("DataDesativacao");
				}
			}
		}
		
		/// <summary>
		/// Backing field for DataParaTransferencia, an optional date with the same validate,
		/// changing, assign, changed sequence.
		/// </summary>
		private System.Nullable<System.DateTime> _DataParaTransferencia;
		/// <summary>
		/// The 'DataParaTransferencia' property value.
		/// </summary>
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute( Name=@"Data Para Transferencia" , Description="" , Order=3 , AutoGenerateField=true , GroupName="" , ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE_VALIDA.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(EdmKey = "PROPRIEDADE_VALIDA.DATA_PARA_TRANSFERENCIA", IsSuggestion = false, LookUpInfo = "")]
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		public System.Nullable<System.DateTime> DataParaTransferencia
		{
			get
			{
				return this._DataParaTransferencia;
			}
			set 
			{
				// An unchanged value returns early, so no validation or notifications run for
				// repeated assignments.
				if (this._DataParaTransferencia != value)
				{
					this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		
		/// <summary>
		/// First part of the composite key; the field can hold null until the getter or the
		/// client-side GetIdentity snippet replaces it with String.Empty.
		/// </summary>
		private string _PropriedadePk;
		/// <summary>
		/// The 'PropriedadePk' property value.
		/// </summary>
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute( Name=@"Propriedade Pk" , Description="" , Order=4 , AutoGenerateField=true , GroupName="" , ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE_VALIDA.PROPRIEDADE_PK]")]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, Name = "PropriedadePk", EmitDefaultValue = true)]
        [BeltaroPublicationField(EdmKey = "PROPRIEDADE_VALIDA.PROPRIEDADE_PK", IsSuggestion = false, LookUpInfo = "")]
		public string PropriedadePk
		{
			get
			{
				// When the check holds, the getter overwrites the field with String.Empty before
				// returning it. No changing or changed event is raised for this write, so reading
				// the key does not mark the entity as modified.
				if(this._PropriedadePk.IsNullOrEmpty())
				{
					this._PropriedadePk = string.Empty;
				}
				return this._PropriedadePk;
			}
			set 
			{
				// String inequality compares by value, and null differs from the empty string. If
				// the field is null and "" is assigned, validation and both events still run;
				// assigning null over null does nothing.
				if (this._PropriedadePk != value)
				{
					// Runs on the new value before the key field changes, so the required and key
					// rules attached to this property are checked against what is about to be
					// stored.
					this.ValidateProperty("PropriedadePk", value);
					this.RaiseDataMemberChanging("PropriedadePk");
					this._PropriedadePk = value;
					this.RaiseDataMemberChanged("PropriedadePk");
				}
			}
		}
		
		/// <summary>
		/// Second part of the composite key; its attributes declare it required with a string
		/// length limit of 70, and its null field is normalized the same way as PropriedadePk.
		/// </summary>
		private string _ValorPropriedade;
		/// <summary>
		/// The 'ValorPropriedade' property value.
		/// </summary>
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute( Name=@"Valor Propriedade" , Description="" , Order=5 , AutoGenerateField=true , GroupName="" , ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[FunctionalPoint("Precision[70:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE_VALIDA.VALOR_PROPRIEDADE]")]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(70)]
		[DataMember(IsRequired = true, Name = "ValorPropriedade", EmitDefaultValue = true)]
        [BeltaroPublicationField(EdmKey = "PROPRIEDADE_VALIDA.VALOR_PROPRIEDADE", IsSuggestion = false, LookUpInfo = "")]
		public string ValorPropriedade
		{
			get
			{
				// Same read-time normalization as PropriedadePk: the field is replaced with
				// String.Empty without any change notification.
				if(this._ValorPropriedade.IsNullOrEmpty())
				{
					this._ValorPropriedade = string.Empty;
				}
				return this._ValorPropriedade;
			}
			set 
			{
				// Only a different string goes through validation and notification; for example,
				// changing "" to null still counts as a change.
				if (this._ValorPropriedade != value)
				{
					this.ValidateProperty("ValorPropriedade", value);
					this.RaiseDataMemberChanging("ValorPropriedade");
					this._ValorPropriedade = value;
					this.RaiseDataMemberChanged("ValorPropriedade");
				}
			}
		}
		#endregion
		#region Extended Properties
		
		/// <summary>
		/// Parent entity reference, joined on PropriedadePk on both sides by the association
		/// attribute, and marked Include so it can travel with this entity.
		/// </summary>
		private Propriedade _Propriedade;
		/// <summary>
		/// The 'Propriedade' property value.
		/// </summary>
		[XmlAttribute()]
        [XmlIgnore()]
		[SoapIgnore()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		[Include()]
		[Association("FK_Propriedade_PropriedadeValida", "PropriedadePk", "PropriedadePk", IsForeignKey = true)]
		[DataMember(Name = "Propriedade", EmitDefaultValue = true)]
		public Propriedade Propriedade
		{
			get
			{
				return this._Propriedade;
			}
			set
			{
				// Unlike the data properties, this setter skips ValidateProperty and the changing
				// event and raises only a plain property-changed notification when a different
				// parent is assigned.
				if ((this._Propriedade != value))
				{
					// Assigning the parent does not copy its key into PropriedadePk; the two are
					// kept in step only through the association metadata.
					this._Propriedade = value;
					this.RaisePropertyChanged("Propriedade");
				}
			}
		}
		#endregion
		#region Metadata

        /// <summary>
        /// Creates a list of mapping configuration for each EDM entity associated with this type and its properties.
        /// </summary>
        /// <returns>A mapping configuration list instance.</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's list so that mappings it contributes are kept; this
            // override only appends to it.
            List<EdmEntityMetaData> metadataMap = base.CreateMetaDataMaps();
            
            // Looks for an existing entry by qualified entity set name, so if the base list
            // already has one for PROPRIEDADE_VALIDA, the property mappings are added to it rather
            // than to a second entry.
            var edmMap = metadataMap.Where((EdmEntityMetaData e) => e.QualifiedEntitySetName == "POS9531.PROPRIEDADE_VALIDA").FirstOrDefault();

            // With no existing entry, a new one is built for the PROPRIEDADE_VALIDA EDM type with
            // CheckExistence off and added to the list before its property mappings are filled in.
            if (edmMap == null)
            {
                edmMap = 
                    new EdmEntityMetaData()
                    {
                        CheckExistence = false,
                        EdmEntityType = typeof(Beltaro.POS9531.EDM.PROPRIEDADE_VALIDA),
                        QualifiedEntitySetName = @"POS9531.PROPRIEDADE_VALIDA",
                    };
                metadataMap.Add(edmMap);
            }
            // The five Adds map each data property to its column. Only PropriedadePk and
            // ValorPropriedade are flagged IsKey, which matches the two KeyAttribute properties
            // and the PrimaryKeys list in the class attributes. The Adds are unconditional: a
            // mapping with the same Source already in a reused entry is not detected.
            edmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"DataAtivacao", Target = @"DATA_ATIVACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PROPRIEDADE_VALIDA", RelationPropertyName = "PROPRIEDADE_VALIDA" });
            // Key mapping for the first key part; TargetKeyName is set explicitly to an empty
            // string only on the two key mappings.
            edmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"PropriedadePk", Target = @"PROPRIEDADE_PK", TargetKeyName="", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PROPRIEDADE_VALIDA", RelationPropertyName = "PROPRIEDADE_VALIDA" });
            edmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"DataDesativacao", Target = @"DATA_DESATIVACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PROPRIEDADE_VALIDA", RelationPropertyName = "PROPRIEDADE_VALIDA" });
            // Key mapping for the second key part, completing the composite key used to identify a
            // row.
            edmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"ValorPropriedade", Target = @"VALOR_PROPRIEDADE", TargetKeyName="", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PROPRIEDADE_VALIDA", RelationPropertyName = "PROPRIEDADE_VALIDA" });
            edmMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"DataParaTransferencia", Target = @"DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PROPRIEDADE_VALIDA", RelationPropertyName = "PROPRIEDADE_VALIDA" });
           // Returns the same list object received from the base call, now holding this type's
           // entry and mappings.
           return metadataMap;
        }
		#endregion
		#region Event Handlers

        /// <summary>
        /// Event raised after added on server-side.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Event raised before being removed on server-side.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

		#endregion
		#region Extensibility Method Definitions
		#endregion

		#region Business Context Control
		/// <summary>
		/// Gets the Business Context control associated with this instance.
		/// Returns default vale of null when the Business Context is not informed.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				// No business context is ever supplied here; callers always get null and must
				// handle that.
				return null;
			}
		}
		#endregion

		#region VisualStateRules

        /// <summary>
        /// Optional UI state rule for DataAtivacao; it is excluded from data-contract and XML
        /// serialization, so a serialized copy of the entity does not carry it.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DataAtivacaoStateRule;
		/// <summary>
		/// Gets or sets the DataAtivacaoStateRule for this instance.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DataAtivacaoStateRule
		{
			get
			{
				return this._DataAtivacaoStateRule;
			}
			set
			{
				// Notifies only when a different rule object is assigned; re-assigning the current
				// rule raises nothing.
				if (this._DataAtivacaoStateRule != value)
				{
					this._DataAtivacaoStateRule = value;
					this.RaisePropertyChanged("DataAtivacaoStateRule");
				}
			}
		}

        /// <summary>
        /// State rule for DataDesativacao, kept out of data-contract and XML serialization like the
        /// other rules.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DataDesativacaoStateRule;
		/// <summary>
		/// Gets or sets the DataDesativacaoStateRule for this instance.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DataDesativacaoStateRule
		{
			get
			{
				return this._DataDesativacaoStateRule;
			}
			set
			{
				// A different rule object triggers one property-changed notification named after
				// this property.
				if (this._DataDesativacaoStateRule != value)
				{
					this._DataDesativacaoStateRule = value;
					this.RaisePropertyChanged("DataDesativacaoStateRule");
				}
			}
		}

        /// <summary>
        /// State rule for DataParaTransferencia, with the same change-only notification pattern.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
		/// <summary>
		/// Gets or sets the DataParaTransferenciaStateRule for this instance.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return this._DataParaTransferenciaStateRule;
			}
			set
			{
				if (this._DataParaTransferenciaStateRule != value)
				{
					this._DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}

        /// <summary>
        /// State rule for the PropriedadePk key field; it is separate from the key's validation
        /// attributes and does not affect them.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _PropriedadePkStateRule;
		/// <summary>
		/// Gets or sets the PropriedadePkStateRule for this instance.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule PropriedadePkStateRule
		{
			get
			{
				return this._PropriedadePkStateRule;
			}
			set
			{
				if (this._PropriedadePkStateRule != value)
				{
					this._PropriedadePkStateRule = value;
					this.RaisePropertyChanged("PropriedadePkStateRule");
				}
			}
		}

        /// <summary>
        /// State rule for ValorPropriedade, the second key part.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _ValorPropriedadeStateRule;
		/// <summary>
		/// Gets or sets the ValorPropriedadeStateRule for this instance.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule ValorPropriedadeStateRule
		{
			get
			{
				return this._ValorPropriedadeStateRule;
			}
			set
			{
				// Assigning the same rule again leaves the field unchanged and raises no event.
				if (this._ValorPropriedadeStateRule != value)
				{
					this._ValorPropriedadeStateRule = value;
					this.RaisePropertyChanged("ValorPropriedadeStateRule");
				}
			}
		}
		#endregion
    }

    /// <summary>
    /// Responsible to provide the domain service instance to Beltaro.Data.
    /// </summary>
    public class LjEtlPropriedadeServiceProvider : IServiceProvider
    {
        /// <summary>
        /// Domain service instance.
        /// </summary>
        private Beltaro.ETL9001.BO.LjEtlPropriedade.LjEtlPropriedadeDomainService instance;

        /// <summary>
        /// Builds a new LjEtlPropriedadeServiceProvider instance.
        /// </summary>
        /// <param name="serviceInstance">Domain service instance.</param>
        public LjEtlPropriedadeServiceProvider(Beltaro.ETL9001.BO.LjEtlPropriedade.LjEtlPropriedadeDomainService serviceInstance)
        {
            // Stores the domain service as given, without checking it; a null argument makes
            // GetService return null.
            this.instance = serviceInstance;
        }

        /// <summary>
        /// Returns the service instance.
        /// </summary>
        /// <param name="serviceType">Service type to provide.</param>
        /// <returns>Instance object.</returns>
        public object GetService(Type serviceType)
        {
            // The serviceType argument is ignored, so every request, whatever type it names, gets
            // the same domain service instance passed to the constructor.
            return this.instance;
        }
    }
}
#pragma warning restore 1591
