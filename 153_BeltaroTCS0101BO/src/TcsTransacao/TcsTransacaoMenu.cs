/*
 * Holds one row of the TCS0101.TCS_TRANSACAO_MENU entity set, whose composite key is two Guids
 * (UidModuloMenu, UidTransacao) and which also carries two flags and a byte OrdemNavegacao. Every
 * mapped property setter follows the same sequence: it does nothing when the value is unchanged,
 * and otherwise validates, raises a changing event, writes the field, then raises a changed event.
 * CreateMetaDataMaps ties each property to its column in the Edm type, and OnAfterAdd fills any
 * empty key part. The StateRule properties are kept out of both serializers and raise only
 * property-changed notifications.
 */
#pragma warning disable 1591

namespace Beltaro.TCS0101.BO.TcsTransacao
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Resources.Localization;
    using Beltaro.Data;

    #region Entity Class

    /// <summary>
    /// The class attributes name the contract "TcsTransacaoMenu" and list the two Guid columns as
    /// the primary key, the same two properties that carry KeyAttribute and that CreateMetaDataMaps
    /// marks with IsKey=true.
    /// </summary>
    [Serializable()]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsTransacaoMenu];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[TCS_TRANSACAO_MENU];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "TcsTransacaoMenu")]
    [BeltaroPublicationView(PrimaryKeys = @"TCS_TRANSACAO_MENU.UID_MODULO_MENU,TCS_TRANSACAO_MENU.UID_TRANSACAO", IsUpdatable = false, EdmName="Beltaro.TCS0101.EDM.TCS0101")]
    public class TcsTransacaoMenu : global::Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing fields for the five mapped columns; they are written only through the property
        /// setters, so each write is validated and announced.
        /// </summary>
        private bool _Inativo;
        /// <summary>
        /// A byte holds values from 0 to 255, so OrdemNavegacao cannot be negative or above 255.
        /// </summary>
        private byte  _OrdemNavegacao;
        private bool _SugestaoBeltaro;
        private System.Guid  _UidModuloMenu;
        private System.Guid  _UidTransacao;


        /// <summary>
        /// Backing fields for the StateRule properties. They carry IgnoreDataMember and XmlIgnore,
        /// so they are lost on any round trip through the serializers.
        /// </summary>
        private VisualStateRule _InativoStateRule;

        private VisualStateRule _OrdemNavegacaoStateRule;

        private VisualStateRule _SugestaoBeltaroStateRule;

        private VisualStateRule _UidModuloMenuStateRule;

        private VisualStateRule _UidTransacaoStateRule;

		#region Class members mapping

        /// <summary>
        /// DataMember sets IsRequired and EmitDefaultValue, so false is always written for this
        /// bool rather than omitted.
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Inativo", Description = @"", Order=2, AutoGenerateField = true, GroupName = @"")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey = @"TCS_TRANSACAO_MENU.INATIVO")]
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU.INATIVO]")]
        public bool Inativo
        {
            get
            {
                return _Inativo;
            }
            // Every mapped setter in this class has the same four steps, so a change to the
            // pattern must be made in all five.
            set
            {
                // Assigning the current value returns at once. No validation runs and no events
                // fire, so re-setting false on a fresh entity is silent.
                if (_Inativo != value)
                {
                    // Validation runs before the changing event and before the field is written,
                    // so the field changes only after ValidateProperty returns.
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    // The field is written between the changing and changed notifications, so
                    // listeners on the changing event still read the old value.
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }


        /// <summary>
        /// Only this property uses NumericTextBox as ObjectClass, and its Precision[3:0] fits the
        /// byte range of up to three digits.
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Ordem Navegacao", Description = @"", Order=5, AutoGenerateField = true, GroupName = @"")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey = @"TCS_TRANSACAO_MENU.ORDEM_NAVEGACAO")]
        [DataMember(IsRequired = true, Name = "OrdemNavegacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU.ORDEM_NAVEGACAO]")]
        public byte OrdemNavegacao
        {
            get
            {
                return _OrdemNavegacao;
            }
            set
            {
                // Comparing two byte values is numeric, so setting 7 when 7 is already stored does
                // nothing.
                if (_OrdemNavegacao != value)
                {
                    ValidateProperty("OrdemNavegacao", value);
                    RaiseDataMemberChanging("OrdemNavegacao");
                    _OrdemNavegacao = value;
                    RaiseDataMemberChanged("OrdemNavegacao");
                }
            }
        }


        /// <summary>
        /// SugestaoBeltaro has the same attributes and setter as Inativo, differing only in display
        /// Order and EdmKey.
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Sugestao Beltaro", Description = @"", Order=3, AutoGenerateField = true, GroupName = @"")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey = @"TCS_TRANSACAO_MENU.SUGESTAO_BELTARO")]
        [DataMember(IsRequired = true, Name = "SugestaoBeltaro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU.SUGESTAO_BELTARO]")]
        public bool SugestaoBeltaro
        {
            get
            {
                return _SugestaoBeltaro;
            }
            set
            {
                if (_SugestaoBeltaro != value)
                {
                    ValidateProperty("SugestaoBeltaro", value);
                    RaiseDataMemberChanging("SugestaoBeltaro");
                    _SugestaoBeltaro = value;
                    RaiseDataMemberChanged("SugestaoBeltaro");
                }
            }
        }


        /// <summary>
        /// KeyAttribute marks this as one part of the composite key. AutoGenerateField=false keeps
        /// it out of automatically generated UI fields.
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Uid Modulo Menu", Description = @"", Order=4, AutoGenerateField = false, GroupName = @"")]
        [KeyAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey = @"TCS_TRANSACAO_MENU.UID_MODULO_MENU")]
        [DataMember(IsRequired = true, Name = "UidModuloMenu", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU.UID_MODULO_MENU]")]
        public System.Guid UidModuloMenu
        {
            get
            {
                return _UidModuloMenu;
            }
            set
            {
                // Guid comparison is by value, so assigning an equal Guid built elsewhere raises
                // no events.
                if (_UidModuloMenu != value)
                {
                    ValidateProperty("UidModuloMenu", value);
                    RaiseDataMemberChanging("UidModuloMenu");
                    _UidModuloMenu = value;
                    RaiseDataMemberChanged("UidModuloMenu");
                }
            }
        }


        /// <summary>
        /// This is the second key part, paired with UidModuloMenu. Both key parts carry
        /// IsAutomaticSequency[true], which matches the way OnAfterAdd fills them.
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Uid Transacao", Description = @"", Order=5, AutoGenerateField = false, GroupName = @"")]
        [KeyAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey = @"TCS_TRANSACAO_MENU.UID_TRANSACAO")]
        [DataMember(IsRequired = true, Name = "UidTransacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU.UID_TRANSACAO]")]
        public System.Guid UidTransacao
        {
            get
            {
                return _UidTransacao;
            }
            set
            {
                if (_UidTransacao != value)
                {
                    ValidateProperty("UidTransacao", value);
                    RaiseDataMemberChanging("UidTransacao");
                    _UidTransacao = value;
                    RaiseDataMemberChanged("UidTransacao");
                }
            }
        }


		#endregion

		#region Meta Data mapping

		/// <summary>
		/// Extends the list from the base class with this entity's column mappings and returns that
		/// same list, so any mapping the base already supplied is kept.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var _metadatamaps = base.CreateMetaDataMaps();

			// Looks up the entry by its qualified entity-set name. FirstOrDefault gives null when
			// the base list has no entry for this set.
			var _map_TCS0101_TCS_TRANSACAO_MENU=_metadatamaps.Where(e => e.QualifiedEntitySetName == @"TCS0101.TCS_TRANSACAO_MENU").FirstOrDefault();
			if(_map_TCS0101_TCS_TRANSACAO_MENU == null)
			{
				// The entry is created only when missing, with CheckExistence=false and the
				// generated Edm type, and it is added to the list so the property maps below land
				// in the returned result.
				_map_TCS0101_TCS_TRANSACAO_MENU = new EdmEntityMetaData(){ CheckExistence=false, EdmEntityType=typeof(Beltaro.TCS0101.EDM.TCS_TRANSACAO_MENU), QualifiedEntitySetName=@"TCS0101.TCS_TRANSACAO_MENU"};
				_metadatamaps.Add(_map_TCS0101_TCS_TRANSACAO_MENU);
			}
			// Each map pairs a property name (Source) with its column name (Target). The five maps
			// are appended to whatever PropertiesMap the entry already held.
			_map_TCS0101_TCS_TRANSACAO_MENU.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source=@"Inativo",Target=@"INATIVO", IsKey=false, IsFK=false, QualifiedEntitySetName=@"TCS0101.TCS_TRANSACAO_MENU",
					RelationPropertyName=@"TCS_TRANSACAO_MENU"
							});
			_map_TCS0101_TCS_TRANSACAO_MENU.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source=@"SugestaoBeltaro",Target=@"SUGESTAO_BELTARO", IsKey=false, IsFK=false, QualifiedEntitySetName=@"TCS0101.TCS_TRANSACAO_MENU",
					RelationPropertyName=@"TCS_TRANSACAO_MENU"
							});
			// UidTransacao and UidModuloMenu are the only maps with IsKey=true, matching the
			// two-column primary key. No map is marked as a foreign key.
			_map_TCS0101_TCS_TRANSACAO_MENU.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source=@"UidTransacao",Target=@"UID_TRANSACAO", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName=@"TCS0101.TCS_TRANSACAO_MENU",
					RelationPropertyName=@"TCS_TRANSACAO_MENU"
							});
			_map_TCS0101_TCS_TRANSACAO_MENU.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source=@"OrdemNavegacao",Target=@"ORDEM_NAVEGACAO", IsKey=false, IsFK=false, QualifiedEntitySetName=@"TCS0101.TCS_TRANSACAO_MENU",
					RelationPropertyName=@"TCS_TRANSACAO_MENU"
							});
			// TargetKeyName is set to an empty string only on the two key maps.
			_map_TCS0101_TCS_TRANSACAO_MENU.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source=@"UidModuloMenu",Target=@"UID_MODULO_MENU", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName=@"TCS0101.TCS_TRANSACAO_MENU",
					RelationPropertyName=@"TCS_TRANSACAO_MENU"
							});
			// The caller receives the base list with this set's entry added or extended, not a
			// copy.
			return _metadatamaps;
		}

        #endregion

        #region Partial Methods

        /// <summary>
        /// Meant to run after a new entity is added, so that both key parts are non-empty Guids
        /// before the entity is stored.
        /// </summary>
        public void OnAfterAdd()
        {
            // A key part of the composite key (UidModuloMenu, UidTransacao) that is still empty is
            // given a fresh random Guid; a key part already set by the caller is kept. Each
            // assignment goes through the setter, so it validates and raises change events like
            // any edit.
            if (this.UidModuloMenu == System.Guid.Empty)
                this.UidModuloMenu = System.Guid.NewGuid();
            if (this.UidTransacao == System.Guid.Empty)
                this.UidTransacao = System.Guid.NewGuid();
        }

        public void OnBeforeDelete()
        {
        }


		#endregion

		#region IBusinessContextControl

        #region BusinessControl

        /// <summary>
        /// Excluded from both serializers. The getter always returns null, so callers must handle a
        /// missing business control.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }
        #endregion

        #endregion
        
        #region StateRules
        #region InativoStateRule
        /// <summary>
        /// The five StateRule properties share one pattern: a plain field, a change check, and
        /// RaisePropertyChanged instead of the data-member events. A rule change therefore skips
        /// ValidateProperty.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule InativoStateRule
        {
            get { return _InativoStateRule; }
            set
            {
                // The != check means assigning the rule already held raises nothing. Null is a
                // valid value and is the initial state.
                if (_InativoStateRule != value)
                {
                    _InativoStateRule = value;
                    // The notification uses the StateRule property's own name, not the name of the
                    // data property it accompanies.
                    RaisePropertyChanged("InativoStateRule");
                }
            }
        }
        #endregion

        #region OrdemNavegacaoStateRule
        /// <summary>
        /// Pairs with OrdemNavegacao by name only; nothing in this class links the rule to the
        /// value.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule OrdemNavegacaoStateRule
        {
            get { return _OrdemNavegacaoStateRule; }
            set
            {
                if (_OrdemNavegacaoStateRule != value)
                {
                    _OrdemNavegacaoStateRule = value;
                    RaisePropertyChanged("OrdemNavegacaoStateRule");
                }
            }
        }
        #endregion

        #region SugestaoBeltaroStateRule
        /// <summary>
        /// Pairs with SugestaoBeltaro and follows the same setter pattern as InativoStateRule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule SugestaoBeltaroStateRule
        {
            get { return _SugestaoBeltaroStateRule; }
            set
            {
                if (_SugestaoBeltaroStateRule != value)
                {
                    _SugestaoBeltaroStateRule = value;
                    RaisePropertyChanged("SugestaoBeltaroStateRule");
                }
            }
        }
        #endregion

        #region UidModuloMenuStateRule
        /// <summary>
        /// The rule for the first key part. It is not serialized, so it has to be set again after
        /// the entity is transferred.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule UidModuloMenuStateRule
        {
            get { return _UidModuloMenuStateRule; }
            set
            {
                if (_UidModuloMenuStateRule != value)
                {
                    _UidModuloMenuStateRule = value;
                    RaisePropertyChanged("UidModuloMenuStateRule");
                }
            }
        }
        #endregion

        #region UidTransacaoStateRule
        /// <summary>
        /// The rule for the second key part, with the same change check and notification as the
        /// other StateRule properties.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule UidTransacaoStateRule
        {
            get { return _UidTransacaoStateRule; }
            set
            {
                if (_UidTransacaoStateRule != value)
                {
                    _UidTransacaoStateRule = value;
                    // This is the last StateRule notification. Together with the four above it,
                    // these properties raise only PropertyChanged events, never data-member
                    // changing or changed events.
                    RaisePropertyChanged("UidTransacaoStateRule");
                }
            }
        }
        #endregion
        #endregion
    }

	#endregion
}

#pragma warning restore 1591
