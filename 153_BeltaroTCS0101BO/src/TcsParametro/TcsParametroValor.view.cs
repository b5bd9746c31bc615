/*
 * Defines the published view entity for TCS_PARAMETRO_VALOR, a default value row tied to a
 * TcsParametro parent through IdParametro, with IsUpdatable set to false in its publication
 * attribute. Each data property uses the same setter order: equality check, validation, changing
 * event, assignment, then changed event. The relation and visual-state properties only raise a
 * property-changed event. CreateMetaDataMaps tells the data layer how the properties map to EDM
 * columns. OnAfterAdd gives a new row a random key, which TemporaryIdParametroValor can copy as
 * the local key used during insertion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace Beltaro.TCS0101.BO.TcsParametro
{
    /// <summary>
    /// Entidade de Visualização - TcsParametroValor
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = "TCS_PARAMETRO_VALOR.ID_PARAMETRO_VALOR", IsUpdatable = false, EdmName = "Beltaro.TCS0101.EDM.TCS0101")]
    [DataContract(IsReference = false, Name = "TcsParametroValor")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Valor padrão];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdParametroValor];ReadOnly[false];Entities[TCS_PARAMETRO_VALOR:IdParametroValor];SubQueryInfo[Select 1 From TCS_PARAMETRO_VALOR as #Alias#  where #Alias#.TCS_PARAMETRO.ID_PARAMETRO == #ParentAlias#.ID_PARAMETRO];EdmEntityName[TCS_PARAMETRO_VALOR];EdmParentEntityName[TCS_PARAMETRO];IsIQueryable[true]")]
    [Serializable]
    public class TcsParametroValor : Entity
    {

        #region [ Propriedades ]

        private Int32 _IdParametro = default(Int32);

        /// <summary>
        /// Foreign key to the parent parameter; its FilterDataKey and EdmKey both reach
        /// ID_PARAMETRO through the TCS_PARAMETRO navigation, and the Association on TcsParametro
        /// pairs this property with the parent's IdParametro.
        /// </summary>
        [RoundtripOriginal()]
        [Display(Name = "Id Parametro", Description = "", Order = 7, ResourceType = null, GroupName = "", AutoGenerateField = true)]
        [DataMember(Name = "IdParametro", IsRequired = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_VALOR.TCS_PARAMETRO.ID_PARAMETRO]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "TCS_PARAMETRO_VALOR.TCS_PARAMETRO.ID_PARAMETRO", LookUpInfo = "")]
        [XmlAttribute()]
        public Int32 IdParametro
        {
            get
            {
                return this._IdParametro;
            }
            set
            {
                // Assigning the value already stored is a no-op: no validation and no change
                // events run.
                if ((this._IdParametro != value))
                {
                    // Validation receives the candidate value while the old value is still in the
                    // field, and it runs before any change event is raised.
                    this.ValidateProperty("IdParametro", value);
                    this.RaiseDataMemberChanging("IdParametro");
                    this._IdParametro = value;
                    this.RaiseDataMemberChanged("IdParametro");
                }
            }
        }

        /// <summary>
        /// Id do valor padrão do parâmetro
        /// </summary>
        private Int32 _IdParametroValor = default(Int32);

        /// <summary>
        /// Primary key of the view, marked as automatically sequenced in its functional metadata;
        /// OnAfterAdd fills it for new rows.
        /// </summary>
        [RoundtripOriginal()]
        [Display(Name = "Id Parametro Valor", Description = "", Order = 12, ResourceType = null, GroupName = "", AutoGenerateField = true)]
        [DataMember(Name = "IdParametroValor", IsRequired = true)]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_VALOR.ID_PARAMETRO_VALOR]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "TCS_PARAMETRO_VALOR.ID_PARAMETRO_VALOR", LookUpInfo = "")]
        [XmlAttribute()]
        public Int32 IdParametroValor
        {
            get
            {
                return this._IdParametroValor;
            }
            set
            {
                // Same guarded sequence as IdParametro, so the key changes only through validation
                // and the paired changing and changed notifications.
                if ((this._IdParametroValor != value))
                {
                    this.ValidateProperty("IdParametroValor", value);
                    this.RaiseDataMemberChanging("IdParametroValor");
                    this._IdParametroValor = value;
                    this.RaiseDataMemberChanged("IdParametroValor");

                }
            }
        }

        /// <summary>
        /// Valor
        /// </summary>
        private String _ValorParametro = default(String);

        /// <summary>
        /// Optional text column limited to 250 characters; unlike the two ids it has no
        /// BeltaroRequired attribute, and its metadata allows null.
        /// </summary>
        [RoundtripOriginal()]
        [Display(Name = "Valor Padrão", Description = "", Order = 16, ResourceType = null, GroupName = "", AutoGenerateField = true)]
        [DataMember(Name = "ValorParametro", IsRequired = false)]
        [BeltaroStringLength(250)]
        [Editable(true)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_VALOR.VALOR_PARAMETRO]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "TCS_PARAMETRO_VALOR.VALOR_PARAMETRO", LookUpInfo = "")]
        [XmlAttribute()]
        public String ValorParametro
        {
            get
            {
                return this._ValorParametro;
            }
            set
            {
                // String inequality here compares contents, so assigning an equal string held in a
                // different instance raises no events.
                if ((this._ValorParametro != value))
                {
                    this.ValidateProperty("ValorParametro", value);
                    this.RaiseDataMemberChanging("ValorParametro");
                    this._ValorParametro = value;
                    this.RaiseDataMemberChanged("ValorParametro");
                }
            }
        }

        /// <summary>
        /// Chave temporária para inserção
        /// </summary>
        private int _TemporaryIdParametroValor = default(int);

        /// <summary>
        /// Serialized under the contract name EntityKeyLocalRelation rather than its own name, and
        /// hidden from generated UI fields.
        /// </summary>
        [Display(Name = "Id Parametro Valor (Tmp)", Description = "Temporary Key", Order = 12, ResourceType = null, GroupName = "", AutoGenerateField = false)]
        [DataMember(Name = "EntityKeyLocalRelation", IsRequired = false)]
        [Editable(true)]
        [XmlAttribute()]
        public int TemporaryIdParametroValor
        {
            get
            {
                // Fills the temporary key from the current IdParametroValor when the Beltaro.Tools
                // check reports it unset. A value stored this way persists after IdParametroValor
                // later changes, so reading it after OnAfterAdd picks up the generated key.
                if ((this._TemporaryIdParametroValor).IsNullOrEmpty())
                    this._TemporaryIdParametroValor = this._IdParametroValor;

                return this._TemporaryIdParametroValor;
            }
            set
            {
                // This setter skips validation and raises no change events, unlike the data
                // properties above.
                if ((this._TemporaryIdParametroValor != value))
                    this._TemporaryIdParametroValor = value;
            }
        }

        #endregion

        #region [ Relacionamentos ]

        /// <summary>
        /// TcsParametro relacionada a propriedade <see cref="IdParametro"/>
        /// </summary>
        private TcsParametro _TcsParametro = default(TcsParametro);

        /// <summary>
        /// Navigation to the parent parameter, included in results by the Include attribute and
        /// linked by IdParametro on both sides; it is left out of XML and SOAP serialization.
        /// </summary>
        [Display(AutoGenerateField = false)]
        [XmlAttribute()]
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMember(Name = "TcsParametro", IsRequired = false, EmitDefaultValue = true)]
        [Include()]
        [Association("FK_TcsParametro_TcsParametroValor", "IdParametro", "IdParametro", IsForeignKey = true)]
        public TcsParametro TcsParametro
        {
            get
            {
                return this._TcsParametro;
            }
            set
            {
                // Replacing the parent object does not update IdParametro, and it raises only a
                // property-changed event with no validation.
                if ((this._TcsParametro != value))
                {
                    this._TcsParametro = value;
                    this.RaisePropertyChanged("TcsParametro");
                }
            }
        }
        #endregion


        #region [ Metodos ]

        /// <summary>
        /// Builds the list of EDM mappings by taking the base list and appending this view's three
        /// property maps to the entry for TCS0101.TCS_PARAMETRO_VALOR.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData lThisMetaData;
            var retorno = base.CreateMetaDataMaps();

            // Looks for an entry the base class may already supply so the maps are added to it
            // instead of to a second entry with the same set name.
            lThisMetaData = retorno.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_PARAMETRO_VALOR").FirstOrDefault();

            // internal add to metadata
            if ((lThisMetaData == null))
            {
                // Creates the entry only when the base list has none, bound to the generated
                // TCS_PARAMETRO_VALOR type and with CheckExistence turned off.
                lThisMetaData = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.TCS0101.EDM.TCS_PARAMETRO_VALOR),
                    QualifiedEntitySetName = "TCS0101.TCS_PARAMETRO_VALOR"
                };

                retorno.Add(lThisMetaData);
            }

            // Plain column map: ValorParametro to VALOR_PARAMETRO, flagged as neither key nor
            // foreign key.
            lThisMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorParametro", Target = "VALOR_PARAMETRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PARAMETRO_VALOR", RelationPropertyName = "TCS_PARAMETRO_VALOR" });
            // Marks IdParametroValor as the key column ID_PARAMETRO_VALOR of this entity set.
            lThisMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdParametroValor", Target = "ID_PARAMETRO_VALOR", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PARAMETRO_VALOR", RelationPropertyName = "TCS_PARAMETRO_VALOR" });
            // The foreign key map names the parent set TCS0101.TCS_PARAMETRO and the relation
            // TCS_PARAMETRO, so ID_PARAMETRO resolves through the parent entity, not this view's
            // set.
            lThisMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdParametro", Target = "ID_PARAMETRO", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "TCS0101.TCS_PARAMETRO", RelationPropertyName = "TCS_PARAMETRO" });

            return retorno;
        }
        /// <summary>
        /// Assigns a random key to a newly added row. The value always lies between 0 and
        /// int.MaxValue, and it passes through the property setter, so validation and change events
        /// run.
        /// </summary>
        public void OnAfterAdd()
        {
            var hashCode = Guid.NewGuid().ToByteArray();
            // The first four bytes of a fresh GUID are read as a signed Int32, and the sign bit is
            // masked off so the key is not negative. For example, bytes 01 00 00 80 read as
            // -2147483647 and are stored as 1.
            this.IdParametroValor = BitConverter.ToInt32(hashCode, 0) & int.MaxValue;
        }

        /// <summary>
        /// Performs no entity-specific work before a delete.
        /// </summary>
        public void OnBeforeDelete()
        {
        }


          #region [Controles de Negócio]

        /// <summary>
        /// Representa um controlador de relacionamentos de negócio
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            // This view supplies no business-context controller; callers always receive null.
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Estado lógico do ClassViewField IdParametro
        /// </summary>
        private VisualStateRule _IdParametroStateRule = default(VisualStateRule);

        /// <summary>
        /// UI state for the IdParametro field, kept out of both data-contract and XML serialization
        /// so it stays local to the client object.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdParametroStateRule
        {
            get
            {
                return this._IdParametroStateRule;
            }
            set
            {
                // Notifies only when a different rule object is assigned.
                if ((this._IdParametroStateRule != value))
                {
                    this._IdParametroStateRule = value;
                    this.RaisePropertyChanged("IdParametroStateRule");
                }
            }
        }

        /// <summary>
        /// Estado lógico do ClassViewField IdParametroValor
        /// </summary>
        private VisualStateRule _IdParametroValorStateRule = default(VisualStateRule);

        /// <summary>
        /// UI state for the key field, handled like the other state rules: not serialized, and
        /// notified only on change.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdParametroValorStateRule
        {
            get
            {
                return this._IdParametroValorStateRule;
            }
            set
            {
                if ((this._IdParametroValorStateRule != value))
                {
                    this._IdParametroValorStateRule = value;
                    this.RaisePropertyChanged("IdParametroValorStateRule");
                }
            }
        }

        /// <summary>
        /// Estado lógico do ClassViewField ValorParametro
        /// </summary>
        private VisualStateRule _ValorParametroStateRule = default(VisualStateRule);

        /// <summary>
        /// UI state for the value text field. Like the other two rules, it is held per instance and
        /// starts as null.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ValorParametroStateRule
        {
            get
            {
                return this._ValorParametroStateRule;
            }
            set
            {
                if ((this._ValorParametroStateRule != value))
                {
                    this._ValorParametroStateRule = value;
                    this.RaisePropertyChanged("ValorParametroStateRule");
                }
            }
        }

        #endregion
        #endregion
    }
}
