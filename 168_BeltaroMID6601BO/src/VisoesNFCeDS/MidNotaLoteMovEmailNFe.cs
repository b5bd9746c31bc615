/*
 * Holds one row of a view marked not updatable that brings together an e-mail dispatch record for
 * an invoice with columns from the invoice and from its event, as the EdmKey values show by naming
 * MID_NOTA_LOTE_MOV_EMAIL, MID_NOTA_NFE and MID_NOTA_NFE_EVENTO. Each data property setter skips
 * equal values, then calls ValidateProperty with the incoming value, raises
 * RaiseDataMemberChanging, stores the field and raises RaiseDataMemberChanged, so listeners see
 * every store bracketed by those two calls. TemporaryIdNotaLoteMovEmail lazily mirrors the real
 * key for local editing, and OnAfterAdd seeds that key for rows created on the client. Each data
 * property has a paired VisualStateRule property that is kept out of XML and data-contract
 * serialization and notifies through RaisePropertyChanged instead.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Mail;
using System.Net.Mime;
using System.Runtime.Serialization;
using System.Web;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.MID6601.BO.Domains;

namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
    #region MIDNOTALOTEMOVEMAILNFE

    /// <summary>
    /// The publication attribute names MID_NOTA_LOTE_MOV_EMAIL.ID_NOTA_LOTE_MOV_EMAIL as the
    /// primary key and sets IsUpdatable to false. The FunctionalPoint string names
    /// IdNotaLoteMovEmail as TemporaryKeyName, which ties it to TemporaryIdNotaLoteMovEmail below,
    /// and lists IdNotaLoteMovEmail, IdCadastro and IdServicoDetalheEvento as entities. These
    /// strings refer to members by name, so renaming a property without editing them leaves the
    /// metadata pointing at a member that no longer exists.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "MidNotaLoteMovEmailNFe")]
    [BeltaroPublicationView(PrimaryKeys = "MID_NOTA_LOTE_MOV_EMAIL.ID_NOTA_LOTE_MOV_EMAIL", IsUpdatable = false, EdmName = "")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNotaLoteMovEmailNFe];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNotaLoteMovEmail];ReadOnly[false];Entities[:IdNotaLoteMovEmail|:IdCadastro|:IdServicoDetalheEvento];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public class MidNotaLoteMovEmailNFe : Entity
    {
        #region Atributos e Propriedades Basicas de MID_NOTA_LOTE_MOV_EMAIL
        
        /// <summary>
        /// Backing fields. Each one is written only inside its own property setter.
        /// _IdNotaLoteMovEmail is also read directly by the TemporaryIdNotaLoteMovEmail getter,
        /// which bypasses the public property.
        /// </summary>
        private string _ChaveAcessoMid;
        private string _ChaveAcessoRecebida;
        /// <summary>
        /// Nullable, so a row can carry no send time. The setter's lifted comparison treats null
        /// and null as equal, and treats null and any value as different.
        /// </summary>
        private DateTime? _DataEnvio;
        /// <summary>
        /// Nullable like _DataEnvio and compared the same way. No code in this class orders or
        /// checks it against the send time.
        /// </summary>
        private DateTime? _DataRetorno;
        private string _EmailEnvio;
        /// <summary>
        /// Non-nullable Int32, so a fresh instance holds 0 until a value is assigned. It is filled
        /// from the invoice side of the view, not from the e-mail table.
        /// </summary>
        private Int32 _IdCadastro;
        private Int32 _IdNota;
        private Int32 _IdNotaLote;
        private Int32 _IdNotaLoteMov;
        /// <summary>
        /// The primary key value. OnAfterAdd sets it through the property, and the temporary-key
        /// getter copies it straight from this field.
        /// </summary>
        private Int32 _IdNotaLoteMovEmail;
        private Int32 _IdServicoDetalhe;
        /// <summary>
        /// The only nullable id field. It carries [Key()] on its property together with
        /// _IdNotaLoteMovEmail, so one part of that two-part key can be null.
        /// </summary>
        private Int32? _IdServicoDetalheEvento;
        /// <summary>
        /// A byte from domain dmvLxStatusEmail, ranging 0 to 255. GetLxStatusEmailValues returns
        /// the labels for its codes.
        /// </summary>
        private Byte _LxStatusEmail;
        private Byte _LxStatusNota;
        /// <summary>
        /// Non-nullable DateTime, so it reads DateTime.MinValue until set.
        /// </summary>
        private DateTime _NfEmissao;
        /// <summary>
        /// Int64, unlike the Int32 ids around it, so invoice numbers above 2147483647 fit without
        /// overflow.
        /// </summary>
        private Int64 _NfNumero;
        private String _NfSerie;
        /// <summary>
        /// Nullable byte. Null and 0 are different values here, and the count cannot exceed 255.
        /// </summary>
        private Byte? _NrReenvios;
        private string _Obs;
        private string _ProtocoloAutorizacao;
        private string _ProtocoloCancelamento;
        private string _ProtocoloEvento;
        /// <summary>
        /// Holds an entire XML document as a string. No BeltaroStringLength bounds it.
        /// </summary>
        private string _XmlDistribuicao;
        private string _XmlEventoDistribuicao;
        /// <summary>
        /// Path text capped at 150 characters by its property's attribute. Nothing in this class
        /// opens or writes the path.
        /// </summary>
        private string _XmlExportPath;

        /// <summary>
        /// Capped at 100 characters by BeltaroStringLength; the filter key points at the invoice
        /// table, not the e-mail table.
        /// </summary>
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.CHAVE_ACESSO_MID]")]
        [XmlAttribute()]
        [DataMember(Name = "ChaveAcessoMid", IsRequired = true, EmitDefaultValue = true)]
        [BeltaroStringLength(100)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Chave Acesso Mid", Order =-1, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [Editable(true, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="MID_NOTA_NFE.CHAVE_ACESSO_MID")]
        public string ChaveAcessoMid
        {
            // Returns the stored field unchanged; a value that was never set reads as null.
            get
            {
                return _ChaveAcessoMid;
            }
            set
            {
                // String != compares by value, not by reference. An equal string, even a different
                // instance, is skipped with no validation and no events, and null over null is
                // skipped too.
                if (_ChaveAcessoMid != value)
                {
                    // Validation runs on the incoming value before anything changes. If
                    // ValidateProperty throws, the field keeps its old value and neither change
                    // call runs, which is why it comes first.
                    this.ValidateProperty("ChaveAcessoMid", value);
                    // Called while the old key is still stored, so a handler reading
                    // ChaveAcessoMid at this point sees the previous value.
                    RaiseDataMemberChanging("ChaveAcessoMid");
                    _ChaveAcessoMid = value;
                    // Called after the store, so handlers now read the new key. Moving the
                    // assignment below this line would hand them stale data.
                    RaiseDataMemberChanged("ChaveAcessoMid");
                }
            }
        }

        /// <summary>
        /// Has the same 100-character cap and source table as ChaveAcessoMid but maps to
        /// CHAVE_ACESSO_RECEBIDA. The two keys are kept apart, and no code here compares them.
        /// </summary>
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.CHAVE_ACESSO_RECEBIDA]")]
        [XmlAttribute()]
        [DataMember(Name = "ChaveAcessoRecebida", IsRequired = true, EmitDefaultValue = true)]
        [BeltaroStringLength(100)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Chave Acesso Recebida", Order =-1, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [Editable(true, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="MID_NOTA_NFE.CHAVE_ACESSO_RECEBIDA")]
        public string ChaveAcessoRecebida
        {
            get
            {
                return _ChaveAcessoRecebida;
            }
            set
            {
                // Same ordinal value comparison as ChaveAcessoMid. Re-assigning identical text
                // does not re-run validation.
                if (_ChaveAcessoRecebida != value)
                {
                    this.ValidateProperty("ChaveAcessoRecebida", value);
                    RaiseDataMemberChanging("ChaveAcessoRecebida");
                    _ChaveAcessoRecebida = value;
                    RaiseDataMemberChanged("ChaveAcessoRecebida");
                }
            }
        }

        /// <summary>
        /// Nullable timestamp from the e-mail table. Its display format dd/MM/yyyy HH:mm:ss:fff
        /// puts a colon, not a dot, before the milliseconds, so parsing displayed text back needs
        /// that same pattern.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss:fff];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.DATA_ENVIO]")]
        [XmlAttribute()]
        [DataMember(Name = "DataEnvio", IsRequired = true, EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Data Envio", Order =-1, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [Editable(true, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="MID_NOTA_LOTE_MOV_EMAIL.DATA_ENVIO")]
        public DateTime? DataEnvio
        {
            get
            {
                return _DataEnvio;
            }
            set
            {
                // Lifted DateTime? comparison. Null to null is skipped, null to a value and back
                // counts as a change, and two values compare by ticks only. A change of
                // DateTimeKind alone is therefore not stored and raises nothing.
                if (_DataEnvio != value)
                {
                    this.ValidateProperty("DataEnvio", value);
                    RaiseDataMemberChanging("DataEnvio");
                    _DataEnvio = value;
                    RaiseDataMemberChanged("DataEnvio");
                }
            }
        }

        /// <summary>
        /// Uses the same table and display pattern as DataEnvio. Each setter runs on its own, so
        /// setting both fires two separate validate/changing/changed sequences.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss:fff];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.DATA_RETORNO]")]
        [XmlAttribute()]
        [DataMember(Name = "DataRetorno", IsRequired = true, EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Data Retorno", Order =-1, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [Editable(true, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="MID_NOTA_LOTE_MOV_EMAIL.DATA_RETORNO")]
        public DateTime? DataRetorno
        {
            get
            {
                return _DataRetorno;
            }
            set
            {
                // Lifted nullable comparison as in DataEnvio. Clearing the value to null is a real
                // change and runs validation with null.
                if (_DataRetorno != value)
                {
                    this.ValidateProperty("DataRetorno", value);
                    RaiseDataMemberChanging("DataRetorno");
                    _DataRetorno = value;
                    RaiseDataMemberChanged("DataRetorno");
                }
            }
        }

        /// <summary>
        /// A single text value capped at 100 characters. The code here does not parse, split or
        /// check its format, so it passes through as stored.
        /// </summary>
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.EMAIL_ENVIO]")]
        [XmlAttribute()]
        [DataMember(Name = "EmailEnvio", IsRequired = true, EmitDefaultValue = true)]
        [BeltaroStringLength(100)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "E-mail", Order =-1, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [Editable(true, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="MID_NOTA_LOTE_MOV_EMAIL.EMAIL_ENVIO")]
        public string EmailEnvio
        {
            get
            {
                return _EmailEnvio;
            }
            set
            {
                // Ordinal comparison, so a change in letter case alone counts as a new value and
                // runs validation again.
                if (_EmailEnvio != value)
                {
                    this.ValidateProperty("EmailEnvio", value);
                    RaiseDataMemberChanging("EmailEnvio");
                    _EmailEnvio = value;
                    RaiseDataMemberChanged("EmailEnvio");
                }
            }
        }

        /// <summary>
        /// Lookup field. LookUpInfo points at CADASTRO_EMISSOR on MID_CADASTRO through
        /// MidNotaNfeDS, and the filter key reaches it through MID_NOTA_NFE, so the id belongs to
        /// the invoice issuer rather than to the e-mail row.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.CADASTRO_EMISSOR.ID_CADASTRO]")]
        [XmlAttribute()]
        [DataMember(Name = "IdCadastro", IsRequired = true, EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Id Cadastro", Order =-1, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [Editable(true, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="Int32#IdCadastro#true#::LookUpCadastroEmissor##false#false#CADASTRO_EMISSOR#MID_CADASTRO#Beltaro.MID6601.BO.MidNotaNfeDS#IQueryable", EdmKey="MID_NOTA_NFE.CADASTRO_EMISSOR.ID_CADASTRO")]
        public Int32 IdCadastro
        {
            get
            {
                return _IdCadastro;
            }
            set
            {
                // Int32 has no null, so an unset row holds 0. Assigning 0 to a fresh instance is
                // skipped and raises nothing.
                if (_IdCadastro != value)
                {
                    this.ValidateProperty("IdCadastro", value);
                    RaiseDataMemberChanging("IdCadastro");
                    _IdCadastro = value;
                    RaiseDataMemberChanged("IdCadastro");
                }
            }
        }

        /// <summary>
        /// Lookup into MNOTA on MID_NOTA, resolved through MidNotaLoteMovEmailDS. The filter key
        /// walks from the e-mail table to the invoice.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.MNOTA.ID_NOTA]")]
        [XmlAttribute()]
        [DataMember(Name = "IdNota", IsRequired = true, EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Id. Nota", Order =-1, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [Editable(true, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="Int32#IdNota#true#::LookUpMnota##false#false#MNOTA#MID_NOTA#Beltaro.MID6601.BO.MidNotaLoteMovEmailDS#IQueryable", EdmKey="MID_NOTA_LOTE_MOV_EMAIL.MNOTA.ID_NOTA")]
        public Int32 IdNota
        {
            get
            {
                return _IdNota;
            }
            set
            {
                // A plain Int32 comparison, so assigning the id already held, such as 5 over 5, is
                // skipped.
                if (_IdNota != value)
                {
                    this.ValidateProperty("IdNota", value);
                    RaiseDataMemberChanging("IdNota");
                    _IdNota = value;
                    RaiseDataMemberChanged("IdNota");
                }
            }
        }

        /// <summary>
        /// Lookup into MNOTA_LOTE on MID_NOTA_LOTE through the same DS as IdNota. It links the
        /// e-mail row to its batch.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.MNOTA_LOTE.ID_NOTA_LOTE]")]
        [XmlAttribute()]
        [DataMember(Name = "IdNotaLote", IsRequired = true, EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Id. Lote", Order =-1, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [Editable(true, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="Int32#IdNotaLote#true#::LookUpMnotaLote##false#false#MNOTA_LOTE#MID_NOTA_LOTE#Beltaro.MID6601.BO.MidNotaLoteMovEmailDS#IQueryable", EdmKey="MID_NOTA_LOTE_MOV_EMAIL.MNOTA_LOTE.ID_NOTA_LOTE")]
        public Int32 IdNotaLote
        {
            get
            {
                return _IdNotaLote;
            }
            set
            {
                if (_IdNotaLote != value)
                {
                    this.ValidateProperty("IdNotaLote", value);
                    RaiseDataMemberChanging("IdNotaLote");
                    _IdNotaLote = value;
                    RaiseDataMemberChanged("IdNotaLote");
                }
            }
        }

        /// <summary>
        /// Lookup into MNOTA_LOTE_MOV on MID_NOTA_LOTE_MOV. Its attributes are listed in a
        /// different order from its neighbours, but the same set is present.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.MNOTA_LOTE_MOV.ID_NOTA_LOTE_MOV]")]
        [XmlAttribute()]
        [DataMember(Name = "IdNotaLoteMov", IsRequired = true, EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="Int32#IdNotaLoteMov#true#::LookUpMnotaLoteMov##false#false#MNOTA_LOTE_MOV#MID_NOTA_LOTE_MOV#Beltaro.MID6601.BO.MidNotaLoteMovEmailDS#IQueryable", EdmKey="MID_NOTA_LOTE_MOV_EMAIL.MNOTA_LOTE_MOV.ID_NOTA_LOTE_MOV")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Id. Movimentação Lote", Order =-1, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [Editable(true, AllowInitialValue = true)]
        [RoundtripOriginal()]
        public Int32 IdNotaLoteMov
        {
            get
            {
                return _IdNotaLoteMov;
            }
            set
            {
                if (_IdNotaLoteMov != value)
                {
                    this.ValidateProperty("IdNotaLoteMov", value);
                    RaiseDataMemberChanging("IdNotaLoteMov");
                    _IdNotaLoteMov = value;
                    RaiseDataMemberChanged("IdNotaLoteMov");
                }
            }
        }

        /// <summary>
        /// The only property flagged IsAutomaticSequency[true], and one of two properties carrying
        /// [Key()]. OnAfterAdd writes it through this setter, so even a generated value passes
        /// through ValidateProperty and both change calls.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.ID_NOTA_LOTE_MOV_EMAIL]")]
        [XmlAttribute()]
        [DataMember(Name = "IdNotaLoteMovEmail", IsRequired = true, EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Id. Envio E-mail", Order =-1, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [Editable(true, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="MID_NOTA_LOTE_MOV_EMAIL.ID_NOTA_LOTE_MOV_EMAIL")]
        [Key()]
        public Int32 IdNotaLoteMovEmail
        {
            get
            {
                return _IdNotaLoteMovEmail;
            }
            set
            {
                // Changing the key after TemporaryIdNotaLoteMovEmail has been read with a
                // non-empty value does not update that temporary copy, because its getter copies
                // the key only while it is empty.
                if (_IdNotaLoteMovEmail != value)
                {
                    this.ValidateProperty("IdNotaLoteMovEmail", value);
                    RaiseDataMemberChanging("IdNotaLoteMovEmail");
                    _IdNotaLoteMovEmail = value;
                    RaiseDataMemberChanged("IdNotaLoteMovEmail");
                }
            }
        }

        /// <summary>
        /// Maps to ID_SERVICO_DETALHE_FK. It is the only data property whose Display sets
        /// AutoGenerateField to false, so UI that builds columns from Display metadata leaves it
        /// out.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.ID_SERVICO_DETALHE_FK]")]
        [XmlAttribute()]
        [DataMember(Name = "IdServicoDetalhe", IsRequired = true, EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Id Servico Detalhe Fk", Order =-1, Description = "", GroupName = "", AutoGenerateField = false, ResourceType = null)]
        [Editable(true, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="MID_NOTA_LOTE_MOV_EMAIL.ID_SERVICO_DETALHE_FK")]
        public Int32 IdServicoDetalhe
        {
            get
            {
                return _IdServicoDetalhe;
            }
            set
            {
                if (_IdServicoDetalhe != value)
                {
                    this.ValidateProperty("IdServicoDetalhe", value);
                    RaiseDataMemberChanging("IdServicoDetalhe");
                    _IdServicoDetalhe = value;
                    RaiseDataMemberChanged("IdServicoDetalhe");
                }
            }
        }

        /// <summary>
        /// Nullable and marked [Key()] together with IdNotaLoteMovEmail, so metadata-driven key
        /// handling sees a two-part key in which this part may be null. Its filter and Edm keys
        /// come from the event table through MSERVICO_DETALHE.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_EVENTO.MSERVICO_DETALHE.ID_SERVICO_DETALHE]")]
        [XmlAttribute()]
        [DataMember(Name = "IdServicoDetalheEvento", IsRequired = true, EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Id Servico Detalhe", Order =-1, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [Editable(true, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="Int32#IdServicoDetalhe#true#::LookUpMservicoDetalhe##false#false#MSERVICO_DETALHE#MID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaNfeEventoDS#IQueryable", EdmKey="MID_NOTA_NFE_EVENTO.MSERVICO_DETALHE.ID_SERVICO_DETALHE")]
        [Key()]
        public Int32? IdServicoDetalheEvento
        {
            get
            {
                return _IdServicoDetalheEvento;
            }
            set
            {
                // Lifted Int32? comparison. Null to null is skipped, and null to 0 is a change, so
                // 0 and null stay distinct for this key.
                if (_IdServicoDetalheEvento != value)
                {
                    this.ValidateProperty("IdServicoDetalheEvento", value);
                    RaiseDataMemberChanging("IdServicoDetalheEvento");
                    _IdServicoDetalheEvento = value;
                    RaiseDataMemberChanged("IdServicoDetalheEvento");
                }
            }
        }

        /// <summary>
        /// Combo-box field backed by domain dmvLxStatusEmail. It is the only property whose
        /// BeltaroRequired sets ForceAlways to true. As a byte, an unset row holds 0, which the
        /// required check sees as a value rather than a missing one.
        /// </summary>
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxStatusEmail];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.LX_STATUS_EMAIL]")]
        [XmlAttribute()]
        [DataMember(Name = "LxStatusEmail", IsRequired = true, EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = true)]
        [Display(Name = "Status Envio E-mail", Order =-1, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [Editable(true, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="MID_NOTA_LOTE_MOV_EMAIL.LX_STATUS_EMAIL")]
        public Byte LxStatusEmail
        {
            get
            {
                return _LxStatusEmail;
            }
            set
            {
                // A byte comparison, so a status code equal to the one stored, such as 2 over 2,
                // raises nothing.
                if (_LxStatusEmail != value)
                {
                    this.ValidateProperty("LxStatusEmail", value);
                    RaiseDataMemberChanging("LxStatusEmail");
                    _LxStatusEmail = value;
                    RaiseDataMemberChanged("LxStatusEmail");
                }
            }
        }

        /// <summary>
        /// Status taken from the invoice table. Unlike LxStatusEmail it has no DomainName and is
        /// shown as a numeric box, so this class offers no value list for it.
        /// </summary>
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.LX_STATUS_NOTA]")]
        [XmlAttribute()]
        [DataMember(Name = "LxStatusNota", IsRequired = true, EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Lx Status Nota", Order =-1, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [Editable(true, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="MID_NOTA_NFE.LX_STATUS_NOTA")]
        public Byte LxStatusNota
        {
            get
            {
                return _LxStatusNota;
            }
            set
            {
                if (_LxStatusNota != value)
                {
                    this.ValidateProperty("LxStatusNota", value);
                    RaiseDataMemberChanging("LxStatusNota");
                    _LxStatusNota = value;
                    RaiseDataMemberChanged("LxStatusNota");
                }
            }
        }

        /// <summary>
        /// Non-nullable, so a new instance reads DateTime.MinValue until set. Display format d is
        /// the culture's short date pattern, which hides the time of day while the stored value
        /// keeps it.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.NF_EMISSAO]")]
        [XmlAttribute()]
        [DataMember(Name = "NfEmissao", IsRequired = true, EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Nf Emissao", Order =-1, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [Editable(true, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="MID_NOTA_NFE.NF_EMISSAO")]
        public DateTime NfEmissao
        {
            get
            {
                return _NfEmissao;
            }
            set
            {
                // DateTime equality compares ticks only. The same instant supplied with a
                // different Kind is treated as unchanged and not stored.
                if (_NfEmissao != value)
                {
                    this.ValidateProperty("NfEmissao", value);
                    RaiseDataMemberChanging("NfEmissao");
                    _NfEmissao = value;
                    RaiseDataMemberChanged("NfEmissao");
                }
            }
        }

        /// <summary>
        /// The invoice number as Int64. Converting it to Int32 would overflow for any number above
        /// 2147483647.
        /// </summary>
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.NF_NUMERO]")]
        [XmlAttribute()]
        [DataMember(Name = "NfNumero", IsRequired = true, EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Nf Numero", Order =-1, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [Editable(true, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="MID_NOTA_NFE.NF_NUMERO")]
        public Int64 NfNumero
        {
            get
            {
                return _NfNumero;
            }
            set
            {
                // A 64-bit value comparison; unlike the nullable properties, there is no null case
                // here.
                if (_NfNumero != value)
                {
                    this.ValidateProperty("NfNumero", value);
                    RaiseDataMemberChanging("NfNumero");
                    _NfNumero = value;
                    RaiseDataMemberChanged("NfNumero");
                }
            }
        }

        /// <summary>
        /// Limited to 6 characters by BeltaroStringLength, and kept as text so leading zeros in the
        /// series survive.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.NF_SERIE]")]
        [XmlAttribute()]
        [DataMember(Name = "NfSerie", IsRequired = true, EmitDefaultValue = true)]
        [BeltaroStringLength(6)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Nf Serie", Order =-1, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [Editable(true, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="MID_NOTA_NFE.NF_SERIE")]
        public String NfSerie
        {
            get
            {
                return _NfSerie;
            }
            set
            {
                // Ordinal comparison, so a series with leading zeros and the same series without
                // them, such as 001 and 1, are different values.
                if (_NfSerie != value)
                {
                    this.ValidateProperty("NfSerie", value);
                    RaiseDataMemberChanging("NfSerie");
                    _NfSerie = value;
                    RaiseDataMemberChanged("NfSerie");
                }
            }
        }

        /// <summary>
        /// Nullable byte. Code that adds 1 to 255 and casts back to byte wraps to 0 in an unchecked
        /// context and throws in a checked one.
        /// </summary>
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.NR_REENVIOS]")]
        [XmlAttribute()]
        [DataMember(Name = "NrReenvios", IsRequired = true, EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Nr Reenvios", Order =-1, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [Editable(true, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="MID_NOTA_LOTE_MOV_EMAIL.NR_REENVIOS")]
        public Byte? NrReenvios
        {
            get
            {
                return _NrReenvios;
            }
            set
            {
                // Lifted comparison. Null to null is skipped, while null to 0 counts as a change
                // and is stored.
                if (_NrReenvios != value)
                {
                    this.ValidateProperty("NrReenvios", value);
                    RaiseDataMemberChanging("NrReenvios");
                    _NrReenvios = value;
                    RaiseDataMemberChanged("NrReenvios");
                }
            }
        }

        /// <summary>
        /// Free text shown as an EditBox. Unlike the other text fields it carries Precision[0:0]
        /// and no BeltaroStringLength, so nothing here bounds its length.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.OBS]")]
        [XmlAttribute()]
        [DataMember(Name = "Obs", IsRequired = true, EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Obs", Order =-1, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [Editable(true, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="MID_NOTA_LOTE_MOV_EMAIL.OBS")]
        public string Obs
        {
            get
            {
                return _Obs;
            }
            set
            {
                if (_Obs != value)
                {
                    this.ValidateProperty("Obs", value);
                    RaiseDataMemberChanging("Obs");
                    _Obs = value;
                    RaiseDataMemberChanged("Obs");
                }
            }
        }

        /// <summary>
        /// Authorization protocol from the invoice table, capped at 100 characters. Because it is
        /// held as text, any leading zeros are kept.
        /// </summary>
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.PROTOCOLO_AUTORIZACAO]")]
        [XmlAttribute()]
        [DataMember(Name = "ProtocoloAutorizacao", IsRequired = true, EmitDefaultValue = true)]
        [BeltaroStringLength(100)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Protocolo Autorizacao", Order =-1, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [Editable(true, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="MID_NOTA_NFE.PROTOCOLO_AUTORIZACAO")]
        public string ProtocoloAutorizacao
        {
            get
            {
                return _ProtocoloAutorizacao;
            }
            set
            {
                if (_ProtocoloAutorizacao != value)
                {
                    this.ValidateProperty("ProtocoloAutorizacao", value);
                    RaiseDataMemberChanging("ProtocoloAutorizacao");
                    _ProtocoloAutorizacao = value;
                    RaiseDataMemberChanged("ProtocoloAutorizacao");
                }
            }
        }

        /// <summary>
        /// Cancellation protocol from the same invoice table, also capped at 100 characters. It is
        /// independent of ProtocoloAutorizacao, and no code here checks one against the other.
        /// </summary>
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.PROTOCOLO_CANCELAMENTO]")]
        [XmlAttribute()]
        [DataMember(Name = "ProtocoloCancelamento", IsRequired = true, EmitDefaultValue = true)]
        [BeltaroStringLength(100)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Protocolo Cancelamento", Order =-1, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [Editable(true, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="MID_NOTA_NFE.PROTOCOLO_CANCELAMENTO")]
        public string ProtocoloCancelamento
        {
            get
            {
                return _ProtocoloCancelamento;
            }
            set
            {
                if (_ProtocoloCancelamento != value)
                {
                    this.ValidateProperty("ProtocoloCancelamento", value);
                    RaiseDataMemberChanging("ProtocoloCancelamento");
                    _ProtocoloCancelamento = value;
                    RaiseDataMemberChanged("ProtocoloCancelamento");
                }
            }
        }

        /// <summary>
        /// This protocol comes from MID_NOTA_NFE_EVENTO, not from the invoice table, so it belongs
        /// with XmlEventoDistribuicao and IdServicoDetalheEvento.
        /// </summary>
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_EVENTO.PROTOCOLO_EVENTO]")]
        [XmlAttribute()]
        [DataMember(Name = "ProtocoloEvento", IsRequired = true, EmitDefaultValue = true)]
        [BeltaroStringLength(100)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Protocolo Evento", Order =-1, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [Editable(true, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="MID_NOTA_NFE_EVENTO.PROTOCOLO_EVENTO")]
        public string ProtocoloEvento
        {
            get
            {
                return _ProtocoloEvento;
            }
            set
            {
                if (_ProtocoloEvento != value)
                {
                    this.ValidateProperty("ProtocoloEvento", value);
                    RaiseDataMemberChanging("ProtocoloEvento");
                    _ProtocoloEvento = value;
                    RaiseDataMemberChanged("ProtocoloEvento");
                }
            }
        }

        /// <summary>
        /// A whole XML document held as a string with no length cap. Because the property is marked
        /// [XmlAttribute], XmlSerializer writes it escaped inside an attribute value, so angle
        /// brackets and quotes become entities in the output.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.XML_DISTRIBUICAO]")]
        [XmlAttribute()]
        [DataMember(Name = "XmlDistribuicao", IsRequired = true, EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Xml Distribuicao", Order =-1, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [Editable(true, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="MID_NOTA_NFE.XML_DISTRIBUICAO")]
        public string XmlDistribuicao
        {
            get
            {
                return _XmlDistribuicao;
            }
            set
            {
                // Compares the full document text, so the cost of each assignment grows with
                // document length even when nothing changed.
                if (_XmlDistribuicao != value)
                {
                    this.ValidateProperty("XmlDistribuicao", value);
                    RaiseDataMemberChanging("XmlDistribuicao");
                    _XmlDistribuicao = value;
                    RaiseDataMemberChanged("XmlDistribuicao");
                }
            }
        }

        /// <summary>
        /// The event's XML document from MID_NOTA_NFE_EVENTO, serialized the same way as
        /// XmlDistribuicao. The two documents are kept in separate fields.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_EVENTO.XML_EVENTO_DISTRIBUICAO]")]
        [XmlAttribute()]
        [DataMember(Name = "XmlEventoDistribuicao", IsRequired = true, EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Xml Evento Distribuicao", Order =-1, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [Editable(true, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="MID_NOTA_NFE_EVENTO.XML_EVENTO_DISTRIBUICAO")]
        public string XmlEventoDistribuicao
        {
            get
            {
                return _XmlEventoDistribuicao;
            }
            set
            {
                if (_XmlEventoDistribuicao != value)
                {
                    this.ValidateProperty("XmlEventoDistribuicao", value);
                    RaiseDataMemberChanging("XmlEventoDistribuicao");
                    _XmlEventoDistribuicao = value;
                    RaiseDataMemberChanged("XmlEventoDistribuicao");
                }
            }
        }

        /// <summary>
        /// Path text capped at 150 characters. No member of this class reads, writes or checks a
        /// file at this path.
        /// </summary>
        [FunctionalPoint("Precision[150:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.XML_EXPORT_PATH]")]
        [XmlAttribute()]
        [DataMember(Name = "XmlExportPath", IsRequired = true, EmitDefaultValue = true)]
        [BeltaroStringLength(150)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Xml Export Path", Order =-1, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [Editable(true, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="MID_NOTA_NFE.XML_EXPORT_PATH")]
        public string XmlExportPath
        {
            get
            {
                return _XmlExportPath;
            }
            set
            {
                if (_XmlExportPath != value)
                {
                    this.ValidateProperty("XmlExportPath", value);
                    RaiseDataMemberChanging("XmlExportPath");
                    _XmlExportPath = value;
                    RaiseDataMemberChanged("XmlExportPath");
                }
            }
        }
        #endregion
        #region Atributos e Propriedades Basicas Para Edição Local
        
        /// <summary>
        /// Local copy of the key. It starts at 0 and is filled lazily by the getter below.
        /// </summary>
        private Int32 _TemporaryIdNotaLoteMovEmail;

        [XmlAttribute()]
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Description = "Temporary Key", Name = "Id. Envio E-mail (Tmp)", Order = -1, GroupName = "", AutoGenerateField = false, ResourceType = null)]
        [Editable(true, AllowInitialValue=true)]
        public Int32 TemporaryIdNotaLoteMovEmail
        {
            get
            {
                // Lazy copy: while ObjectExtension.IsNullOrEmpty reports the stored value as
                // empty, the current real key is copied in and kept. For example, if the key is 42
                // at the first such read, this returns 42 and keeps returning 42 even if
                // IdNotaLoteMovEmail later becomes 77.
                if (ObjectExtension.IsNullOrEmpty(_TemporaryIdNotaLoteMovEmail))
                {
                    _TemporaryIdNotaLoteMovEmail = _IdNotaLoteMovEmail; 
                }
                return _TemporaryIdNotaLoteMovEmail;
            }
            set
            {
                // An assigned value replaces the mirrored key directly. The getter then returns it
                // without looking at IdNotaLoteMovEmail unless IsNullOrEmpty treats it as empty.
                if (_TemporaryIdNotaLoteMovEmail != value)
                {
                    _TemporaryIdNotaLoteMovEmail = value;
                }
            }
        }

        /// <summary>
        /// Gives a newly added row a non-zero-looking key before it reaches the server: the first
        /// four bytes of a fresh GUID are read as an Int32 and made non-negative. For example,
        /// bytes 0x10 0x00 0x00 0x80 read little-endian give -2147483632, which becomes 16.
        /// The value is random, not sequential, so nothing may rely on key order matching insertion
        /// order.
        /// </summary>
        public void OnAfterAdd()
        {
            //Garante que seja atribuido um valor para o ID

            //Start-BeltaroCodingBlock
            IdNotaLoteMovEmail = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
            //End-BeltaroCodingBlock
        }

        /// <summary>
        /// The body holds only marker comments, so removing a row runs no statement at this level.
        /// </summary>
        public void OnBeforeDelete()
        {
            //Este metodo e chamado quando um registro e Removido

            //Start-BeltaroCodingBlock
            //End-BeltaroCodingBlock
        }
        #endregion

        #region Atributos e Propriedades Basicas Para Customização de Métodos

        /// <summary>
        /// Returns null on every read and is excluded from both XML and data-contract
        /// serialization, so callers have to check for null before using it.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl { get { return null; } }

        #endregion
        #region Atributos e Propriedades Basicas Visuais

        /// <summary>
        /// A visual rule for one field, kept out of both serializers so it stays with the local
        /// instance. It does not go through ValidateProperty or the
        /// RaiseDataMemberChanging/RaiseDataMemberChanged pair that the data properties use.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ChaveAcessoMidStateRule
        {
            get { return _ChaveAcessoMidStateRule; }
            set
            {
                if(_ChaveAcessoMidStateRule != value)
                {
                    _ChaveAcessoMidStateRule = value;
                    // The string passed must match the property name exactly. Renaming the
                    // property without changing this literal leaves bound listeners waiting on a
                    // name that never fires.
                    RaisePropertyChanged("ChaveAcessoMidStateRule");
                }
            }
        }
        /// <summary>
        /// Each rule's backing field is declared after its property. It starts as null, so a field
        /// has no rule until one is assigned.
        /// </summary>
        private VisualStateRule _ChaveAcessoMidStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ChaveAcessoRecebidaStateRule
        {
            get { return _ChaveAcessoRecebidaStateRule; }
            set
            {
                if(_ChaveAcessoRecebidaStateRule != value)
                {
                    _ChaveAcessoRecebidaStateRule = value;
                    // Notifies under this rule's own name, not under ChaveAcessoRecebida, so
                    // bindings on the data value are not refreshed when only the rule changes.
                    RaisePropertyChanged("ChaveAcessoRecebidaStateRule");
                }
            }
        }
        private VisualStateRule _ChaveAcessoRecebidaStateRule;

        /// <summary>
        /// Its attributes are listed in a different order from the ChaveAcessoRecebida rule, but
        /// both are present, so both serializers skip it in the same way.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataEnvioStateRule
        {
            get { return _DataEnvioStateRule; }
            set
            {
                if(_DataEnvioStateRule != value)
                {
                    _DataEnvioStateRule = value;
                    RaisePropertyChanged("DataEnvioStateRule");
                }
            }
        }
        private VisualStateRule _DataEnvioStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataRetornoStateRule
        {
            get { return _DataRetornoStateRule; }
            set
            {
                if(_DataRetornoStateRule != value)
                {
                    _DataRetornoStateRule = value;
                    // Assigning the rule already held raises nothing, so re-applying an unchanged
                    // rule does not cause a refresh.
                    RaisePropertyChanged("DataRetornoStateRule");
                }
            }
        }
        private VisualStateRule _DataRetornoStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule EmailEnvioStateRule
        {
            get { return _EmailEnvioStateRule; }
            set
            {
                if(_EmailEnvioStateRule != value)
                {
                    _EmailEnvioStateRule = value;
                    RaisePropertyChanged("EmailEnvioStateRule");
                }
            }
        }
        private VisualStateRule _EmailEnvioStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdCadastroStateRule
        {
            get { return _IdCadastroStateRule; }
            set
            {
                if(_IdCadastroStateRule != value)
                {
                    _IdCadastroStateRule = value;
                    // Independent of the IdCadastro lookup data: changing the rule leaves the
                    // stored id and its LookUpInfo untouched.
                    RaisePropertyChanged("IdCadastroStateRule");
                }
            }
        }
        private VisualStateRule _IdCadastroStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdNotaStateRule
        {
            get { return _IdNotaStateRule; }
            set
            {
                if(_IdNotaStateRule != value)
                {
                    _IdNotaStateRule = value;
                    RaisePropertyChanged("IdNotaStateRule");
                }
            }
        }
        private VisualStateRule _IdNotaStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdNotaLoteStateRule
        {
            get { return _IdNotaLoteStateRule; }
            set
            {
                if(_IdNotaLoteStateRule != value)
                {
                    _IdNotaLoteStateRule = value;
                    RaisePropertyChanged("IdNotaLoteStateRule");
                }
            }
        }
        private VisualStateRule _IdNotaLoteStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdNotaLoteMovStateRule
        {
            get { return _IdNotaLoteMovStateRule; }
            set
            {
                if(_IdNotaLoteMovStateRule != value)
                {
                    _IdNotaLoteMovStateRule = value;
                    RaisePropertyChanged("IdNotaLoteMovStateRule");
                }
            }
        }
        private VisualStateRule _IdNotaLoteMovStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdNotaLoteMovEmailStateRule
        {
            get { return _IdNotaLoteMovEmailStateRule; }
            set
            {
                if(_IdNotaLoteMovEmailStateRule != value)
                {
                    _IdNotaLoteMovEmailStateRule = value;
                    // A rule for the key field. It does not affect TemporaryIdNotaLoteMovEmail,
                    // which has no rule of its own.
                    RaisePropertyChanged("IdNotaLoteMovEmailStateRule");
                }
            }
        }
        private VisualStateRule _IdNotaLoteMovEmailStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdServicoDetalheStateRule
        {
            get { return _IdServicoDetalheStateRule; }
            set
            {
                if(_IdServicoDetalheStateRule != value)
                {
                    _IdServicoDetalheStateRule = value;
                    RaisePropertyChanged("IdServicoDetalheStateRule");
                }
            }
        }
        private VisualStateRule _IdServicoDetalheStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdServicoDetalheEventoStateRule
        {
            get { return _IdServicoDetalheEventoStateRule; }
            set
            {
                if(_IdServicoDetalheEventoStateRule != value)
                {
                    _IdServicoDetalheEventoStateRule = value;
                    // Applies to the nullable key part. The rule is stored whether or not
                    // IdServicoDetalheEvento currently holds a value.
                    RaisePropertyChanged("IdServicoDetalheEventoStateRule");
                }
            }
        }
        private VisualStateRule _IdServicoDetalheEventoStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule LxStatusEmailStateRule
        {
            get { return _LxStatusEmailStateRule; }
            set
            {
                if(_LxStatusEmailStateRule != value)
                {
                    _LxStatusEmailStateRule = value;
                    // Changing this rule does not touch the domain values returned by
                    // GetLxStatusEmailValues; only the rule reference changes.
                    RaisePropertyChanged("LxStatusEmailStateRule");
                }
            }
        }
        private VisualStateRule _LxStatusEmailStateRule;

        /// <summary>
        /// Valores associados ao domínio dmvLxStatusEmail
        /// </summary>
        public Dictionary<string, string> GetLxStatusEmailValues()
        {
            //Start-BeltaroCodingBlock
            return dmvLxStatusEmail.GetValues();
            //End-BeltaroCodingBlock
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule LxStatusNotaStateRule
        {
            get { return _LxStatusNotaStateRule; }
            set
            {
                if(_LxStatusNotaStateRule != value)
                {
                    _LxStatusNotaStateRule = value;
                    RaisePropertyChanged("LxStatusNotaStateRule");
                }
            }
        }
        private VisualStateRule _LxStatusNotaStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule NfEmissaoStateRule
        {
            get { return _NfEmissaoStateRule; }
            set
            {
                if(_NfEmissaoStateRule != value)
                {
                    _NfEmissaoStateRule = value;
                    // NfEmissao is displayed without its time part, and this rule only governs the
                    // visual state, not the display format.
                    RaisePropertyChanged("NfEmissaoStateRule");
                }
            }
        }
        private VisualStateRule _NfEmissaoStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule NfNumeroStateRule
        {
            get { return _NfNumeroStateRule; }
            set
            {
                if(_NfNumeroStateRule != value)
                {
                    _NfNumeroStateRule = value;
                    RaisePropertyChanged("NfNumeroStateRule");
                }
            }
        }
        private VisualStateRule _NfNumeroStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule NfSerieStateRule
        {
            get { return _NfSerieStateRule; }
            set
            {
                if(_NfSerieStateRule != value)
                {
                    _NfSerieStateRule = value;
                    RaisePropertyChanged("NfSerieStateRule");
                }
            }
        }
        private VisualStateRule _NfSerieStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule NrReenviosStateRule
        {
            get { return _NrReenviosStateRule; }
            set
            {
                if(_NrReenviosStateRule != value)
                {
                    _NrReenviosStateRule = value;
                    RaisePropertyChanged("NrReenviosStateRule");
                }
            }
        }
        private VisualStateRule _NrReenviosStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ObsStateRule
        {
            get { return _ObsStateRule; }
            set
            {
                if(_ObsStateRule != value)
                {
                    _ObsStateRule = value;
                    // Obs has no length cap, and this rule only carries visual state, so it adds
                    // no length check either.
                    RaisePropertyChanged("ObsStateRule");
                }
            }
        }
        private VisualStateRule _ObsStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ProtocoloAutorizacaoStateRule
        {
            get { return _ProtocoloAutorizacaoStateRule; }
            set
            {
                if(_ProtocoloAutorizacaoStateRule != value)
                {
                    _ProtocoloAutorizacaoStateRule = value;
                    RaisePropertyChanged("ProtocoloAutorizacaoStateRule");
                }
            }
        }
        private VisualStateRule _ProtocoloAutorizacaoStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ProtocoloCancelamentoStateRule
        {
            get { return _ProtocoloCancelamentoStateRule; }
            set
            {
                if(_ProtocoloCancelamentoStateRule != value)
                {
                    _ProtocoloCancelamentoStateRule = value;
                    RaisePropertyChanged("ProtocoloCancelamentoStateRule");
                }
            }
        }
        private VisualStateRule _ProtocoloCancelamentoStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ProtocoloEventoStateRule
        {
            get { return _ProtocoloEventoStateRule; }
            set
            {
                if(_ProtocoloEventoStateRule != value)
                {
                    _ProtocoloEventoStateRule = value;
                    RaisePropertyChanged("ProtocoloEventoStateRule");
                }
            }
        }
        private VisualStateRule _ProtocoloEventoStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule XmlDistribuicaoStateRule
        {
            get { return _XmlDistribuicaoStateRule; }
            set
            {
                if(_XmlDistribuicaoStateRule != value)
                {
                    _XmlDistribuicaoStateRule = value;
                    // Kept out of both serializers, so large documents travel in XmlDistribuicao
                    // while this rule does not.
                    RaisePropertyChanged("XmlDistribuicaoStateRule");
                }
            }
        }
        private VisualStateRule _XmlDistribuicaoStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule XmlEventoDistribuicaoStateRule
        {
            get { return _XmlEventoDistribuicaoStateRule; }
            set
            {
                if(_XmlEventoDistribuicaoStateRule != value)
                {
                    _XmlEventoDistribuicaoStateRule = value;
                    RaisePropertyChanged("XmlEventoDistribuicaoStateRule");
                }
            }
        }
        private VisualStateRule _XmlEventoDistribuicaoStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule XmlExportPathStateRule
        {
            get { return _XmlExportPathStateRule; }
            set
            {
                if(_XmlExportPathStateRule != value)
                {
                    _XmlExportPathStateRule = value;
                    // The last per-field rule. Every data property in this class has exactly one
                    // matching StateRule property that notifies under its own name.
                    RaisePropertyChanged("XmlExportPathStateRule");
                }
            }
        }
        /// <summary>
        /// Like the other rule fields, it starts as null and is written only through its property.
        /// </summary>
        private VisualStateRule _XmlExportPathStateRule;
        #endregion
        #region Construtor
        /// <summary>
        /// Construtor da classe <see cref="MidNotaLoteMovEmailNFe"/>.
        /// </summary>

        public MidNotaLoteMovEmailNFe()
        {
        }
        #endregion
    }
    #endregion
}
