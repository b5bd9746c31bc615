/*
 * Holds one server-process log record as a serializable entity. Its own columns are the key, the
 * log text, its detail, its type code and its timestamp. Read-along fields are reached through the
 * linked process-server and note records. Each data property uses the same setter sequence:
 * compare with the stored value, call ValidateProperty, raise the changing notification, store the
 * value, then raise the changed notification. OnAfterAdd gives a fresh Guid key, which
 * TemporaryIdProcessoServidorLog copies lazily when read. CreateMetaDataMaps tells the framework
 * which properties map to which columns, and OnSearching sorts queries newest first. The per-field
 * VisualStateRule properties keep UI rules on the instance and are excluded from both serializers.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.MID6601.BO.Domains;

namespace Beltaro.MID6601.BO.MidProcessoServidorLogDS
{
    /// <summary>
    /// The attribute strings hold the framework configuration. FunctionalPoint lists the three
    /// entity sets this view touches, each with its key property, and names IdProcessoServidorLog
    /// as the temporary key. The publication attribute names
    /// MID_PROCESSO_SERVIDOR_LOG.ID_PROCESSO_SERVIDOR_LOG as primary key and sets IsUpdatable to
    /// false. DataContract with IsReference false does not preserve object identity, so an object
    /// reached twice is written out as two separate copies.
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidProcessoServidorLog];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdProcessoServidorLog];ReadOnly[false];Entities[MID_PROCESSO_SERVIDOR_LOG:IdProcessoServidorLog|MID_NOTA:IdNota|MID_PROCESSO_SERVIDOR:IdProcessoServidor];SubQueryInfo[];EdmEntityName[MID_PROCESSO_SERVIDOR_LOG];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name="MidProcessoServidorLog")]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "MID_PROCESSO_SERVIDOR_LOG.ID_PROCESSO_SERVIDOR_LOG", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
    public class MidProcessoServidorLog : Beltaro.Data.Entity 
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// Assigns a new key to the entity after it is added to the parent entity collection.
        /// </summary>
        public void OnAfterAdd()
        {
            // The key is assigned through the property rather than the field, so it passes
            // ValidateProperty and raises the changing and changed notifications like any other
            // edit. Guid.NewGuid gives each added entity its own key without a database round
            // trip, so two entities added one after the other can be told apart before either is
            // saved.
            IdProcessoServidorLog = Guid.NewGuid();
        }
    
        /// <summary>
        /// This method is invoked before deleting the entity from the parent entity collection.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #endregion
        #region Constructor

        /// <summary>
        /// Constructor of <c><see cref="MidProcessoServidorLog"/></c>entity
        /// </summary>
        public MidProcessoServidorLog()
        {
        }

        #endregion
        #region Entity Key

        #endregion
        #region Foreign Keys

        /// <summary>
        /// Redundant dataset query definition for primary key <see cref="TemporaryIdProcessoServidorLog" />
        /// </summary>
        /// <value><para>
        /// Precision: 12, Scale: 0
        /// </para><para>
        /// Is Required
        /// </para></value>
        [Display(Name = "Id. Log (Tmp)", Description = "Temporary Key", AutoGenerateField = false, Order = 3)]
        [XmlAttribute()]
        [DataMember(Name="EntityKeyLocalRelation", IsRequired = false, EmitDefaultValue = true)]
        [Editable(true)]
        public System.Guid TemporaryIdProcessoServidorLog
        {
            get
            {
                // The temporary key is filled lazily from the backing field of
                // IdProcessoServidorLog, not through its getter, on a read where the extension
                // reports it unset. Once it holds a value counted as set, it stops following the
                // real key. A later change to IdProcessoServidorLog is not reflected here unless
                // this property is set back to a value the extension treats as unset.
                if (_TemporaryIdProcessoServidorLog.IsNullOrEmpty())
                    _TemporaryIdProcessoServidorLog = _IdProcessoServidorLog;
                
                // A read can change the stored field. Anything that reads the property therefore
                // fixes its value at that moment. That includes a serializer writing it under the
                // data member name EntityKeyLocalRelation.
                return _TemporaryIdProcessoServidorLog;
            }
            set
            {
                // Unlike the data properties below, this setter calls no ValidateProperty and
                // raises no changing or changed notification. A new temporary key is stored
                // silently, and listeners bound to the entity are not told by this setter.
                if ((_TemporaryIdProcessoServidorLog != value))
                {
                    _TemporaryIdProcessoServidorLog = value;
                }
            }
        }
        /// <summary>
        /// Only this property's getter and setter touch this field. OnAfterAdd writes the real key,
        /// not this one, so the two become equal only when the getter copies across.
        /// </summary>
        private System.Guid _TemporaryIdProcessoServidorLog;

        #region Foreign Keys Properties Id

        #region For the following association: MID_PROCESSO_SERVIDOR_LOG / MID_PROCESSO_SERVIDOR
        /// <summary>
        /// EDM field <c><see cref="IdProcessoServidor"/></c>
        /// </summary>
        /// <value><para>
        /// Precision: 12, Scale: 0
        /// </para><para>
        /// Is Null
        /// </para></value>
        [Display(Name = "Processo/Servidor", AutoGenerateField = true, Order = 3)]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true)]
        [Editable(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_LOG.MPROCESSO_SERVIDOR.ID_PROCESSO_SERVIDOR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdProcessoServidor#true#::LookUpMprocessoServidor##false#false#MPROCESSO_SERVIDOR#MID_PROCESSO_SERVIDOR#Beltaro.MID6601.BO.MidProcessoServidorLogDS#IQueryable", EdmKey = "MID_PROCESSO_SERVIDOR_LOG.MPROCESSO_SERVIDOR.ID_PROCESSO_SERVIDOR")]
        public System.Nullable<System.Int32> IdProcessoServidor
        {
            get
            {
                return _IdProcessoServidor;
            }
            set
            {
                // Nullable<int> comparison is lifted. Null equals null, and null differs from any
                // number. Setting null when the field is already null does nothing, while going
                // from 5 to null, or from null to 5, runs the full validate-and-notify sequence.
                if ((_IdProcessoServidor != value))
                {
                    // Validation runs before the changing notification and before the assignment.
                    // If ValidateProperty throws, _IdProcessoServidor keeps its old value and
                    // neither notification is raised.
                    ValidateProperty("IdProcessoServidor", value);
                    // The changing notification is raised while the old value is still stored, and
                    // the changed notification after the new one is in place. For an edit from 5
                    // to 7, a handler reading the property sees 5 during the first and 7 during
                    // the second.
                    RaiseDataMemberChanging("IdProcessoServidor");
                    _IdProcessoServidor = value;
                    RaiseDataMemberChanged("IdProcessoServidor");
                }
            }
        }
        /// <summary>
        /// This is one of the two foreign keys, with _IdNota, that CreateMetaDataMaps maps with
        /// IsFK true. It points at the MID_PROCESSO_SERVIDOR set through the MPROCESSO_SERVIDOR
        /// relation. Every EdmKey path for the product, process and server fields below runs
        /// through that same relation.
        /// </summary>
        private System.Nullable<System.Int32> _IdProcessoServidor;
        #endregion
        #region For the following association: MID_PROCESSO_SERVIDOR_LOG / MID_NOTA
        /// <summary>
        /// EDM field <c><see cref="IdNota"/></c>
        /// </summary>
        /// <value><para>
        /// Precision: 12, Scale: 0
        /// </para><para>
        /// Is Null
        /// </para></value>
        [Display(Name = "Id Nota", AutoGenerateField = true, Order = 2)]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true)]
        [Editable(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_LOG.MNOTA.ID_NOTA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdNota#true#::LookUpMnota##false#false#MNOTA#MID_NOTA#Beltaro.MID6601.BO.MidProcessoServidorLogDS#IQueryable", EdmKey = "MID_PROCESSO_SERVIDOR_LOG.MNOTA.ID_NOTA")]
        public System.Nullable<System.Int32> IdNota
        {
            get
            {
                return _IdNota;
            }
            set
            {
                // The same lifted comparison applies here. The note key is optional, so null is a
                // normal stored value, and NfSerie is reached through the MNOTA relation that this
                // key identifies.
                if ((_IdNota != value))
                {
                    // The property name is passed as a string literal to ValidateProperty and to
                    // both notifications. Renaming the property without updating all three
                    // literals leaves validation and change events reporting the old name.
                    ValidateProperty("IdNota", value);
                    RaiseDataMemberChanging("IdNota");
                    _IdNota = value;
                    RaiseDataMemberChanged("IdNota");
                }
            }
        }
        /// <summary>
        /// Backing field for the second foreign key. CreateMetaDataMaps maps it to ID_NOTA in the
        /// MID_NOTA set with relation name MNOTA.
        /// </summary>
        private System.Nullable<System.Int32> _IdNota;
        #endregion
        #endregion


        #region EntityKey References
        #endregion
        #endregion
        #region Simple Properties

        /// <summary>
        /// EDM field <c><see cref="IdProcessoServidorLog"/></c>
        /// </summary>
        /// <value><para>
        /// Precision: 12, Scale: 0
        /// </para><para>
        /// Is Required
        /// </para></value>
        [Display(Name = "Id. Log", AutoGenerateField = true, Order = 3)]
        [XmlAttribute()]
        [Key()]
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [Editable(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_LOG.ID_PROCESSO_SERVIDOR_LOG]")]
        [BeltaroRequired()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_PROCESSO_SERVIDOR_LOG.ID_PROCESSO_SERVIDOR_LOG")]
        public System.Guid IdProcessoServidorLog
        {
            get
            {
                return _IdProcessoServidorLog;
            }
            set
            {
                // Guids compare by value. Assigning a key equal to the current one, for example
                // one copied from another instance, leaves the entity untouched and raises no
                // notifications.
                if ((_IdProcessoServidorLog != value))
                {
                    // OnAfterAdd also takes this path, so a freshly generated key is validated and
                    // announced exactly like an edit made through the UI.
                    ValidateProperty("IdProcessoServidorLog", value);
                    RaiseDataMemberChanging("IdProcessoServidorLog");
                    _IdProcessoServidorLog = value;
                    RaiseDataMemberChanged("IdProcessoServidorLog");
                }
            }
        }
        /// <summary>
        /// This is the only field mapped with IsKey true, and the only property marked with the Key
        /// attribute. The TemporaryIdProcessoServidorLog getter reads this field directly,
        /// bypassing the property getter.
        /// </summary>
        private System.Guid _IdProcessoServidorLog;
    
        /// <summary>
        /// EDM field <c><see cref="LogDetalhe"/></c>
        /// </summary>
        /// <value><para>
        /// Precision: 0, Scale: 0
        /// </para><para>
        /// Is Required
        /// </para></value>
        [Display(Name = "Log Detalhe", AutoGenerateField = true, Order = 5)]
        [XmlAttribute()]
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [Editable(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_LOG.LOG_DETALHE]")]
        [BeltaroRequired()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_PROCESSO_SERVIDOR_LOG.LOG_DETALHE")]
        public System.String LogDetalhe
        {
            get
            {
                return _LogDetalhe;
            }
            set
            {
                // String inequality compares characters ordinally and case-sensitively. Changing
                // "Erro" to "erro" counts as a change, while assigning a different string instance
                // with the same characters does not. Null and an empty string are different
                // values, so moving between them runs the full sequence.
                if ((_LogDetalhe != value))
                {
                    // This property carries BeltaroRequired but, unlike Log, no
                    // BeltaroStringLength attribute. No length limit is declared for the detail
                    // text, and its declared precision is 0.
                    ValidateProperty("LogDetalhe", value);
                    RaiseDataMemberChanging("LogDetalhe");
                    _LogDetalhe = value;
                    RaiseDataMemberChanged("LogDetalhe");
                }
            }
        }
        /// <summary>
        /// Backing field for the detail text, mapped to LOG_DETALHE with IsKey and IsFK both false.
        /// </summary>
        private System.String _LogDetalhe;
    
        /// <summary>
        /// EDM field <c><see cref="LxTipoProcessoServidorLog"/></c>
        /// </summary>
        /// <value><para>
        /// Precision: 3, Scale: 0
        /// </para><para>
        /// Domain Name: dmvLxTipoProcessoServidorLog
        /// </para><para>
        /// Is Required
        /// </para></value>
        [Display(Name = "Tipo Processo", AutoGenerateField = true, Order = 7)]
        [XmlAttribute()]
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [Editable(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxTipoProcessoServidorLog];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_LOG.LX_TIPO_PROCESSO_SERVIDOR_LOG]")]
        [BeltaroRequired(ForceAlways = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_PROCESSO_SERVIDOR_LOG.LX_TIPO_PROCESSO_SERVIDOR_LOG")]
        public System.Byte LxTipoProcessoServidorLog
        {
            get
            {
                return _LxTipoProcessoServidorLog;
            }
            set
            {
                // A byte holds 0 through 255. The setter applies no range check of its own, so any
                // narrowing to the codes of the domain named in FunctionalPoint has to come from
                // ValidateProperty or the caller.
                if ((_LxTipoProcessoServidorLog != value))
                {
                    // This is the only property here whose BeltaroRequired sets ForceAlways to
                    // true.
                    ValidateProperty("LxTipoProcessoServidorLog", value);
                    RaiseDataMemberChanging("LxTipoProcessoServidorLog");
                    _LxTipoProcessoServidorLog = value;
                    RaiseDataMemberChanged("LxTipoProcessoServidorLog");
                }
            }
        }
        /// <summary>
        /// Backing field for the type code, mapped to LX_TIPO_PROCESSO_SERVIDOR_LOG.
        /// GetLxTipoProcessoServidorLogValues returns the string dictionary from the domain class
        /// dmvLxTipoProcessoServidorLog, whose name this column's FunctionalPoint also gives.
        /// </summary>
        private System.Byte _LxTipoProcessoServidorLog;
    
        /// <summary>
        /// EDM field <c><see cref="IdProduto"/></c>
        /// </summary>
        /// <value><para>
        /// Precision: 12, Scale: 0
        /// </para><para>
        /// Is Required
        /// </para></value>
        [Display(Name = "Produto", AutoGenerateField = true, Order = 2)]
        [XmlAttribute()]
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [Editable(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_LOG.MPROCESSO_SERVIDOR.MPRODUTO.ID_PRODUTO]")]
        [BeltaroRequired()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdProduto#false#::LookUpMprocessoServidor##false#false#MPROCESSO_SERVIDOR#MID_PROCESSO_SERVIDOR#Beltaro.MID6601.BO.MidProcessoServidorLogDS#IQueryable", EdmKey = "MID_PROCESSO_SERVIDOR_LOG.MPROCESSO_SERVIDOR.MPRODUTO.ID_PRODUTO")]
        public System.Nullable<System.Int32> IdProduto
        {
            get
            {
                return _IdProduto;
            }
            set
            {
                // Product id is not one of this entity's own columns. Its EdmKey path runs
                // MPROCESSO_SERVIDOR.MPRODUTO.ID_PRODUTO, and CreateMetaDataMaps gives it no
                // property map. FunctionalPoint marks it IsEditable false, yet the setter still
                // stores any value it is given.
                if ((_IdProduto != value))
                {
                    ValidateProperty("IdProduto", value);
                    RaiseDataMemberChanging("IdProduto");
                    _IdProduto = value;
                    RaiseDataMemberChanged("IdProduto");
                }
            }
        }
        /// <summary>
        /// Backing field for the product id read through the process-server relation.
        /// </summary>
        private System.Nullable<System.Int32> _IdProduto;
    
        /// <summary>
        /// EDM field <c><see cref="DescrProduto"/></c>
        /// </summary>
        /// <value><para>
        /// Precision: 90, Scale: 0
        /// </para><para>
        /// Is Required
        /// </para></value>
        [Display(Name = "Descr Produto", AutoGenerateField = true, Order = 1)]
        [XmlAttribute()]
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [Editable(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdProduto];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_LOG.MPROCESSO_SERVIDOR.MPRODUTO.DESCR_PRODUTO]")]
        [BeltaroRequired()]
        [BeltaroStringLength(90)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescrProduto#false#::LookUpMprocessoServidor##false#false#MPROCESSO_SERVIDOR#MID_PROCESSO_SERVIDOR#Beltaro.MID6601.BO.MidProcessoServidorLogDS#IQueryable", EdmKey = "MID_PROCESSO_SERVIDOR_LOG.MPROCESSO_SERVIDOR.MPRODUTO.DESCR_PRODUTO")]
        public System.String DescrProduto
        {
            get
            {
                return _DescrProduto;
            }
            set
            {
                // FunctionalPoint names IdProduto as this field's connected field, and
                // BeltaroStringLength declares a 90-character limit. As with the id, nothing in
                // CreateMetaDataMaps maps this property to a column.
                if ((_DescrProduto != value))
                {
                    ValidateProperty("DescrProduto", value);
                    RaiseDataMemberChanging("DescrProduto");
                    _DescrProduto = value;
                    RaiseDataMemberChanged("DescrProduto");
                }
            }
        }
        /// <summary>
        /// Backing field for the product description.
        /// </summary>
        private System.String _DescrProduto;
    
        /// <summary>
        /// EDM field <c><see cref="NfSerie"/></c>
        /// </summary>
        /// <value><para>
        /// Precision: 6, Scale: 0
        /// </para><para>
        /// Is Null
        /// </para></value>
        [Display(Name = "Série Nf.", AutoGenerateField = true, Order = 9)]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true)]
        [Editable(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_LOG.MNOTA.NF_SERIE]")]
        [BeltaroStringLength(6)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NfSerie#false#::LookUpMnota##false#false#MNOTA#MID_NOTA#Beltaro.MID6601.BO.MidProcessoServidorLogDS#IQueryable", EdmKey = "MID_PROCESSO_SERVIDOR_LOG.MNOTA.NF_SERIE")]
        public System.String NfSerie
        {
            get
            {
                return _NfSerie;
            }
            set
            {
                // Series is optional, with no BeltaroRequired, and is limited to 6 characters by
                // its attribute. Its EdmKey path goes through the MNOTA relation rather than the
                // process-server one.
                if ((_NfSerie != value))
                {
                    ValidateProperty("NfSerie", value);
                    RaiseDataMemberChanging("NfSerie");
                    _NfSerie = value;
                    RaiseDataMemberChanged("NfSerie");
                }
            }
        }
        /// <summary>
        /// Backing field for the series string, reached through the note relation.
        /// </summary>
        private System.String _NfSerie;
    
        /// <summary>
        /// EDM field <c><see cref="IdServidor"/></c>
        /// </summary>
        /// <value><para>
        /// Precision: 12, Scale: 0
        /// </para><para>
        /// Is Required
        /// </para></value>
        [Display(Name = "Servidor", AutoGenerateField = true, Order = 1)]
        [XmlAttribute()]
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [Editable(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_LOG.MPROCESSO_SERVIDOR.MSERVIDOR.ID_SERVIDOR]")]
        [BeltaroRequired()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdServidor#false#::LookUpMprocessoServidor##false#false#MPROCESSO_SERVIDOR#MID_PROCESSO_SERVIDOR#Beltaro.MID6601.BO.MidProcessoServidorLogDS#IQueryable", EdmKey = "MID_PROCESSO_SERVIDOR_LOG.MPROCESSO_SERVIDOR.MSERVIDOR.ID_SERVIDOR")]
        public System.Nullable<System.Int32> IdServidor
        {
            get
            {
                return _IdServidor;
            }
            set
            {
                // Server id follows the process-server relation down to MSERVIDOR.ID_SERVIDOR.
                // Servidor names this property as its connected field.
                if ((_IdServidor != value))
                {
                    ValidateProperty("IdServidor", value);
                    RaiseDataMemberChanging("IdServidor");
                    _IdServidor = value;
                    RaiseDataMemberChanged("IdServidor");
                }
            }
        }
        /// <summary>
        /// Backing field for the server id.
        /// </summary>
        private System.Nullable<System.Int32> _IdServidor;
    
        /// <summary>
        /// EDM field <c><see cref="Log"/></c>
        /// </summary>
        /// <value><para>
        /// Precision: 50, Scale: 0
        /// </para><para>
        /// Is Required
        /// </para></value>
        [Display(Name = "Log", AutoGenerateField = true, Order = 4)]
        [XmlAttribute()]
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [Editable(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_LOG.LOG]")]
        [BeltaroRequired()]
        [BeltaroStringLength(50)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_PROCESSO_SERVIDOR_LOG.LOG")]
        public System.String Log
        {
            get
            {
                return _Log;
            }
            set
            {
                // The log summary is one of the four plain columns mapped in CreateMetaDataMaps.
                // Its 50-character limit is declared by BeltaroStringLength, while LogDetalhe
                // carries no such attribute.
                if ((_Log != value))
                {
                    ValidateProperty("Log", value);
                    RaiseDataMemberChanging("Log");
                    _Log = value;
                    RaiseDataMemberChanged("Log");
                }
            }
        }
        /// <summary>
        /// Backing field for the log summary, mapped to column LOG.
        /// </summary>
        private System.String _Log;
    
        /// <summary>
        /// EDM field <c><see cref="DataLog"/></c>
        /// </summary>
        /// <value><para>
        /// Precision: 10, Scale: 0
        /// </para><para>
        /// Format: dd/MM/yyyy HH:mm:ss:fff
        /// </para><para>
        /// Is Required
        /// </para></value>
        [Display(Name = "Data do Log", AutoGenerateField = true, Order = 1)]
        [XmlAttribute()]
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [Editable(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss:fff];OrderByOrientation[Descending];OrderBySequence[0];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_LOG.DATA_LOG]")]
        [BeltaroRequired()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_PROCESSO_SERVIDOR_LOG.DATA_LOG")]
        public System.DateTime DataLog
        {
            get
            {
                return _DataLog;
            }
            set
            {
                // DateTime inequality compares tick counts only and ignores Kind. A value that
                // differs only by being Local instead of Utc, with the same ticks, is treated as
                // unchanged and not stored. Two values a single tick apart do count as a change,
                // although the millisecond display format shows them the same.
                if ((_DataLog != value))
                {
                    // The timestamp is mapped to DATA_LOG and is the field OnSearching orders by.
                    // A wrong value stored here changes where the record appears in every search
                    // result.
                    ValidateProperty("DataLog", value);
                    RaiseDataMemberChanging("DataLog");
                    _DataLog = value;
                    RaiseDataMemberChanged("DataLog");
                }
            }
        }
        /// <summary>
        /// Backing field for the log timestamp.
        /// </summary>
        private System.DateTime _DataLog;

        /// <summary>
        /// EDM field <c><see cref="DescrProcesso"/></c>
        /// </summary>
        /// <value><para>
        /// Precision: 100, Scale: 0
        /// </para><para>
        /// Is Required
        /// </para></value>
        [Display(Name = "Descr Processo", AutoGenerateField = true, Order = 1)]
        [XmlAttribute()]
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [Editable(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdProcesso];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_LOG.MPROCESSO_SERVIDOR.MPROCESSO.DESCR_PROCESSO]")]
        [BeltaroRequired()]
        [BeltaroStringLength(100)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescrProcesso#false#::LookUpMprocessoServidor##false#false#MPROCESSO_SERVIDOR#MID_PROCESSO_SERVIDOR#Beltaro.MID6601.BO.MidProcessoServidorLogDS#IQueryable", EdmKey = "MID_PROCESSO_SERVIDOR_LOG.MPROCESSO_SERVIDOR.MPROCESSO.DESCR_PROCESSO")]
        public System.String DescrProcesso
        {
            get
            {
                return _DescrProcesso;
            }
            set
            {
                // FunctionalPoint names IdProcesso as the connected field. The value is limited to
                // 100 characters and is read through MPROCESSO_SERVIDOR.MPROCESSO.
                if ((_DescrProcesso != value))
                {
                    ValidateProperty("DescrProcesso", value);
                    RaiseDataMemberChanging("DescrProcesso");
                    _DescrProcesso = value;
                    RaiseDataMemberChanged("DescrProcesso");
                }
            }
        }
        /// <summary>
        /// Backing field for the process description.
        /// </summary>
        private System.String _DescrProcesso;
    
        /// <summary>
        /// EDM field <c><see cref="IdProcesso"/></c>
        /// </summary>
        /// <value><para>
        /// Precision: 12, Scale: 0
        /// </para><para>
        /// Is Required
        /// </para></value>
        [Display(Name = "Processo", AutoGenerateField = true, Order = 2)]
        [XmlAttribute()]
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [Editable(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_LOG.MPROCESSO_SERVIDOR.MPROCESSO.ID_PROCESSO]")]
        [BeltaroRequired()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdProcesso#true#::LookUpMprocessoServidor##false#false#MPROCESSO_SERVIDOR#MID_PROCESSO_SERVIDOR#Beltaro.MID6601.BO.MidProcessoServidorLogDS#IQueryable", EdmKey = "MID_PROCESSO_SERVIDOR_LOG.MPROCESSO_SERVIDOR.MPROCESSO.ID_PROCESSO")]
        public System.Nullable<System.Int32> IdProcesso
        {
            get
            {
                return _IdProcesso;
            }
            set
            {
                // Process id is a read-along value with no column map of its own. Its EdmKey runs
                // through the process-server relation to MPROCESSO.ID_PROCESSO.
                if ((_IdProcesso != value))
                {
                    ValidateProperty("IdProcesso", value);
                    RaiseDataMemberChanging("IdProcesso");
                    _IdProcesso = value;
                    RaiseDataMemberChanged("IdProcesso");
                }
            }
        }
        /// <summary>
        /// Backing field for the process id.
        /// </summary>
        private System.Nullable<System.Int32> _IdProcesso;

        /// <summary>
        /// EDM field <c><see cref="DescrProcessoServidor"/></c>
        /// </summary>
        /// <value><para>
        /// Precision: 90, Scale: 0
        /// </para><para>
        /// Is Null
        /// </para></value>
        [Display(Name = "Descr Processo Servidor", AutoGenerateField = true, Order = 1)]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true)]
        [Editable(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdProcessoServidor];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_LOG.MPROCESSO_SERVIDOR.DESCR_PROCESSO_SERVIDOR]")]
        [BeltaroStringLength(90)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescrProcessoServidor#false#::LookUpMprocessoServidor##false#false#MPROCESSO_SERVIDOR#MID_PROCESSO_SERVIDOR#Beltaro.MID6601.BO.MidProcessoServidorLogDS#IQueryable", EdmKey = "MID_PROCESSO_SERVIDOR_LOG.MPROCESSO_SERVIDOR.DESCR_PROCESSO_SERVIDOR")]
        public System.String DescrProcessoServidor
        {
            get
            {
                return _DescrProcessoServidor;
            }
            set
            {
                // This description is optional, with no BeltaroRequired, unlike the product and
                // process descriptions. Null is an ordinary value here and is compared like any
                // other string.
                if ((_DescrProcessoServidor != value))
                {
                    ValidateProperty("DescrProcessoServidor", value);
                    RaiseDataMemberChanging("DescrProcessoServidor");
                    _DescrProcessoServidor = value;
                    RaiseDataMemberChanged("DescrProcessoServidor");
                }
            }
        }
        /// <summary>
        /// Backing field for the process-server description, whose connected field is
        /// IdProcessoServidor.
        /// </summary>
        private System.String _DescrProcessoServidor;

        /// <summary>
        /// EDM field <c><see cref="Servidor"/></c>
        /// </summary>
        /// <value><para>
        /// Precision: 100, Scale: 0
        /// </para><para>
        /// Is Required
        /// </para></value>
        [Display(Name = "Servidor", AutoGenerateField = true, Order = 11)]
        [XmlAttribute()]
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [Editable(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdServidor];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_LOG.MPROCESSO_SERVIDOR.MSERVIDOR.SERVIDOR]")]
        [BeltaroRequired()]
        [BeltaroStringLength(100)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#Servidor#true#::LookUpMprocessoServidor##false#false#MPROCESSO_SERVIDOR#MID_PROCESSO_SERVIDOR#Beltaro.MID6601.BO.MidProcessoServidorLogDS#IQueryable", EdmKey = "MID_PROCESSO_SERVIDOR_LOG.MPROCESSO_SERVIDOR.MSERVIDOR.SERVIDOR")]
        public System.String Servidor
        {
            get
            {
                return _Servidor;
            }
            set
            {
                // Server name is limited to 100 characters and linked to IdServidor as its
                // connected field. Like the other read-along fields, it has no entry in
                // CreateMetaDataMaps.
                if ((_Servidor != value))
                {
                    ValidateProperty("Servidor", value);
                    RaiseDataMemberChanging("Servidor");
                    _Servidor = value;
                    RaiseDataMemberChanged("Servidor");
                }
            }
        }
        /// <summary>
        /// Backing field for the server name.
        /// </summary>
        private System.String _Servidor;
        #endregion
        #region Complex Properties
        #endregion
        #region Extended Properties
        #endregion
        #region Persistence Methods

        /// <summary>
        /// Creates the map that is used by framework to identify the corresponding entity set and properties of the 
        /// <see cref="MidProcessoServidorLog" /> entity class.
        /// </summary>
        /// <returns>List of metadata map</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list is built first, so any maps the base class adds are kept. This method
            // only ensures an entry for its own set and then extends that entry.
            List<EdmEntityMetaData> MetaDataMaps = base.CreateMetaDataMaps();

            // The lookup is by the exact qualified set name. FirstOrDefault yields null when no
            // entry matches, and that null is the case handled next.
            EdmEntityMetaData EntityMap = MetaDataMaps.Where(e => e.QualifiedEntitySetName == "MID6601.MID_PROCESSO_SERVIDOR_LOG").FirstOrDefault();
            if (EntityMap == null)
            {
                // A new entry is created only when the base list holds none for this set. It links
                // the set name to the EDM class MID_PROCESSO_SERVIDOR_LOG and sets CheckExistence
                // to false.
                EntityMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_PROCESSO_SERVIDOR_LOG), QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR_LOG" };

                // Adding the new entry to the returned list is what makes it visible to the
                // caller. Without this line, the property maps added below would be attached to an
                // object nobody receives.
                MetaDataMaps.Add(EntityMap);
            }

            // Source must match a property name and Target a column name exactly, because they are
            // plain string literals. Seven maps are added: four plain columns, the key and two
            // foreign keys. The read-along fields get none.
            EntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LogDetalhe", Target = "LOG_DETALHE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR_LOG", RelationPropertyName="MID_PROCESSO_SERVIDOR_LOG" });
            EntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxTipoProcessoServidorLog", Target = "LX_TIPO_PROCESSO_SERVIDOR_LOG", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR_LOG", RelationPropertyName="MID_PROCESSO_SERVIDOR_LOG" });
            EntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Log", Target = "LOG", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR_LOG", RelationPropertyName="MID_PROCESSO_SERVIDOR_LOG" });
            EntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataLog", Target = "DATA_LOG", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR_LOG", RelationPropertyName="MID_PROCESSO_SERVIDOR_LOG" });
            // Foreign key maps set IsFK true and name the other set, here MID_NOTA, with the
            // relation name MNOTA. They are still added to this entity's map, since they are
            // columns of this table.
            EntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdNota", Target = "ID_NOTA", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_NOTA", RelationPropertyName="MNOTA" });      
            // The only key map. IsKey is true and the set is this entity's own, matching the Key
            // attribute on IdProcessoServidorLog.
            EntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdProcessoServidorLog", Target = "ID_PROCESSO_SERVIDOR_LOG", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR_LOG", RelationPropertyName="MID_PROCESSO_SERVIDOR_LOG" });      
            // The second foreign key points at MID_PROCESSO_SERVIDOR through the relation
            // MPROCESSO_SERVIDOR, the relation named in the EdmKey paths of the read-along fields.
            EntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdProcessoServidor", Target = "ID_PROCESSO_SERVIDOR", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR", RelationPropertyName="MPROCESSO_SERVIDOR" });      

            // This is the same list returned by the base, with this set's entry appended when it
            // was missing and the seven property maps appended to that entry.
            return MetaDataMaps;
        }

        #endregion
        #region Others
 
        /// <summary>
        /// This method is invoked when a OnSearching event occurs, thus it allows
        /// customization of the query and definition of predefined values to be sent to server.
        /// </summary>
        /// <param name="searchDefinition">Query definition to be searched.</param>
        /// <param name="noAssociations">Flag to disable the inclusion of association</param>
        /// <param name="searchList">List of Entity Search built by the aplication user</param>
        public static void OnSearching(ref IQueryable<MidProcessoServidorLog> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // Because the query is passed by ref, the caller's query is replaced.
            // OrderByDescending starts a fresh primary ordering on DataLog, so records logged at
            // 11:00 come before those at 10:00. The other two parameters do not affect the result.
            searchDefinition = searchDefinition.OrderByDescending(x => x.DataLog); //Ordena pela data de log.
        }

        #endregion

        /// <summary>
        /// Implementation of business context control methods.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // This getter always returns null, so callers get no business context control from
                // this entity.
                return null;
            }
        }
        #region Visual State Controls

        /// <summary>
        /// Entity Visual State. The state rules defines if a member is visible, editable and/or mandatory at the UI classes files.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule DataLogStateRule
        {
            get
            {
                return _DataLogStateRule;
            }
            set
            {
                // The setter stores a rule only when != reports a difference. It raises
                // RaisePropertyChanged rather than the data-member notifications and calls no
                // ValidateProperty, so replacing a UI rule never counts as a data edit.
                if (_DataLogStateRule != value)
                {
                    _DataLogStateRule = value;
                    RaisePropertyChanged("DataLogStateRule");
                }
            }
        }
        /// <summary>
        /// Each rule field starts null on a new instance. XmlIgnore and IgnoreDataMember keep the
        /// rule out of both serializers, so a deserialized entity has no rules until code assigns
        /// them.
        /// </summary>
        private VisualStateRule _DataLogStateRule;

        /// <summary>
        /// Entity Visual State. The state rules defines if a member is visible, editable and/or mandatory at the UI classes files.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule DescrProcessoStateRule
        {
            get
            {
                return _DescrProcessoStateRule;
            }
            set
            {
                if (_DescrProcessoStateRule != value)
                {
                    _DescrProcessoStateRule = value;
                    RaisePropertyChanged("DescrProcessoStateRule");
                }
            }
        }
        /// <summary>
        /// The rule for DescrProcesso behaves like the DataLog rule: stored only on a difference
        /// and announced under its own name.
        /// </summary>
        private VisualStateRule _DescrProcessoStateRule;

        /// <summary>
        /// Entity Visual State. The state rules defines if a member is visible, editable and/or mandatory at the UI classes files.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule DescrProcessoServidorStateRule
        {
            get
            {
                return _DescrProcessoServidorStateRule;
            }
            set
            {
                if (_DescrProcessoServidorStateRule != value)
                {
                    _DescrProcessoServidorStateRule = value;
                    RaisePropertyChanged("DescrProcessoServidorStateRule");
                }
            }
        }
        /// <summary>
        /// The rule for the optional process-server description, held only on this instance.
        /// </summary>
        private VisualStateRule _DescrProcessoServidorStateRule;

        /// <summary>
        /// Entity Visual State. The state rules defines if a member is visible, editable and/or mandatory at the UI classes files.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule DescrProdutoStateRule
        {
            get
            {
                return _DescrProdutoStateRule;
            }
            set
            {
                if (_DescrProdutoStateRule != value)
                {
                    _DescrProdutoStateRule = value;
                    RaisePropertyChanged("DescrProdutoStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for the product description; the property name literal passed to
        /// RaisePropertyChanged must match the property if either is renamed.
        /// </summary>
        private VisualStateRule _DescrProdutoStateRule;

        /// <summary>
        /// Entity Visual State. The state rules defines if a member is visible, editable and/or mandatory at the UI classes files.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule IdNotaStateRule
        {
            get
            {
                return _IdNotaStateRule;
            }
            set
            {
                if (_IdNotaStateRule != value)
                {
                    _IdNotaStateRule = value;
                    RaisePropertyChanged("IdNotaStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for the note key, announced through RaisePropertyChanged under the name
        /// IdNotaStateRule.
        /// </summary>
        private VisualStateRule _IdNotaStateRule;

        /// <summary>
        /// Entity Visual State. The state rules defines if a member is visible, editable and/or mandatory at the UI classes files.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule IdProcessoStateRule
        {
            get
            {
                return _IdProcessoStateRule;
            }
            set
            {
                if (_IdProcessoStateRule != value)
                {
                    _IdProcessoStateRule = value;
                    RaisePropertyChanged("IdProcessoStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for the process id, held locally and never serialized.
        /// </summary>
        private VisualStateRule _IdProcessoStateRule;

        /// <summary>
        /// Entity Visual State. The state rules defines if a member is visible, editable and/or mandatory at the UI classes files.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule IdProcessoServidorStateRule
        {
            get
            {
                return _IdProcessoServidorStateRule;
            }
            set
            {
                if (_IdProcessoServidorStateRule != value)
                {
                    _IdProcessoServidorStateRule = value;
                    RaisePropertyChanged("IdProcessoServidorStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for the process-server foreign key.
        /// </summary>
        private VisualStateRule _IdProcessoServidorStateRule;

        /// <summary>
        /// Entity Visual State. The state rules defines if a member is visible, editable and/or mandatory at the UI classes files.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule IdProcessoServidorLogStateRule
        {
            get
            {
                return _IdProcessoServidorLogStateRule;
            }
            set
            {
                // The key field has its own rule too. Assigning it changes only the UI rule and
                // leaves IdProcessoServidorLog and its temporary copy unchanged.
                if (_IdProcessoServidorLogStateRule != value)
                {
                    _IdProcessoServidorLogStateRule = value;
                    RaisePropertyChanged("IdProcessoServidorLogStateRule");
                }
            }
        }
        private VisualStateRule _IdProcessoServidorLogStateRule;

        /// <summary>
        /// Entity Visual State. The state rules defines if a member is visible, editable and/or mandatory at the UI classes files.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule IdProdutoStateRule
        {
            get
            {
                return _IdProdutoStateRule;
            }
            set
            {
                if (_IdProdutoStateRule != value)
                {
                    _IdProdutoStateRule = value;
                    RaisePropertyChanged("IdProdutoStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for the product id.
        /// </summary>
        private VisualStateRule _IdProdutoStateRule;

        /// <summary>
        /// Entity Visual State. The state rules defines if a member is visible, editable and/or mandatory at the UI classes files.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule IdServidorStateRule
        {
            get
            {
                return _IdServidorStateRule;
            }
            set
            {
                if (_IdServidorStateRule != value)
                {
                    _IdServidorStateRule = value;
                    RaisePropertyChanged("IdServidorStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for the server id.
        /// </summary>
        private VisualStateRule _IdServidorStateRule;

        /// <summary>
        /// Entity Visual State. The state rules defines if a member is visible, editable and/or mandatory at the UI classes files.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule LogStateRule
        {
            get
            {
                return _LogStateRule;
            }
            set
            {
                if (_LogStateRule != value)
                {
                    _LogStateRule = value;
                    RaisePropertyChanged("LogStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for the log summary column.
        /// </summary>
        private VisualStateRule _LogStateRule;

        /// <summary>
        /// Entity Visual State. The state rules defines if a member is visible, editable and/or mandatory at the UI classes files.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule LogDetalheStateRule
        {
            get
            {
                return _LogDetalheStateRule;
            }
            set
            {
                if (_LogDetalheStateRule != value)
                {
                    _LogDetalheStateRule = value;
                    RaisePropertyChanged("LogDetalheStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for the log detail column.
        /// </summary>
        private VisualStateRule _LogDetalheStateRule;

        /// <summary>
        /// Entity Visual State. The state rules defines if a member is visible, editable and/or mandatory at the UI classes files.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule LxTipoProcessoServidorLogStateRule
        {
            get
            {
                return _LxTipoProcessoServidorLogStateRule;
            }
            set
            {
                // Rule for the type code. It is separate from the value list that
                // GetLxTipoProcessoServidorLogValues returns next.
                if (_LxTipoProcessoServidorLogStateRule != value)
                {
                    _LxTipoProcessoServidorLogStateRule = value;
                    RaisePropertyChanged("LxTipoProcessoServidorLogStateRule");
                }
            }
        }
        private VisualStateRule _LxTipoProcessoServidorLogStateRule;

        /// <summary>
        /// Generated method to domain values of LxTipoProcessoServidorLog
        /// </summary>
        public Dictionary<string, string> GetLxTipoProcessoServidorLogValues()
        {
            // The domain class builds the result, so the codes and labels offered for
            // LxTipoProcessoServidorLog come entirely from it and from no state on this entity.
            return dmvLxTipoProcessoServidorLog.GetValues();
        }

        /// <summary>
        /// Entity Visual State. The state rules defines if a member is visible, editable and/or mandatory at the UI classes files.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule NfSerieStateRule
        {
            get
            {
                return _NfSerieStateRule;
            }
            set
            {
                // Rule for the note series, stored and announced like the other rules.
                if (_NfSerieStateRule != value)
                {
                    _NfSerieStateRule = value;
                    RaisePropertyChanged("NfSerieStateRule");
                }
            }
        }
        private VisualStateRule _NfSerieStateRule;

        /// <summary>
        /// Entity Visual State. The state rules defines if a member is visible, editable and/or mandatory at the UI classes files.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule ServidorStateRule
        {
            get
            {
                return _ServidorStateRule;
            }
            set
            {
                // Last of the rules, for the server name. Like every rule above, assigning it
                // raises only a property-changed notification under the literal name
                // ServidorStateRule.
                if (_ServidorStateRule != value)
                {
                    _ServidorStateRule = value;
                    RaisePropertyChanged("ServidorStateRule");
                }
            }
        }
        private VisualStateRule _ServidorStateRule;
        #endregion

    }
}
