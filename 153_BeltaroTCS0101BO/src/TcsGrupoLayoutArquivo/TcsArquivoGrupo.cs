/*
 * Entity for a file-group record mapped to the TCS_ARQUIVO_GRUPO table, with an integer ID key, a
 * code and a description. Each persisted property setter validates the incoming value, raises a
 * changing notification, stores the value and raises a changed notification, all through the
 * Beltaro.Data.Entity base. CreateMetaDataMaps ties the three properties to their table columns,
 * and OnAfterAdd gives a new row a random ID. A temporary key copies the ID when it is read while
 * reported empty. Separate visual-state rule properties carry UI state, stay out of serialization
 * and only raise PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.TCS0101.EDM;
using Beltaro.TCS0101_AUTORIZACAO.EDM;

namespace Beltaro.TCS0101.BO.TcsGrupoLayoutArquivo
{
    /*
     * Arquivo/Grupo
     */
    [DataContract(IsReference = false, Name = "TcsArquivoGrupo")]
    [Serializable]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsArquivoGrupo];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdArquivoGrupo];ReadOnly[false];Entities[TCS_ARQUIVO_GRUPO:IdArquivoGrupo];SubQueryInfo[];EdmEntityName[TCS_ARQUIVO_GRUPO];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "TCS_ARQUIVO_GRUPO.ID_ARQUIVO_GRUPO", IsUpdatable = false, EdmName = "Beltaro.TCS0101.EDM.TCS0101")]
    public class TcsArquivoGrupo : Beltaro.Data.Entity 
    {
        #region Primitive Properties
        /// <summary>
        /// The Display orders make generated UI show ID (1), Descrição (2) and Código (3), the
        /// reverse of declaration order here. IsRequired = true makes data-contract deserialization
        /// fail when the member is absent, and RoundtripOriginal sends the original value back with
        /// updates.
        /// </summary>
        private string _CodArquivoGrupo;
        /// <summary>
        /// Código
        /// </summary>
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Código", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [DataMember(IsRequired = true, Name = "CodArquivoGrupo", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_ARQUIVO_GRUPO.COD_ARQUIVO_GRUPO")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_GRUPO.COD_ARQUIVO_GRUPO]")]
        public string CodArquivoGrupo
        {
            get { return _CodArquivoGrupo; }
            set
            {
                // Because equal values are skipped, assigning the same code runs no validation and
                // raises no notifications.
                if (_CodArquivoGrupo != value)
                {
                    // Applies BeltaroRequired and the 10-character limit to the incoming value.
                    ValidateProperty("CodArquivoGrupo", value);
                    // Changing is raised before the store and Changed after it, so handlers of the
                    // first still see the old value and handlers of the second see the new one.
                    RaiseDataMemberChanging("CodArquivoGrupo");
                    _CodArquivoGrupo = value;
                    RaiseDataMemberChanged("CodArquivoGrupo");
                }
            }
        }

        private string _DescArquivoGrupo;
        /// <summary>
        /// Descrição
        /// </summary>
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Descrição", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [DataMember(IsRequired = true, Name = "DescArquivoGrupo", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(90)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_ARQUIVO_GRUPO.DESC_ARQUIVO_GRUPO")]
        [FunctionalPoint(@"Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_GRUPO.DESC_ARQUIVO_GRUPO]")]
        public string DescArquivoGrupo
        {
            get { return _DescArquivoGrupo; }
            set
            {
                // Same sequence as CodArquivoGrupo, but validation applies the 90-character limit
                // instead of 10.
                if (_DescArquivoGrupo != value)
                {
                    ValidateProperty("DescArquivoGrupo", value);
                    RaiseDataMemberChanging("DescArquivoGrupo");
                    _DescArquivoGrupo = value;
                    RaiseDataMemberChanged("DescArquivoGrupo");
                }
            }
        }

        /// <summary>
        /// Key of the entity, mapped to ID_ARQUIVO_GRUPO. OnAfterAdd fills it with a random
        /// non-negative value, and TemporaryIdArquivoGrupo may copy it when read.
        /// </summary>
        private int _IdArquivoGrupo;
        /// <summary>
        /// ID
        /// </summary>
        [XmlAttribute]
        [EditableAttribute(true)]
        [Key]
        [Display(Name = "ID", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [DataMember(IsRequired = true, Name = "IdArquivoGrupo", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_ARQUIVO_GRUPO.ID_ARQUIVO_GRUPO")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_GRUPO.ID_ARQUIVO_GRUPO]")]
        public int IdArquivoGrupo
        {
            get { return _IdArquivoGrupo; }
            set
            {
                if (_IdArquivoGrupo != value)
                {
                    // Runs the same validate, changing, store, changed sequence, so the assignment
                    // in OnAfterAdd also validates and notifies unless the random value equals the
                    // current one.
                    ValidateProperty("IdArquivoGrupo", value);
                    RaiseDataMemberChanging("IdArquivoGrupo");
                    _IdArquivoGrupo = value;
                    RaiseDataMemberChanged("IdArquivoGrupo");
                }
            }
        }

        /// <summary>
        /// It has no RoundtripOriginal or BeltaroRequired and is absent from CreateMetaDataMaps, so
        /// it stays outside this entity's column mapping. It is serialized under the name
        /// EntityKeyLocalRelation, so renaming the property keeps the wire name.
        /// </summary>
        private int _TemporaryIdArquivoGrupo;
        /// <summary>
        /// ID (Tmp)
        /// </summary>
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "ID (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        public int TemporaryIdArquivoGrupo
        {
            get
            {
                // The getter has a side effect: when the extension reports the stored value empty,
                // it copies the current IdArquivoGrupo in, so reading or serializing the entity
                // can set it. A value not reported empty is returned as is and does not follow
                // later ID changes.
                if (_TemporaryIdArquivoGrupo.IsNullOrEmpty())
                    _TemporaryIdArquivoGrupo = _IdArquivoGrupo;
 
                return _TemporaryIdArquivoGrupo;
            }
             
            set
            {
                // Unlike the persisted properties, this setter neither validates nor raises
                // notifications.
                if (_TemporaryIdArquivoGrupo != value)
                    _TemporaryIdArquivoGrupo = value;
            }
        }
        #endregion
        #region Structural Properties
        #endregion
        /*
         * EdmEntityMetaData
         */
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Builds on whatever the base implementation returns, then reuses the entry for
            // TCS0101.TCS_ARQUIVO_GRUPO when one is already present.
            List<EdmEntityMetaData> toreturn = base.CreateMetaDataMaps();
            EdmEntityMetaData edmMetaData = toreturn.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_ARQUIVO_GRUPO").FirstOrDefault();

            // When no entry exists, one is created for TCS_ARQUIVO_GRUPO with CheckExistence off
            // and added to the list before its maps are filled. Because the list holds the same
            // object, the maps added below still reach the caller.
            if (edmMetaData == null)
            {
                edmMetaData = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(TCS_ARQUIVO_GRUPO),
                    QualifiedEntitySetName = "TCS0101.TCS_ARQUIVO_GRUPO"
                };

                toreturn.Add(edmMetaData);
            }

            // The three maps are added to the found or new entry on every call. Only the ID map is
            // flagged IsKey, matching its [Key] attribute, and only it sets an empty
            // TargetKeyName.
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap 
            { 
                Source = "IdArquivoGrupo", 
                Target = "ID_ARQUIVO_GRUPO",
                TargetKeyName = "",
                IsKey = true, 
                IsFK = false,
                QualifiedEntitySetName = "TCS0101.TCS_ARQUIVO_GRUPO",
                RelationPropertyName = "TCS_ARQUIVO_GRUPO"
            });

            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap 
            { 
                Source = "CodArquivoGrupo", 
                Target = "COD_ARQUIVO_GRUPO",
                IsKey = false, 
                IsFK = false,
                QualifiedEntitySetName = "TCS0101.TCS_ARQUIVO_GRUPO",
                RelationPropertyName = "TCS_ARQUIVO_GRUPO"
            });

            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap 
            { 
                Source = "DescArquivoGrupo", 
                Target = "DESC_ARQUIVO_GRUPO",
                IsKey = false, 
                IsFK = false,
                QualifiedEntitySetName = "TCS0101.TCS_ARQUIVO_GRUPO",
                RelationPropertyName = "TCS_ARQUIVO_GRUPO"
            });

            return toreturn;
        }

        /// <summary>
        /// On after add method
        /// </summary>
        public void OnAfterAdd()
        {
            // Takes the first 4 bytes of a new Guid as an int and makes it non-negative, giving
            // 0..int.MaxValue. Values are random, so uniqueness is probabilistic, not guaranteed.
            this.IdArquivoGrupo = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// On before delete method
        /// </summary>
        public void OnBeforeDelete()
        {

        }

        /// <summary>
        /// Excluded from data-contract and XML serialization. The getter returns null on every
        /// call, so callers get no business context from this entity.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get { return null; }
        }

        /// <summary>
        /// The three state-rule properties hold UI state only. Both serializers ignore them, and
        /// unlike the data properties they are announced through RaisePropertyChanged, with no
        /// validation and no changing event.
        /// </summary>
        private VisualStateRule _CodArquivoGrupoStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodArquivoGrupoStateRule
        {
            get { return this._CodArquivoGrupoStateRule; }
            set
            {
                // The comparison uses !=, so setting the current rule again raises nothing.
                if (this._CodArquivoGrupoStateRule != value)
                {
                    this._CodArquivoGrupoStateRule = value;
                    RaisePropertyChanged("CodArquivoGrupoStateRule");
                }
            }
        }

        private VisualStateRule _DescArquivoGrupoStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DescArquivoGrupoStateRule
        {
            get { return this._DescArquivoGrupoStateRule; }
            set
            {
                if (this._DescArquivoGrupoStateRule != value)
                {
                    this._DescArquivoGrupoStateRule = value;
                    RaisePropertyChanged("DescArquivoGrupoStateRule");
                }
            }
        }

        private VisualStateRule _IdArquivoGrupoStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdArquivoGrupoStateRule
        {
            get { return this._IdArquivoGrupoStateRule; }
            set
            {
                if (this._IdArquivoGrupoStateRule != value)
                {
                    this._IdArquivoGrupoStateRule = value;
                    RaisePropertyChanged("IdArquivoGrupoStateRule");
                }
            }
        }
    }
}
