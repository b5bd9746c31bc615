/*
 * Defines an entity for one row of the MID_LOG_MOTIVO_DESVIO table in the MID6601 model, and a
 * small service provider that hands back a fixed domain service instance. The entity has nine data
 * properties, one per column. Each of their setters does nothing when the value is equal;
 * otherwise it validates, raises a changing notification, stores the value and raises a changed
 * notification. CreateMetaDataMaps links those properties to column names on top of whatever the
 * base class returns, and OnAfterAdd gives a newly added entity a provisional positive key. A
 * second set of VisualStateRule properties holds per-field rules that serialization skips, and the
 * temporary key property copies the real key until it is set on its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
namespace Beltaro.MID6601.BO.MidLogMotivoDesvio
{
    #region POCO
    #region BeltaroLINQPublicationFieldAttribute
    /// <summary/>
    [System.Serializable]
    [DataContract(IsReference = false, Name = "MidLogMotivoDesvio")]
    [BeltaroPublicationView(PrimaryKeys = "MID_LOG_MOTIVO_DESVIO.ID_LOG_MOTIVO_DESVIO", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
#pragma warning disable CS0618
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidLogMotivoDesvio];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdLogMotivoDesvio];ReadOnly[false];Entities[MID_LOG_MOTIVO_DESVIO:IdLogMotivoDesvio];SubQueryInfo[];EdmEntityName[MID_LOG_MOTIVO_DESVIO];EdmParentEntityName[];IsIQueryable[true]")]
#pragma warning restore CS0618
    public class MidLogMotivoDesvio : Entity
    {
        #region Primitive Properties
        /// <summary/>
        [BeltaroStringLength(100)]
        [DataMember(Name = "Ambiente", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_LOG_MOTIVO_DESVIO.AMBIENTE")]
        [Editable(true)]
        [Display(
                Name = "Ambiente",
                Description = "",
                Order = 1,
                AutoGenerateField = true,
                GroupName = "")]
#pragma warning disable CS0618
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG_MOTIVO_DESVIO.AMBIENTE]")]
#pragma warning restore CS0618
        [RoundtripOriginal]
        public global::System.String Ambiente
        {
            // Returns the stored text unchanged, with no trimming or defaulting, so a value that
            // was never set reads as null.
            get
            {
                return this._Ambiente;
            }
            // Every data setter in this class uses the same guarded sequence: an equality check,
            // then validate, changing notification, store and changed notification, all skipped
            // when the value does not differ.
            set
            {
                // String != compares contents, so assigning an equal string held in a different
                // object raises no events. Null over null is skipped as well.
                if (this._Ambiente != value)
                {
                    // Validation sees the incoming value before any notification or store, so
                    // whatever ValidateProperty does about a bad value happens while the old value
                    // is still in place.
                    this.ValidateProperty("Ambiente", value);
                    // Raised before the field changes, so listeners still read the old value. It
                    // pairs with the changed notification after the store.
                    this.RaiseDataMemberChanging("Ambiente");
                    // The store sits between the two notifications. Moving it above or below them
                    // would make one notification observe the wrong value.
                    this._Ambiente = value;
                    // Raised only after the store, so handlers reading Ambiente already see the
                    // new text.
                    this.RaiseDataMemberChanged("Ambiente");
                }
            }
        }
        /// <summary>
        /// Backing field written only by the setter above. The 100-character limit declared on the
        /// property is not enforced by the field itself.
        /// </summary>
        private global::System.String _Ambiente;
        /// <summary/>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_LOG_MOTIVO_DESVIO.DATA_HORA")]
        [XmlAttribute()]
        [DataMember(Name = "DataHora", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(
                Name = "Data Hora",
                Description = "",
                Order = 2,
                AutoGenerateField = true,
                GroupName = "")]
#pragma warning disable CS0618
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG_MOTIVO_DESVIO.DATA_HORA]")]
#pragma warning restore CS0618
        [RoundtripOriginal]
        public global::System.Nullable<global::System.DateTime> DataHora
        {
            // Returns the nullable timestamp. Null means no date has been set.
            get
            {
                return this._DataHora;
            }
            set
            {
                // This is the lifted != on Nullable<DateTime>. Null over null is equal and
                // skipped, and null against a value counts as a change. Two values compare by
                // ticks only, so a change in Kind alone is not detected and raises nothing.
                if (this._DataHora != value)
                {
                    // Validation runs before the notifications here too, so a rejected date never
                    // reaches the changing event.
                    this.ValidateProperty("DataHora", value);
                    this.RaiseDataMemberChanging("DataHora");
                    this._DataHora = value;
                    this.RaiseDataMemberChanged("DataHora");
                }
            }
        }
        /// <summary>
        /// Backing field for DataHora. Its default is null, matching the nullable column.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DataHora;
        /// <summary/>
        [BeltaroStringLength(100)]
        [DataMember(Name = "Endereco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_LOG_MOTIVO_DESVIO.ENDERECO")]
        [Editable(true)]
        [Display(
                Name = "Endereco",
                Description = "",
                Order = 3,
                AutoGenerateField = true,
                GroupName = "")]
#pragma warning disable CS0618
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG_MOTIVO_DESVIO.ENDERECO]")]
#pragma warning restore CS0618
        [RoundtripOriginal]
        public global::System.String Endereco
        {
            // Plain read of the address text, which is null until assigned.
            get
            {
                return this._Endereco;
            }
            set
            {
                // Same content comparison as Ambiente. Changing only letter case counts as a
                // change, because string != is ordinal.
                if (this._Endereco != value)
                {
                    this.ValidateProperty("Endereco", value);
                    this.RaiseDataMemberChanging("Endereco");
                    this._Endereco = value;
                    // Fires after the store, so handlers see the new address.
                    this.RaiseDataMemberChanged("Endereco");
                }
            }
        }
        /// <summary>
        /// Backing field for Endereco. The property declares the same 100-character limit as
        /// Ambiente.
        /// </summary>
        private global::System.String _Endereco;
        /// <summary/>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_LOG_MOTIVO_DESVIO.ID_CADASTRO_EMISSOR")]
        [XmlAttribute()]
        [DataMember(Name = "IdCadastroEmissor", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(
                Name = "Id Cadastro Emissor",
                Description = "",
                Order = 4,
                AutoGenerateField = true,
                GroupName = "")]
#pragma warning disable CS0618
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG_MOTIVO_DESVIO.ID_CADASTRO_EMISSOR]")]
#pragma warning restore CS0618
        [RoundtripOriginal]
        public global::System.Nullable<global::System.Int32> IdCadastroEmissor
        {
            // Returns null when no issuer id has been set.
            get
            {
                return this._IdCadastroEmissor;
            }
            set
            {
                // Nullable int comparison: assigning 0 over null is a change and runs the full
                // sequence, while null over null does nothing.
                if (this._IdCadastroEmissor != value)
                {
                    // Validation gets the nullable value itself, so a null reaches
                    // ValidateProperty unchanged.
                    this.ValidateProperty("IdCadastroEmissor", value);
                    this.RaiseDataMemberChanging("IdCadastroEmissor");
                    this._IdCadastroEmissor = value;
                    this.RaiseDataMemberChanged("IdCadastroEmissor");
                }
            }
        }
        /// <summary>
        /// Backing field for IdCadastroEmissor, null by default.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _IdCadastroEmissor;
        /// <summary/>
        [KeyAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_LOG_MOTIVO_DESVIO.ID_LOG_MOTIVO_DESVIO")]
        [DataMember(IsRequired = true, Name = "IdLogMotivoDesvio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(
                Name = "Id Log Motivo Desvio",
                Description = "",
                Order = 4,
                AutoGenerateField = true,
                GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
#pragma warning disable CS0618
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG_MOTIVO_DESVIO.ID_LOG_MOTIVO_DESVIO]")]
#pragma warning restore CS0618
        [RoundtripOriginal]
        public global::System.Int32 IdLogMotivoDesvio
        {
            // Returns the key, which is 0 on a fresh instance until something assigns it, such as
            // OnAfterAdd.
            get
            {
                return this._IdLogMotivoDesvio;
            }
            set
            {
                // Plain int comparison, so reassigning the same key raises nothing.
                if (this._IdLogMotivoDesvio != value)
                {
                    // The key goes through the same validate-and-notify path as the other fields,
                    // so the Guid-derived value set in OnAfterAdd also passes through here.
                    this.ValidateProperty("IdLogMotivoDesvio", value);
                    this.RaiseDataMemberChanging("IdLogMotivoDesvio");
                    this._IdLogMotivoDesvio = value;
                    this.RaiseDataMemberChanged("IdLogMotivoDesvio");
                }
            }
        }
        /// <summary>
        /// Backing field for the key. TemporaryIdLogMotivoDesvio copies from this field directly,
        /// not through the getter.
        /// </summary>
        private global::System.Int32 _IdLogMotivoDesvio;
        /// <summary/>
        [DataMember(IsRequired = true, Name = "LxTipoLogMotivoDesvio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_LOG_MOTIVO_DESVIO.LX_TIPO_LOG_MOTIVO_DESVIO")]
        [Editable(true)]
        [Display(
                Name = "Lx Tipo Log Motivo Desvio",
                Description = "",
                Order = 5,
                AutoGenerateField = true,
                GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
#pragma warning disable CS0618
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG_MOTIVO_DESVIO.LX_TIPO_LOG_MOTIVO_DESVIO]")]
#pragma warning restore CS0618
        [RoundtripOriginal]
        public global::System.Byte LxTipoLogMotivoDesvio
        {
            // Returns the type code, which is 0 until assigned because a byte cannot be null.
            get
            {
                return this._LxTipoLogMotivoDesvio;
            }
            set
            {
                // Byte comparison. The type limits values to 0 through 255, and reassigning the
                // same code is skipped.
                if (this._LxTipoLogMotivoDesvio != value)
                {
                    // Even though the type already bounds the value, it still passes through
                    // ValidateProperty like the other fields.
                    this.ValidateProperty("LxTipoLogMotivoDesvio", value);
                    this.RaiseDataMemberChanging("LxTipoLogMotivoDesvio");
                    this._LxTipoLogMotivoDesvio = value;
                    this.RaiseDataMemberChanged("LxTipoLogMotivoDesvio");
                }
            }
        }
        /// <summary>
        /// Backing field for LxTipoLogMotivoDesvio.
        /// </summary>
        private global::System.Byte _LxTipoLogMotivoDesvio;
        /// <summary/>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_LOG_MOTIVO_DESVIO.MOTIVO")]
        [XmlAttribute()]
        [DataMember(Name = "Motivo", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(
                Name = "Motivo",
                Description = "",
                Order = 6,
                AutoGenerateField = true,
                GroupName = "")]
#pragma warning disable CS0618
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG_MOTIVO_DESVIO.MOTIVO]")]
#pragma warning restore CS0618
        [RoundtripOriginal]
        public global::System.String Motivo
        {
            // Returns the reason text, null when unset.
            get
            {
                return this._Motivo;
            }
            set
            {
                // Unlike Ambiente and Endereco, Motivo declares no string length attribute, so no
                // length limit is attached to this property.
                if (this._Motivo != value)
                {
                    this.ValidateProperty("Motivo", value);
                    this.RaiseDataMemberChanging("Motivo");
                    this._Motivo = value;
                    // Raised after the store, as in the other data setters.
                    this.RaiseDataMemberChanged("Motivo");
                }
            }
        }
        /// <summary>
        /// Backing field for Motivo.
        /// </summary>
        private global::System.String _Motivo;
        /// <summary/>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_LOG_MOTIVO_DESVIO.VALOR_MEDIDO")]
        [DataMember(Name = "ValorMedido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(
                Name = "Valor Medido",
                Description = "",
                Order = 7,
                AutoGenerateField = true,
                GroupName = "")]
#pragma warning disable CS0618
        [FunctionalPoint("Precision[19:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG_MOTIVO_DESVIO.VALOR_MEDIDO]")]
#pragma warning restore CS0618
        [RoundtripOriginal]
        public global::System.Nullable<global::System.Decimal> ValorMedido
        {
            // Returns null when no measured value has been recorded.
            get
            {
                return this._ValorMedido;
            }
            set
            {
                // Decimal equality ignores scale. Replacing 1.0 with 1.00 compares equal and is
                // skipped, so the stored value keeps the scale it was first given.
                if (this._ValorMedido != value)
                {
                    // Validation receives the nullable decimal as is, so null passes through to
                    // ValidateProperty.
                    this.ValidateProperty("ValorMedido", value);
                    this.RaiseDataMemberChanging("ValorMedido");
                    this._ValorMedido = value;
                    this.RaiseDataMemberChanged("ValorMedido");
                }
            }
        }
        /// <summary>
        /// Backing field for ValorMedido.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _ValorMedido;
        /// <summary/>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_LOG_MOTIVO_DESVIO.VALOR_PARAMETRO")]
        [XmlAttribute()]
        [DataMember(Name = "ValorParametro", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(
                Name = "Valor Parametro",
                Description = "",
                Order = 8,
                AutoGenerateField = true,
                GroupName = "")]
#pragma warning disable CS0618
        [FunctionalPoint("Precision[19:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG_MOTIVO_DESVIO.VALOR_PARAMETRO]")]
#pragma warning restore CS0618
        [RoundtripOriginal]
        public global::System.Nullable<global::System.Decimal> ValorParametro
        {
            // Returns null when no parameter value has been recorded.
            get
            {
                return this._ValorParametro;
            }
            set
            {
                // Same scale-blind comparison as ValorMedido: 5.0 over 5 does nothing, and null
                // over null is skipped too.
                if (this._ValorParametro != value)
                {
                    this.ValidateProperty("ValorParametro", value);
                    this.RaiseDataMemberChanging("ValorParametro");
                    this._ValorParametro = value;
                    // Fires after the store, so handlers read the new parameter value.
                    this.RaiseDataMemberChanged("ValorParametro");
                }
            }
        }
        /// <summary>
        /// Backing field for ValorParametro.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _ValorParametro;
        /// <summary>
        /// Temporary Key Value
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Id Log Motivo Desvio (Tmp)", Description = "Temporary Key", AutoGenerateField = false, Order = 4, GroupName = "")]
        public System.Int32 TemporaryIdLogMotivoDesvio
        {
            // Reading this property can write to its backing field, so a read is not free of side
            // effects.
            get
            {
                // Uses an IsNullOrEmpty extension on the int. When that check reports the
                // temporary field as empty, the getter fills it from the real key.
                if (this._TemporaryIdLogMotivoDesvio.IsNullOrEmpty())
                {
                    // Copies the key's backing field directly, so no validation or notification
                    // runs. After the copy, the temporary value no longer follows later key
                    // changes unless the check reports it empty again.
                    this._TemporaryIdLogMotivoDesvio = this._IdLogMotivoDesvio;
                }
                // Returns either the value set earlier through the setter or the key copied just
                // above.
                return this._TemporaryIdLogMotivoDesvio;
            }
            // Lets callers give the temporary key its own value, separate from IdLogMotivoDesvio.
            set
            {
                // Unlike the key setter, this one neither validates nor raises any change
                // notification. It only skips the store when the value is equal.
                if (this._TemporaryIdLogMotivoDesvio != value)
                {
                    this._TemporaryIdLogMotivoDesvio = value;
                }
            }
        }
        /// <summary>
        /// Backing field for the temporary key. It is not mapped in CreateMetaDataMaps, so it has
        /// no column.
        /// </summary>
        private System.Int32 _TemporaryIdLogMotivoDesvio;
        #endregion

        #region Meta Data Maps
        /// <summary/>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's list so maps defined there are kept. This override only
            // adds to that list.
            List<EdmEntityMetaData> retValue = base.CreateMetaDataMaps();
            // Looks for an entry already registered for this entity set. If the base declared one,
            // its property maps are extended instead of a second entry being added.
            EdmEntityMetaData tempEntityMetaData = retValue.Where(e => e.QualifiedEntitySetName == "MID6601.MID_LOG_MOTIVO_DESVIO").FirstOrDefault();
            // When no entry exists, a new one is created for the EDM type with CheckExistence
            // false and appended to the list.
            if (tempEntityMetaData == null)
            {
                tempEntityMetaData = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_LOG_MOTIVO_DESVIO), QualifiedEntitySetName = "MID6601.MID_LOG_MOTIVO_DESVIO" };
                retValue.Add(tempEntityMetaData);
            }
            // Nine maps follow, one per data property, each pairing the property name with its
            // column. The temporary key and the state rule properties get none. If the base entry
            // already held maps for these properties, the new ones are added beside them, not in
            // place of them.
            tempEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Motivo", Target = "MOTIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_LOG_MOTIVO_DESVIO", RelationPropertyName = "MID_LOG_MOTIVO_DESVIO" });
            tempEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ambiente", Target = "AMBIENTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_LOG_MOTIVO_DESVIO", RelationPropertyName = "MID_LOG_MOTIVO_DESVIO" });
            tempEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Endereco", Target = "ENDERECO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_LOG_MOTIVO_DESVIO", RelationPropertyName = "MID_LOG_MOTIVO_DESVIO" });
            tempEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataHora", Target = "DATA_HORA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_LOG_MOTIVO_DESVIO", RelationPropertyName = "MID_LOG_MOTIVO_DESVIO" });
            tempEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorMedido", Target = "VALOR_MEDIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_LOG_MOTIVO_DESVIO", RelationPropertyName = "MID_LOG_MOTIVO_DESVIO" });
            tempEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorParametro", Target = "VALOR_PARAMETRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_LOG_MOTIVO_DESVIO", RelationPropertyName = "MID_LOG_MOTIVO_DESVIO" });
            tempEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdCadastroEmissor", Target = "ID_CADASTRO_EMISSOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_LOG_MOTIVO_DESVIO", RelationPropertyName = "MID_LOG_MOTIVO_DESVIO" });
            // Only this map sets IsKey. That matches the KeyAttribute on IdLogMotivoDesvio and the
            // primary key named in the class's publication attribute.
            tempEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdLogMotivoDesvio", Target = "ID_LOG_MOTIVO_DESVIO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_LOG_MOTIVO_DESVIO", RelationPropertyName = "MID_LOG_MOTIVO_DESVIO" });
            tempEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LxTipoLogMotivoDesvio", Target = "LX_TIPO_LOG_MOTIVO_DESVIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_LOG_MOTIVO_DESVIO", RelationPropertyName = "MID_LOG_MOTIVO_DESVIO" });
            // Returns the base list, which now holds this entity's entry and its column maps.
            return retValue;
        }
        /// <summary/>
        public void OnAfterAdd()
        {
            // Builds a positive key from a new Guid: the first four bytes of the Guid become an
            // Int32, and the sign bit is masked off, so an entity added on the client gets a key
            // before the database assigns one. Keys drawn this way are random, not sequential, so
            // two adds can collide. The result lies from 0 to 2147483647, and 0 is possible.
            this.IdLogMotivoDesvio = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        /// <summary/>
        public void OnBeforeDelete()
        {
        }
        /// <summary/>
        [IgnoreDataMember]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            // Read-only, with no setter.
            get
            {
                // Always null, so callers get no business context control from this entity.
                return null;
            }
        }
        #endregion

        #region Default StateRule Properties
        /// <summary/>
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule AmbienteStateRule
        {
            // Returns the rule for the Ambiente field, null until one is assigned.
            get
            {
                return this._AmbienteStateRule;
            }
            set
            {
                // A state rule change raises only RaisePropertyChanged. It does not run
                // ValidateProperty or the data member changing/changed pair used by the data
                // setters.
                if (this._AmbienteStateRule != value)
                {
                    this._AmbienteStateRule = value;
                    // The notification names the rule property itself, not Ambiente.
                    this.RaisePropertyChanged("AmbienteStateRule");
                }
            }
        }
        /// <summary>
        /// Backing field for the Ambiente rule. Serialization skips it, so a rule is not carried
        /// with the entity's data.
        /// </summary>
        private VisualStateRule _AmbienteStateRule;
        /// <summary/>
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule DataHoraStateRule
        {
            get
            {
                return this._DataHoraStateRule;
            }
            set
            {
                // Same guard as the other rule setters: an equal rule raises nothing.
                if (this._DataHoraStateRule != value)
                {
                    this._DataHoraStateRule = value;
                    this.RaisePropertyChanged("DataHoraStateRule");
                }
            }
        }
        /// <summary>
        /// Backing field for the DataHora rule.
        /// </summary>
        private VisualStateRule _DataHoraStateRule;
        /// <summary/>
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule EnderecoStateRule
        {
            get
            {
                return this._EnderecoStateRule;
            }
            set
            {
                // Assigning a different rule object raises a property-changed notification for
                // EnderecoStateRule only.
                if (this._EnderecoStateRule != value)
                {
                    this._EnderecoStateRule = value;
                    this.RaisePropertyChanged("EnderecoStateRule");
                }
            }
        }
        /// <summary>
        /// Backing field for the Endereco rule.
        /// </summary>
        private VisualStateRule _EnderecoStateRule;
        /// <summary/>
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule IdCadastroEmissorStateRule
        {
            get
            {
                return this._IdCadastroEmissorStateRule;
            }
            set
            {
                // Uses the same compare-then-notify pattern, with no validation.
                if (this._IdCadastroEmissorStateRule != value)
                {
                    this._IdCadastroEmissorStateRule = value;
                    this.RaisePropertyChanged("IdCadastroEmissorStateRule");
                }
            }
        }
        /// <summary>
        /// Backing field for the IdCadastroEmissor rule.
        /// </summary>
        private VisualStateRule _IdCadastroEmissorStateRule;
        /// <summary/>
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule IdLogMotivoDesvioStateRule
        {
            get
            {
                return this._IdLogMotivoDesvioStateRule;
            }
            set
            {
                // The key field has its own rule property like any other field, updated the same
                // way.
                if (this._IdLogMotivoDesvioStateRule != value)
                {
                    this._IdLogMotivoDesvioStateRule = value;
                    this.RaisePropertyChanged("IdLogMotivoDesvioStateRule");
                }
            }
        }
        /// <summary>
        /// Backing field for the key's rule.
        /// </summary>
        private VisualStateRule _IdLogMotivoDesvioStateRule;
        /// <summary/>
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule LxTipoLogMotivoDesvioStateRule
        {
            get
            {
                return this._LxTipoLogMotivoDesvioStateRule;
            }
            set
            {
                // An equal rule is skipped, and a different one raises a notification named after
                // this rule property.
                if (this._LxTipoLogMotivoDesvioStateRule != value)
                {
                    this._LxTipoLogMotivoDesvioStateRule = value;
                    this.RaisePropertyChanged("LxTipoLogMotivoDesvioStateRule");
                }
            }
        }
        /// <summary>
        /// Backing field for the LxTipoLogMotivoDesvio rule.
        /// </summary>
        private VisualStateRule _LxTipoLogMotivoDesvioStateRule;
        /// <summary/>
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule MotivoStateRule
        {
            get
            {
                return this._MotivoStateRule;
            }
            set
            {
                // Follows the same pattern as the other rule setters.
                if (this._MotivoStateRule != value)
                {
                    this._MotivoStateRule = value;
                    this.RaisePropertyChanged("MotivoStateRule");
                }
            }
        }
        /// <summary>
        /// Backing field for the Motivo rule.
        /// </summary>
        private VisualStateRule _MotivoStateRule;
        /// <summary/>
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule ValorMedidoStateRule
        {
            get
            {
                return this._ValorMedidoStateRule;
            }
            set
            {
                // The notification is raised only when the rule actually differs.
                if (this._ValorMedidoStateRule != value)
                {
                    this._ValorMedidoStateRule = value;
                    this.RaisePropertyChanged("ValorMedidoStateRule");
                }
            }
        }
        /// <summary>
        /// Backing field for the ValorMedido rule.
        /// </summary>
        private VisualStateRule _ValorMedidoStateRule;
        /// <summary/>
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule ValorParametroStateRule
        {
            get
            {
                return this._ValorParametroStateRule;
            }
            set
            {
                // Last of the per-field rules. Each of the nine data properties has one, all
                // updated the same way.
                if (this._ValorParametroStateRule != value)
                {
                    this._ValorParametroStateRule = value;
                    this.RaisePropertyChanged("ValorParametroStateRule");
                }
            }
        }
        /// <summary>
        /// Backing field for the ValorParametro rule.
        /// </summary>
        private VisualStateRule _ValorParametroStateRule;
        #endregion
    }
    #endregion
    #endregion

    #region ServiceProvider
    /// <summary>
    /// Service provider for MidLogMotivoDesvioDomainService instances.
    /// </summary>
    public class MidLogMotivoDesvioServiceProvider : IServiceProvider
    {
        /// <summary>
        /// Instance of MidLogMotivoDesvioDomainService to be used by the provider.
        /// </summary>
        private MidLogMotivoDesvioDomainService instance;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="serviceInstance">Instance that will be used by the provider.</param>
        public MidLogMotivoDesvioServiceProvider(MidLogMotivoDesvioDomainService serviceInstance)
        {
            // Stores the given instance as is. A null passed here is kept and later returned as
            // null.
            this.instance = serviceInstance;
        }

        /// <summary>
        /// Returns an instance of the MidLogMotivoDesvioDomainService.
        /// </summary>
        /// <param name="serviceType">Type of service requested.</param>
        /// <returns>An instance of MidLogMotivoDesvioDomainService.</returns>
        public object GetService(Type serviceType)
        {
            // Ignores serviceType entirely. Every request, even for an unrelated type, gets the
            // same stored domain service, so a caller casting the result to the type it asked for
            // must allow for that.
            return this.instance;
        }
    }

    #endregion
}
