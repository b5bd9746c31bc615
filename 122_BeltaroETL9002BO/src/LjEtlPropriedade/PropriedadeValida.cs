/*
 * Holds one PROPRIEDADE_VALIDA row: a two-part key (PropriedadePk plus ValorPropriedade), three
 * nullable dates and a link to a parent Propriedade. Each data property's setter acts only when
 * the value actually changes. It then validates, raises the changing event, stores the value and
 * raises the changed event, in that order. The two key getters turn a null backing string into an
 * empty one on read. CreateMetaDataMaps extends the base class's list with a map from each data
 * property to its POS9522 column, flagging the same two key columns that the class attribute
 * lists. The VisualStateRule properties hold per-field display state that stays out of
 * serialization and raises only a plain property-change notice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9522.EDM;

namespace Beltaro.ETL9002.BO.LjEtlPropriedade
{
    /// <summary>
    /// The publication view names the two key columns that CreateMetaDataMaps later marks with
    /// IsKey, and it sets IsUpdatable to false. The SubQueryInfo template ties each row to its
    /// parent PROPRIEDADE through PROPRIEDADE_PK.
    /// </summary>
    [global::System.Serializable]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From PROPRIEDADE_VALIDA as #Alias#  where #Alias#.PROPRIEDADE_PK == #ParentAlias#.PROPRIEDADE_PK];EdmEntityName[PROPRIEDADE_VALIDA];EdmParentEntityName[PROPRIEDADE];IsIQueryable[true]")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "PropriedadeValida")]
    [global::Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys = "PROPRIEDADE_VALIDA.PROPRIEDADE_PK,PROPRIEDADE_VALIDA.VALOR_PROPRIEDADE", IsUpdatable = false, EdmName = "Beltaro.POS9522.EDM.POS9522")]
	[Beltaro.Tools.InjectClientsideCodeAttribute ("GetIdentity", @"
            if (_propriedadePk == null) _propriedadePk =  String.Empty;
            if (_valorPropriedade == null) _valorPropriedade =  String.Empty;")]
    public class PropriedadeValida: Beltaro.Data.Entity
    {
        /// <summary>
        /// A null date means no date is set. Each of the three date columns is declared
        /// IsNull[true] in its FunctionalPoint.
        /// </summary>
        private DateTime? _DataAtivacao;
        private DateTime? _DataDesativacao;
        private DateTime? _DataParaTransferencia;
        /// <summary>
        /// The two key strings start out null. Their getters replace null with an empty string the
        /// first time they are read.
        /// </summary>
        private String _PropriedadePk;
        private String _ValorPropriedade;
        /// <summary>
        /// The parent entity reference. It is set only through the Propriedade property and has no
        /// entry in CreateMetaDataMaps.
        /// </summary>
        private Propriedade _Propriedade;
		/// <summary>
		/// Per-field display state, one rule per data property. It is never serialized and is not
		/// part of the row's data.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _DataAtivacaoStateRule;
		private Beltaro.Tools.VisualStateRule _DataDesativacaoStateRule;
		private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
		private Beltaro.Tools.VisualStateRule _PropriedadePkStateRule;
		private Beltaro.Tools.VisualStateRule _ValorPropriedadeStateRule;

        /// <summary>
        /// Leaves every field at its default: dates null, key strings null (read back as empty) and
        /// the parent null.
        /// </summary>
        public PropriedadeValida()
        {
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "DataAtivacao", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PROPRIEDADE_VALIDA.DATA_ATIVACAO")]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "Data Ativacao", Description = "", Order = 1, AutoGenerateField = true, ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE_VALIDA.DATA_ATIVACAO]")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public global::System.DateTime? DataAtivacao
        {
            get
            {
                return this._DataAtivacao;
            }
            set
            {
                // Nullable comparison treats two nulls as equal, so assigning null over null does
                // nothing and raises no events.
                if (this._DataAtivacao != value)
                {
                    // Validation runs before any event fires. If ValidateProperty throws, the
                    // field keeps its old value and neither changing nor changed is raised.
                    ValidateProperty("DataAtivacao", value);
					this.RaiseDataMemberChanging("DataAtivacao");
                    this._DataAtivacao = value;
					this.RaiseDataMemberChanged("DataAtivacao");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "DataDesativacao", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PROPRIEDADE_VALIDA.DATA_DESATIVACAO")]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "Data Desativacao", Description = "", Order = 2, AutoGenerateField = true, ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE_VALIDA.DATA_DESATIVACAO]")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public global::System.DateTime? DataDesativacao
        {
            get
            {
                return this._DataDesativacao;
            }
            set
            {
                // Same change-only pattern as DataAtivacao: an equal value, including null over
                // null, leaves the field and events untouched.
                if (this._DataDesativacao != value)
                {
                    ValidateProperty("DataDesativacao", value);
					this.RaiseDataMemberChanging("DataDesativacao");
                    this._DataDesativacao = value;
					this.RaiseDataMemberChanged("DataDesativacao");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PROPRIEDADE_VALIDA.DATA_PARA_TRANSFERENCIA")]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "Data Para Transferencia", Description = "", Order = 3, AutoGenerateField = true, ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE_VALIDA.DATA_PARA_TRANSFERENCIA]")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public global::System.DateTime? DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // As with the other dates: validate, announce changing, assign, announce changed,
                // and only when the value differs.
                if (this._DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// This property is the first half of the composite key and also the foreign key named in
        /// the Propriedade association.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "PropriedadePk", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PROPRIEDADE_VALIDA.PROPRIEDADE_PK")]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Key()]
        [global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [global::System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "Propriedade Pk", Description = "", Order = 4, AutoGenerateField = true, ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE_VALIDA.PROPRIEDADE_PK]")]
        public global::System.String PropriedadePk
        {
            get
            {
                // Reading has a side effect: a null field is overwritten with string.Empty, and no
                // change events are raised. Example: on a new entity, the first read returns ""
                // and leaves the field as "".
                if (_PropriedadePk.IsNullOrEmpty())
                {
                    _PropriedadePk = string.Empty;
                }
                return this._PropriedadePk;
            }
            set
            {
                // String != compares by value, so the result depends on whether a read came first.
                // Before any read the field is null, so assigning "" counts as a change and runs
                // validation and both events. After a read the field is already "", so the same
                // assignment does nothing.
                if (this._PropriedadePk != value)
                {
                    ValidateProperty("PropriedadePk", value);
					this.RaiseDataMemberChanging("PropriedadePk");
                    this._PropriedadePk = value;
					this.RaiseDataMemberChanged("PropriedadePk");
                }
            }
        }

        /// <summary>
        /// The second key part. It is capped at 70 characters by BeltaroStringLength and
        /// Precision[70:0], and it is marked required like PropriedadePk.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "ValorPropriedade", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::Beltaro.Tools.BeltaroStringLength(70)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PROPRIEDADE_VALIDA.VALOR_PROPRIEDADE")]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Key()]
        [global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [global::System.ComponentModel.DataAnnotations.Display(GroupName = "", Name = "Valor Propriedade", Description = "", Order = 5, AutoGenerateField = true, ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[70:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE_VALIDA.VALOR_PROPRIEDADE]")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public global::System.String ValorPropriedade
        {
            get
            {
                // Same read-time normalization as PropriedadePk: a null value becomes string.Empty
                // silently. A later assignment of "" is then a no-op.
                if (_ValorPropriedade.IsNullOrEmpty())
                {
                    _ValorPropriedade = string.Empty;
                }
                return this._ValorPropriedade;
            }
            set
            {
                // The setter applies no trimming or length check of its own. Any limit comes only
                // through ValidateProperty and the attributes above.
                if (this._ValorPropriedade != value)
                {
                    ValidateProperty("ValorPropriedade", value);
					this.RaiseDataMemberChanging("ValorPropriedade");
                    this._ValorPropriedade = value;
					this.RaiseDataMemberChanged("ValorPropriedade");
                }
            }
        }

		/// <summary>
		/// The association pairs this entity's PropriedadePk with the parent's PropriedadePk, and
		/// Include marks the parent to travel with the row.
		/// </summary>
		[global::System.ServiceModel.DomainServices.Server.Include]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "Propriedade", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.Xml.Serialization.SoapIgnore()]
		[global::System.ComponentModel.DataAnnotations.Association("FK_Propriedade_PropriedadeValida", "PropriedadePk", "PropriedadePk", IsForeignKey = true)]
		public global::Beltaro.ETL9002.BO.LjEtlPropriedade.Propriedade Propriedade
		{
			get
			{
				return this._Propriedade;
			}
			set
			{
				// Setting the parent raises no DataMember events, only a notification under the name
				// "Propriedade".
				if (this._Propriedade != value)
				{
					// Assigning a parent does not copy its key into PropriedadePk. The reference
					// and the key field are kept separately.
					this._Propriedade = value;
					this.RaisePropertyChanged("Propriedade");
				}
			}
		}

        /// <summary>
        /// Starts from the base class's list, finds or creates the entry for the set
        /// "POS9522.PROPRIEDADE_VALIDA", and appends one property map for each of the five data
        /// properties. It returns that same list object.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
			EdmEntityMetaData edmEntity;
            List<EdmEntityMetaData> metaDatas = base.CreateMetaDataMaps();
            
            // FirstOrDefault takes the first entry with a matching set name and yields null when
            // the base list has none, which sends control to the creation branch.
            edmEntity = 
				metaDatas
				.Where(e => e.QualifiedEntitySetName == "POS9522.PROPRIEDADE_VALIDA")
				.FirstOrDefault();

            if (edmEntity == null)
            {
				// The new entry binds the set name to the PROPRIEDADE_VALIDA type with
				// CheckExistence off. It is added to the list so the maps below have a target in
				// both branches.
				edmEntity = 
					new EdmEntityMetaData()
					{
						CheckExistence = false, 
						EdmEntityType = typeof(PROPRIEDADE_VALIDA), 
						QualifiedEntitySetName = "POS9522.PROPRIEDADE_VALIDA"
					};
                metaDatas.Add(edmEntity);
            }

			// Each map pairs a property name (Source) with its column (Target) within the same
			// set. The appends follow a different order from the property declarations.
			edmEntity.PropertiesMap.Add(
				new EdmEntityPropertydMap()
				{
					Source = "DataAtivacao", 
					Target = "DATA_ATIVACAO", 
					IsKey = false, 
					IsFK = false, 
					QualifiedEntitySetName = "POS9522.PROPRIEDADE_VALIDA", 
					RelationPropertyName = "PROPRIEDADE_VALIDA"
				});
			// One of the two entries with IsKey true, matching the Key attribute on PropriedadePk.
			// Only the key entries set TargetKeyName, here to an empty string.
			edmEntity.PropertiesMap.Add(
				new EdmEntityPropertydMap()
				{
					Source = "PropriedadePk", 
					Target = "PROPRIEDADE_PK", 
					TargetKeyName = "", 
					IsKey = true, 
					IsFK = false, 
					QualifiedEntitySetName = "POS9522.PROPRIEDADE_VALIDA", 
					RelationPropertyName = "PROPRIEDADE_VALIDA"
				});
			// A non-key column map with the same set and relation names as the other entries.
			edmEntity.PropertiesMap.Add(
				new EdmEntityPropertydMap()
				{
					Source = "DataDesativacao", 
					Target = "DATA_DESATIVACAO", 
					IsKey = false, 
					IsFK = false, 
					QualifiedEntitySetName = "POS9522.PROPRIEDADE_VALIDA", 
					RelationPropertyName = "PROPRIEDADE_VALIDA"
				});
			// The second key map. Together with PropriedadePk, it makes up the composite key named
			// in the class-level PrimaryKeys.
			edmEntity.PropertiesMap.Add(
				new EdmEntityPropertydMap()
				{
					Source = "ValorPropriedade", 
					Target = "VALOR_PROPRIEDADE", 
					TargetKeyName = "", 
					IsKey = true, 
					IsFK = false, 
					QualifiedEntitySetName = "POS9522.PROPRIEDADE_VALIDA", 
					RelationPropertyName = "PROPRIEDADE_VALIDA"
				});
			// The last of the five maps. No map in this method sets IsFK, including the one for
			// PropriedadePk.
			edmEntity.PropertiesMap.Add(
				new EdmEntityPropertydMap()
				{
					Source = "DataParaTransferencia", 
					Target = "DATA_PARA_TRANSFERENCIA", 
					IsKey = false, 
					IsFK = false, 
					QualifiedEntitySetName = "POS9522.PROPRIEDADE_VALIDA", 
					RelationPropertyName = "PROPRIEDADE_VALIDA"
				});

            // The caller receives the base list object itself, now holding this entity's entry and
            // its appended maps.
            return metaDatas;
            
        }

        public void OnAfterAdd()
        {
        }

        public void OnBeforeDelete()
        {
        }
		
		[global::System.Runtime.Serialization.IgnoreDataMember]
		[global::System.Xml.Serialization.XmlIgnore]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			// Always yields null. The attributes exclude this property from data-contract and XML
			// serialization.
			get
			{
				return null;
			}
		}
		
		/// <summary>
		/// Unlike the data properties, this setter raises only RaisePropertyChanged, with no
		/// ValidateProperty call or DataMember events, and the value is never serialized.
		/// </summary>
		[global::System.Runtime.Serialization.IgnoreDataMember]
		[global::System.Xml.Serialization.XmlIgnore]
		public Beltaro.Tools.VisualStateRule DataAtivacaoStateRule
		{
			get
			{
				return _DataAtivacaoStateRule;
			}
			set
			{
				// The notice is sent only when a different rule object is assigned. Reassigning
				// the current value raises nothing.
				if (_DataAtivacaoStateRule != value)
				{
					_DataAtivacaoStateRule = value;
					this.RaisePropertyChanged("DataAtivacaoStateRule");
				}
			}
		}

		/// <summary>
		/// Same pattern as DataAtivacaoStateRule: a change-only assignment followed by one
		/// property-change notice under its own name.
		/// </summary>
		[global::System.Runtime.Serialization.IgnoreDataMember]
		[global::System.Xml.Serialization.XmlIgnore]
		public Beltaro.Tools.VisualStateRule DataDesativacaoStateRule
		{
			get
			{
				return _DataDesativacaoStateRule;
			}
			set
			{
				if (_DataDesativacaoStateRule != value)
				{
					_DataDesativacaoStateRule = value;
					this.RaisePropertyChanged("DataDesativacaoStateRule");
				}
			}
		}

		/// <summary>
		/// Holds the display rule for DataParaTransferencia. Like the other rule properties, it is
		/// kept out of serialization.
		/// </summary>
		[global::System.Runtime.Serialization.IgnoreDataMember]
		[global::System.Xml.Serialization.XmlIgnore]
		public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return _DataParaTransferenciaStateRule;
			}
			set
			{
				if (_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}

		/// <summary>
		/// Display rule for the first key field. Setting it does not touch PropriedadePk or raise
		/// any DataMember event.
		/// </summary>
		[global::System.Runtime.Serialization.IgnoreDataMember]
		[global::System.Xml.Serialization.XmlIgnore]
		public Beltaro.Tools.VisualStateRule PropriedadePkStateRule
		{
			get
			{
				return _PropriedadePkStateRule;
			}
			set
			{
				if (_PropriedadePkStateRule != value)
				{
					_PropriedadePkStateRule = value;
					this.RaisePropertyChanged("PropriedadePkStateRule");
				}
			}
		}

		/// <summary>
		/// Display rule for the second key field. It follows the same change-only, notify-once
		/// pattern as the other four rule properties.
		/// </summary>
		[global::System.Runtime.Serialization.IgnoreDataMember]
		[global::System.Xml.Serialization.XmlIgnore]
		public Beltaro.Tools.VisualStateRule ValorPropriedadeStateRule
		{
			get
			{
				return _ValorPropriedadeStateRule;
			}
			set
			{
				if (_ValorPropriedadeStateRule != value)
				{
					_ValorPropriedadeStateRule = value;
					this.RaisePropertyChanged("ValorPropriedadeStateRule");
				}
			}
		}

    }
}
