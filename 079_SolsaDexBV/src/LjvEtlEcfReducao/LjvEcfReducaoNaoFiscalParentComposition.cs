/*
 * Defines a data-contract entity for one row of LJV_ECF_REDUCAO_NAO_FISCAL that also carries
 * copies of columns from its parent LJV_ECF_REDUCAO record. CreateMetaDataMaps extends the base
 * metadata list with an entry for the child entity set. It maps seven properties to that set's
 * columns, flagging IdReducaoNaoFiscal as the key and IdEcfReducao as the foreign key to the
 * parent. The remaining properties hold parent columns: their attributes point at LJV_ECF_REDUCAO
 * and mark them as excluded from filters, and this override maps none of them. Every setter
 * follows the same sequence: return on an equal value, validate, raise changing, store, raise
 * changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data.Entity;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SolsaDex.BV.LjvEtlEcfReducao {
    /// <summary>
    /// The FunctionalPoint string is a list of Key[Value] pairs separated by semicolons. It names
    /// IdReducaoNaoFiscal as the temporary key, LJV_ECF_REDUCAO_NAO_FISCAL keyed by that property
    /// as the entity, and LJV_ECF_REDUCAO as the parent entity. It also holds a subquery template
    /// with #ParentAlias# and #Alias# slots for table aliases. The DataContract gives the type the
    /// wire name LjvEcfReducaoNaoFiscal. IsReference=false means a shared instance is written in
    /// full wherever it appears rather than by reference.
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdReducaoNaoFiscal];ReadOnly[false];Entities[LJV_ECF_REDUCAO_NAO_FISCAL:IdReducaoNaoFiscal];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ECF_REDUCAO_NAO_FISCAL_LISTA as #Alias#];EdmEntityName[LJV_ECF_REDUCAO_NAO_FISCAL];EntityRelations[LJV_ECF_REDUCAO(LJV_ECF_REDUCAO)];EdmParentEntityName[LJV_ECF_REDUCAO];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="LjvEcfReducaoNaoFiscal")]
    public class LjvEcfReducaoNaoFiscalParentComposition : Entity {
        #region Metadados
        /// <summary>
        /// Builds on the list from the base class instead of replacing it. It finds or creates the
        /// entry for the SolsaDex.LJV_ECF_REDUCAO_NAO_FISCAL entity set and appends seven property
        /// maps, each pairing a property name (Source) with a column name (Target). Maps are
        /// appended without checking for ones already present, so anything the base list holds for
        /// this set is kept and these seven follow it.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base implementation supplies the starting list, and this method only adds to it.
            // Entries the base registers for other entity sets pass through unchanged.
            var entityMetaDataMap = base.CreateMetaDataMaps();
            // Matching is an exact, case-sensitive string comparison on QualifiedEntitySetName.
            // FirstOrDefault takes the first match if several exist and yields null when none
            // does, which the next branch handles.
            var ljvEcfReducaoNaoFiscalMap = entityMetaDataMap.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_ECF_REDUCAO_NAO_FISCAL").FirstOrDefault();

            // Null means the base list has no entry for this set yet. When one exists it is
            // reused, and its CheckExistence and EdmEntityType stay as the base set them.
            if (ljvEcfReducaoNaoFiscalMap == null)
            {
                // The set name here and the one in the lookup above must stay identical, since
                // that lookup is the only way an existing entry is recognised.
                ljvEcfReducaoNaoFiscalMap = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(SolsaDex.BM.LJV_ECF_REDUCAO_NAO_FISCAL),
                    QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_NAO_FISCAL"
                };
                // The entry is held by reference both in the list and in the local variable. The
                // property maps added below therefore land on the object the caller receives.
                entityMetaDataMap.Add(ljvEcfReducaoNaoFiscalMap);
            }
            // Each map ties a CLR property (Source) to a column (Target) under an EdmKey of the
            // form TABLE.COLUMN. All seven are updatable, and only the maps for IdReducaoNaoFiscal
            // and IdEcfReducao carry a key or foreign-key flag.
            ljvEcfReducaoNaoFiscalMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_REDUCAO_NAO_FISCAL.INDICA_SAIDA", Source = "IndicaSaida", Target = "INDICA_SAIDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_NAO_FISCAL", RelationPropertyName = "LJV_ECF_REDUCAO_NAO_FISCAL" });
            ljvEcfReducaoNaoFiscalMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_REDUCAO_NAO_FISCAL.SEQ_NAO_FISCAL", Source = "SeqNaoFiscal", Target = "SEQ_NAO_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_NAO_FISCAL", RelationPropertyName = "LJV_ECF_REDUCAO_NAO_FISCAL" });
            ljvEcfReducaoNaoFiscalMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_REDUCAO_NAO_FISCAL.DESC_NAO_FISCAL", Source = "DescNaoFiscal", Target = "DESC_NAO_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_NAO_FISCAL", RelationPropertyName = "LJV_ECF_REDUCAO_NAO_FISCAL" });
            ljvEcfReducaoNaoFiscalMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_REDUCAO_NAO_FISCAL.VALOR_NAO_FISCAL", Source = "ValorNaoFiscal", Target = "VALOR_NAO_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_NAO_FISCAL", RelationPropertyName = "LJV_ECF_REDUCAO_NAO_FISCAL" });
            ljvEcfReducaoNaoFiscalMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_REDUCAO_NAO_FISCAL.CONTADOR_NAO_FISCAL", Source = "ContadorNaoFiscal", Target = "CONTADOR_NAO_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_NAO_FISCAL", RelationPropertyName = "LJV_ECF_REDUCAO_NAO_FISCAL" });
            // This is the primary-key mapping. Its IsKey flag matches the [Key] attribute on
            // IdReducaoNaoFiscal and the TemporaryKeyName on the class, so renaming the property
            // means changing all three together.
            ljvEcfReducaoNaoFiscalMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_REDUCAO_NAO_FISCAL.ID_REDUCAO_NAO_FISCAL", Source = "IdReducaoNaoFiscal", Target = "ID_REDUCAO_NAO_FISCAL", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_NAO_FISCAL", RelationPropertyName = "LJV_ECF_REDUCAO_NAO_FISCAL" });
            // The foreign-key mapping differs from the others: its EdmKey has three segments
            // (child table, parent relation, column). Its QualifiedEntitySetName and
            // RelationPropertyName name the parent LJV_ECF_REDUCAO even though it is added to the
            // child entry. It lines up with the EntityRelations and EdmParentEntityName values on
            // the class.
            ljvEcfReducaoNaoFiscalMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_REDUCAO_NAO_FISCAL.LJV_ECF_REDUCAO.ID_ECF_REDUCAO", Source = "IdEcfReducao", Target = "ID_ECF_REDUCAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO", RelationPropertyName = "LJV_ECF_REDUCAO" });
            // Returns the base list, now holding the child entry (found or added) with its seven
            // property maps appended.
            return entityMetaDataMap;
        }
        #endregion

        #region Propriedades
        /// <summary>
        /// Nullable counter. Its DataMember has no IsRequired, so a payload may omit it and the
        /// property then stays null. IsNull[true] in the metadata agrees with the nullable type.
        /// </summary>
        private System.Nullable<System.Int32> _ContadorNaoFiscal;
        [DataMember(Name="ContadorNaoFiscal", EmitDefaultValue=true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_NAO_FISCAL.CONTADOR_NAO_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO_NAO_FISCAL.CONTADOR_NAO_FISCAL")]
        [Display(Name="Contador Nao Fiscal", AutoGenerateField=true, Description="", Order=1, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        public System.Nullable<System.Int32> ContadorNaoFiscal {
            get { return _ContadorNaoFiscal; }
            set {
                // The lifted != on Nullable<int> treats null to null and 5 to 5 as no change, but
                // null to 0 as a change. Clearing the value or setting it for the first time still
                // validates and raises both notifications.
                if (_ContadorNaoFiscal != value)
                {
                    // ValidateProperty receives the incoming value while the field still holds the
                    // old one, and RaiseDataMemberChanging also fires before the store. Anything
                    // reading the property during the changing notification therefore gets the
                    // pre-change value. Every setter below keeps the same order.
                    ValidateProperty("ContadorNaoFiscal", value);
                    RaiseDataMemberChanging("ContadorNaoFiscal");
                    _ContadorNaoFiscal = value;
                    RaiseDataMemberChanged("ContadorNaoFiscal");
                }
            }
        }

        private System.String _DescNaoFiscal;
        /// <summary>
        /// IsRequired makes data-contract deserialization fail when this member is absent from the
        /// payload. A member sent with a null value still passes that check. BeltaroStringLength
        /// and Precision both limit it to 60 characters.
        /// </summary>
        [DataMember(IsRequired=true, Name="DescNaoFiscal", EmitDefaultValue=true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_NAO_FISCAL.DESC_NAO_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO_NAO_FISCAL.DESC_NAO_FISCAL")]
        [BeltaroStringLength(60)]
        [Display(Name="Desc Nao Fiscal", AutoGenerateField=true, Description="", Order=1, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        public System.String DescNaoFiscal {
            get { return _DescNaoFiscal; }
            set {
                // String != compares contents, not references, so assigning an equal string built
                // elsewhere does nothing. Replacing null with text, or text with null, counts as a
                // change.
                if (_DescNaoFiscal != value)
                {
                    ValidateProperty("DescNaoFiscal", value);
                    RaiseDataMemberChanging("DescNaoFiscal");
                    _DescNaoFiscal = value;
                    RaiseDataMemberChanged("DescNaoFiscal");
                }
            }
        }

        /// <summary>
        /// Foreign key to the parent LJV_ECF_REDUCAO row, mapped with IsFK in CreateMetaDataMaps.
        /// As a Guid it can never be null. With IsRequired and EmitDefaultValue both true it is
        /// always written and must always be present when read. AutoGenerateField=false keeps it
        /// out of automatically generated UI fields.
        /// </summary>
        private System.Guid _IdEcfReducao;
        [DataMember(IsRequired=true, Name="IdEcfReducao", EmitDefaultValue=true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_NAO_FISCAL.LJV_ECF_REDUCAO.ID_ECF_REDUCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO_NAO_FISCAL.LJV_ECF_REDUCAO.ID_ECF_REDUCAO")]
        [Display(Name="Id Ecf Reducao", AutoGenerateField=false, Description="", Order=7, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        public System.Guid IdEcfReducao {
            get { return _IdEcfReducao; }
            set {
                // Guid equality compares all sixteen bytes, so only a different identifier
                // triggers validation and the notifications.
                if (_IdEcfReducao != value)
                {
                    ValidateProperty("IdEcfReducao", value);
                    RaiseDataMemberChanging("IdEcfReducao");
                    _IdEcfReducao = value;
                    RaiseDataMemberChanged("IdEcfReducao");
                }
            }
        }

        /// <summary>
        /// Primary key of the child row: it is marked [Key], mapped with IsKey, and is the only
        /// property here whose FunctionalPoint sets IsAutomaticSequency[true]. Like IdEcfReducao it
        /// is hidden from automatically generated fields.
        /// </summary>
        private System.Guid _IdReducaoNaoFiscal;
        [DataMember(IsRequired=true, Name="IdReducaoNaoFiscal", EmitDefaultValue=true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_NAO_FISCAL.ID_REDUCAO_NAO_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO_NAO_FISCAL.ID_REDUCAO_NAO_FISCAL")]
        [Display(Name="Id Reducao Nao Fiscal", AutoGenerateField=false, Description="", Order=3, GroupName="", ResourceType=null)]
        [Key()]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        public System.Guid IdReducaoNaoFiscal {
            get { return _IdReducaoNaoFiscal; }
            set {
                // Although this is the key, the setter takes the same compare, validate and notify
                // path as every other property. A key change therefore raises the same two
                // notifications.
                if (_IdReducaoNaoFiscal != value)
                {
                    ValidateProperty("IdReducaoNaoFiscal", value);
                    RaiseDataMemberChanging("IdReducaoNaoFiscal");
                    _IdReducaoNaoFiscal = value;
                    RaiseDataMemberChanged("IdReducaoNaoFiscal");
                }
            }
        }

        /// <summary>
        /// Non-nullable bool displayed as a check box. False is both its default and a real value,
        /// so an unset instance cannot be told apart from one explicitly set to false.
        /// </summary>
        private System.Boolean _IndicaSaida;
        [DataMember(IsRequired=true, Name="IndicaSaida", EmitDefaultValue=true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_NAO_FISCAL.INDICA_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO_NAO_FISCAL.INDICA_SAIDA")]
        [Display(Name="Indica Saida", AutoGenerateField=true, Description="", Order=4, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        public System.Boolean IndicaSaida {
            get { return _IndicaSaida; }
            set {
                if (_IndicaSaida != value)
                {
                    ValidateProperty("IndicaSaida", value);
                    RaiseDataMemberChanging("IndicaSaida");
                    _IndicaSaida = value;
                    RaiseDataMemberChanged("IndicaSaida");
                }
            }
        }

        /// <summary>
        /// The byte type limits this to 0 through 255, a narrower range than the three digits
        /// Precision[3:0] describes.
        /// </summary>
        private System.Byte _SeqNaoFiscal;
        [DataMember(IsRequired=true, Name="SeqNaoFiscal", EmitDefaultValue=true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_NAO_FISCAL.SEQ_NAO_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO_NAO_FISCAL.SEQ_NAO_FISCAL")]
        [Display(Name="Seq Nao Fiscal", AutoGenerateField=true, Description="", Order=5, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        public System.Byte SeqNaoFiscal {
            get { return _SeqNaoFiscal; }
            set {
                // The setter takes a byte, so any conversion from a wider number happens at the
                // caller before this comparison runs.
                if (_SeqNaoFiscal != value)
                {
                    ValidateProperty("SeqNaoFiscal", value);
                    RaiseDataMemberChanging("SeqNaoFiscal");
                    _SeqNaoFiscal = value;
                    RaiseDataMemberChanged("SeqNaoFiscal");
                }
            }
        }

        /// <summary>
        /// Optional amount with two decimal places (Precision[14:2]), displayed with the standard
        /// N2 format. For example, 1234.5 shows as 1,234.50 under the invariant or an English
        /// culture.
        /// </summary>
        private System.Nullable<System.Decimal> _ValorNaoFiscal;
        [DataMember(Name="ValorNaoFiscal", EmitDefaultValue=true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_NAO_FISCAL.VALOR_NAO_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO_NAO_FISCAL.VALOR_NAO_FISCAL")]
        [Display(Name="Valor Nao Fiscal", AutoGenerateField=true, Description="", Order=6, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        public System.Nullable<System.Decimal> ValorNaoFiscal {
            get { return _ValorNaoFiscal; }
            set {
                // Decimal equality compares numeric value, not scale. Changing 1.5m to 1.50m
                // counts as no change and keeps the old scale, while null to 0m is a change.
                if (_ValorNaoFiscal != value)
                {
                    ValidateProperty("ValorNaoFiscal", value);
                    RaiseDataMemberChanging("ValorNaoFiscal");
                    _ValorNaoFiscal = value;
                    RaiseDataMemberChanged("ValorNaoFiscal");
                }
            }
        }

        /// <summary>
        /// First of the parent-record columns. Its EdmKey is LJV_ECF_REDUCAO.CCF_CANCELADO, its
        /// FilterDataKey reaches the same column through the child relation, ExcludedAsFilter is
        /// true, and CreateMetaDataMaps adds no property map for it. All of this holds for every
        /// property from here to the end of the class.
        /// </summary>
        private System.Nullable<System.Int32> _CcfCancelado;
        [DataMember(Name="CcfCancelado", EmitDefaultValue=true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_NAO_FISCAL.LJV_ECF_REDUCAO.CCF_CANCELADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO.CCF_CANCELADO")]
        [Display(Name="Ccf Cancelado", AutoGenerateField=true, Description="", Order=1, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        public System.Nullable<System.Int32> CcfCancelado {
            get { return _CcfCancelado; }
            set {
                if (_CcfCancelado != value)
                {
                    ValidateProperty("CcfCancelado", value);
                    RaiseDataMemberChanging("CcfCancelado");
                    _CcfCancelado = value;
                    RaiseDataMemberChanged("CcfCancelado");
                }
            }
        }

        /// <summary>
        /// Required int with no nullable form, so a parent value of zero and an unset property look
        /// the same. Its Display Order of 1 is shared with ContadorNaoFiscal, DescNaoFiscal and
        /// CcfCancelado, so the consumer decides the order among them.
        /// </summary>
        private System.Int32 _CooFinal;
        [DataMember(IsRequired=true, Name="CooFinal", EmitDefaultValue=true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_NAO_FISCAL.LJV_ECF_REDUCAO.COO_FINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO.COO_FINAL")]
        [Display(Name="Coo Final", AutoGenerateField=true, Description="", Order=1, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        public System.Int32 CooFinal {
            get { return _CooFinal; }
            set {
                // Int32 equality is exact, so re-assigning the current value returns without
                // validation or events.
                if (_CooFinal != value)
                {
                    ValidateProperty("CooFinal", value);
                    RaiseDataMemberChanging("CooFinal");
                    _CooFinal = value;
                    RaiseDataMemberChanged("CooFinal");
                }
            }
        }

        /// <summary>
        /// CooInicial and CooFinal are set through two separate setter calls, each validated and
        /// notified on its own. Between those calls the pair can hold one new and one old value.
        /// </summary>
        private System.Int32 _CooInicial;
        [DataMember(IsRequired=true, Name="CooInicial", EmitDefaultValue=true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_NAO_FISCAL.LJV_ECF_REDUCAO.COO_INICIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO.COO_INICIAL")]
        [Display(Name="Coo Inicial", AutoGenerateField=true, Description="", Order=2, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        public System.Int32 CooInicial {
            get { return _CooInicial; }
            set {
                if (_CooInicial != value)
                {
                    ValidateProperty("CooInicial", value);
                    RaiseDataMemberChanging("CooInicial");
                    _CooInicial = value;
                    RaiseDataMemberChanged("CooInicial");
                }
            }
        }

        /// <summary>
        /// Int16 ranges from -32768 to 32767, which covers five of the six digits Precision[6:0]
        /// describes.
        /// </summary>
        private System.Int16 _Cro;
        [DataMember(IsRequired=true, Name="Cro", EmitDefaultValue=true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_NAO_FISCAL.LJV_ECF_REDUCAO.CRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO.CRO")]
        [Display(Name="Cro", AutoGenerateField=true, Description="", Order=3, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        public System.Int16 Cro {
            get { return _Cro; }
            set {
                if (_Cro != value)
                {
                    ValidateProperty("Cro", value);
                    RaiseDataMemberChanging("Cro");
                    _Cro = value;
                    RaiseDataMemberChanged("Cro");
                }
            }
        }

        /// <summary>
        /// Non-nullable, so an instance whose value was never set holds DateTime.MinValue. The d
        /// format string displays only the short date part.
        /// </summary>
        private System.DateTime _DataMovimento;
        [DataMember(IsRequired=true, Name="DataMovimento", EmitDefaultValue=true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_NAO_FISCAL.LJV_ECF_REDUCAO.DATA_MOVIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO.DATA_MOVIMENTO")]
        [Display(Name="Data Movimento", AutoGenerateField=true, Description="", Order=4, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        public System.DateTime DataMovimento {
            get { return _DataMovimento; }
            set {
                // DateTime != compares ticks only and ignores Kind. Replacing a local value with a
                // UTC value of the same ticks counts as no change, and the old Kind is kept.
                if (_DataMovimento != value)
                {
                    ValidateProperty("DataMovimento", value);
                    RaiseDataMemberChanging("DataMovimento");
                    _DataMovimento = value;
                    RaiseDataMemberChanged("DataMovimento");
                }
            }
        }

        /// <summary>
        /// Like CcfCancelado it is optional in the data contract and stays null when a payload
        /// omits it.
        /// </summary>
        private System.Nullable<System.Int32> _GnfCancelado;
        [DataMember(Name="GnfCancelado", EmitDefaultValue=true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_NAO_FISCAL.LJV_ECF_REDUCAO.GNF_CANCELADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO.GNF_CANCELADO")]
        [Display(Name="Gnf Cancelado", AutoGenerateField=true, Description="", Order=6, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        public System.Nullable<System.Int32> GnfCancelado {
            get { return _GnfCancelado; }
            set {
                // A nullable comparison again: null to null is not a change, while null to 0 is.
                if (_GnfCancelado != value)
                {
                    ValidateProperty("GnfCancelado", value);
                    RaiseDataMemberChanging("GnfCancelado");
                    _GnfCancelado = value;
                    RaiseDataMemberChanged("GnfCancelado");
                }
            }
        }

        /// <summary>
        /// Precision[17:2] gives GtFinal and GtInicial three more integer digits than the 14:2
        /// amounts. Decimal holds that range with two places without rounding.
        /// </summary>
        private System.Nullable<System.Decimal> _GtFinal;
        [DataMember(Name="GtFinal", EmitDefaultValue=true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[17:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_NAO_FISCAL.LJV_ECF_REDUCAO.GT_FINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO.GT_FINAL")]
        [Display(Name="Gt Final", AutoGenerateField=true, Description="", Order=5, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        public System.Nullable<System.Decimal> GtFinal {
            get { return _GtFinal; }
            set {
                // Same decimal rule as ValorNaoFiscal: 100m and 100.00m compare equal, so the
                // stored scale is left unchanged when only trailing zeros differ.
                if (_GtFinal != value)
                {
                    ValidateProperty("GtFinal", value);
                    RaiseDataMemberChanging("GtFinal");
                    _GtFinal = value;
                    RaiseDataMemberChanged("GtFinal");
                }
            }
        }

        private System.Nullable<System.Decimal> _GtInicial;
        [DataMember(Name="GtInicial", EmitDefaultValue=true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[17:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_NAO_FISCAL.LJV_ECF_REDUCAO.GT_INICIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO.GT_INICIAL")]
        [Display(Name="Gt Inicial", AutoGenerateField=true, Description="", Order=6, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        public System.Nullable<System.Decimal> GtInicial {
            get { return _GtInicial; }
            set {
                if (_GtInicial != value)
                {
                    ValidateProperty("GtInicial", value);
                    RaiseDataMemberChanging("GtInicial");
                    _GtInicial = value;
                    RaiseDataMemberChanged("GtInicial");
                }
            }
        }

        /// <summary>
        /// Required byte code. Because EmitDefaultValue is true, a value of 0 is written out
        /// explicitly rather than omitted.
        /// </summary>
        private System.Byte _LxOrigemMovimento;
        [DataMember(IsRequired=true, Name="LxOrigemMovimento", EmitDefaultValue=true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_NAO_FISCAL.LJV_ECF_REDUCAO.LX_ORIGEM_MOVIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO.LX_ORIGEM_MOVIMENTO")]
        [Display(Name="Lx Origem Movimento", AutoGenerateField=true, Description="", Order=8, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        public System.Byte LxOrigemMovimento {
            get { return _LxOrigemMovimento; }
            set {
                if (_LxOrigemMovimento != value)
                {
                    ValidateProperty("LxOrigemMovimento", value);
                    RaiseDataMemberChanging("LxOrigemMovimento");
                    _LxOrigemMovimento = value;
                    RaiseDataMemberChanged("LxOrigemMovimento");
                }
            }
        }

        /// <summary>
        /// Same shape as LxOrigemMovimento: a required byte whose default 0 cannot be told apart
        /// from an unset value.
        /// </summary>
        private System.Byte _LxStatusRegistro;
        [DataMember(IsRequired=true, Name="LxStatusRegistro", EmitDefaultValue=true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_NAO_FISCAL.LJV_ECF_REDUCAO.LX_STATUS_REGISTRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO.LX_STATUS_REGISTRO")]
        [Display(Name="Lx Status Registro", AutoGenerateField=true, Description="", Order=9, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        public System.Byte LxStatusRegistro {
            get { return _LxStatusRegistro; }
            set {
                if (_LxStatusRegistro != value)
                {
                    ValidateProperty("LxStatusRegistro", value);
                    RaiseDataMemberChanging("LxStatusRegistro");
                    _LxStatusRegistro = value;
                    RaiseDataMemberChanged("LxStatusRegistro");
                }
            }
        }

        /// <summary>
        /// Limited to 2000 characters by both BeltaroStringLength and Precision. Nullable, and not
        /// IsRequired, so it may be absent from a payload.
        /// </summary>
        private System.String _Obs;
        [DataMember(Name="Obs", EmitDefaultValue=true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[2000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_NAO_FISCAL.LJV_ECF_REDUCAO.OBS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO.OBS")]
        [BeltaroStringLength(2000)]
        [Display(Name="Obs", AutoGenerateField=true, Description="", Order=10, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        public System.String Obs {
            get { return _Obs; }
            set {
                if (_Obs != value)
                {
                    ValidateProperty("Obs", value);
                    RaiseDataMemberChanging("Obs");
                    _Obs = value;
                    RaiseDataMemberChanged("Obs");
                }
            }
        }

        /// <summary>
        /// This amount and ValorVendaLiquida are set independently. The class computes neither from
        /// the other nor from any other property.
        /// </summary>
        private System.Nullable<System.Decimal> _ValorVendaBruta;
        [DataMember(Name="ValorVendaBruta", EmitDefaultValue=true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_NAO_FISCAL.LJV_ECF_REDUCAO.VALOR_VENDA_BRUTA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO.VALOR_VENDA_BRUTA")]
        [Display(Name="Valor Venda Bruta", AutoGenerateField=true, Description="", Order=15, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        public System.Nullable<System.Decimal> ValorVendaBruta {
            get { return _ValorVendaBruta; }
            set {
                // A nullable decimal comparison, so null to 0m triggers validation and
                // notifications, but a change in trailing zeros alone does not.
                if (_ValorVendaBruta != value)
                {
                    ValidateProperty("ValorVendaBruta", value);
                    RaiseDataMemberChanging("ValorVendaBruta");
                    _ValorVendaBruta = value;
                    RaiseDataMemberChanged("ValorVendaBruta");
                }
            }
        }

        private System.Nullable<System.Decimal> _ValorVendaLiquida;
        [DataMember(Name="ValorVendaLiquida", EmitDefaultValue=true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_NAO_FISCAL.LJV_ECF_REDUCAO.VALOR_VENDA_LIQUIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO.VALOR_VENDA_LIQUIDA")]
        [Display(Name="Valor Venda Liquida", AutoGenerateField=true, Description="", Order=16, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        public System.Nullable<System.Decimal> ValorVendaLiquida {
            get { return _ValorVendaLiquida; }
            set {
                // Same comparison rule as ValorVendaBruta. Setting one of the two never raises
                // notifications for the other.
                if (_ValorVendaLiquida != value)
                {
                    ValidateProperty("ValorVendaLiquida", value);
                    RaiseDataMemberChanging("ValorVendaLiquida");
                    _ValorVendaLiquida = value;
                    RaiseDataMemberChanged("ValorVendaLiquida");
                }
            }
        }
        #endregion
    }
}
