/*
 * Models one LCF_LX_PAIS row as an entity whose five stored properties (IdPais, DescPais,
 * CodPaisBc, CodPaisSiscomex, DataParaTransferencia) CreateMetaDataMaps maps to EDM columns, plus
 * two strings, FiltroRep and TabelaRep, whose attribute keys describe a filter text built from
 * ID_PAIS and the table name. Each stored property setter follows the same path: return on an
 * equal value, validate, raise the changing event, assign, then raise the changed event.
 * OnSearching narrows a query of these entities for an export by joining each row's FiltroRep and
 * TabelaRep against distinct FILTRO and TABELA pairs from LJ_ETL_REPOSITORIO. OnAfterAdd gives a
 * newly added entity its IdPais through that same setter path. TemporaryIdPais and the per-field
 * VisualStateRule properties hold client-side state that skips validation and the data member
 * events.
 */
#pragma warning disable 1591

using System;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLcfLxPais {
    
    
    /// <summary>
    /// The LcfLxPais entity class.
    /// </summary>
    /// <FunctionalPointDefinition>
    /// <ClassDescription></ClassDescription>
    /// <DisplayName></DisplayName>
    /// <SizeGridConfigurations></SizeGridConfigurations>
    /// <ReplicationEntityKey>LjEtlLcfLxPaisDomainService:LxStatusRegistro</ReplicationEntityKey>
    /// <CompositionHierarchy>LcfLxPais</CompositionHierarchy>
    /// <IsOlap>false</IsOlap>
    /// <IsAggregationView>false</IsAggregationView>
    /// <ForceAggregationPaging>false</ForceAggregationPaging>
    /// <HasLocalResultEntityAdapters>false</HasLocalResultEntityAdapters>
    /// <LoadDetailsOnDemand>true</LoadDetailsOnDemand>
    /// <TemporaryKeyName>IdPais</TemporaryKeyName>
    /// <ReadOnly>false</ReadOnly>
    /// <Entities>LCF_LX_PAIS:IdPais</Entities>
    /// <SubQueryInfo></SubQueryInfo>
    /// <EdmEntityName>LCF_LX_PAIS</EdmEntityName>
    /// <EdmParentEntityName></EdmParentEntityName>
    /// <IsIQueryable>true</IsIQueryable>
    /// </FunctionalPointDefinition>
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys=@"LCF_LX_PAIS.ID_PAIS", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LcfLxPais")]
    [System.SerializableAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLcfLxPaisDomainService:LxStatusRegistro];CompositionHierarchy[LcfLxPais];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdPais];ReadOnly[false];Entities[LCF_LX_PAIS:IdPais];SubQueryInfo[];EdmEntityName[LCF_LX_PAIS];EdmParentEntityName[];IsIQueryable[true]")]
    public class LcfLxPais : Beltaro.Data.Entity {
        
        #region Metadata
        #region Properties
        
        /// <summary>
        /// The value for the CodPaisBc property.
        /// This property is final. A field attribute with the FieldAccess[Final] can be modified.
        /// </summary>
        /// <FunctionalPointDefinition>
        /// <Precision>5</Precision>
        /// <PrecisionDecimal>0</PrecisionDecimal>
        /// <IsEditable>true</IsEditable>
        /// <CustomMediaTable></CustomMediaTable>
        /// <IsAutomaticSequency>false</IsAutomaticSequency>
        /// <IsNull>false</IsNull>
        /// <DomainName></DomainName>
        /// <KpiName></KpiName>
        /// <KpiRelatedAttribute></KpiRelatedAttribute>
        /// <DefaultValue></DefaultValue>
        /// <DataFormatString></DataFormatString>
        /// <OrderByOrientation>Ascending</OrderByOrientation>
        /// <OrderBySequence>-1</OrderBySequence>
        /// <AggregationFunction>None</AggregationFunction>
        /// <ObjectClass>TextBox</ObjectClass>
        /// <ConnectedField></ConnectedField>
        /// <Mask></Mask>
        /// <MaskType></MaskType>
        /// <ExcludedAsFilter>false</ExcludedAsFilter>
        /// <FilterDataKey>LCF_LX_PAIS.COD_PAIS_BC</FilterDataKey>
        /// </FunctionalPointDefinition>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_LX_PAIS.COD_PAIS_BC")]
        [System.Xml.Serialization.XmlAttributeAttribute("CodPaisBc")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Name="Cod Pais Bc", GroupName="", ResourceType=null, Order=1, AutoGenerateField=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(5)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_LX_PAIS.COD_PAIS_BC]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodPaisBc", EmitDefaultValue=true)]
        public string CodPaisBc {
            get {
                // A plain read of the backing field, with no validation or lazy step on get,
                // unlike TemporaryIdPais further down.
                return this._CodPaisBc;
            }
            set {
                // An equal value returns early, so an unchanged assignment skips validation and
                // raises no events. String != compares by value, so null and an empty string count
                // as different and both go through the full path. Every stored property setter
                // below has this same shape.
                if ((this._CodPaisBc != value)) {
                    // Validation runs before anything changes: if it throws, neither event is
                    // raised and the field keeps its old value. The attributes above declare this
                    // value required with at most 5 characters.
                    this.ValidateProperty("CodPaisBc", value);
                    // The changing event fires while the old value is still stored, so handlers
                    // can read it; the changed event after the assignment sees the new one.
                    this.RaiseDataMemberChanging("CodPaisBc");
                    this._CodPaisBc = value;
                    this.RaiseDataMemberChanged("CodPaisBc");
                }
            }
        }
        
        /// <summary>
        /// The value for the CodPaisSiscomex property.
        /// This property is final. A field attribute with the FieldAccess[Final] can be modified.
        /// </summary>
        /// <FunctionalPointDefinition>
        /// <Precision>5</Precision>
        /// <PrecisionDecimal>0</PrecisionDecimal>
        /// <IsEditable>true</IsEditable>
        /// <CustomMediaTable></CustomMediaTable>
        /// <IsAutomaticSequency>false</IsAutomaticSequency>
        /// <IsNull>true</IsNull>
        /// <DomainName></DomainName>
        /// <KpiName></KpiName>
        /// <KpiRelatedAttribute></KpiRelatedAttribute>
        /// <DefaultValue></DefaultValue>
        /// <DataFormatString></DataFormatString>
        /// <OrderByOrientation>Ascending</OrderByOrientation>
        /// <OrderBySequence>-1</OrderBySequence>
        /// <AggregationFunction>None</AggregationFunction>
        /// <ObjectClass>TextBox</ObjectClass>
        /// <ConnectedField></ConnectedField>
        /// <Mask></Mask>
        /// <MaskType></MaskType>
        /// <ExcludedAsFilter>false</ExcludedAsFilter>
        /// <FilterDataKey>LCF_LX_PAIS.COD_PAIS_SISCOMEX</FilterDataKey>
        /// </FunctionalPointDefinition>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_LX_PAIS.COD_PAIS_SISCOMEX")]
        [System.Xml.Serialization.XmlAttributeAttribute("CodPaisSiscomex")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Name="Cod Pais Siscomex", GroupName="", ResourceType=null, Order=2, AutoGenerateField=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength(5)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_LX_PAIS.COD_PAIS_SISCOMEX]")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="CodPaisSiscomex", EmitDefaultValue=true)]
        public string CodPaisSiscomex {
            get {
                return this._CodPaisSiscomex;
            }
            set {
                // CodPaisSiscomex carries no required attribute, so unlike CodPaisBc a null is
                // allowed by its declared rules; the declared length limit is still 5.
                if ((this._CodPaisSiscomex != value)) {
                    // Validation sees the proposed value before it is stored, so a value over the
                    // declared 5 characters meets that rule here rather than after assignment.
                    this.ValidateProperty("CodPaisSiscomex", value);
                    this.RaiseDataMemberChanging("CodPaisSiscomex");
                    this._CodPaisSiscomex = value;
                    this.RaiseDataMemberChanged("CodPaisSiscomex");
                }
            }
        }
        
        /// <summary>
        /// The value for the DataParaTransferencia property.
        /// This property is final. A field attribute with the FieldAccess[Final] can be modified.
        /// </summary>
        /// <FunctionalPointDefinition>
        /// <Precision>10</Precision>
        /// <PrecisionDecimal>0</PrecisionDecimal>
        /// <IsEditable>true</IsEditable>
        /// <CustomMediaTable></CustomMediaTable>
        /// <IsAutomaticSequency>false</IsAutomaticSequency>
        /// <IsNull>true</IsNull>
        /// <DomainName></DomainName>
        /// <KpiName></KpiName>
        /// <KpiRelatedAttribute></KpiRelatedAttribute>
        /// <DefaultValue></DefaultValue>
        /// <DataFormatString>d</DataFormatString>
        /// <OrderByOrientation>Ascending</OrderByOrientation>
        /// <OrderBySequence>1</OrderBySequence>
        /// <AggregationFunction>None</AggregationFunction>
        /// <ObjectClass>DateTimeTextBox</ObjectClass>
        /// <ConnectedField></ConnectedField>
        /// <Mask></Mask>
        /// <MaskType></MaskType>
        /// <ExcludedAsFilter>false</ExcludedAsFilter>
        /// <FilterDataKey>LCF_LX_PAIS.DATA_PARA_TRANSFERENCIA</FilterDataKey>
        /// </FunctionalPointDefinition>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_LX_PAIS.DATA_PARA_TRANSFERENCIA")]
        [System.Xml.Serialization.XmlAttributeAttribute("DataParaTransferencia")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Name="Data Para Transferencia", GroupName="", ResourceType=null, Order=3, AutoGenerateField=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_LX_PAIS.DATA_PARA_TRANSFERENCIA]")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataParaTransferencia", EmitDefaultValue=true)]
        public System.Nullable<System.DateTime> DataParaTransferencia {
            get {
                return this._DataParaTransferencia;
            }
            set {
                // Lifted comparison on the nullable date: null against null counts as equal and
                // returns early, while null against any date, or one date against another, goes
                // through the full update path.
                if ((this._DataParaTransferencia != value)) {
                    // ValidateProperty receives the boxed nullable, so a null date reaches it as a
                    // null reference rather than as a default DateTime.
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        /// <summary>
        /// The value for the DescPais property.
        /// This property is final. A field attribute with the FieldAccess[Final] can be modified.
        /// </summary>
        /// <FunctionalPointDefinition>
        /// <Precision>90</Precision>
        /// <PrecisionDecimal>0</PrecisionDecimal>
        /// <IsEditable>true</IsEditable>
        /// <CustomMediaTable></CustomMediaTable>
        /// <IsAutomaticSequency>false</IsAutomaticSequency>
        /// <IsNull>false</IsNull>
        /// <DomainName></DomainName>
        /// <KpiName></KpiName>
        /// <KpiRelatedAttribute></KpiRelatedAttribute>
        /// <DefaultValue></DefaultValue>
        /// <DataFormatString></DataFormatString>
        /// <OrderByOrientation>Ascending</OrderByOrientation>
        /// <OrderBySequence>-1</OrderBySequence>
        /// <AggregationFunction>None</AggregationFunction>
        /// <ObjectClass>TextBox</ObjectClass>
        /// <ConnectedField></ConnectedField>
        /// <Mask></Mask>
        /// <MaskType></MaskType>
        /// <ExcludedAsFilter>false</ExcludedAsFilter>
        /// <FilterDataKey>LCF_LX_PAIS.DESC_PAIS</FilterDataKey>
        /// </FunctionalPointDefinition>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_LX_PAIS.DESC_PAIS")]
        [System.Xml.Serialization.XmlAttributeAttribute("DescPais")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Name="Desc Pais", GroupName="", ResourceType=null, Order=4, AutoGenerateField=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(90)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_LX_PAIS.DESC_PAIS]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescPais", EmitDefaultValue=true)]
        public string DescPais {
            get {
                return this._DescPais;
            }
            set {
                // DescPais is declared required with at most 90 characters, the widest text column
                // of this entity.
                if ((this._DescPais != value)) {
                    this.ValidateProperty("DescPais", value);
                    this.RaiseDataMemberChanging("DescPais");
                    this._DescPais = value;
                    this.RaiseDataMemberChanged("DescPais");
                }
            }
        }
        
        /// <summary>
        /// The value for the IdPais property.
        /// This property is final. A field attribute with the FieldAccess[Final] can be modified.
        /// </summary>
        /// <FunctionalPointDefinition>
        /// <Precision>12</Precision>
        /// <PrecisionDecimal>0</PrecisionDecimal>
        /// <IsEditable>true</IsEditable>
        /// <CustomMediaTable></CustomMediaTable>
        /// <IsAutomaticSequency>true</IsAutomaticSequency>
        /// <IsNull>false</IsNull>
        /// <DomainName></DomainName>
        /// <KpiName></KpiName>
        /// <KpiRelatedAttribute></KpiRelatedAttribute>
        /// <DefaultValue></DefaultValue>
        /// <DataFormatString></DataFormatString>
        /// <OrderByOrientation>Ascending</OrderByOrientation>
        /// <OrderBySequence>-1</OrderBySequence>
        /// <AggregationFunction>None</AggregationFunction>
        /// <ObjectClass>NumericTextBox</ObjectClass>
        /// <ConnectedField></ConnectedField>
        /// <Mask></Mask>
        /// <MaskType></MaskType>
        /// <ExcludedAsFilter>false</ExcludedAsFilter>
        /// <FilterDataKey>LCF_LX_PAIS.ID_PAIS</FilterDataKey>
        /// </FunctionalPointDefinition>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_LX_PAIS.ID_PAIS")]
        [System.Xml.Serialization.XmlAttributeAttribute("IdPais")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Name="Id Pais", GroupName="", ResourceType=null, Order=5, AutoGenerateField=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_LX_PAIS.ID_PAIS]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdPais", EmitDefaultValue=true)]
        public int IdPais {
            // IdPais is the only key column (KeyAttribute and IsKey in the metadata maps);
            // TemporaryIdPais copies from this field when its own is unset.
            get {
                return this._IdPais;
            }
            set {
                if ((this._IdPais != value)) {
                    // The setter itself rejects no int, including 0 or negatives; any such check
                    // happens only inside ValidateProperty. OnAfterAdd assigns through this path,
                    // so a new entity raises both events here.
                    this.ValidateProperty("IdPais", value);
                    this.RaiseDataMemberChanging("IdPais");
                    this._IdPais = value;
                    this.RaiseDataMemberChanged("IdPais");
                }
            }
        }
        
        /// <summary>
        /// The value for the FiltroRep property.
        /// This property is final. A field attribute with the FieldAccess[Final] can be modified.
        /// </summary>
        /// <FunctionalPointDefinition>
        /// <Precision>0</Precision>
        /// <PrecisionDecimal>0</PrecisionDecimal>
        /// <IsEditable>false</IsEditable>
        /// <CustomMediaTable></CustomMediaTable>
        /// <IsAutomaticSequency>false</IsAutomaticSequency>
        /// <IsNull>false</IsNull>
        /// <DomainName></DomainName>
        /// <KpiName></KpiName>
        /// <KpiRelatedAttribute></KpiRelatedAttribute>
        /// <DefaultValue></DefaultValue>
        /// <DataFormatString></DataFormatString>
        /// <OrderByOrientation>Ascending</OrderByOrientation>
        /// <OrderBySequence>-1</OrderBySequence>
        /// <AggregationFunction>None</AggregationFunction>
        /// <ObjectClass>TextBox</ObjectClass>
        /// <ConnectedField></ConnectedField>
        /// <Mask></Mask>
        /// <MaskType></MaskType>
        /// <ExcludedAsFilter>true</ExcludedAsFilter>
        /// <FilterDataKey>&apos;ID_PAIS=&apos; + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LCF_LX_PAIS.ID_PAIS)).Trim()</FilterDataKey>
        /// </FunctionalPointDefinition>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"ID_PAIS=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LCF_LX" +
            "_PAIS.ID_PAIS)).Trim()")]
        [System.Xml.Serialization.XmlAttributeAttribute("FiltroRep")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Name="", GroupName="", ResourceType=null, Order=0, AutoGenerateField=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID_PAIS=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LCF_LX_PAIS.ID_PAIS)).Trim()]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
        public string FiltroRep {
            // FiltroRep has no column map in CreateMetaDataMaps; its attribute key builds the text
            // ID_PAIS= followed by the decimal form of ID_PAIS, so ID_PAIS 42 gives ID_PAIS=42.
            // StringConvert pads numbers to a fixed width, which is why Trim is applied before
            // concatenation.
            get {
                return this._FiltroRep;
            }
            set {
                // OnSearching joins this value against repository FILTRO text, so a row survives
                // only when both are the same exact string, padding and spacing included.
                if ((this._FiltroRep != value)) {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        
        /// <summary>
        /// The value for the TabelaRep property.
        /// This property is final. A field attribute with the FieldAccess[Final] can be modified.
        /// </summary>
        /// <FunctionalPointDefinition>
        /// <Precision>0</Precision>
        /// <PrecisionDecimal>0</PrecisionDecimal>
        /// <IsEditable>false</IsEditable>
        /// <CustomMediaTable></CustomMediaTable>
        /// <IsAutomaticSequency>false</IsAutomaticSequency>
        /// <IsNull>false</IsNull>
        /// <DomainName></DomainName>
        /// <KpiName></KpiName>
        /// <KpiRelatedAttribute></KpiRelatedAttribute>
        /// <DefaultValue></DefaultValue>
        /// <DataFormatString></DataFormatString>
        /// <OrderByOrientation>Ascending</OrderByOrientation>
        /// <OrderBySequence>-1</OrderBySequence>
        /// <AggregationFunction>None</AggregationFunction>
        /// <ObjectClass>TextBox</ObjectClass>
        /// <ConnectedField></ConnectedField>
        /// <Mask></Mask>
        /// <MaskType></MaskType>
        /// <ExcludedAsFilter>true</ExcludedAsFilter>
        /// <FilterDataKey>&apos;LCF_LX_PAIS&apos;</FilterDataKey>
        /// </FunctionalPointDefinition>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"LCF_LX_PAIS\"")]
        [System.Xml.Serialization.XmlAttributeAttribute("TabelaRep")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Name="", GroupName="", ResourceType=null, Order=0, AutoGenerateField=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LCF_LX_PAIS']")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
        public string TabelaRep {
            // TabelaRep's attribute key is the constant LCF_LX_PAIS, the same literal OnSearching
            // requires in TABELA, so when filled from that key every row carries the same value.
            get {
                return this._TabelaRep;
            }
            set {
                if ((this._TabelaRep != value)) {
                    // Setting TabelaRep to anything other than LCF_LX_PAIS stops the row from
                    // matching in OnSearching, whose repository filter and join both use that
                    // literal.
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        /// <summary>
        /// The value for the TemporaryIdPais property.
        /// </summary>
        /// <FunctionalPointDefinition>
        /// <Precision>12</Precision>
        /// <PrecisionDecimal>0</PrecisionDecimal>
        /// <IsEditable>true</IsEditable>
        /// <CustomMediaTable></CustomMediaTable>
        /// <IsAutomaticSequency>true</IsAutomaticSequency>
        /// <IsNull>false</IsNull>
        /// <DomainName></DomainName>
        /// <KpiName></KpiName>
        /// <KpiRelatedAttribute></KpiRelatedAttribute>
        /// <DefaultValue></DefaultValue>
        /// <DataFormatString></DataFormatString>
        /// <OrderByOrientation>Ascending</OrderByOrientation>
        /// <OrderBySequence>-1</OrderBySequence>
        /// <AggregationFunction>None</AggregationFunction>
        /// <ObjectClass>NumericTextBox</ObjectClass>
        /// <ConnectedField></ConnectedField>
        /// <Mask></Mask>
        /// <MaskType></MaskType>
        /// <ExcludedAsFilter>false</ExcludedAsFilter>
        /// <FilterDataKey></FilterDataKey>
        /// </FunctionalPointDefinition>
        [System.Runtime.Serialization.DataMemberAttribute(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute("EntityKeyLocalRelation")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Description="Temporary Key", Name="Id Pais (Tmp)", GroupName="", ResourceType=null, Order=5, AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int TemporaryIdPais {
            // Reading this property may write to the backing field: when the extension check
            // reports it unset, IdPais is copied in. After a copy the check treats as set, the
            // value no longer follows later changes to IdPais unless the setter assigns it.
            get {
                // Set the original key if temporary is not set (null)
                if (this._TemporaryIdPais.IsNullOrEmpty()) {
                    this._TemporaryIdPais = this._IdPais;
                }
                return this._TemporaryIdPais;
            }
            // Unlike the stored properties, this setter runs no validation and raises no events;
            // the value travels under the serialized name EntityKeyLocalRelation and is hidden
            // from generated fields.
            set {
                if ((this._TemporaryIdPais != value)) {
                    this._TemporaryIdPais = value;
                }
            }
        }
        #endregion

        #region Extensibility Method Definitions
    
        /// <summary>
        /// Creates the EDM metadata maps of the entity.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps() {
            // Call the base implementation
            System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> cresults = base.CreateMetaDataMaps();

            // :: Creates the Meta for POS9531.LCF_LX_PAIS EDM type
            Beltaro.Data.EdmEntityMetaData cresult4 = cresults.Where((e) => (e.QualifiedEntitySetName == "POS9531.LCF_LX_PAIS")).FirstOrDefault();
            // The base list may already hold an entry for this entity set; reusing it keeps one
            // entry per set name, and a new entry is built only when none matches.
            if (cresult4 == null) {
                // CheckExistence is set to false, and EdmEntityType ties the set name to the EDM
                // class for LCF_LX_PAIS.
                cresult4 = new Beltaro.Data.EdmEntityMetaData { 
                     CheckExistence = false
                    ,EdmEntityType = typeof(Beltaro.POS9531.EDM.LCF_LX_PAIS)
                    ,QualifiedEntitySetName = "POS9531.LCF_LX_PAIS"
                };
                // Only a newly created entry needs adding; a reused one is already in the list and
                // is extended in place.
                cresults.Add(cresult4);
            }
            // Five maps are added, one per stored property; only IdPais is marked IsKey, and none
            // is a foreign key. FiltroRep, TabelaRep and TemporaryIdPais get no map, so none of
            // them has a column counterpart in this list.
            cresult4.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "IdPais", Target = "ID_PAIS", TargetKeyName="",IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LCF_LX_PAIS", RelationPropertyName = "LCF_LX_PAIS" });
            // Source names the entity property and Target the EDM column; every map shares the
            // same entity set name and relation name as the key.
            cresult4.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "DescPais", Target = "DESC_PAIS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LCF_LX_PAIS", RelationPropertyName = "LCF_LX_PAIS" });
            cresult4.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "CodPaisBc", Target = "COD_PAIS_BC", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LCF_LX_PAIS", RelationPropertyName = "LCF_LX_PAIS" });
            cresult4.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "CodPaisSiscomex", Target = "COD_PAIS_SISCOMEX", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LCF_LX_PAIS", RelationPropertyName = "LCF_LX_PAIS" });
            // DataParaTransferencia is the only nullable date mapped; its entry has the same shape
            // as the text column entries.
            cresult4.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LCF_LX_PAIS", RelationPropertyName = "LCF_LX_PAIS" });
            // The caller gets the base list back with this entity's entry added or extended in
            // place.
            return cresults;
        }

        /// <summary>
        /// This method is invoked when a property value of the entity is changed.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e) {
            // Only forwards to the base, so property changes add no behavior of their own in this
            // class.
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// This method is invoked after the entity table is queried. Allow additional filters to be defined.
        /// </summary>
        public static void OnSearching(ref System.Linq.IQueryable<LcfLxPais> searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList) {
            // The EDM context is read from the query's Context property by name; the as cast
            // yields null if that property holds another type. The join below reads
            // LJ_ETL_REPOSITORIO from this context.
            Beltaro.POS9531.EDM.ExtendedPOS9531 context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;
            // A null searchList gives null here through ?., and so does a list with no entry named
            // Exporting; in both cases the query is returned unchanged.
            Beltaro.Tools.EntitySearch searchExporting = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // carga and limitRegistries stay false and 0 unless an Exporting entry overrides them;
            // the later check also requires that entry, so these defaults alone never trigger the
            // join.
            bool carga = false;
            int limitRegistries = 0;
            // The same extension check used on TemporaryIdPais guards every read from
            // searchExporting.
            if (!searchExporting.IsNullOrEmpty())
            {
                // Both values are unboxed with direct casts, so the Exporting entry must supply
                // CARGA as a bool and PAGINACAO_TAKE as an int; a null or differently typed result
                // throws instead of falling back to the defaults.
                carga = (bool)searchExporting.GetExpressionValue("CARGA", 1);
                limitRegistries = (int)searchExporting.GetExpressionValue("PAGINACAO_TAKE", 1);                
            }

            // When CARGA is true the query is left as is and every row passes; the repository join
            // below applies only when CARGA is false.
            if (!searchExporting.IsNullOrEmpty() && !carga)
            {
                // Repository entries count when created at or before this instant, inclusive, and
                // tagged with exactly the given VERSAO. The DateTime cast throws on a null result.
                var dtHrLeituraRepositorio = (System.DateTime)searchExporting.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                // VERSAO is cast to string, so a null result does not throw here, unlike the date
                // read just above.
                var versao = (string)searchExporting.GetExpressionValue("VERSAO", 1);
                // An inner join: an entity survives only if its FiltroRep and TabelaRep pair
                // equals some repository FILTRO and TABELA pair, so rows with no repository entry
                // drop out of the result.
                searchDefinition = from lCF_LX_PAIS in searchDefinition
                       join repositorio in
                        (from entityA0 in context.LJ_ETL_REPOSITORIO
                        where
                        entityA0.TABELA == "LCF_LX_PAIS" &&
                        entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
                        entityA0.VERSAO == versao
                        orderby entityA0.ID
                        select new
                        {
                            // Grouping on FILTRO and TABELA removes duplicate pairs, so an entity
                            // matched by several repository entries still appears once. Take then
                            // limits distinct pairs, not raw entries: entries ID_PAIS=7, ID_PAIS=7
                            // and ID_PAIS=9 with PAGINACAO_TAKE 1 give two pairs, one is kept, and
                            // at most one entity returns; a limit of 0 returns none.
                            FILTRO = entityA0.FILTRO,
                            TABELA = entityA0.TABELA,
                        }
                        )
                        .GroupBy(entity0 => new { entity0.FILTRO, entity0.TABELA })
                        .Select(rg0 => new  { FILTRO = rg0.Key.FILTRO, TABELA = rg0.Key.TABELA })
                        .Take(limitRegistries)
                        on new { lCF_LX_PAIS.FiltroRep, lCF_LX_PAIS.TabelaRep } equals
                            new { FiltroRep = repositorio.FILTRO, TabelaRep = repositorio.TABELA }
                       select lCF_LX_PAIS;
            }
        }

        /// <summary>
        /// This function is called after adding a new entity to an entity table.
        /// </summary>
        public void OnAfterAdd() {
            // A new id comes from the first four bytes of a fresh Guid made non-negative.
            // Nothing shown checks the value for uniqueness against stored rows.
            this.IdPais = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(),0) & int.MaxValue;
        }

        /// <summary>
        /// This function is called before deleting an entity from the entity table.
        /// </summary>
        public void OnBeforeDelete() {
        }
        #endregion
        #endregion

        #region Extended Properties
        /// <summary>
        /// The Business Control instance, used to control and check the business state of the entity.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Beltaro.Tools.IBusinessContextControl BusinessControl {
            // Always returns the default, null; nothing in this class supplies a business control.
            get { return default(Beltaro.Tools.IBusinessContextControl); }
        }

        /// <summary>
        /// Each VisualStateRule property stores a per-field rule kept out of XML and data contract
        /// serialization; its setter raises a plain property change only when the rule differs,
        /// runs no validation and skips the data member events.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CodPaisBcStateRule {
            get { return this._CodPaisBcStateRule; }
            set { if (this._CodPaisBcStateRule!= value){this._CodPaisBcStateRule = value;this.RaisePropertyChanged("CodPaisBcStateRule");}}
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CodPaisSiscomexStateRule {
            get { return this._CodPaisSiscomexStateRule; }
            set { if (this._CodPaisSiscomexStateRule!= value){this._CodPaisSiscomexStateRule = value;this.RaisePropertyChanged("CodPaisSiscomexStateRule");}}
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule {
            get { return this._DataParaTransferenciaStateRule; }
            set { if (this._DataParaTransferenciaStateRule!= value){this._DataParaTransferenciaStateRule = value;this.RaisePropertyChanged("DataParaTransferenciaStateRule");}}
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DescPaisStateRule {
            get { return this._DescPaisStateRule; }
            set { if (this._DescPaisStateRule!= value){this._DescPaisStateRule = value;this.RaisePropertyChanged("DescPaisStateRule");}}
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdPaisStateRule {
            get { return this._IdPaisStateRule; }
            // The key property gets a rule like the others; it starts null until assigned.
            set { if (this._IdPaisStateRule!= value){this._IdPaisStateRule = value;this.RaisePropertyChanged("IdPaisStateRule");}}
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule {
            get { return this._FiltroRepStateRule; }
            // FiltroRep and TabelaRep also get rules, though their display names are empty and
            // their metadata marks them not editable.
            set { if (this._FiltroRepStateRule!= value){this._FiltroRepStateRule = value;this.RaisePropertyChanged("FiltroRepStateRule");}}
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule TabelaRepStateRule {
            get { return this._TabelaRepStateRule; }
            set { if (this._TabelaRepStateRule!= value){this._TabelaRepStateRule = value;this.RaisePropertyChanged("TabelaRepStateRule");}}
        }
        #endregion

        /// <summary>
        /// Backing fields for the stored and derived properties; strings start null, so a fresh
        /// entity holds null in its required fields until they are set.
        /// </summary>
        private string _CodPaisBc;
        private string _CodPaisSiscomex;
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        private string _DescPais;
        /// <summary>
        /// Starts at 0 until the entity is loaded or OnAfterAdd assigns a value.
        /// </summary>
        private int _IdPais;
        private string _FiltroRep;
        private string _TabelaRep;
        /// <summary>
        /// Written both by the TemporaryIdPais setter and by its getter's copy from _IdPais.
        /// </summary>
        private int _TemporaryIdPais;
        /// <summary>
        /// Rule fields start null; only their own properties read or write them.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CodPaisBcStateRule;
        private Beltaro.Tools.VisualStateRule _CodPaisSiscomexStateRule;
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        private Beltaro.Tools.VisualStateRule _DescPaisStateRule;
        private Beltaro.Tools.VisualStateRule _IdPaisStateRule;
        private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
        private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;
    }
}
#pragma warning restore 1591
