/*
 * Defines the data-contract entity for one ETL process record, mapped to the set
 * ETL.LJ_ETL_PROCESSO and linked to a parent file record through IdEtlArquivo. Its five column
 * properties share one setter pattern that validates the value and then raises data-member
 * changing and changed events. CreateMetaDataMaps pairs each of those properties with its table
 * column for the EDM layer. TemporaryIdEtlProcesso lazily copies the key, and OnAfterAdd assigns a
 * random key. The parent navigation and the per-column VisualStateRule properties raise only
 * property-changed notifications.
 */
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace Beltaro.POS9502.BO.LjEtlMonitorRetaguarda
{
    /// <summary>
    /// This class represents the LjEtlProcessoRetaguarda entity
    /// </summary>
    [Serializable]
    [DataContractAttribute(Name = @"LjEtlProcessoRetaguarda", IsReference = false)]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[LjEtlProcesso];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdEtlProcesso];ReadOnly[false];Entities[LJ_ETL_PROCESSO:IdEtlProcesso];SubQueryInfo[Select 1 From LJ_ETL_PROCESSO as #Alias#  where #Alias#.ID_ETL_ARQUIVO == #ParentAlias#.ID_ETL_ARQUIVO];EdmEntityName[LJ_ETL_PROCESSO];EdmParentEntityName[LJ_ETL_ARQUIVO];IsIQueryable[true]")]
    public class LjEtlProcessoRetaguarda : Entity
    {
        #region Properties

        /// <summary>
        /// Return code of the process, a required int column (COD_RETORNO); its DataMember sets
        /// IsRequired, so a serialized payload must carry it.
        /// </summary>
        private int _CodRetorno;

        [XmlAttribute()]
        [Display(Name = @"Código Retorno", Description = @"", AutoGenerateField = true, GroupName = @"", Order = 1)]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        [DataMember(Name = @"CodRetorno", IsRequired = true, EmitDefaultValue = true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.COD_RETORNO]")]
        public int CodRetorno
        {
            get
            {
                return this._CodRetorno;
            }

            set
            {
                // All five column properties use this setter pattern. Assigning an equal value
                // does nothing and raises no events. Otherwise ValidateProperty runs first, then
                // the changing notification, the store and the changed notification, so handlers
                // of the changed event see the new value.
                if ((this._CodRetorno != value))
                {
                    this.ValidateProperty("CodRetorno", value);
                    this.RaiseDataMemberChanging("CodRetorno");
                    this._CodRetorno = value;
                    this.RaiseDataMemberChanged("CodRetorno");
                }
            }
        }

        /// <summary>
        /// Free-text critique of the process; it is the only nullable column (IsNull[true]) and the
        /// only column property without BeltaroRequired.
        /// </summary>
        private string _CriticaProcesso;

        [XmlAttribute()]
        [Display(Name = @"Crítica Processo", Description = @"", AutoGenerateField = true, GroupName = @"", Order = 2)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        [DataMember(Name = @"CriticaProcesso", EmitDefaultValue = true)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.CRITICA_PROCESSO]")]
        public string CriticaProcesso
        {
            get
            {
                return this._CriticaProcesso;
            }

            set
            {
                // String != compares contents, so assigning an equal string from another instance
                // raises no events, while going from null to an empty string counts as a change.
                if ((this._CriticaProcesso != value))
                {
                    this.ValidateProperty("CriticaProcesso", value);
                    this.RaiseDataMemberChanging("CriticaProcesso");
                    this._CriticaProcesso = value;
                    this.RaiseDataMemberChanged("CriticaProcesso");
                }
            }
        }

        /// <summary>
        /// Timestamp of the process, displayed with the general "g" format given as
        /// DataFormatString in its FunctionalPoint.
        /// </summary>
        private System.DateTime _DataHoraProcesso;

        [XmlAttribute()]
        [Display(Name = @"Data Hora Processo", Description = @"", AutoGenerateField = true, GroupName = @"", Order = 3)]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        [DataMember(Name = @"DataHoraProcesso", IsRequired = true, EmitDefaultValue = true)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[g];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.DATA_HORA_PROCESSO]")]
        public System.DateTime DataHoraProcesso
        {
            get
            {
                return this._DataHoraProcesso;
            }

            set
            {
                // DateTime != compares ticks only, so a value that differs just in Kind (for
                // example Local versus Utc with the same ticks) counts as unchanged and is not
                // stored.
                if ((this._DataHoraProcesso != value))
                {
                    this.ValidateProperty("DataHoraProcesso", value);
                    this.RaiseDataMemberChanging("DataHoraProcesso");
                    this._DataHoraProcesso = value;
                    this.RaiseDataMemberChanged("DataHoraProcesso");
                }
            }
        }

        /// <summary>
        /// Identifier of the parent file record (ID_ETL_ARQUIVO), held as a long. The Association
        /// on LjEtlArquivoRetaguarda joins on this property, and the SubQueryInfo in the class
        /// attribute correlates on the same column.
        /// </summary>
        private long _IdEtlArquivo;

        [XmlAttribute()]
        [Display(Name = @"Id Etl Arquivo", Description = @"", AutoGenerateField = true, GroupName = @"", Order = 4)]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        [DataMember(Name = @"IdEtlArquivo", IsRequired = true, EmitDefaultValue = true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.ID_ETL_ARQUIVO]")]
        public long IdEtlArquivo
        {
            get
            {
                return this._IdEtlArquivo;
            }

            set
            {
                if ((this._IdEtlArquivo != value))
                {
                    this.ValidateProperty("IdEtlArquivo", value);
                    this.RaiseDataMemberChanging("IdEtlArquivo");
                    this._IdEtlArquivo = value;
                    this.RaiseDataMemberChanged("IdEtlArquivo");
                }
            }
        }

        /// <summary>
        /// Primary key: the only property with KeyAttribute and the only map that sets IsKey in
        /// CreateMetaDataMaps. OnAfterAdd overwrites it with a random non-negative value.
        /// </summary>
        private int _IdEtlProcesso;

        [XmlAttribute()]
        [Display(Name = @"Id Etl Processo", Description = @"", AutoGenerateField = true, GroupName = @"", Order = 5)]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [KeyAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        [DataMember(Name = @"IdEtlProcesso", IsRequired = true, EmitDefaultValue = true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.ID_ETL_PROCESSO]")]
        public int IdEtlProcesso
        {
            get
            {
                return this._IdEtlProcesso;
            }

            set
            {
                if ((this._IdEtlProcesso != value))
                {
                    this.ValidateProperty("IdEtlProcesso", value);
                    this.RaiseDataMemberChanging("IdEtlProcesso");
                    this._IdEtlProcesso = value;
                    this.RaiseDataMemberChanged("IdEtlProcesso");
                }
            }
        }

        /// <summary>
        /// Local copy of the key, serialized under the contract name EntityKeyLocalRelation and
        /// hidden from generated UI; its name matches TemporaryKeyName in the class
        /// FunctionalPoint.
        /// </summary>
        private int _TemporaryIdEtlProcesso;

        [XmlAttribute()]
        [Display(Name = @"Id Etl Processo (Tmp)", Description = @"Temporary Key", AutoGenerateField = false, GroupName = @"", Order = 5)]
        [EditableAttribute(true)]
        [DataMember(Name = @"EntityKeyLocalRelation", EmitDefaultValue = true)]
        public int TemporaryIdEtlProcesso
        {
            get
            {
                // While the IsNullOrEmpty extension reports the stored value as empty, each read
                // copies the current IdEtlProcesso into it. Once a value it treats as non-empty
                // has been stored, later changes to IdEtlProcesso no longer show here unless the
                // setter is used.
                if (this._TemporaryIdEtlProcesso.IsNullOrEmpty())
                {
                    this._TemporaryIdEtlProcesso = this._IdEtlProcesso;
                }

                return this._TemporaryIdEtlProcesso;
            }

            set
            {
                // Unlike the column setters, this one runs no validation and raises no change
                // notifications.
                if ((this._TemporaryIdEtlProcesso != value))
                {
                    this._TemporaryIdEtlProcesso = value;
                }
            }
        }

        #endregion Properties

        /// <summary>
        /// LjEtlArquivoRetaguarda
        /// </summary>
        private LjEtlArquivoRetaguarda _LjEtlArquivoRetaguarda;

        /// <summary>
        /// Navigation to the parent file record. The Association ties this entity's IdEtlArquivo to
        /// the parent's IdEtlArquivo, and Include has the parent sent along with query results.
        /// XmlIgnore and SoapIgnore keep it out of XML and SOAP output, while DataMember keeps it
        /// in the data contract.
        /// </summary>
        [XmlAttribute()]
        [Display(AutoGenerateField = false)]
        [DataMember(Name = @"LjEtlArquivoRetaguarda", EmitDefaultValue = true)]
        [Association(@"FK_LjEtlArquivoRetaguarda_LjEtlProcessoRetaguarda", "IdEtlArquivo", "IdEtlArquivo", IsForeignKey = true)]
        [IncludeAttribute()]
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        public LjEtlArquivoRetaguarda LjEtlArquivoRetaguarda
        {
            get
            {
                return this._LjEtlArquivoRetaguarda;
            }
            set
            {
                // Raises only RaisePropertyChanged, not the data-member events, and runs no
                // validation; assigning a parent here does not change IdEtlArquivo.
                if ((this._LjEtlArquivoRetaguarda != value))
                {
                    this._LjEtlArquivoRetaguarda = value;
                    this.RaisePropertyChanged("LjEtlArquivoRetaguarda");
                }
            }
        }

        /// <summary>
        /// Defines a mapping between entity proprties and database table.
        /// </summary>
        /// <returns>List of EntityMaps</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base maps and reuses an entry for ETL.LJ_ETL_PROCESSO if the base
            // already produced one, so the column maps below extend that entry instead of adding a
            // second entry for the same set.
            List<EdmEntityMetaData> list = base.CreateMetaDataMaps();

            EdmEntityMetaData entityBaseMap = list.Where(e => e.QualifiedEntitySetName == "ETL.LJ_ETL_PROCESSO").FirstOrDefault();

            if (entityBaseMap == null)
            {
                // When no entry exists, a new one bound to the EDM type LJ_ETL_PROCESSO is built
                // with CheckExistence false and appended to the list.
                entityBaseMap = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(SolsaDex.EDM.LJ_ETL_PROCESSO),
                    QualifiedEntitySetName = "ETL.LJ_ETL_PROCESSO"
                };

                list.Add(entityBaseMap);
            }

            // Source names the entity property and Target the table column. One map is added per
            // column, five in all; TemporaryIdEtlProcesso and the navigation property get no map.
            entityBaseMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodRetorno", Target = "COD_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_PROCESSO", RelationPropertyName = "LJ_ETL_PROCESSO" });
            entityBaseMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdEtlArquivo", Target = "ID_ETL_ARQUIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_PROCESSO", RelationPropertyName = "LJ_ETL_PROCESSO" });
            // Only this map sets IsKey, matching the KeyAttribute on IdEtlProcesso.
            entityBaseMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdEtlProcesso", Target = "ID_ETL_PROCESSO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_PROCESSO", RelationPropertyName = "LJ_ETL_PROCESSO" });
            entityBaseMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CriticaProcesso", Target = "CRITICA_PROCESSO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_PROCESSO", RelationPropertyName = "LJ_ETL_PROCESSO" });
            entityBaseMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataHoraProcesso", Target = "DATA_HORA_PROCESSO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_PROCESSO", RelationPropertyName = "LJ_ETL_PROCESSO" });

            // Returns the list from the base call, which now holds this set's entry and its column
            // maps.
            return list;
        }

        #region EntityState processing

        /// <summary>
        /// This method is called automatically after the entity is added to the context (setting entity state to Added)
        /// </summary>
        public void OnAfterAdd()
        {
            // The key is built from the first 4 bytes of a new GUID, read as an Int32 and made
            // non-negative, so uniqueness is random rather than guaranteed.
            this.IdEtlProcesso = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// This method is called automatically before the entity is deleted from context (setting entity state to Deleted)
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #endregion EntityState processing

        #region Business Context

        /// <summary>
        /// Always returns null, so this entity supplies no business context control. It is kept out
        /// of the data contract and XML.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        #endregion Business Context

        #region Entity State Rule

        /// <summary>
        /// One visual state rule per mapped column. They are neither serialized nor included in the
        /// metadata map.
        /// </summary>
        private VisualStateRule _IdEtlProcessoStateRule;

        private VisualStateRule _IdEtlArquivoStateRule;

        private VisualStateRule _CodRetornoStateRule;

        private VisualStateRule _CriticaProcessoStateRule;

        private VisualStateRule _DataHoraProcessoStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdEtlProcessoStateRule
        {
            get
            {
                return this._IdEtlProcessoStateRule;
            }

            set
            {
                // Each state rule setter skips unchanged values and otherwise raises only
                // RaisePropertyChanged with its own property name.
                if ((this._IdEtlProcessoStateRule != value))
                {
                    this._IdEtlProcessoStateRule = value;
                    this.RaisePropertyChanged("IdEtlProcessoStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdEtlArquivoStateRule
        {
            get
            {
                return this._IdEtlArquivoStateRule;
            }

            set
            {
                if ((this._IdEtlArquivoStateRule != value))
                {
                    this._IdEtlArquivoStateRule = value;
                    this.RaisePropertyChanged("IdEtlArquivoStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CodRetornoStateRule
        {
            get
            {
                return this._CodRetornoStateRule;
            }

            set
            {
                if ((this._CodRetornoStateRule != value))
                {
                    this._CodRetornoStateRule = value;
                    this.RaisePropertyChanged("CodRetornoStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CriticaProcessoStateRule
        {
            get
            {
                return this._CriticaProcessoStateRule;
            }

            set
            {
                if ((this._CriticaProcessoStateRule != value))
                {
                    this._CriticaProcessoStateRule = value;
                    this.RaisePropertyChanged("CriticaProcessoStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataHoraProcessoStateRule
        {
            get
            {
                return this._DataHoraProcessoStateRule;
            }

            set
            {
                // Same pattern as the other state rules; this is the fifth of five, one for each
                // column mapped in CreateMetaDataMaps.
                if ((this._DataHoraProcessoStateRule != value))
                {
                    this._DataHoraProcessoStateRule = value;
                    this.RaisePropertyChanged("DataHoraProcessoStateRule");
                }
            }
        }

        #endregion Entity State Rule
    }
}
