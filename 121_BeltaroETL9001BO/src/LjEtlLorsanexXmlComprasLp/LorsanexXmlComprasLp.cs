/*
 * Holds one row of the LORSANEX_XML_COMPRAS_LP table as a serializable entity with fifteen mapped
 * column properties and a temporary key. Each mapped setter skips a value equal to the one stored.
 * Otherwise it calls ValidateProperty, RaiseDataMemberChanging, stores the value and calls
 * RaiseDataMemberChanged, so every real edit passes through those three base calls in that order.
 * CreateMetaDataMaps pairs each mapped property with its column inside the entity-set entry it
 * finds or adds in the base list, with Id as the only key. OnAfterAdd seeds Id with a random
 * non-negative number, and TemporaryId falls back to Id while its own field reads as empty. A
 * parallel set of VisualStateRule properties, kept out of serialization, only stores a rule and
 * raises a plain property change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.Xml.Serialization;
using Beltaro.ETL9001.BO;
namespace Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp
{
    /// <summary>
    /// Classe de publicação do banco de dados.
    /// </summary>
    /// <remarks>
    /// <list type="bullet">
    /// <item>
    /// <description><b>Descrição: </b> com base na tabela <b>LORSANEX_XML_COMPRAS_LP</b> do Schema <b>Beltaro.POS9531.EDM</b> </description>
    /// </item>
    /// <item>
    /// <description><b>Classe substituída (extendida): </b> <see cref="BeltaroPublicationViewAttribute"/></description>
    /// </item>
    /// </list>
    /// </remarks>
    [BeltaroPublicationView(PrimaryKeys = "LORSANEX_XML_COMPRAS_LP.ID", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLorsanexXmlComprasLpDomainService:LxStatusRegistro];CompositionHierarchy[LorsanexXmlComprasLp];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[Id];ReadOnly[false];Entities[LORSANEX_XML_COMPRAS_LP:Id];SubQueryInfo[];EdmEntityName[LORSANEX_XML_COMPRAS_LP];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LorsanexXmlComprasLp")]
    [Serializable()]
    public class LorsanexXmlComprasLp : Entity
    {
    	#region Atributos de mapeamento

        /// <summary>
        /// Backing fields for the mapped columns. Within this class each is written only through
        /// its own property setter; the one exception is _TemporaryId, which the TemporaryId getter
        /// also fills.
        /// </summary>
        private string _ChaveNfe;
        private string _CnpjFornecedor;
        private string _CnpjLoja;
        private string _CodigoFilial;
        /// <summary>
        /// Nullable dates stay null until set. The lifted != treats null and null as equal, so
        /// clearing a date that is already empty raises nothing.
        /// </summary>
        private Nullable<DateTime> _DataAutorizacaoNf;
        private Nullable<DateTime> _DataProcessado;
        /// <summary>
        /// This field is not nullable, so a new instance holds DateTime.MinValue here until a value
        /// is assigned, even though the property is marked required.
        /// </summary>
        private DateTime _DataRecebimento;
        private string _FileName;
        /// <summary>
        /// Nullable int, so "no value" (null) is kept distinct from zero.
        /// </summary>
        private Nullable<int> _Gsmdados;
        /// <summary>
        /// Starts at 0 for a new instance. OnAfterAdd replaces it with a random non-negative
        /// number, and the TemporaryId getter copies it while its own field reads as empty.
        /// </summary>
        private int _Id;
        private string _Numeronf;
        private string _Processado;
        private string _ProtocolocoNf;
        private string _Serienf;
        private string _XmlFile;
        /// <summary>
        /// Has no column: CreateMetaDataMaps adds no map for TemporaryId, and it is serialized
        /// under the data member name EntityKeyLocalRelation.
        /// </summary>
        private int _TemporaryId;
        /// <summary>
        /// Backing fields for the per-field visual state rules. They start null and change only
        /// through their matching StateRule properties, which never validate or raise data-member
        /// notices.
        /// </summary>
        private VisualStateRule _ChaveNfeStateRule;
        private VisualStateRule _CnpjFornecedorStateRule;
        private VisualStateRule _CnpjLojaStateRule;
        private VisualStateRule _CodigoFilialStateRule;
        private VisualStateRule _DataAutorizacaoNfStateRule;
        private VisualStateRule _DataProcessadoStateRule;
        private VisualStateRule _DataRecebimentoStateRule;
        private VisualStateRule _FileNameStateRule;
        private VisualStateRule _GsmdadosStateRule;
        private VisualStateRule _IdStateRule;
        private VisualStateRule _NumeronfStateRule;
        private VisualStateRule _ProcessadoStateRule;
        private VisualStateRule _ProtocolocoNfStateRule;
        private VisualStateRule _SerienfStateRule;
        private VisualStateRule _XmlFileStateRule;

	    #endregion
	
        /// <summary>
        /// Classe publicação do banco de dados.
        /// </summary>
        public LorsanexXmlComprasLp()
            : base()
        {
        }
    	
    	#region Propriedades de mapeamento

        /// <summary>
        /// Gets or sets the DataMember ChaveNfe.
        /// </summary>
        ///<remarks>
        /// <para> <b>Descrição:</b> Map the field <c>CHAVE_NFE</c> of the table <c>LORSANEX_XML_COMPRAS_LP</c> of the database.</para>
        /// </remarks>
        [FunctionalPoint("Precision[44:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LORSANEX_XML_COMPRAS_LP.CHAVE_NFE]")]
        
        [BeltaroStringLength(44)]
        
        
        [DataMember(Name = "ChaveNfe", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LORSANEX_XML_COMPRAS_LP.CHAVE_NFE")]
        [Display(Name="Chave Nfe", Description = "",  Order = 1, AutoGenerateField = true, GroupName="")]
                [RoundtripOriginal]
        
        [XmlAttribute]
        [Editable(true)]
        public string ChaveNfe
        {
            // Returns the stored text unchanged, with no trimming or padding, so a key shorter
            // than the 44 characters declared by BeltaroStringLength comes back exactly as it was
            // set.
            get
            {
                return this._ChaveNfe;
            }
            set
            {
                // String != compares by value, ordinally and case-sensitively. Assigning an
                // identical string is therefore a no-op, but switching between null and an empty
                // string counts as a change and runs the full sequence.
                if (_ChaveNfe != value)
                {
                    // Validation runs before anything is raised or stored. If it throws, the field
                    // keeps its old value and neither notification is raised.
                    this.ValidateProperty("ChaveNfe", value);
                    // This fires while the old key is still in the field, so a handler that reads
                    // ChaveNfe at this point sees the previous value.
                    this.RaiseDataMemberChanging("ChaveNfe");
                    this._ChaveNfe = value;
                    // This fires only after the store, so handlers that read the property now see
                    // the new key.
                    this.RaiseDataMemberChanged("ChaveNfe");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the DataMember CnpjFornecedor.
        /// </summary>
        ///<remarks>
        /// <para> <b>Descrição:</b> Map the field <c>CNPJ_FORNECEDOR</c> of the table <c>LORSANEX_XML_COMPRAS_LP</c> of the database.</para>
        /// </remarks>
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LORSANEX_XML_COMPRAS_LP.CNPJ_FORNECEDOR]")]
        
        [BeltaroStringLength(19)]
        
        
        [DataMember(Name = "CnpjFornecedor", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LORSANEX_XML_COMPRAS_LP.CNPJ_FORNECEDOR")]
        [Display(Name="Cnpj Fornecedor", Description = "",  Order = 2, AutoGenerateField = true, GroupName="")]
                [RoundtripOriginal]
        
        [XmlAttribute]
        [Editable(true)]
        public string CnpjFornecedor
        {
            // Returns the stored text as is; the 19-character limit appears only in the attributes
            // and is not checked in this getter.
            get
            {
                return this._CnpjFornecedor;
            }
            set
            {
                // Null and a non-null string always differ here, so the first assignment on a
                // fresh instance always validates and notifies.
                if (_CnpjFornecedor != value)
                {
                    // Receives the candidate value rather than the stored one, so the check sees
                    // what is about to be written.
                    this.ValidateProperty("CnpjFornecedor", value);
                    this.RaiseDataMemberChanging("CnpjFornecedor");
                    // The store sits between the two notifications; moving it before
                    // RaiseDataMemberChanging would let changing-handlers observe the new value
                    // early.
                    this._CnpjFornecedor = value;
                    this.RaiseDataMemberChanged("CnpjFornecedor");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the DataMember CnpjLoja.
        /// </summary>
        ///<remarks>
        /// <para> <b>Descrição:</b> Map the field <c>CNPJ_LOJA</c> of the table <c>LORSANEX_XML_COMPRAS_LP</c> of the database.</para>
        /// </remarks>
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LORSANEX_XML_COMPRAS_LP.CNPJ_LOJA]")]
        
        [BeltaroStringLength(19)]
        
        
        [DataMember(Name = "CnpjLoja", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LORSANEX_XML_COMPRAS_LP.CNPJ_LOJA")]
        [Display(Name="Cnpj Loja", Description = "",  Order = 3, AutoGenerateField = true, GroupName="")]
                [RoundtripOriginal]
        
        [XmlAttribute]
        [Editable(true)]
        public string CnpjLoja
        {
            // Plain read of the stored value, declared at 19 characters like CnpjFornecedor.
            get
            {
                return this._CnpjLoja;
            }
            set
            {
                // Same value check as the other string setters: the sequence runs only when the
                // text actually differs, including case.
                if (_CnpjLoja != value)
                {
                    // Validation comes first, so a rejected value leaves both the field and the
                    // notification state untouched.
                    this.ValidateProperty("CnpjLoja", value);
                    this.RaiseDataMemberChanging("CnpjLoja");
                    // Once this assignment runs, the only step left is the changed notice below.
                    this._CnpjLoja = value;
                    this.RaiseDataMemberChanged("CnpjLoja");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the DataMember CodigoFilial.
        /// </summary>
        ///<remarks>
        /// <para> <b>Descrição:</b> Map the field <c>CODIGO_FILIAL</c> of the table <c>LORSANEX_XML_COMPRAS_LP</c> of the database.</para>
        /// </remarks>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LORSANEX_XML_COMPRAS_LP.CODIGO_FILIAL]")]
        
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
        
        [BeltaroStringLength(6)]
        [DataMember(IsRequired=true, Name = "CodigoFilial", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LORSANEX_XML_COMPRAS_LP.CODIGO_FILIAL")]
        [Display(Name="Codigo Filial", Description = "",  Order = 4, AutoGenerateField = true, GroupName="")]
                [RoundtripOriginal]
        
        [XmlAttribute]
        [Editable(true)]
        public string CodigoFilial
        {
            // Returns null on a new instance even though the property carries BeltaroRequired and
            // DataMember IsRequired.
            get
            {
                return this._CodigoFilial;
            }
            set
            {
                // The comparison treats null as an ordinary distinct value; nothing in this setter
                // rejects null or a value longer than the declared 6 characters before
                // ValidateProperty runs.
                if (_CodigoFilial != value)
                {
                    // Any required or length rule for the branch code can take effect only here,
                    // before the value is stored.
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    // Raised after the store, matching the order used by every mapped setter in
                    // this class.
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the DataMember DataAutorizacaoNf.
        /// </summary>
        ///<remarks>
        /// <para> <b>Descrição:</b> Map the field <c>DATA_AUTORIZACAO_NF</c> of the table <c>LORSANEX_XML_COMPRAS_LP</c> of the database.</para>
        /// </remarks>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LORSANEX_XML_COMPRAS_LP.DATA_AUTORIZACAO_NF]")]
        
        
        
        [DataMember(Name = "DataAutorizacaoNf", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LORSANEX_XML_COMPRAS_LP.DATA_AUTORIZACAO_NF")]
        [Display(Name="Data Autorizacao Nf", Description = "",  Order = 4, AutoGenerateField = true, GroupName="")]
                [RoundtripOriginal]
        
        [XmlAttribute]
        [Editable(true)]
        public Nullable<DateTime> DataAutorizacaoNf
        {
            // Returns null when no authorization date has been set; callers must check HasValue
            // before reading Value.
            get
            {
                return this._DataAutorizacaoNf;
            }
            set
            {
                // The lifted != compares two non-null values by ticks and ignores DateTimeKind.
                // The same instant stored as Local and then reassigned as Utc with equal ticks
                // counts as unchanged, and no notification fires.
                if (_DataAutorizacaoNf != value)
                {
                    // The nullable value, including null, is passed to validation as is.
                    this.ValidateProperty("DataAutorizacaoNf", value);
                    this.RaiseDataMemberChanging("DataAutorizacaoNf");
                    // Keeps the full date and time of day; nothing here truncates to the date,
                    // despite the d display format in the attributes.
                    this._DataAutorizacaoNf = value;
                    this.RaiseDataMemberChanged("DataAutorizacaoNf");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the DataMember DataProcessado.
        /// </summary>
        ///<remarks>
        /// <para> <b>Descrição:</b> Map the field <c>DATA_PROCESSADO</c> of the table <c>LORSANEX_XML_COMPRAS_LP</c> of the database.</para>
        /// </remarks>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LORSANEX_XML_COMPRAS_LP.DATA_PROCESSADO]")]
        
        
        
        [DataMember(Name = "DataProcessado", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LORSANEX_XML_COMPRAS_LP.DATA_PROCESSADO")]
        [Display(Name="Data Processado", Description = "",  Order = 5, AutoGenerateField = true, GroupName="")]
                [RoundtripOriginal]
        
        [XmlAttribute]
        [Editable(true)]
        public Nullable<DateTime> DataProcessado
        {
            // Null until some caller records a processing date; this getter never derives one.
            get
            {
                return this._DataProcessado;
            }
            set
            {
                // Uses the same null-aware comparison as DataAutorizacaoNf, so null to a value and
                // a value to null both count as changes.
                if (_DataProcessado != value)
                {
                    // Any rule tying this date to the one-character status field is not enforced
                    // in this setter; only this single property is validated.
                    this.ValidateProperty("DataProcessado", value);
                    this.RaiseDataMemberChanging("DataProcessado");
                    // Stored with its time component and DateTimeKind exactly as given.
                    this._DataProcessado = value;
                    this.RaiseDataMemberChanged("DataProcessado");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the DataMember DataRecebimento.
        /// </summary>
        ///<remarks>
        /// <para> <b>Descrição:</b> Map the field <c>DATA_RECEBIMENTO</c> of the table <c>LORSANEX_XML_COMPRAS_LP</c> of the database.</para>
        /// </remarks>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LORSANEX_XML_COMPRAS_LP.DATA_RECEBIMENTO]")]
        
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
        
        [DataMember(IsRequired=true, Name = "DataRecebimento", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LORSANEX_XML_COMPRAS_LP.DATA_RECEBIMENTO")]
        [Display(Name="Data Recebimento", Description = "",  Order = 6, AutoGenerateField = true, GroupName="")]
                [RoundtripOriginal]
        
        [XmlAttribute]
        [Editable(true)]
        public DateTime DataRecebimento
        {
            // Returns DateTime.MinValue on a fresh instance rather than null, since the type
            // cannot hold null.
            get
            {
                return this._DataRecebimento;
            }
            set
            {
                // DateTime != compares ticks only, so reassigning the same instant with a
                // different Kind leaves the field as it was.
                if (_DataRecebimento != value)
                {
                    // Validation sees the incoming value, which may be DateTime.MinValue if a
                    // caller copies an unset date from elsewhere.
                    this.ValidateProperty("DataRecebimento", value);
                    this.RaiseDataMemberChanging("DataRecebimento");
                    // Stored with the caller's Kind; no conversion to UTC or local time happens
                    // here.
                    this._DataRecebimento = value;
                    this.RaiseDataMemberChanged("DataRecebimento");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the DataMember FileName.
        /// </summary>
        ///<remarks>
        /// <para> <b>Descrição:</b> Map the field <c>FILE_NAME</c> of the table <c>LORSANEX_XML_COMPRAS_LP</c> of the database.</para>
        /// </remarks>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LORSANEX_XML_COMPRAS_LP.FILE_NAME]")]
        
        
        
        [DataMember(Name = "FileName", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LORSANEX_XML_COMPRAS_LP.FILE_NAME")]
        [Display(Name="File Name", Description = "",  Order = 7, AutoGenerateField = true, GroupName="")]
                [RoundtripOriginal]
        
        [XmlAttribute]
        [Editable(true)]
        public string FileName
        {
            // Unlike the other text properties, FileName declares no BeltaroStringLength, and its
            // precision is 0, so no length limit is stated for it.
            get
            {
                return this._FileName;
            }
            set
            {
                // The value check prevents repeated notifications when the same file name is
                // assigned again.
                if (_FileName != value)
                {
                    // Null is passed through to validation; the column is marked nullable.
                    this.ValidateProperty("FileName", value);
                    this.RaiseDataMemberChanging("FileName");
                    this._FileName = value;
                    // Changed notice after the store, as in the other setters.
                    this.RaiseDataMemberChanged("FileName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the DataMember Gsmdados.
        /// </summary>
        ///<remarks>
        /// <para> <b>Descrição:</b> Map the field <c>GSMDADOS</c> of the table <c>LORSANEX_XML_COMPRAS_LP</c> of the database.</para>
        /// </remarks>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LORSANEX_XML_COMPRAS_LP.GSMDADOS]")]
        
        
        
        [DataMember(Name = "Gsmdados", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LORSANEX_XML_COMPRAS_LP.GSMDADOS")]
        [Display(Name="Gsmdados", Description = "",  Order = 8, AutoGenerateField = true, GroupName="")]
                [RoundtripOriginal]
        
        [XmlAttribute]
        [Editable(true)]
        public Nullable<int> Gsmdados
        {
            // A missing value reads as null, not 0.
            get
            {
                return this._Gsmdados;
            }
            set
            {
                // Lifted int comparison: null versus 0 counts as different, so setting 0 on a
                // fresh instance does run validation and notifications.
                if (_Gsmdados != value)
                {
                    // The nullable int reaches validation unchanged.
                    this.ValidateProperty("Gsmdados", value);
                    this.RaiseDataMemberChanging("Gsmdados");
                    // Store step, placed between the changing and changed notices.
                    this._Gsmdados = value;
                    this.RaiseDataMemberChanged("Gsmdados");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the DataMember Id.
        /// </summary>
        ///<remarks>
        /// <para> <b>Descrição:</b> Map the field <c>ID</c> of the table <c>LORSANEX_XML_COMPRAS_LP</c> of the database.</para>
        /// </remarks>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LORSANEX_XML_COMPRAS_LP.ID]")]
        
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
        
        [DataMember(IsRequired=true, Name = "Id", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LORSANEX_XML_COMPRAS_LP.ID")]
        [Display(Name="Id", Description = "",  Order = 9, AutoGenerateField = true, GroupName="")]
                [RoundtripOriginal]
        
        [XmlAttribute]
        [Editable(true)]
        [Key()]
        public int Id
        {
            // The [Key] property; CreateMetaDataMaps also marks its map as the key with IsKey =
            // true.
            get
            {
                return this._Id;
            }
            // Besides callers, OnAfterAdd writes through this setter. A seeded value equal to the
            // current Id is therefore skipped; any other value runs validation and both notices.
            set
            {
                // Int comparison by value. Changing Id does not update _TemporaryId directly; only
                // the TemporaryId getter copies Id into it.
                if (_Id != value)
                {
                    // Id is validated like any other column, even though it is flagged
                    // IsAutomaticSequency in its attributes.
                    this.ValidateProperty("Id", value);
                    this.RaiseDataMemberChanging("Id");
                    // The key changes only after RaiseDataMemberChanging, so handlers at that
                    // point still see the old key.
                    this._Id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the DataMember Numeronf.
        /// </summary>
        ///<remarks>
        /// <para> <b>Descrição:</b> Map the field <c>NUMERONF</c> of the table <c>LORSANEX_XML_COMPRAS_LP</c> of the database.</para>
        /// </remarks>
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LORSANEX_XML_COMPRAS_LP.NUMERONF]")]
        
        [BeltaroStringLength(15)]
        
        
        [DataMember(Name = "Numeronf", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LORSANEX_XML_COMPRAS_LP.NUMERONF")]
        [Display(Name="Numeronf", Description = "",  Order = 10, AutoGenerateField = true, GroupName="")]
                [RoundtripOriginal]
        
        [XmlAttribute]
        [Editable(true)]
        public string Numeronf
        {
            // Plain read of the number text, declared at up to 15 characters.
            get
            {
                return this._Numeronf;
            }
            set
            {
                // A text value, so leading zeros matter: "0012" and "12" count as different values
                // here.
                if (_Numeronf != value)
                {
                    // Validation before store, as in every mapped setter.
                    this.ValidateProperty("Numeronf", value);
                    this.RaiseDataMemberChanging("Numeronf");
                    this._Numeronf = value;
                    // Raised after the store, so handlers read the new number.
                    this.RaiseDataMemberChanged("Numeronf");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the DataMember Processado.
        /// </summary>
        ///<remarks>
        /// <para> <b>Descrição:</b> Map the field <c>PROCESSADO</c> of the table <c>LORSANEX_XML_COMPRAS_LP</c> of the database.</para>
        /// </remarks>
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LORSANEX_XML_COMPRAS_LP.PROCESSADO]")]
        
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
        
        [BeltaroStringLength(1)]
        [DataMember(IsRequired=true, Name = "Processado", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LORSANEX_XML_COMPRAS_LP.PROCESSADO")]
        [Display(Name="Processado", Description = "",  Order = 11, AutoGenerateField = true, GroupName="")]
                [RoundtripOriginal]
        
        [XmlAttribute]
        [Editable(true)]
        public string Processado
        {
            // A required single-character field; the getter returns whatever string was stored,
            // including null on a new instance.
            get
            {
                return this._Processado;
            }
            set
            {
                // Ordinal comparison, so lowercase and uppercase forms of the same letter count as
                // a change.
                if (_Processado != value)
                {
                    // Any check on allowed values or on the 1-character limit has to happen here;
                    // the setter itself accepts any string.
                    this.ValidateProperty("Processado", value);
                    this.RaiseDataMemberChanging("Processado");
                    this._Processado = value;
                    // Changed notice after the store.
                    this.RaiseDataMemberChanged("Processado");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the DataMember ProtocolocoNf.
        /// </summary>
        ///<remarks>
        /// <para> <b>Descrição:</b> Map the field <c>PROTOCOLOCO_NF</c> of the table <c>LORSANEX_XML_COMPRAS_LP</c> of the database.</para>
        /// </remarks>
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LORSANEX_XML_COMPRAS_LP.PROTOCOLOCO_NF]")]
        
        [BeltaroStringLength(15)]
        
        
        [DataMember(Name = "ProtocolocoNf", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LORSANEX_XML_COMPRAS_LP.PROTOCOLOCO_NF")]
        [Display(Name="Protocoloco Nf", Description = "",  Order = 12, AutoGenerateField = true, GroupName="")]
                [RoundtripOriginal]
        
        [XmlAttribute]
        [Editable(true)]
        public string ProtocolocoNf
        {
            // Returns the stored text; the length declared in the attributes is 15.
            get
            {
                return this._ProtocolocoNf;
            }
            set
            {
                // Value comparison as in the other string setters; the sequence runs only when the
                // text differs.
                if (_ProtocolocoNf != value)
                {
                    // Validation runs against the new text before the changing notice.
                    this.ValidateProperty("ProtocolocoNf", value);
                    this.RaiseDataMemberChanging("ProtocolocoNf");
                    this._ProtocolocoNf = value;
                    // Raised after the store, completing the three-step sequence.
                    this.RaiseDataMemberChanged("ProtocolocoNf");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the DataMember Serienf.
        /// </summary>
        ///<remarks>
        /// <para> <b>Descrição:</b> Map the field <c>SERIENF</c> of the table <c>LORSANEX_XML_COMPRAS_LP</c> of the database.</para>
        /// </remarks>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LORSANEX_XML_COMPRAS_LP.SERIENF]")]
        
        [BeltaroStringLength(6)]
        
        
        [DataMember(Name = "Serienf", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LORSANEX_XML_COMPRAS_LP.SERIENF")]
        [Display(Name="Serienf", Description = "",  Order = 13, AutoGenerateField = true, GroupName="")]
                [RoundtripOriginal]
        
        [XmlAttribute]
        [Editable(true)]
        public string Serienf
        {
            // Plain read; the attributes declare up to 6 characters.
            get
            {
                return this._Serienf;
            }
            set
            {
                // An equal string is ignored, so rebinding the same series raises nothing.
                if (_Serienf != value)
                {
                    // The candidate value reaches validation before anything else happens.
                    this.ValidateProperty("Serienf", value);
                    this.RaiseDataMemberChanging("Serienf");
                    this._Serienf = value;
                    // Raised once the new series is stored.
                    this.RaiseDataMemberChanged("Serienf");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the DataMember XmlFile.
        /// </summary>
        ///<remarks>
        /// <para> <b>Descrição:</b> Map the field <c>XML_FILE</c> of the table <c>LORSANEX_XML_COMPRAS_LP</c> of the database.</para>
        /// </remarks>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LORSANEX_XML_COMPRAS_LP.XML_FILE]")]
        
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
        
        
        [DataMember(IsRequired=true, Name = "XmlFile", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LORSANEX_XML_COMPRAS_LP.XML_FILE")]
        [Display(Name="Xml File", Description = "",  Order = 14, AutoGenerateField = true, GroupName="")]
                [RoundtripOriginal]
        
        [XmlAttribute]
        [Editable(true)]
        public string XmlFile
        {
            // Can hold the whole XML document text; no length attribute is declared, and its
            // precision is 0.
            get
            {
                return this._XmlFile;
            }
            set
            {
                // For large documents this is a full string comparison, which stops at the first
                // differing character or at a length mismatch.
                if (_XmlFile != value)
                {
                    // Required per its attributes, so an empty or null document meets any required
                    // check here, before the store.
                    this.ValidateProperty("XmlFile", value);
                    this.RaiseDataMemberChanging("XmlFile");
                    this._XmlFile = value;
                    // Changed notice after the store; the text is not parsed or checked as XML
                    // anywhere in this class.
                    this.RaiseDataMemberChanged("XmlFile");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Id (Temporary Key) of the entity.
        /// </summary>
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [Display(Name = "Id (Tmp)",  Description= "Temporary Key", Order = 9, AutoGenerateField = false, GroupName="")]
        [XmlAttribute]
        [Editable(true)]
        public int TemporaryId
        {
            get
            {
                // The backing field is filled from _Id whenever the Beltaro.Tools IsNullOrEmpty
                // extension reports it empty. Until a caller sets TemporaryId, it follows the
                // current Id on each read.
                if (_TemporaryId.IsNullOrEmpty())
                {
                    _TemporaryId = _Id;
                }

                // The returned value is the field itself, which may now be a copy of Id taken
                // during this read.
                return this._TemporaryId;
            }
            // Unlike the mapped properties, this setter skips ValidateProperty and raises no
            // notification at all.
            set
            {
                // Compares integers by value; an equal value leaves the field as it is.
                if (!(_TemporaryId.Equals(value)))
                {
                     // A value that the IsNullOrEmpty extension reports as empty does not stick,
                     // because the getter replaces it with _Id on the next read.
                     _TemporaryId = value;
                }
            }
        }

		#endregion

        /// <summary>
        /// Builds the column mapping used for data transfer between this class and the
        /// LORSANEX_XML_COMPRAS_LP entity set. The maps pair property names with column names one
        /// to one, in no particular order.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's list so that entries built by the base type stay in the
            // result.
            var baseReturn = base.CreateMetaDataMaps();
            // Matches the qualified set name exactly. If the base list had several entries with
            // this name, only the first one gets the maps below.
            var meta = baseReturn.FirstOrDefault(e => e.QualifiedEntitySetName == "POS9531.LORSANEX_XML_COMPRAS_LP");

            // Null means the base returned no entry for this entity set, so one is created here.
            if (meta == null)
            {
                // The new entry is tied to the generated EDM type for the table and to the same
                // qualified set name used in the lookup above.
                meta = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9531.EDM.LORSANEX_XML_COMPRAS_LP),
                    QualifiedEntitySetName = "POS9531.LORSANEX_XML_COMPRAS_LP" };
                // Added to the same list that is returned, so callers receive it alongside the
                // base entries.
                baseReturn.Add(meta);
            }

            // Source must match a property name exactly and Target a column name. Renaming a
            // property without updating its Source string breaks that pair. Id is the only map
            // with IsKey set and the only one given a TargetKeyName.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Id", Target = "ID", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LORSANEX_XML_COMPRAS_LP", RelationPropertyName = "LORSANEX_XML_COMPRAS_LP"});
            // Each non-key map follows one pattern: property name to uppercase column, IsKey and
            // IsFK false, and the same set and relation names. For example, Serienf maps to
            // SERIENF.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Serienf", Target = "SERIENF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LORSANEX_XML_COMPRAS_LP", RelationPropertyName = "LORSANEX_XML_COMPRAS_LP"});
            meta.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Gsmdados", Target = "GSMDADOS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LORSANEX_XML_COMPRAS_LP", RelationPropertyName = "LORSANEX_XML_COMPRAS_LP"});
            meta.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Numeronf", Target = "NUMERONF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LORSANEX_XML_COMPRAS_LP", RelationPropertyName = "LORSANEX_XML_COMPRAS_LP"});
            // Word breaks in property names become underscores in column names, so XmlFile maps to
            // XML_FILE.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "XmlFile", Target = "XML_FILE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LORSANEX_XML_COMPRAS_LP", RelationPropertyName = "LORSANEX_XML_COMPRAS_LP"});
            meta.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "ChaveNfe", Target = "CHAVE_NFE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LORSANEX_XML_COMPRAS_LP", RelationPropertyName = "LORSANEX_XML_COMPRAS_LP"});
            meta.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "CnpjLoja", Target = "CNPJ_LOJA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LORSANEX_XML_COMPRAS_LP", RelationPropertyName = "LORSANEX_XML_COMPRAS_LP"});
            meta.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "FileName", Target = "FILE_NAME", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LORSANEX_XML_COMPRAS_LP", RelationPropertyName = "LORSANEX_XML_COMPRAS_LP"});
            meta.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Processado", Target = "PROCESSADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LORSANEX_XML_COMPRAS_LP", RelationPropertyName = "LORSANEX_XML_COMPRAS_LP"});
            meta.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "CodigoFilial", Target = "CODIGO_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LORSANEX_XML_COMPRAS_LP", RelationPropertyName = "LORSANEX_XML_COMPRAS_LP"});
            // The column name repeats the property's spelling letter for letter, so PROTOCOLOCO_NF
            // must stay in step with ProtocolocoNf.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "ProtocolocoNf", Target = "PROTOCOLOCO_NF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LORSANEX_XML_COMPRAS_LP", RelationPropertyName = "LORSANEX_XML_COMPRAS_LP"});
            meta.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "CnpjFornecedor", Target = "CNPJ_FORNECEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LORSANEX_XML_COMPRAS_LP", RelationPropertyName = "LORSANEX_XML_COMPRAS_LP"});
            meta.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "DataProcessado", Target = "DATA_PROCESSADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LORSANEX_XML_COMPRAS_LP", RelationPropertyName = "LORSANEX_XML_COMPRAS_LP"});
            meta.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "DataRecebimento", Target = "DATA_RECEBIMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LORSANEX_XML_COMPRAS_LP", RelationPropertyName = "LORSANEX_XML_COMPRAS_LP"});
            // Fifteen maps in all, one per mapped property; TemporaryId and the StateRule
            // properties get none.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "DataAutorizacaoNf", Target = "DATA_AUTORIZACAO_NF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LORSANEX_XML_COMPRAS_LP", RelationPropertyName = "LORSANEX_XML_COMPRAS_LP"});
            // PropertiesMap.Add appends. If the base already put maps on a found entry, those stay
            // alongside these.
            return baseReturn;
        }
        
        #region IEntityAudit

        /// <summary>
        /// Event performed after a new instance of an entity's AdoEntity has been created.
        /// </summary>
        public void OnAfterAdd()
        {
            // Seeds the key from the first four bytes of a new Guid, so the value is random rather
            // than sequential. Masking off the sign bit keeps it in the range 0 to int.MaxValue.
            // Nothing here checks the value against keys already stored.
            Id = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// Empty body: a delete passes through this hook without any per-entity step from this
        /// class.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion

        #region IBusinessState
        /// <summary>
        /// Excluded from both XML and data-contract serialization, so it never travels with the
        /// entity.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Always returns null; no business context is attached to this entity here.
                return null;
            }
        }
        #endregion

        #region rules properties
        /// <summary>
        /// Enable the visual states on client applications.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule ChaveNfeStateRule
		{
			// Returns null until a rule is assigned.
			get
			{
				return _ChaveNfeStateRule;
			}
			set
			{
				// The rule is stored only when it differs from the current one, so reassigning the
				// same rule raises nothing.
				if (_ChaveNfeStateRule != value)
				{
					_ChaveNfeStateRule = value;
					// Uses RaisePropertyChanged rather than the data-member notices, and no
					// validation runs, so setting a rule is not treated as an edit to the row.
					this.RaisePropertyChanged("ChaveNfeStateRule");
				}
			}
		}

        /// <summary>
        /// Enable the visual states on client applications.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule CnpjFornecedorStateRule
		{
			get
			{
				// Same pattern as ChaveNfeStateRule: a read of a field that is null by default.
				return _CnpjFornecedorStateRule;
			}
			set
			{
				if (_CnpjFornecedorStateRule != value)
				{
					// No validation step; the rule is stored directly.
					_CnpjFornecedorStateRule = value;
					// Plain property-changed notice carrying this property's own name.
					this.RaisePropertyChanged("CnpjFornecedorStateRule");
				}
			}
		}

        /// <summary>
        /// Enable the visual states on client applications.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule CnpjLojaStateRule
		{
			get
			{
				// Returns the rule last set for CnpjLoja, or null.
				return _CnpjLojaStateRule;
			}
			set
			{
				if (_CnpjLojaStateRule != value)
				{
					_CnpjLojaStateRule = value;
					// Notice raised only after the field is updated.
					this.RaisePropertyChanged("CnpjLojaStateRule");
				}
			}
		}

        /// <summary>
        /// Enable the visual states on client applications.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule CodigoFilialStateRule
		{
			get
			{
				// Null until set; CodigoFilial's required flag has no effect on this rule.
				return _CodigoFilialStateRule;
			}
			set
			{
				if (_CodigoFilialStateRule != value)
				{
					// Stored directly, without any check on the rule itself.
					_CodigoFilialStateRule = value;
					this.RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}

        /// <summary>
        /// Enable the visual states on client applications.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule DataAutorizacaoNfStateRule
		{
			get
			{
				// Holds the rule for the authorization date field.
				return _DataAutorizacaoNfStateRule;
			}
			set
			{
				if (_DataAutorizacaoNfStateRule != value)
				{
					_DataAutorizacaoNfStateRule = value;
					// Raised with the property name as a literal string, so renaming the property
					// means updating this string too.
					this.RaisePropertyChanged("DataAutorizacaoNfStateRule");
				}
			}
		}

        /// <summary>
        /// Enable the visual states on client applications.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule DataProcessadoStateRule
		{
			get
			{
				// Returns the rule for DataProcessado, or null.
				return _DataProcessadoStateRule;
			}
			set
			{
				if (_DataProcessadoStateRule != value)
				{
					// Stored without validation, as with the other rule setters.
					_DataProcessadoStateRule = value;
					this.RaisePropertyChanged("DataProcessadoStateRule");
				}
			}
		}

        /// <summary>
        /// Enable the visual states on client applications.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule DataRecebimentoStateRule
		{
			get
			{
				// Rule for the required receipt date; null by default.
				return _DataRecebimentoStateRule;
			}
			set
			{
				if (_DataRecebimentoStateRule != value)
				{
					_DataRecebimentoStateRule = value;
					// Property-changed notice after the store.
					this.RaisePropertyChanged("DataRecebimentoStateRule");
				}
			}
		}

        /// <summary>
        /// Enable the visual states on client applications.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule FileNameStateRule
		{
			get
			{
				// Returns the rule for FileName, or null.
				return _FileNameStateRule;
			}
			set
			{
				if (_FileNameStateRule != value)
				{
					_FileNameStateRule = value;
					// The notice name matches the property name exactly.
					this.RaisePropertyChanged("FileNameStateRule");
				}
			}
		}

        /// <summary>
        /// Enable the visual states on client applications.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule GsmdadosStateRule
		{
			get
			{
				// Rule for Gsmdados; null until assigned.
				return _GsmdadosStateRule;
			}
			set
			{
				if (_GsmdadosStateRule != value)
				{
					// Direct store; the data-member notices are not involved.
					_GsmdadosStateRule = value;
					this.RaisePropertyChanged("GsmdadosStateRule");
				}
			}
		}

        /// <summary>
        /// Enable the visual states on client applications.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule IdStateRule
		{
			get
			{
				// Rule for the key field, independent of the key's value.
				return _IdStateRule;
			}
			set
			{
				if (_IdStateRule != value)
				{
					_IdStateRule = value;
					// Raised only when a different rule was stored.
					this.RaisePropertyChanged("IdStateRule");
				}
			}
		}

        /// <summary>
        /// Enable the visual states on client applications.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule NumeronfStateRule
		{
			get
			{
				// Returns the rule for Numeronf, or null.
				return _NumeronfStateRule;
			}
			set
			{
				if (_NumeronfStateRule != value)
				{
					_NumeronfStateRule = value;
					// Plain notice with the property's name.
					this.RaisePropertyChanged("NumeronfStateRule");
				}
			}
		}

        /// <summary>
        /// Enable the visual states on client applications.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule ProcessadoStateRule
		{
			get
			{
				// Rule for the single-character status field; null by default.
				return _ProcessadoStateRule;
			}
			set
			{
				if (_ProcessadoStateRule != value)
				{
					// Stored as given, with no check on the rule object.
					_ProcessadoStateRule = value;
					this.RaisePropertyChanged("ProcessadoStateRule");
				}
			}
		}

        /// <summary>
        /// Enable the visual states on client applications.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule ProtocolocoNfStateRule
		{
			get
			{
				// Returns the rule for ProtocolocoNf, or null.
				return _ProtocolocoNfStateRule;
			}
			set
			{
				if (_ProtocolocoNfStateRule != value)
				{
					_ProtocolocoNfStateRule = value;
					// Notice raised after the store.
					this.RaisePropertyChanged("ProtocolocoNfStateRule");
				}
			}
		}

        /// <summary>
        /// Enable the visual states on client applications.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule SerienfStateRule
		{
			get
			{
				// Rule for Serienf; null until set.
				return _SerienfStateRule;
			}
			set
			{
				if (_SerienfStateRule != value)
				{
					_SerienfStateRule = value;
					// The name string must match the property name for listeners bound by name.
					this.RaisePropertyChanged("SerienfStateRule");
				}
			}
		}

        /// <summary>
        /// Enable the visual states on client applications.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule XmlFileStateRule
		{
			get
			{
				// Rule for the XML document field; null until set.
				return _XmlFileStateRule;
			}
			set
			{
				if (_XmlFileStateRule != value)
				{
					_XmlFileStateRule = value;
					// Property-changed notice raised after the rule is stored, as in every rule
					// setter in this class.
					this.RaisePropertyChanged("XmlFileStateRule");
				}
			}
		}

		#endregion
	}//end LorsanexXmlComprasLp
}//end Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp
