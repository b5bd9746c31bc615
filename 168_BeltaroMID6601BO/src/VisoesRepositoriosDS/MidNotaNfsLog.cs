/*
 * Holds one row of the MID_NOTA_NFS_LOG table as an entity for the client. Each persisted column
 * has a backing field and a property whose setter works the same way: it skips equal values,
 * validates the new value, and raises changing and changed notifications around the write. The row
 * belongs to a MidNota through IdNotaFk, which the MidNota navigation property exposes.
 * CreateMetaDataMaps tells the data layer which column of the MID6601 entity set each property
 * maps to, and marks IdNotaNfsLog as the key. OnAfterAdd gives a new row a random non-negative
 * key, and TemporaryIdNotaNfsLog copies that key when it is first read.
 */
namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using System.Transactions;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Resources.Localization;
    using Beltaro.MID6601.EDM;
    
    /// <summary>
    /// The class-level attributes name ID_NOTA_NFS_LOG as the primary key and mark the view as not
    /// updatable. Through SubQueryInfo, they tie each log row to its parent by matching ID_NOTA_FK
    /// against the parent's ID_NOTA. The DataContract uses the name MidNotaNfsLog with
    /// IsReference=false, so instances are written as plain values without object-reference
    /// tracking.
    /// </summary>
    [Serializable()]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="MID_NOTA_NFS_LOG.ID_NOTA_NFS_LOG", IsUpdatable=false, EdmName="Beltaro.MID6601.EDM.MID6601")]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNotaNfsLog];ReadOnly[false];Entities[MID_NOTA_NFS_LOG:IdNotaNfsLog];SubQueryInfo[Select 1 From MID_NOTA_NFS_LOG as #Alias#  where #Alias#.ID_NOTA_FK == #ParentAlias#.ID_NOTA];EdmEntityName[MID_NOTA_NFS_LOG];EdmParentEntityName[MID_NOTA];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="MidNotaNfsLog")]
	public class MidNotaNfsLog : Beltaro.Data.Entity
	{
        #region [ Propriedades ]
        
        /// <summary>
        /// These are the backing fields for the persisted columns. Only the matching property
        /// setters below write them, so every change is paired with validation and the changing and
        /// changed notifications.
        /// </summary>
        private System.Nullable<System.DateTime> _DataEnvioEmail;
        
        private System.Nullable<System.DateTime> _DataEnvioMov;
        
        private System.Nullable<System.DateTime> _DataLote;
        
        private System.Nullable<System.DateTime> _DataRetornoEmail;
        
        private System.Nullable<System.DateTime> _DataRetornoMov;
        
        private string _Email;
        
        /// <summary>
        /// This field is non-nullable, so a new instance starts at 0 until IdNotaFk is set. The
        /// MidNota association uses it as the foreign-key side and matches it to MidNota.IdNota.
        /// </summary>
        private int _IdNotaFk;
        
        /// <summary>
        /// Holds the row key. OnAfterAdd fills it through the IdNotaNfsLog property. The
        /// TemporaryIdNotaNfsLog getter reads this field directly, bypassing the property, to seed
        /// the temporary key.
        /// </summary>
        private int _IdNotaNfsLog;
        
        private int _IdServicoDetalheFk;
        
        private string _NrRecibo;
        
        private string _Obs;
        
        /// <summary>
        /// Unlike the three int id fields, this one is nullable, so a missing count is null rather
        /// than 0.
        /// </summary>
        private System.Nullable<int> _QtdeEnvio;
        
        /// <summary>
        /// XmlLote and XmlRetorno hold XML as plain strings. Nothing in this class parses,
        /// validates or normalises their text.
        /// </summary>
        private string _XmlLote;
        
        private string _XmlRetorno;
        
        /// <summary>
        /// Holds the temporary key, kept apart from _IdNotaNfsLog. CreateMetaDataMaps has no entry
        /// for it, so it has no column mapping, and the TemporaryIdNotaNfsLog getter may overwrite
        /// it with _IdNotaNfsLog.
        /// </summary>
        private int _TemporaryIdNotaNfsLog;

                
        /// <summary>
        /// MidNota
        /// </summary>
        /// <value>
        /// MidNota
        /// </value>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="MidNota")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_MidNota_MidNotaNfsLog", "IdNotaFk", "IdNota", IsForeignKey=true)]
        [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        public MidNota MidNota {
            // Returns whatever reference was last assigned. Nothing here loads the parent from
            // IdNotaFk, so the value stays null until something assigns it.
            get
            {
                return this._MidNota;
            }
            set
            {
                // Unlike the column setters, this one calls neither ValidateProperty nor the
                // data-member changing and changed pair; it only raises PropertyChanged. Assigning
                // a parent here does not update IdNotaFk, so the reference and the foreign-key
                // number can disagree until one is set to match the other.
                if ((this._MidNota != value)) {
                    this._MidNota = value;
                    // The event fires after the field is written, so a handler that reads MidNota
                    // sees the new parent.
                    this.RaisePropertyChanged("MidNota");
                }
            }
        }
        
        /// <summary>
        /// This is the backing field for MidNota. The property carries Include, so with the RIA
        /// Services domain-service stack the parent can travel with the log row when a query asks
        /// for it. XmlIgnore and SoapIgnore keep it out of XML output.
        /// </summary>
        private MidNota _MidNota;
        
        
        /// <summary>
        /// Data Envio Email
        /// </summary>
        /// <value>
        /// DataEnvioEmail
        /// </value>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="DataEnvioEmail")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_NFS_LOG.DATA_ENVIO_EMAIL")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Envio Email", Description="", Order=1, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS_LOG.DATA_ENVIO_EMAIL]")]
        public System.Nullable<System.DateTime> DataEnvioEmail {
            // Returns the stored value unchanged. The attributes declare the standard short-date
            // format "d" for display, but the field still keeps the full date and time.
            get
            {
                return this._DataEnvioEmail;
            }
            // Every column setter below runs the same steps in the same order: ValidateProperty
            // with the incoming value, RaiseDataMemberChanging, the field write, then
            // RaiseDataMemberChanged. Both validation and changing listeners therefore run while
            // the field still holds the old value.
            set
            {
                // This uses lifted Nullable<DateTime> equality. Null against null is equal and
                // raises nothing, while null against a date counts as a change. Two dates are
                // equal only when their ticks match, and Kind is not compared, so 10:00 and
                // 10:00:01 on the same day are different values.
                if ((this._DataEnvioEmail != value)) {
                    this.ValidateProperty("DataEnvioEmail", value);
                    this.RaiseDataMemberChanging("DataEnvioEmail");
                    this._DataEnvioEmail = value;
                    this.RaiseDataMemberChanged("DataEnvioEmail");
                }
            }
        }
        
        /// <summary>
        /// Data Envio Mov
        /// </summary>
        /// <value>
        /// DataEnvioMov
        /// </value>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="DataEnvioMov")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_NFS_LOG.DATA_ENVIO_MOV")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Envio Mov", Description="", Order=2, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS_LOG.DATA_ENVIO_MOV]")]
        public System.Nullable<System.DateTime> DataEnvioMov {
            get
            {
                return this._DataEnvioMov;
            }
            set
            {
                // If the same date is set twice, the notifications fire only once. The second call
                // finds the field already equal and returns before ValidateProperty is reached.
                if ((this._DataEnvioMov != value)) {
                    this.ValidateProperty("DataEnvioMov", value);
                    this.RaiseDataMemberChanging("DataEnvioMov");
                    this._DataEnvioMov = value;
                    this.RaiseDataMemberChanged("DataEnvioMov");
                }
            }
        }
        
        /// <summary>
        /// Data Lote
        /// </summary>
        /// <value>
        /// DataLote
        /// </value>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="DataLote")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Lote", Description="", Order=3, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_NFS_LOG.DATA_LOTE")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS_LOG.DATA_LOTE]")]
        public System.Nullable<System.DateTime> DataLote {
            get
            {
                return this._DataLote;
            }
            set
            {
                // Clearing the value passes the inequality test; for example, assigning null to a
                // field that holds a date. That runs validation and both notifications with null
                // as the new value.
                if ((this._DataLote != value)) {
                    this.ValidateProperty("DataLote", value);
                    this.RaiseDataMemberChanging("DataLote");
                    this._DataLote = value;
                    this.RaiseDataMemberChanged("DataLote");
                }
            }
        }
        
        /// <summary>
        /// Data Retorno Email
        /// </summary>
        /// <value>
        /// DataRetornoEmail
        /// </value>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="DataRetornoEmail")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_NFS_LOG.DATA_RETORNO_EMAIL")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Retorno Email", Description="", Order=4, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS_LOG.DATA_RETORNO_EMAIL]")]
        public System.Nullable<System.DateTime> DataRetornoEmail {
            get
            {
                return this._DataRetornoEmail;
            }
            set
            {
                // Display Order 4 puts this column between DataLote (3) and DataRetornoMov (5).
                // The Order values run from 1 to 14 across the fourteen column properties, in
                // declaration order.
                if ((this._DataRetornoEmail != value)) {
                    this.ValidateProperty("DataRetornoEmail", value);
                    this.RaiseDataMemberChanging("DataRetornoEmail");
                    this._DataRetornoEmail = value;
                    this.RaiseDataMemberChanged("DataRetornoEmail");
                }
            }
        }
        
        /// <summary>
        /// Data Retorno Mov
        /// </summary>
        /// <value>
        /// DataRetornoMov
        /// </value>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="DataRetornoMov")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Retorno Mov", Description="", Order=5, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_NFS_LOG.DATA_RETORNO_MOV")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS_LOG.DATA_RETORNO_MOV]")]
        public System.Nullable<System.DateTime> DataRetornoMov {
            get
            {
                return this._DataRetornoMov;
            }
            set
            {
                // The literal "DataRetornoMov" here also appears as the DataMember name and as
                // Source in CreateMetaDataMaps. Renaming the property means changing all of these
                // together.
                if ((this._DataRetornoMov != value)) {
                    this.ValidateProperty("DataRetornoMov", value);
                    this.RaiseDataMemberChanging("DataRetornoMov");
                    this._DataRetornoMov = value;
                    this.RaiseDataMemberChanged("DataRetornoMov");
                }
            }
        }
        
        /// <summary>
        /// Email
        /// </summary>
        /// <value>
        /// Email
        /// </value>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Email", Description="", Order=6, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Email")]
        [Beltaro.Tools.BeltaroStringLength(1000)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_NFS_LOG.EMAIL")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[1000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS_LOG.EMAIL]")]
        public string Email {
            get
            {
                // The attributes declare a length of 1000, through both BeltaroStringLength and
                // Precision[1000:0], and an EditBox control. The getter returns the value without
                // trimming or checking it.
                return this._Email;
            }
            set
            {
                // String inequality compares contents ordinally and case-sensitively. Changing
                // "abc" to "ABC" is a change, but assigning an equal string built elsewhere is
                // not. Null and the empty string differ, so replacing null with "" raises both
                // notifications.
                if ((this._Email != value)) {
                    this.ValidateProperty("Email", value);
                    this.RaiseDataMemberChanging("Email");
                    this._Email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }
        
        /// <summary>
        /// Id Nota Fk
        /// </summary>
        /// <value>
        /// IdNotaFk
        /// </value>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="IdNotaFk")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Nota Fk", Description="", Order=7, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage=@"RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_NFS_LOG.ID_NOTA_FK")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS_LOG.ID_NOTA_FK]")]
        public int IdNotaFk {
            // This property is declared required twice, through DataMember IsRequired and
            // BeltaroRequiredAttribute, and is non-null with Precision[12:0]. It is the
            // foreign-key side of the MidNota association.
            get
            {
                return this._IdNotaFk;
            }
            set
            {
                // An int cannot be null, so an unset value is simply 0, and the inequality test
                // treats 0 like any other number. Setting 0 on a new instance raises nothing,
                // because the field already holds 0.
                if ((this._IdNotaFk != value)) {
                    this.ValidateProperty("IdNotaFk", value);
                    this.RaiseDataMemberChanging("IdNotaFk");
                    this._IdNotaFk = value;
                    this.RaiseDataMemberChanged("IdNotaFk");
                }
            }
        }
        
        /// <summary>
        /// Id Nota Nfs Log
        /// </summary>
        /// <value>
        /// IdNotaNfsLog
        /// </value>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="IdNotaNfsLog")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS_LOG.ID_NOTA_NFS_LOG]")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Nota Nfs Log", Description="", Order=8, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_NFS_LOG.ID_NOTA_NFS_LOG")]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage=@"RequiredMessage", ForceAlways=false)]
        public int IdNotaNfsLog {
            // This is the only property that carries KeyAttribute, and its functional-point string
            // sets IsAutomaticSequency[true]. In this class, OnAfterAdd is the code that assigns
            // it.
            get
            {
                return this._IdNotaNfsLog;
            }
            set
            {
                // OnAfterAdd writes through this setter, so a generated key gets the same
                // validation and notifications as a typed value. Changing the key later does not
                // update TemporaryIdNotaNfsLog. That property re-seeds only when
                // ObjectExtension.IsNullOrEmpty reports its own field empty.
                if ((this._IdNotaNfsLog != value)) {
                    this.ValidateProperty("IdNotaNfsLog", value);
                    this.RaiseDataMemberChanging("IdNotaNfsLog");
                    this._IdNotaNfsLog = value;
                    this.RaiseDataMemberChanged("IdNotaNfsLog");
                }
            }
        }
        
        /// <summary>
        /// Id Servico Detalhe Fk
        /// </summary>
        /// <value>
        /// IdServicoDetalheFk
        /// </value>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="IdServicoDetalheFk")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Servico Detalhe Fk", Description="", Order=9, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage=@"RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS_LOG.ID_SERVICO_DETALHE_FK]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_NFS_LOG.ID_SERVICO_DETALHE_FK")]
        public int IdServicoDetalheFk {
            get
            {
                return this._IdServicoDetalheFk;
            }
            set
            {
                // Like IdNotaFk, this property is required and non-null. However, this class
                // declares no association or navigation property for it, so it holds only the raw
                // number.
                if ((this._IdServicoDetalheFk != value)) {
                    this.ValidateProperty("IdServicoDetalheFk", value);
                    this.RaiseDataMemberChanging("IdServicoDetalheFk");
                    this._IdServicoDetalheFk = value;
                    this.RaiseDataMemberChanged("IdServicoDetalheFk");
                }
            }
        }
        
        /// <summary>
        /// Nr Recibo
        /// </summary>
        /// <value>
        /// NrRecibo
        /// </value>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="NrRecibo")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nr Recibo", Description="", Order=10, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength(25)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_NFS_LOG.NR_RECIBO")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS_LOG.NR_RECIBO]")]
        public string NrRecibo {
            // The declared length is 25, through BeltaroStringLength(25) and Precision[25:0]. It
            // uses a TextBox control, while Email, Obs, XmlLote and XmlRetorno use EditBox.
            get
            {
                return this._NrRecibo;
            }
            set
            {
                if ((this._NrRecibo != value)) {
                    this.ValidateProperty("NrRecibo", value);
                    this.RaiseDataMemberChanging("NrRecibo");
                    this._NrRecibo = value;
                    this.RaiseDataMemberChanged("NrRecibo");
                }
            }
        }
        
        /// <summary>
        /// Obs
        /// </summary>
        /// <value>
        /// Obs
        /// </value>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Obs")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_NFS_LOG.OBS")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Obs", Description="", Order=11, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS_LOG.OBS]")]
        public string Obs {
            // Unlike Email and NrRecibo, this property has no BeltaroStringLength, and its
            // precision is 0:0, the same as XmlLote and XmlRetorno. No length is declared for it
            // here.
            get
            {
                return this._Obs;
            }
            set
            {
                if ((this._Obs != value)) {
                    this.ValidateProperty("Obs", value);
                    this.RaiseDataMemberChanging("Obs");
                    this._Obs = value;
                    this.RaiseDataMemberChanged("Obs");
                }
            }
        }
        
        /// <summary>
        /// Qtde Envio
        /// </summary>
        /// <value>
        /// QtdeEnvio
        /// </value>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="QtdeEnvio")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_NFS_LOG.QTDE_ENVIO")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde Envio", Description="", Order=12, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS_LOG.QTDE_ENVIO]")]
        public System.Nullable<int> QtdeEnvio {
            get
            {
                return this._QtdeEnvio;
            }
            set
            {
                // This uses lifted int? comparison: null to 0 is a change, 0 to 0 is not. Nothing
                // here increments the count, so a caller must read it, add to it and assign the
                // whole value back. Each such assignment raises one validation and notification
                // round.
                if ((this._QtdeEnvio != value)) {
                    this.ValidateProperty("QtdeEnvio", value);
                    this.RaiseDataMemberChanging("QtdeEnvio");
                    this._QtdeEnvio = value;
                    this.RaiseDataMemberChanged("QtdeEnvio");
                }
            }
        }
        
        /// <summary>
        /// Xml Lote
        /// </summary>
        /// <value>
        /// XmlLote
        /// </value>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="XmlLote")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_NFS_LOG.XML_LOTE")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Xml Lote", Description="", Order=13, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS_LOG.XML_LOTE]")]
        public string XmlLote {
            get
            {
                return this._XmlLote;
            }
            set
            {
                // String != first checks for the same reference, then the length, then each
                // character. Reassigning the identical string object returns at once. An equal
                // copy of a long XML document is compared in full but raises no events.
                if ((this._XmlLote != value)) {
                    this.ValidateProperty("XmlLote", value);
                    this.RaiseDataMemberChanging("XmlLote");
                    this._XmlLote = value;
                    this.RaiseDataMemberChanged("XmlLote");
                }
            }
        }
        
        /// <summary>
        /// Xml Retorno
        /// </summary>
        /// <value>
        /// XmlRetorno
        /// </value>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="XmlRetorno")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_NFS_LOG.XML_RETORNO")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Xml Retorno", Description="", Order=14, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS_LOG.XML_RETORNO]")]
        public string XmlRetorno {
            // Returns null until a value is assigned, since the column is nullable (IsNull[true]).
            // Because EmitDefaultValue=true, a null value is still written out when the entity is
            // serialized by data contract.
            get
            {
                return this._XmlRetorno;
            }
            set
            {
                if ((this._XmlRetorno != value)) {
                    this.ValidateProperty("XmlRetorno", value);
                    this.RaiseDataMemberChanging("XmlRetorno");
                    this._XmlRetorno = value;
                    this.RaiseDataMemberChanged("XmlRetorno");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the TemporaryIdNotaNfsLog field value.
        /// </summary>
        /// <value>
        /// Id Nota Nfs Log (Tmp)
        /// </value>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="EntityKeyLocalRelation")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Nota Nfs Log (Tmp)", Description="Temporary Key", Order=8, GroupName="", AutoGenerateField=false, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int TemporaryIdNotaNfsLog {
            // Seeds the temporary key on demand. When ObjectExtension.IsNullOrEmpty reports the
            // field empty, the getter copies _IdNotaNfsLog into it. For example, after OnAfterAdd
            // sets the key to 42, the first such read stores and returns 42. Later reads return
            // the stored value for as long as the helper does not report it empty, even if
            // IdNotaNfsLog changes.
            get {
                    // This read has a side effect: it writes the field. Any reader, including
                    // serialization or data binding, can therefore change the stored temporary key
                    // just by reading it.
                    if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._TemporaryIdNotaNfsLog))
                    {
                        this._TemporaryIdNotaNfsLog = this._IdNotaNfsLog;
                    }
                    // The value is serialized under the contract name EntityKeyLocalRelation, not
                    // the property name, so any peer reading it must use that name.
                    return this._TemporaryIdNotaNfsLog;
            }
            set {
                    // This setter writes only when the value differs, but it calls no validation
                    // and raises no change events. Bound views are not told when the temporary key
                    // changes.
                    if(_TemporaryIdNotaNfsLog != value)
                    {
                        _TemporaryIdNotaNfsLog = value;
                    }
            }
        }
        #endregion

        #region [ CreateMetaDataMaps ]

        /// <summary>
        /// Builds the property-to-column map for MID6601.MID_NOTA_NFS_LOG on top of the list the
        /// base class returns. It looks for an existing entry with that set name and creates one
        /// only when none is found. It then appends one map per persisted property and returns the
        /// same list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> retorno = base.CreateMetaDataMaps();
            // Where followed by FirstOrDefault takes the first match if the base list has several
            // entries for this set name, and null if it has none. The name comparison is exact and
            // case-sensitive.
            EdmEntityMetaData edmEntityMetaMap = retorno.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_NFS_LOG").FirstOrDefault();
            if (edmEntityMetaMap == null)
            {
                // The new entry is created with CheckExistence=false and typed as
                // MID_NOTA_NFS_LOG. Adding it to the list before filling its maps works because
                // edmEntityMetaMap is compared with null, so it is a reference, and the later
                // additions land on the entry already in the list.
                edmEntityMetaMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(MID_NOTA_NFS_LOG), QualifiedEntitySetName = "MID6601.MID_NOTA_NFS_LOG" };
                retorno.Add(edmEntityMetaMap);
            }
            // Fourteen entries follow, one per column property; TemporaryIdNotaNfsLog, MidNota and
            // the state-rule properties get none. Source is the property name and Target the
            // column name. Entries are appended, not merged, so the entry keeps any maps it
            // already held.
            edmEntityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source="Obs",  Target="OBS",  IsKey=false,  IsFK=false,  QualifiedEntitySetName="MID6601.MID_NOTA_NFS_LOG",  RelationPropertyName="MID_NOTA_NFS_LOG" });
            edmEntityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source="Email",  Target="EMAIL",  IsKey=false,  IsFK=false,  QualifiedEntitySetName="MID6601.MID_NOTA_NFS_LOG",  RelationPropertyName="MID_NOTA_NFS_LOG" });
            edmEntityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source="XmlLote",  Target="XML_LOTE",  IsKey=false,  IsFK=false,  QualifiedEntitySetName="MID6601.MID_NOTA_NFS_LOG",  RelationPropertyName="MID_NOTA_NFS_LOG" });
            edmEntityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source="DataLote",  Target="DATA_LOTE",  IsKey=false,  IsFK=false,  QualifiedEntitySetName="MID6601.MID_NOTA_NFS_LOG",  RelationPropertyName="MID_NOTA_NFS_LOG" });
            edmEntityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source="NrRecibo",  Target="NR_RECIBO",  IsKey=false,  IsFK=false,  QualifiedEntitySetName="MID6601.MID_NOTA_NFS_LOG",  RelationPropertyName="MID_NOTA_NFS_LOG" });
            // IdNotaFk maps to ID_NOTA_FK, the column that the class-level SubQueryInfo compares
            // with the parent's ID_NOTA.
            edmEntityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source="IdNotaFk",  Target="ID_NOTA_FK",  IsKey=false,  IsFK=false,  QualifiedEntitySetName="MID6601.MID_NOTA_NFS_LOG",  RelationPropertyName="MID_NOTA_NFS_LOG" });
            edmEntityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source="QtdeEnvio",  Target="QTDE_ENVIO",  IsKey=false,  IsFK=false,  QualifiedEntitySetName="MID6601.MID_NOTA_NFS_LOG",  RelationPropertyName="MID_NOTA_NFS_LOG" });
            edmEntityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source="XmlRetorno",  Target="XML_RETORNO",  IsKey=false,  IsFK=false,  QualifiedEntitySetName="MID6601.MID_NOTA_NFS_LOG",  RelationPropertyName="MID_NOTA_NFS_LOG" });
            edmEntityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source="DataEnvioMov",  Target="DATA_ENVIO_MOV",  IsKey=false,  IsFK=false,  QualifiedEntitySetName="MID6601.MID_NOTA_NFS_LOG",  RelationPropertyName="MID_NOTA_NFS_LOG" });
            // This is the only entry with IsKey=true, matching the KeyAttribute on IdNotaNfsLog
            // and the PrimaryKeys value on the class. It is also the only entry that sets
            // TargetKeyName.
            edmEntityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source="IdNotaNfsLog",  Target="ID_NOTA_NFS_LOG", TargetKeyName="",  IsKey=true,  IsFK=false,  QualifiedEntitySetName="MID6601.MID_NOTA_NFS_LOG",  RelationPropertyName="MID_NOTA_NFS_LOG" });
            edmEntityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source="DataEnvioEmail",  Target="DATA_ENVIO_EMAIL",  IsKey=false,  IsFK=false,  QualifiedEntitySetName="MID6601.MID_NOTA_NFS_LOG",  RelationPropertyName="MID_NOTA_NFS_LOG" });
            edmEntityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source="DataRetornoMov",  Target="DATA_RETORNO_MOV",  IsKey=false,  IsFK=false,  QualifiedEntitySetName="MID6601.MID_NOTA_NFS_LOG",  RelationPropertyName="MID_NOTA_NFS_LOG" });
            edmEntityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source="DataRetornoEmail",  Target="DATA_RETORNO_EMAIL",  IsKey=false,  IsFK=false,  QualifiedEntitySetName="MID6601.MID_NOTA_NFS_LOG",  RelationPropertyName="MID_NOTA_NFS_LOG" });
            edmEntityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source="IdServicoDetalheFk",  Target="ID_SERVICO_DETALHE_FK",  IsKey=false,  IsFK=false,  QualifiedEntitySetName="MID6601.MID_NOTA_NFS_LOG",  RelationPropertyName="MID_NOTA_NFS_LOG" });
            // Returns the list from the base call, which now holds this entity's entry together
            // with its maps.
            return retorno;
        }

        #endregion
        
        #region [ Events ]

        /// <summary>
        /// The key is assigned through the public property, not the field, so ValidateProperty and
        /// the changing and changed notifications run for the generated value.
        /// </summary>
        public void OnAfterAdd()
        {
            // A new key is built from the first four bytes of a fresh GUID, read as an Int32 and
            // made non-negative. For example, bytes 2A 00 00 00 give 42, and bytes FE FF FF FF
            // give -2, which masking turns into 2147483646. The value is not drawn from a database
            // sequence, so it does not depend on the order in which rows are added.
            this.IdNotaNfsLog = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        public void OnBeforeDelete()
        {
        }

        #endregion 

        #region [ VisualStateRule ]
        
        #region [ Business Context Control ]

        /// <summary>
        /// Controle de contexto de negócio das propriedades da classe.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            // This getter always returns null and there is no setter, so this entity exposes no
            // business-context control. XmlIgnore and IgnoreDataMember keep it out of both
            // serialized forms.
            get
            {
                return null;
            }
        }
        #endregion
        
        #region [ IActionControl ]

        /// <summary>
        /// Each column property has a VisualStateRule counterpart below, fourteen in all, each with
        /// its own field. They are plain holders that both serializers skip, so a rule exists only
        /// on the instance where it was assigned.
        /// </summary>
        private VisualStateRule _DataEnvioEmailStateRule;

        /// <summary>
        /// Verifica se as propriedades deverão ser editadas ou não.
        /// </summary>
        /// <value>Objeto VisualStateRule com as regras de edição da classe.</value>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule DataEnvioEmailStateRule
        {
            get
            {
                // Returns null until a rule is assigned; nothing in this class creates a default
                // rule.
                return this._DataEnvioEmailStateRule;
            }
            set
            {
                // The != test decides whether to notify. Reassigning the same instance raises
                // nothing, so changes made inside a rule object that is already assigned are not
                // announced through this property.
                if ((this._DataEnvioEmailStateRule != value))
                {
                    this._DataEnvioEmailStateRule = value;
                    this.RaisePropertyChanged("DataEnvioEmailStateRule");
                }
            }
        }
        private VisualStateRule _DataEnvioMovStateRule;

        /// <summary>
        /// Verifica se as propriedades deverão ser editadas ou não.
        /// </summary>
        /// <value>Objeto VisualStateRule com as regras de edição da classe.</value>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule DataEnvioMovStateRule
        {
            get
            {
                return this._DataEnvioMovStateRule;
            }
            set
            {
                if ((this._DataEnvioMovStateRule != value))
                {
                    this._DataEnvioMovStateRule = value;
                    // The notification carries the rule property's name, DataEnvioMovStateRule,
                    // not DataEnvioMov. Listeners on the column property are not told when its
                    // rule changes.
                    this.RaisePropertyChanged("DataEnvioMovStateRule");
                }
            }
        }
        private VisualStateRule _DataLoteStateRule;

        /// <summary>
        /// Verifica se as propriedades deverão ser editadas ou não.
        /// </summary>
        /// <value>Objeto VisualStateRule com as regras de edição da classe.</value>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule DataLoteStateRule
        {
            get
            {
                return this._DataLoteStateRule;
            }
            set
            {
                // Assigning null to clear a rule counts as a change when a rule was set, and
                // raises PropertyChanged once.
                if ((this._DataLoteStateRule != value))
                {
                    this._DataLoteStateRule = value;
                    this.RaisePropertyChanged("DataLoteStateRule");
                }
            }
        }
        private VisualStateRule _DataRetornoEmailStateRule;

        /// <summary>
        /// Verifica se as propriedades deverão ser editadas ou não.
        /// </summary>
        /// <value>Objeto VisualStateRule com as regras de edição da classe.</value>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule DataRetornoEmailStateRule
        {
            get
            {
                return this._DataRetornoEmailStateRule;
            }
            set
            {
                if ((this._DataRetornoEmailStateRule != value))
                {
                    this._DataRetornoEmailStateRule = value;
                    this.RaisePropertyChanged("DataRetornoEmailStateRule");
                }
            }
        }
        private VisualStateRule _DataRetornoMovStateRule;

        /// <summary>
        /// Verifica se as propriedades deverão ser editadas ou não.
        /// </summary>
        /// <value>Objeto VisualStateRule com as regras de edição da classe.</value>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule DataRetornoMovStateRule
        {
            get
            {
                return this._DataRetornoMovStateRule;
            }
            set
            {
                if ((this._DataRetornoMovStateRule != value))
                {
                    this._DataRetornoMovStateRule = value;
                    this.RaisePropertyChanged("DataRetornoMovStateRule");
                }
            }
        }
        private VisualStateRule _EmailStateRule;

        /// <summary>
        /// Verifica se as propriedades deverão ser editadas ou não.
        /// </summary>
        /// <value>Objeto VisualStateRule com as regras de edição da classe.</value>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule EmailStateRule
        {
            get
            {
                return this._EmailStateRule;
            }
            set
            {
                if ((this._EmailStateRule != value))
                {
                    this._EmailStateRule = value;
                    // Rule setters skip ValidateProperty and the data-member changing and changed
                    // pair. Changing a rule leaves the column's own change tracking untouched.
                    this.RaisePropertyChanged("EmailStateRule");
                }
            }
        }
        private VisualStateRule _IdNotaFkStateRule;

        /// <summary>
        /// Verifica se as propriedades deverão ser editadas ou não.
        /// </summary>
        /// <value>Objeto VisualStateRule com as regras de edição da classe.</value>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule IdNotaFkStateRule
        {
            get
            {
                return this._IdNotaFkStateRule;
            }
            set
            {
                if ((this._IdNotaFkStateRule != value))
                {
                    this._IdNotaFkStateRule = value;
                    this.RaisePropertyChanged("IdNotaFkStateRule");
                }
            }
        }
        private VisualStateRule _IdNotaNfsLogStateRule;

        /// <summary>
        /// Verifica se as propriedades deverão ser editadas ou não.
        /// </summary>
        /// <value>Objeto VisualStateRule com as regras de edição da classe.</value>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule IdNotaNfsLogStateRule
        {
            get
            {
                return this._IdNotaNfsLogStateRule;
            }
            set
            {
                if ((this._IdNotaNfsLogStateRule != value))
                {
                    this._IdNotaNfsLogStateRule = value;
                    // Generating a key in OnAfterAdd does not read or change this rule, whatever
                    // it says about editing the key.
                    this.RaisePropertyChanged("IdNotaNfsLogStateRule");
                }
            }
        }
        private VisualStateRule _IdServicoDetalheFkStateRule;

        /// <summary>
        /// Verifica se as propriedades deverão ser editadas ou não.
        /// </summary>
        /// <value>Objeto VisualStateRule com as regras de edição da classe.</value>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule IdServicoDetalheFkStateRule
        {
            get
            {
                return this._IdServicoDetalheFkStateRule;
            }
            set
            {
                if ((this._IdServicoDetalheFkStateRule != value))
                {
                    this._IdServicoDetalheFkStateRule = value;
                    this.RaisePropertyChanged("IdServicoDetalheFkStateRule");
                }
            }
        }
        private VisualStateRule _NrReciboStateRule;

        /// <summary>
        /// Verifica se as propriedades deverão ser editadas ou não.
        /// </summary>
        /// <value>Objeto VisualStateRule com as regras de edição da classe.</value>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule NrReciboStateRule
        {
            get
            {
                return this._NrReciboStateRule;
            }
            set
            {
                if ((this._NrReciboStateRule != value))
                {
                    this._NrReciboStateRule = value;
                    this.RaisePropertyChanged("NrReciboStateRule");
                }
            }
        }
        private VisualStateRule _ObsStateRule;

        /// <summary>
        /// Verifica se as propriedades deverão ser editadas ou não.
        /// </summary>
        /// <value>Objeto VisualStateRule com as regras de edição da classe.</value>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule ObsStateRule
        {
            get
            {
                return this._ObsStateRule;
            }
            set
            {
                if ((this._ObsStateRule != value))
                {
                    this._ObsStateRule = value;
                    this.RaisePropertyChanged("ObsStateRule");
                }
            }
        }
        private VisualStateRule _QtdeEnvioStateRule;

        /// <summary>
        /// Verifica se as propriedades deverão ser editadas ou não.
        /// </summary>
        /// <value>Objeto VisualStateRule com as regras de edição da classe.</value>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule QtdeEnvioStateRule
        {
            get
            {
                return this._QtdeEnvioStateRule;
            }
            set
            {
                if ((this._QtdeEnvioStateRule != value))
                {
                    this._QtdeEnvioStateRule = value;
                    // Rule setters raise only PropertyChanged, and only after the write. Column
                    // setters also raise a changing notification before the write.
                    this.RaisePropertyChanged("QtdeEnvioStateRule");
                }
            }
        }
        private VisualStateRule _XmlLoteStateRule;

        /// <summary>
        /// Verifica se as propriedades deverão ser editadas ou não.
        /// </summary>
        /// <value>Objeto VisualStateRule com as regras de edição da classe.</value>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule XmlLoteStateRule
        {
            get
            {
                return this._XmlLoteStateRule;
            }
            set
            {
                if ((this._XmlLoteStateRule != value))
                {
                    this._XmlLoteStateRule = value;
                    this.RaisePropertyChanged("XmlLoteStateRule");
                }
            }
        }
        private VisualStateRule _XmlRetornoStateRule;

        /// <summary>
        /// Verifica se as propriedades deverão ser editadas ou não.
        /// </summary>
        /// <value>Objeto VisualStateRule com as regras de edição da classe.</value>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule XmlRetornoStateRule
        {
            get
            {
                return this._XmlRetornoStateRule;
            }
            set
            {
                if ((this._XmlRetornoStateRule != value))
                {
                    this._XmlRetornoStateRule = value;
                    // Because the event fires after the field write, a handler that reads
                    // XmlRetornoStateRule sees the new rule.
                    this.RaisePropertyChanged("XmlRetornoStateRule");
                }
            }
        }
        #endregion
        
		#endregion

	}
}
