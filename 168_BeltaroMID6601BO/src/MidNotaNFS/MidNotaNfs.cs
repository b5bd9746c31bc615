/*
 * Holds one MID_NOTA_NFS record as an entity object whose data properties wrap private backing
 * fields. Each data setter skips equal values, then calls ValidateProperty,
 * RaiseDataMemberChanging, the assignment and RaiseDataMemberChanged in that order, so listeners
 * see the old value before the change and the new one after it. A parallel set of VisualStateRule
 * properties, kept out of XML and data-contract serialization, stores a per-field rule object and
 * raises only RaisePropertyChanged. CreateMetaDataMaps extends the base metadata list with one
 * entry for MID6601.MID_NOTA_NFS that maps each property to its column, with IdNota as the key and
 * foreign key into MID_NOTA.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using Beltaro.Tools;
using Beltaro.Data;
using System.Runtime.Serialization;

namespace Beltaro.MID6601.BO.MidNotaNFS
{
    /// <summary>
    /// Data Object da entidade MidNotaNfs.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "MidNotaNfs")]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNotaNfs];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];Entities[MID_CADASTRO:IdCadastro|MID_NOTA:IdNota];SubQueryInfo[];EdmEntityName[MID_NOTA_NFS];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "MID_NOTA_NFS.MNOTA.ID_NOTA", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
    public class MidNotaNfs : Beltaro.Data.Entity
    {
		#region [ Variáveis de Campos ]
        /// <summary>
        /// Backing fields are written only by their property setters, and only after
        /// ValidateProperty returns. The Nullable ones use null for a column that has no value; the
        /// int, byte and DateTime ones start at their type defaults (0, 0 and DateTime.MinValue)
        /// until a value is assigned.
        /// </summary>
        private Nullable<System.DateTime> _DataHoraRecepcao;
        private Nullable<System.DateTime> _DataHoraRetorno;
        private int _IdCadastro;
        private int _IdCadastroEmissorFk;
        private int _IdNota;
        /// <summary>
        /// Both status fields are bytes, so the stored value is limited to 0 through 255, and an
        /// int from a caller needs an explicit cast before it reaches the setter.
        /// </summary>
        private byte _LxStatusHubfiscal;
        private byte _LxStatusNota;
        private string _NfCnpjTerceiro;
        private string _NfEmailTerceiro;
        /// <summary>
        /// This date is not nullable, unlike the two reception and return timestamps above it, so
        /// an unset record holds DateTime.MinValue rather than null.
        /// </summary>
        private System.DateTime _NfEmissao;
        private Nullable<long> _NfNumero;
        private Nullable<int> _NfNumeroNfe;
        private string _NfSerie;
        private string _Protocolo;
        private string _XmlRecebido;
        #endregion

		#region [ Variáveis de StateRule ]
        /// <summary>
        /// One rule holder per data field. These fields skip validation and data-member events, and
        /// their properties are marked to be ignored by both serializers, so they do not travel
        /// with the record.
        /// </summary>
        private VisualStateRule _DataHoraRecepcaoStateRule;
        private VisualStateRule _DataHoraRetornoStateRule;
        private VisualStateRule _IdCadastroStateRule;
        private VisualStateRule _IdCadastroEmissorFkStateRule;
        private VisualStateRule _IdNotaStateRule;
        private VisualStateRule _LxStatusHubfiscalStateRule;
        private VisualStateRule _LxStatusNotaStateRule;
        private VisualStateRule _NfCnpjTerceiroStateRule;
        private VisualStateRule _NfEmailTerceiroStateRule;
        private VisualStateRule _NfEmissaoStateRule;
        private VisualStateRule _NfNumeroStateRule;
        private VisualStateRule _NfNumeroNfeStateRule;
        private VisualStateRule _NfSerieStateRule;
        private VisualStateRule _ProtocoloStateRule;
        private VisualStateRule _XmlRecebidoStateRule;
        #endregion


        #region [ Propriedades ]
        /// <summary>
        /// Obtém ou atribui valor para o campo 
        /// DataHoraRecepcao.
        /// </summary>
        [DisplayAttribute(Name = @"Data Hora Recepcao", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "DataHoraRecepcao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS.DATA_HORA_RECEPCAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFS.DATA_HORA_RECEPCAO")]
        public Nullable<System.DateTime> DataHoraRecepcao
        {
            get
            {
                return this._DataHoraRecepcao;
            }
            set
            {
                // Nullable comparison is lifted: null against null counts as equal and raises
                // nothing, while null against any date counts as a change and goes through the
                // whole sequence.
                if ((this._DataHoraRecepcao != value))
                {
                    // Validation runs before any event or assignment, so if ValidateProperty
                    // throws, no Changing event has been raised and the field keeps its previous
                    // value.
                    this.ValidateProperty("DataHoraRecepcao", value);
                    // Changing fires while the old value is still in the field, and Changed fires
                    // only after the assignment, so swapping these lines would hand listeners the
                    // wrong value.
                    this.RaiseDataMemberChanging("DataHoraRecepcao");
                    this._DataHoraRecepcao = value;
                    this.RaiseDataMemberChanged("DataHoraRecepcao");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou atribui valor para o campo 
        /// DataHoraRetorno.
        /// </summary>
        [DisplayAttribute(Name = @"Data Hora Retorno", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "DataHoraRetorno", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS.DATA_HORA_RETORNO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFS.DATA_HORA_RETORNO")]
        public Nullable<System.DateTime> DataHoraRetorno
        {
            get
            {
                return this._DataHoraRetorno;
            }
            set
            {
                // Same lifted comparison as the reception timestamp: clearing an already null
                // value is a no-op, and setting a date over null raises both data-member events.
                if ((this._DataHoraRetorno != value))
                {
                    this.ValidateProperty("DataHoraRetorno", value);
                    this.RaiseDataMemberChanging("DataHoraRetorno");
                    this._DataHoraRetorno = value;
                    this.RaiseDataMemberChanged("DataHoraRetorno");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou atribui valor para o campo 
        /// IdCadastro.
        /// </summary>
        [DisplayAttribute(Name = @"Id Cadastro", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdCadastro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS.CADASTRO_EMISSOR.ID_CADASTRO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdCadastro#true#::LookUpCadastroEmissor##false#false#CADASTRO_EMISSOR#MID_CADASTRO#Beltaro.MID6601.BO.MidNotaNFS#IQueryable", EdmKey = "MID_NOTA_NFS.CADASTRO_EMISSOR.ID_CADASTRO")]
        public int IdCadastro
        {
            get
            {
                return this._IdCadastro;
            }
            set
            {
                // On a new object the field is 0, so assigning 0 is treated as no change and
                // raises no events; a listener waiting for a first assignment of 0 will not be
                // notified.
                if ((this._IdCadastro != value))
                {
                    // CreateMetaDataMaps maps this property as a foreign key into
                    // MID6601.MID_CADASTRO through the CADASTRO_EMISSOR relation, so the value
                    // must match a row there for the relation to resolve.
                    this.ValidateProperty("IdCadastro", value);
                    this.RaiseDataMemberChanging("IdCadastro");
                    this._IdCadastro = value;
                    this.RaiseDataMemberChanged("IdCadastro");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou atribui valor para o campo 
        /// IdCadastroEmissorFk.
        /// </summary>
        [DisplayAttribute(Name = @"Id Cadastro Emissor Fk", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdCadastroEmissorFk", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS.ID_CADASTRO_EMISSOR_FK]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFS.ID_CADASTRO_EMISSOR_FK")]
        public int IdCadastroEmissorFk
        {
            get
            {
                return this._IdCadastroEmissorFk;
            }
            set
            {
                // This value is kept separately from IdCadastro, and the metadata map treats it as
                // a plain column of MID_NOTA_NFS, with IsFK false, rather than as a relation.
                if ((this._IdCadastroEmissorFk != value))
                {
                    this.ValidateProperty("IdCadastroEmissorFk", value);
                    this.RaiseDataMemberChanging("IdCadastroEmissorFk");
                    this._IdCadastroEmissorFk = value;
                    this.RaiseDataMemberChanged("IdCadastroEmissorFk");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou atribui valor para o campo 
        /// IdNota.
        /// </summary>
        [DisplayAttribute(Name = @"Id Nota", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdNota", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [KeyAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS.MNOTA.ID_NOTA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdNota#true#::LookUpMnota##false#false#MNOTA#MID_NOTA#Beltaro.MID6601.BO.MidNotaNFS#IQueryable", EdmKey = "MID_NOTA_NFS.MNOTA.ID_NOTA")]
        public int IdNota
        {
            get
            {
                return this._IdNota;
            }
            set
            {
                // IdNota is the entity's key (KeyAttribute) and also its foreign key into
                // MID_NOTA, so changing it changes which record this object identifies; it still
                // goes through the same validate-and-notify sequence as any other field.
                if ((this._IdNota != value))
                {
                    this.ValidateProperty("IdNota", value);
                    this.RaiseDataMemberChanging("IdNota");
                    this._IdNota = value;
                    this.RaiseDataMemberChanged("IdNota");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou atribui valor para o campo 
        /// LxStatusHubfiscal.
        /// </summary>
        [DisplayAttribute(Name = @"Lx Status Hubfiscal", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "LxStatusHubfiscal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS.LX_STATUS_HUBFISCAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFS.LX_STATUS_HUBFISCAL")]
        public byte LxStatusHubfiscal
        {
            get
            {
                return this._LxStatusHubfiscal;
            }
            set
            {
                // Byte values are compared numerically, so writing the same status code again, for
                // example 3 over 3, raises nothing.
                if ((this._LxStatusHubfiscal != value))
                {
                    this.ValidateProperty("LxStatusHubfiscal", value);
                    this.RaiseDataMemberChanging("LxStatusHubfiscal");
                    this._LxStatusHubfiscal = value;
                    this.RaiseDataMemberChanged("LxStatusHubfiscal");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou atribui valor para o campo 
        /// LxStatusNota.
        /// </summary>
        [DisplayAttribute(Name = @"Lx Status Nota", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "LxStatusNota", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS.LX_STATUS_NOTA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFS.LX_STATUS_NOTA")]
        public byte LxStatusNota
        {
            get
            {
                return this._LxStatusNota;
            }
            set
            {
                // Same byte comparison as the hub status; a change from 0 to 1 raises Changing
                // with 0 still stored, then Changed with 1.
                if ((this._LxStatusNota != value))
                {
                    this.ValidateProperty("LxStatusNota", value);
                    this.RaiseDataMemberChanging("LxStatusNota");
                    this._LxStatusNota = value;
                    this.RaiseDataMemberChanged("LxStatusNota");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou atribui valor para o campo 
        /// NfCnpjTerceiro.
        /// </summary>
        [DisplayAttribute(Name = @"Nf Cnpj Terceiro", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "NfCnpjTerceiro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(14)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS.NF_CNPJ_TERCEIRO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFS.NF_CNPJ_TERCEIRO")]
        public string NfCnpjTerceiro
        {
            get
            {
                return this._NfCnpjTerceiro;
            }
            set
            {
                // String != compares contents ordinally and is case-sensitive: "ABC" over "abc"
                // counts as a change, and null over "" also counts as a change even though neither
                // carries text.
                if ((this._NfCnpjTerceiro != value))
                {
                    // The property declares a 14-character limit, but this setter enforces nothing
                    // itself; any such check happens only inside ValidateProperty.
                    this.ValidateProperty("NfCnpjTerceiro", value);
                    this.RaiseDataMemberChanging("NfCnpjTerceiro");
                    this._NfCnpjTerceiro = value;
                    this.RaiseDataMemberChanged("NfCnpjTerceiro");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou atribui valor para o campo 
        /// NfEmailTerceiro.
        /// </summary>
        [DisplayAttribute(Name = @"Nf Email Terceiro", Description = @"", Order = 8, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "NfEmailTerceiro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroStringLength(1000)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[1000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS.NF_EMAIL_TERCEIRO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFS.NF_EMAIL_TERCEIRO")]
        public string NfEmailTerceiro
        {
            get
            {
                return this._NfEmailTerceiro;
            }
            set
            {
                // Optional column (no required attribute), so null is an accepted state; the guard
                // still treats null and an empty string as different values.
                if ((this._NfEmailTerceiro != value))
                {
                    this.ValidateProperty("NfEmailTerceiro", value);
                    this.RaiseDataMemberChanging("NfEmailTerceiro");
                    this._NfEmailTerceiro = value;
                    this.RaiseDataMemberChanged("NfEmailTerceiro");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou atribui valor para o campo 
        /// NfEmissao.
        /// </summary>
        [DisplayAttribute(Name = @"Nf Emissao", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "NfEmissao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS.NF_EMISSAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFS.NF_EMISSAO")]
        public System.DateTime NfEmissao
        {
            get
            {
                return this._NfEmissao;
            }
            set
            {
                // DateTime equality compares Ticks only, so a value with the same instant but a
                // different Kind counts as equal and raises nothing, while the same date with a
                // different time of day counts as a change.
                if ((this._NfEmissao != value))
                {
                    this.ValidateProperty("NfEmissao", value);
                    this.RaiseDataMemberChanging("NfEmissao");
                    this._NfEmissao = value;
                    this.RaiseDataMemberChanged("NfEmissao");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou atribui valor para o campo 
        /// NfNumero.
        /// </summary>
        [DisplayAttribute(Name = @"Nf Numero", Description = @"", Order = 10, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "NfNumero", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS.NF_NUMERO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFS.NF_NUMERO")]
        public Nullable<long> NfNumero
        {
            get
            {
                return this._NfNumero;
            }
            set
            {
                // Nullable long comparison: null to 0 is a change, and 0 to 0 is not.
                if ((this._NfNumero != value))
                {
                    this.ValidateProperty("NfNumero", value);
                    this.RaiseDataMemberChanging("NfNumero");
                    this._NfNumero = value;
                    this.RaiseDataMemberChanged("NfNumero");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou atribui valor para o campo 
        /// NfNumeroNfe.
        /// </summary>
        [DisplayAttribute(Name = @"Nf Numero Nfe", Description = @"", Order = 11, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "NfNumeroNfe", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS.NF_NUMERO_NFE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFS.NF_NUMERO_NFE")]
        public Nullable<int> NfNumeroNfe
        {
            get
            {
                return this._NfNumeroNfe;
            }
            set
            {
                // Nullable int, compared the same way as NfNumero; the two are independent fields
                // with separate column maps.
                if ((this._NfNumeroNfe != value))
                {
                    this.ValidateProperty("NfNumeroNfe", value);
                    this.RaiseDataMemberChanging("NfNumeroNfe");
                    this._NfNumeroNfe = value;
                    this.RaiseDataMemberChanged("NfNumeroNfe");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou atribui valor para o campo 
        /// NfSerie.
        /// </summary>
        [DisplayAttribute(Name = @"Nf Serie", Description = @"", Order = 11, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "NfSerie", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(6)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS.NF_SERIE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFS.NF_SERIE")]
        public string NfSerie
        {
            get
            {
                return this._NfSerie;
            }
            set
            {
                // Required string with a declared length of 6. As with the other string setters,
                // equality is ordinal, so " 1" and "1" count as different series.
                if ((this._NfSerie != value))
                {
                    this.ValidateProperty("NfSerie", value);
                    this.RaiseDataMemberChanging("NfSerie");
                    this._NfSerie = value;
                    this.RaiseDataMemberChanged("NfSerie");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou atribui valor para o campo 
        /// Protocolo.
        /// </summary>
        [DisplayAttribute(Name = @"Protocolo", Description = @"", Order = 13, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Protocolo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroStringLength(100)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS.PROTOCOLO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFS.PROTOCOLO")]
        public string Protocolo
        {
            get
            {
                return this._Protocolo;
            }
            set
            {
                // Optional string capped at 100 by its attribute; null is an accepted state
                // because the column is marked nullable.
                if ((this._Protocolo != value))
                {
                    this.ValidateProperty("Protocolo", value);
                    this.RaiseDataMemberChanging("Protocolo");
                    this._Protocolo = value;
                    this.RaiseDataMemberChanged("Protocolo");
                }
            }
        }
        
        /// <summary>
        /// Obtém ou atribui valor para o campo 
        /// XmlRecebido.
        /// </summary>
        [DisplayAttribute(Name = @"Xml Recebido", Description = @"", Order = 12, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "XmlRecebido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFS.XML_RECEBIDO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFS.XML_RECEBIDO")]
        public string XmlRecebido
        {
            get
            {
                return this._XmlRecebido;
            }
            set
            {
                // This field can hold a whole received document, so the equality guard compares it
                // character by character before deciding whether to validate and notify.
                if ((this._XmlRecebido != value))
                {
                    this.ValidateProperty("XmlRecebido", value);
                    this.RaiseDataMemberChanging("XmlRecebido");
                    this._XmlRecebido = value;
                    this.RaiseDataMemberChanged("XmlRecebido");
                }
            }
        }
        #endregion

        #region [ Interface ]


        /// <summary>
        /// Builds on the base list of entity metadata: it reuses or adds the entry for
        /// MID6601.MID_NOTA_NFS, appends the property-to-column maps to that entry and returns the
        /// same list object.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base call runs first so that any entries it supplies are kept and the entry for
            // this entity set is reused if it is already present.
            var mdBase = base.CreateMetaDataMaps();


            // FirstOrDefault yields null when no entry has this set name, which leads to the
            // creation branch below; if several match, only the first receives the maps.
            var md = mdBase.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_NFS").FirstOrDefault();
            if (md == null)
            {
                // A newly created entry carries CheckExistence false and the EDM type
                // MID_NOTA_NFS, and takes its set name from the same string used in the lookup.
                md = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(global::Beltaro.MID6601.EDM.MID_NOTA_NFS),
                    QualifiedEntitySetName = "MID6601.MID_NOTA_NFS"
                };
                // Adding the new entry to mdBase is what makes it part of the returned list;
                // without this the maps added below would be lost.
                mdBase.Add(md);
            }

            // Fifteen maps follow, one per data property. All but two point to
            // MID6601.MID_NOTA_NFS through the relation name MID_NOTA_NFS; they are appended to
            // whatever maps the entry already holds.
            md.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NfSerie", Target = "NF_SERIE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFS", RelationPropertyName = "MID_NOTA_NFS" });
            md.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NfNumero", Target = "NF_NUMERO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFS", RelationPropertyName = "MID_NOTA_NFS" });
            md.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Protocolo", Target = "PROTOCOLO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFS", RelationPropertyName = "MID_NOTA_NFS" });
            md.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NfEmissao", Target = "NF_EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFS", RelationPropertyName = "MID_NOTA_NFS" });
            md.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "XmlRecebido", Target = "XML_RECEBIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFS", RelationPropertyName = "MID_NOTA_NFS" });
            // The only map with IsKey true. It also has IsFK true and points to MID6601.MID_NOTA
            // through the MNOTA relation, which matches the primary key path
            // MID_NOTA_NFS.MNOTA.ID_NOTA in the class attribute.
            md.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdNota", Target = "ID_NOTA", TargetKeyName = "ID_NOTA", IsKey = true, IsFK = true, QualifiedEntitySetName = "MID6601.MID_NOTA", RelationPropertyName = "MNOTA" });
            md.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NfNumeroNfe", Target = "NF_NUMERO_NFE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFS", RelationPropertyName = "MID_NOTA_NFS" });
            md.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxStatusNota", Target = "LX_STATUS_NOTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFS", RelationPropertyName = "MID_NOTA_NFS" });
            md.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NfCnpjTerceiro", Target = "NF_CNPJ_TERCEIRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFS", RelationPropertyName = "MID_NOTA_NFS" });
            md.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataHoraRetorno", Target = "DATA_HORA_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFS", RelationPropertyName = "MID_NOTA_NFS" });
            md.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NfEmailTerceiro", Target = "NF_EMAIL_TERCEIRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFS", RelationPropertyName = "MID_NOTA_NFS" });
            md.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataHoraRecepcao", Target = "DATA_HORA_RECEPCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFS", RelationPropertyName = "MID_NOTA_NFS" });
            md.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxStatusHubfiscal", Target = "LX_STATUS_HUBFISCAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFS", RelationPropertyName = "MID_NOTA_NFS" });
            // Although named as a foreign key, this property is mapped as an ordinary column of
            // MID_NOTA_NFS with IsFK false.
            md.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdCadastroEmissorFk", Target = "ID_CADASTRO_EMISSOR_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFS", RelationPropertyName = "MID_NOTA_NFS" });
            // The second foreign key, with IsKey false: IdCadastro points to MID6601.MID_CADASTRO
            // through the CADASTRO_EMISSOR relation.
            md.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdCadastro", Target = "ID_CADASTRO", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "CADASTRO_EMISSOR" });


      
            // Returns the list obtained from the base call, now including the entry for this
            // entity set and its appended maps.
            return mdBase;
        }
        
        /// <summary>
        /// Hook with an empty body; calling it after an add has no effect in this class.
        /// </summary>
        public void OnAfterAdd () 
        {   
        }

        /// <summary>
        /// Also empty, so no check or cleanup runs before a delete.
        /// </summary>
        public void OnBeforeDelete () 
        {   
        }
        
        /// <summary>
        /// Kept out of both serializers. The getter yields null, so any caller that reads it must
        /// handle a null context.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        #endregion

		#region [ Métodos de StateRule ]
        /// <summary>
        /// Holds the visual rule for DataHoraRecepcao. Setting it raises only the plain
        /// property-changed notification, without ValidateProperty or the data-member events.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule DataHoraRecepcaoStateRule
        {
            get
            {
                return this._DataHoraRecepcaoStateRule;
            }
            set
            {
                // The guard uses != on VisualStateRule, so assigning the instance already stored
                // raises nothing.
                if ((this._DataHoraRecepcaoStateRule != value))
                {
                    this._DataHoraRecepcaoStateRule = value;
                    // The notification uses the rule property's own name, so listeners bound to
                    // DataHoraRecepcao are not notified when only its rule changes.
                    this.RaisePropertyChanged("DataHoraRecepcaoStateRule");
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule DataHoraRetornoStateRule
        {
            get
            {
                return this._DataHoraRetornoStateRule;
            }
            set
            {
                // Same pattern as the reception rule: no validation, and a notification only when
                // a different rule is assigned.
                if ((this._DataHoraRetornoStateRule != value))
                {
                    this._DataHoraRetornoStateRule = value;
                    this.RaisePropertyChanged("DataHoraRetornoStateRule");
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule IdCadastroStateRule
        {
            get
            {
                return this._IdCadastroStateRule;
            }
            set
            {
                // The rule is stored per property, so this one belongs to IdCadastro and is
                // independent of the rule for IdCadastroEmissorFk below.
                if ((this._IdCadastroStateRule != value))
                {
                    this._IdCadastroStateRule = value;
                    this.RaisePropertyChanged("IdCadastroStateRule");
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule IdCadastroEmissorFkStateRule
        {
            get
            {
                return this._IdCadastroEmissorFkStateRule;
            }
            set
            {
                // Assigning null over an existing rule counts as a change and raises the
                // notification.
                if ((this._IdCadastroEmissorFkStateRule != value))
                {
                    this._IdCadastroEmissorFkStateRule = value;
                    this.RaisePropertyChanged("IdCadastroEmissorFkStateRule");
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule IdNotaStateRule
        {
            get
            {
                return this._IdNotaStateRule;
            }
            set
            {
                // The rule for the key field IdNota is stored and notified like any other rule;
                // the setter places no restriction on it.
                if ((this._IdNotaStateRule != value))
                {
                    this._IdNotaStateRule = value;
                    this.RaisePropertyChanged("IdNotaStateRule");
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule LxStatusHubfiscalStateRule
        {
            get
            {
                return this._LxStatusHubfiscalStateRule;
            }
            set
            {
                // Raises its notification only when the assigned rule differs from the stored one.
                if ((this._LxStatusHubfiscalStateRule != value))
                {
                    this._LxStatusHubfiscalStateRule = value;
                    this.RaisePropertyChanged("LxStatusHubfiscalStateRule");
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule LxStatusNotaStateRule
        {
            get
            {
                return this._LxStatusNotaStateRule;
            }
            set
            {
                // Same guard-and-notify sequence, scoped to the LxStatusNota rule.
                if ((this._LxStatusNotaStateRule != value))
                {
                    this._LxStatusNotaStateRule = value;
                    this.RaisePropertyChanged("LxStatusNotaStateRule");
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule NfCnpjTerceiroStateRule
        {
            get
            {
                return this._NfCnpjTerceiroStateRule;
            }
            set
            {
                // Storing the rule does not change NfCnpjTerceiro or revalidate it.
                if ((this._NfCnpjTerceiroStateRule != value))
                {
                    this._NfCnpjTerceiroStateRule = value;
                    this.RaisePropertyChanged("NfCnpjTerceiroStateRule");
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule NfEmailTerceiroStateRule
        {
            get
            {
                return this._NfEmailTerceiroStateRule;
            }
            set
            {
                // Because the rule properties are serialization-ignored, this rule is not carried
                // when the entity is serialized.
                if ((this._NfEmailTerceiroStateRule != value))
                {
                    this._NfEmailTerceiroStateRule = value;
                    this.RaisePropertyChanged("NfEmailTerceiroStateRule");
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule NfEmissaoStateRule
        {
            get
            {
                return this._NfEmissaoStateRule;
            }
            set
            {
                // Notifies under NfEmissaoStateRule only, separate from the NfEmissao data-member
                // events.
                if ((this._NfEmissaoStateRule != value))
                {
                    this._NfEmissaoStateRule = value;
                    this.RaisePropertyChanged("NfEmissaoStateRule");
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule NfNumeroStateRule
        {
            get
            {
                return this._NfNumeroStateRule;
            }
            set
            {
                // Same guard-and-notify sequence as the other rule properties, for NfNumero.
                if ((this._NfNumeroStateRule != value))
                {
                    this._NfNumeroStateRule = value;
                    this.RaisePropertyChanged("NfNumeroStateRule");
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule NfNumeroNfeStateRule
        {
            get
            {
                return this._NfNumeroNfeStateRule;
            }
            set
            {
                // Independent of the NfNumero rule, even though both relate to numbering fields.
                if ((this._NfNumeroNfeStateRule != value))
                {
                    this._NfNumeroNfeStateRule = value;
                    this.RaisePropertyChanged("NfNumeroNfeStateRule");
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule NfSerieStateRule
        {
            get
            {
                return this._NfSerieStateRule;
            }
            set
            {
                // Raises no notification when the same rule instance is assigned again.
                if ((this._NfSerieStateRule != value))
                {
                    this._NfSerieStateRule = value;
                    this.RaisePropertyChanged("NfSerieStateRule");
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule ProtocoloStateRule
        {
            get
            {
                return this._ProtocoloStateRule;
            }
            set
            {
                // Stores the rule without touching or revalidating the Protocolo value.
                if ((this._ProtocoloStateRule != value))
                {
                    this._ProtocoloStateRule = value;
                    this.RaisePropertyChanged("ProtocoloStateRule");
                }
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule XmlRecebidoStateRule
        {
            get
            {
                return this._XmlRecebidoStateRule;
            }
            set
            {
                // The last rule property; it follows the same guard and notification as the
                // others, for XmlRecebido.
                if ((this._XmlRecebidoStateRule != value))
                {
                    this._XmlRecebidoStateRule = value;
                    this.RaisePropertyChanged("XmlRecebidoStateRule");
                }
            }
        }
        #endregion
    }
}
