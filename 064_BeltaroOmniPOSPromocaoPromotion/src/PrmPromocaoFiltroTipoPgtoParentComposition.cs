/*
 * Holds one PRM_PROMOCAO_FILTRO_TIPO_PGTO row as a serializable data-contract entity. It also
 * carries properties whose publication keys point into the parent PRM_PROMOCAO entity, and twelve
 * more whose keys are plain literals instead of column paths. All 39 properties store into their
 * own private fields through one setter sequence: skip when the value is equal, call
 * ValidateProperty, raise the changing hook, assign, then raise the changed hook.
 * CreateMetaDataMaps extends the base class's metadata list so that the nine properties keyed
 * under PRM_PROMOCAO_FILTRO_TIPO_PGTO are paired with columns of that entity set. One of those
 * nine is flagged as the key and three as foreign keys.
 */
namespace Beltaro.OmniPOS.Promocao.Promotion
{

    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;


    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];Compo" +
        "sitionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView" +
        "[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];Tempo" +
        "raryKeyName[IdPromocaoTipoPgto];ReadOnly[false];Entities[PRM_PROMOCAO_FILTRO_TI" +
        "PO_PGTO:IdPromocaoTipoPgto];SubQueryInfo[Select 1 From #ParentAlias#.PRM_PROMOC" +
        "AO_FILTRO_TIPO_PGTO_LISTA as #Alias#];EdmEntityName[PRM_PROMOCAO_FILTRO_TIPO_PG" +
        "TO];EntityRelations[PRM_PROMOCAO(PRM_PROMOCAO)#PRM_PROMOCAO_GRUPO(PRM_PROMOCAO_G" +
        "RUPO)#LJV_ADM_CARTAO(LJV_ADM_CARTAO)#LJV_TIPO_PGTO(LJV_TIPO_PGTO)];EdmParentEnt" +
        "ityName[PRM_PROMOCAO];IsIQueryable[true]")]
    [DataContract(Name = "PrmPromocaoFiltroTipoPgto", IsReference = false)]
    public class PrmPromocaoFiltroTipoPgtoParentComposition : global::Beltaro.Data.Entity
    {

        /// <summary>
        /// Null on a new instance. The column is declared IsNull[true] and the DataMember has no
        /// IsRequired, so a serialized stream may leave it out, and the field then stays null.
        /// </summary>
        private string _BinCartao;

        /// <summary>
        /// Null until set, and when set it must fit a short, from -32768 to 32767.
        /// CreateMetaDataMaps registers this property as the foreign key into the LJV_ADM_CARTAO
        /// set.
        /// </summary>
        private Nullable<short> _IdAdmCartao;

        /// <summary>
        /// Defaults to 0 and can never be null. Its DataMember has IsRequired set, so the data
        /// contract serializer expects the member to be present in the stream. CreateMetaDataMaps
        /// marks it as the foreign key to PRM_PROMOCAO.
        /// </summary>
        private int _IdPromocao;

        /// <summary>
        /// Backs the entity key. Its property alone carries KeyAttribute, IsAutomaticSequency[true]
        /// and the IsKey flag in CreateMetaDataMaps, and it is the name used in the class
        /// attribute's Entities and TemporaryKeyName entries. It is 0 until assigned.
        /// </summary>
        private int _IdPromocaoTipoPgto;

        /// <summary>
        /// A byte, so only 0 to 255 fit. CreateMetaDataMaps maps it as the foreign key to
        /// LJV_TIPO_PGTO.
        /// </summary>
        private byte _LxIdTipoPgto;

        /// <summary>
        /// Nullable short. No code in this class compares it with ParcelasMinima, so any pair of
        /// values, including a maximum below the minimum, is stored as given.
        /// </summary>
        private Nullable<short> _ParcelasMaxima;

        /// <summary>
        /// Independent of _ParcelasMaxima. A null on either side is kept as null; it is not
        /// replaced by any bound.
        /// </summary>
        private Nullable<short> _ParcelasMinima;

        /// <summary>
        /// Nullable decimal. The attribute declares precision 13 with 10 decimals, but the field
        /// keeps whatever scale the caller passes, within decimal's own limits.
        /// </summary>
        private Nullable<decimal> _PorcentagemMaxima;

        /// <summary>
        /// Same shape as _PorcentagemMaxima, and likewise never compared with it anywhere in this
        /// class.
        /// </summary>
        private Nullable<decimal> _PorcentagemMinima;

        /// <summary>
        /// Starts at DateTime.MinValue because DateTime is a value type. Like every field from here
        /// through _Url, its publication key points under PRM_PROMOCAO rather than at this entity's
        /// own table.
        /// </summary>
        private System.DateTime _DataAtivar;

        /// <summary>
        /// Also starts at DateTime.MinValue. CreateMetaDataMaps adds no entry for it, so that
        /// method does not tie it to any column.
        /// </summary>
        private System.DateTime _DataCadastramento;

        private System.DateTime _DataDesativar;

        /// <summary>
        /// Required in the data contract but typed string, so the field is null on a new instance
        /// until something assigns it.
        /// </summary>
        private string _DescPromocao;

        /// <summary>
        /// The only field in the parent-promotion group whose FunctionalPoint text says
        /// IsEditable[false]. Nothing in this class reads or enforces that flag.
        /// </summary>
        private string _DescPromocaoGrupo;

        /// <summary>
        /// Nullable int. Its attribute lists it as a NumericTextBox, while IdPromocaoGrupo below is
        /// a LookUpTextBox, yet both are stored the same way here.
        /// </summary>
        private Nullable<int> _IdBandeiraRede;

        private Nullable<int> _IdPromocaoGrupo;

        /// <summary>
        /// The four Indica fields starting here default to false, so a new instance reads false for
        /// each until assigned.
        /// </summary>
        private bool _IndicaCompulsoria;

        private bool _IndicaExclusiva;

        private bool _IndicaInativo;

        private bool _IndicaPromocaoPorCliente;

        /// <summary>
        /// The five Lx fields from here through _LxStatus are bytes that default to 0 and hold 0 to
        /// 255.
        /// </summary>
        private byte _LxFiltroTipoLoja;

        private byte _LxFiltroTipoOperacao;

        private byte _LxFiltroTipoPgto;

        private byte _LxPrioridadePromocao;

        private byte _LxStatus;

        /// <summary>
        /// Nullable int. Null and 0 are distinct values here, and the setter treats a switch
        /// between them as a real change.
        /// </summary>
        private Nullable<int> _QtdeLimiteAtendimento;

        private string _Url;

        /// <summary>
        /// The twelve fields from here to the end of the list have publication keys that are the
        /// literal 0, an escaped pair of quotes, or false, rather than column paths.
        /// CreateMetaDataMaps maps none of them.
        /// </summary>
        private decimal _PorcentagemDesconto;

        /// <summary>
        /// Plain decimal, so it cannot be null and starts at 0.
        /// </summary>
        private decimal _ValorDesconto;

        private decimal _ValorDescontoEfetivo;

        private decimal _ValorPontuacaoComissao;

        /// <summary>
        /// Independent of _ValorPontuacaoComissao. No code here multiplies these two or otherwise
        /// derives one from the other.
        /// </summary>
        private decimal _FatorPontuacaoComissao;

        /// <summary>
        /// Marked IsRequired in the data contract, yet null until assigned, like the other strings
        /// in this group.
        /// </summary>
        private string _TextoComprovante;

        private decimal _ValorMinimo;

        private string _Mensagem;

        private string _TextoComprovanteEfetivo;

        /// <summary>
        /// Defaults to false, which is also the literal used as its publication key.
        /// </summary>
        private bool _IndicaCupomValido;

        private decimal _FatorPontuacaoEfetivo;

        private decimal _ValorPontuacaoEfetivo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "BinCartao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Bin Cartao", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunc" +
            "tion[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi" +
            "lter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.BIN_CARTAO];IsMeasure[f" +
            "alse]")]
        [BeltaroPublicationField(EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.BIN_CARTAO", IsSuggestion = false, LookUpInfo = "")]
        public string BinCartao
        {
            // Returns the backing field directly. No validation or hook runs on a get, and the
            // same holds for every getter in this class.
            get
            {
                return this._BinCartao;
            }
            // The DataMember attributes sit on the properties, so the data contract serializer
            // writes through setters like this one when deserializing. The checks and hooks
            // therefore also run for each incoming value that differs from the field's current
            // content.
            set
            {
                // String != compares content ordinally. Assigning ABC over ABC does nothing, abc
                // over ABC goes through, and any string over null goes through because null and a
                // string never compare equal.
                if ((this._BinCartao != value))
                {
                    // Runs before anything is stored. If ValidateProperty throws, the lines below
                    // are skipped, the field keeps its old value and neither hook fires.
                    this.ValidateProperty("BinCartao", value);
                    // Runs while _BinCartao still holds the old value, so anything this call
                    // reaches still sees the property as it was before the assignment.
                    this.RaiseDataMemberChanging("BinCartao");
                    this._BinCartao = value;
                    // Runs only after the store, so code reached from here reads the new value.
                    // Swapping this line with the assignment above would expose the old value to
                    // that code.
                    this.RaiseDataMemberChanged("BinCartao");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "IdAdmCartao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Adm Cartao", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunc" +
            "tion[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exclud" +
            "edAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.LJV_ADM_CARTAO.ID" +
            "_ADM_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.LJV_ADM_CARTAO.ID_ADM_CARTAO", IsSuggestion = false, LookUpInfo = "")]
        public Nullable<short> IdAdmCartao
        {
            get
            {
                return this._IdAdmCartao;
            }
            set
            {
                // Lifted comparison on Nullable<short>. Null over null and 7 over 7 are skipped,
                // while null over 7 or 7 over null both count as changes and reach
                // ValidateProperty.
                if ((this._IdAdmCartao != value))
                {
                    // The string literal is the only link between these calls and the property.
                    // Renaming the property without changing the literal would leave these calls
                    // naming the old name.
                    this.ValidateProperty("IdAdmCartao", value);
                    this.RaiseDataMemberChanging("IdAdmCartao");
                    this._IdAdmCartao = value;
                    this.RaiseDataMemberChanged("IdAdmCartao");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdPromocao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Promocao", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFu" +
            "nction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Excl" +
            "udedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.PRM_PROMOCAO.ID" +
            "_PROMOCAO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.PRM_PROMOCAO.ID_PROMOCAO", IsSuggestion = false, LookUpInfo = "")]
        public int IdPromocao
        {
            get
            {
                return this._IdPromocao;
            }
            set
            {
                // Plain int comparison. On a new instance the field is 0, so assigning 0 raises
                // nothing, while assigning 42 passes through validation and both hooks.
                if ((this._IdPromocao != value))
                {
                    this.ValidateProperty("IdPromocao", value);
                    this.RaiseDataMemberChanging("IdPromocao");
                    // Only the id changes. Parent-side values such as DescPromocao live in their
                    // own fields and are not touched when this id changes.
                    this._IdPromocao = value;
                    this.RaiseDataMemberChanged("IdPromocao");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdPromocaoTipoPgto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Promocao Tipo Pgto", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true" +
            "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFu" +
            "nction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exc" +
            "ludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.ID_PROMOCAO_TIP" +
            "O_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.ID_PROMOCAO_TIPO_PGTO", IsSuggestion = false, LookUpInfo = "")]
        public int IdPromocaoTipoPgto
        {
            get
            {
                return this._IdPromocaoTipoPgto;
            }
            set
            {
                // The key gets no special handling. Changing it from 10 to 11 follows the same
                // validate, hook, store and hook sequence as any other column, and assigning 10
                // again over 10 is skipped.
                if ((this._IdPromocaoTipoPgto != value))
                {
                    this.ValidateProperty("IdPromocaoTipoPgto", value);
                    this.RaiseDataMemberChanging("IdPromocaoTipoPgto");
                    this._IdPromocaoTipoPgto = value;
                    this.RaiseDataMemberChanged("IdPromocaoTipoPgto");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxIdTipoPgto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Id Tipo Pgto", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFu" +
            "nction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Excl" +
            "udedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.LJV_TIPO_PGTO.L" +
            "X_ID_TIPO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO", IsSuggestion = false, LookUpInfo = "")]
        public byte LxIdTipoPgto
        {
            get
            {
                return this._LxIdTipoPgto;
            }
            set
            {
                // Compared as bytes, after whatever cast the caller made. In the default unchecked
                // context, (byte)300 arrives here as 44, so it is compared and stored as 44.
                if ((this._LxIdTipoPgto != value))
                {
                    this.ValidateProperty("LxIdTipoPgto", value);
                    this.RaiseDataMemberChanging("LxIdTipoPgto");
                    this._LxIdTipoPgto = value;
                    this.RaiseDataMemberChanged("LxIdTipoPgto");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "ParcelasMaxima", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Parcelas Maxima", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunc" +
            "tion[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.PARCELAS_MAXIMA]" +
            ";IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.PARCELAS_MAXIMA", IsSuggestion = false, LookUpInfo = "")]
        public Nullable<short> ParcelasMaxima
        {
            get
            {
                return this._ParcelasMaxima;
            }
            set
            {
                // Null-aware comparison. 12 to null and null to 12 both go through, and 12 to 12
                // is skipped.
                if ((this._ParcelasMaxima != value))
                {
                    this.ValidateProperty("ParcelasMaxima", value);
                    this.RaiseDataMemberChanging("ParcelasMaxima");
                    this._ParcelasMaxima = value;
                    this.RaiseDataMemberChanged("ParcelasMaxima");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "ParcelasMinima", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Parcelas Minima", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunc" +
            "tion[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.PARCELAS_MINIMA]" +
            ";IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.PARCELAS_MINIMA", IsSuggestion = false, LookUpInfo = "")]
        public Nullable<short> ParcelasMinima
        {
            get
            {
                return this._ParcelasMinima;
            }
            set
            {
                if ((this._ParcelasMinima != value))
                {
                    // Only this property's name and new value are passed here. ParcelasMaxima is
                    // not part of the call.
                    this.ValidateProperty("ParcelasMinima", value);
                    this.RaiseDataMemberChanging("ParcelasMinima");
                    this._ParcelasMinima = value;
                    this.RaiseDataMemberChanged("ParcelasMinima");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "PorcentagemMaxima", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Porcentagem Maxima", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fa" +
            "lse];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];D" +
            "ataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregat" +
            "ionFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[" +
            "];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.PORCENTAG" +
            "EM_MAXIMA];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.PORCENTAGEM_MAXIMA", IsSuggestion = false, LookUpInfo = "")]
        public Nullable<decimal> PorcentagemMaxima
        {
            get
            {
                return this._PorcentagemMaxima;
            }
            set
            {
                // Decimal equality ignores scale. With 10.5 stored, assigning 10.50 compares equal
                // and is skipped, so the field keeps 10.5 with its original scale. Null over 0 is
                // still a change, because null and 0 are different nullable values.
                if ((this._PorcentagemMaxima != value))
                {
                    this.ValidateProperty("PorcentagemMaxima", value);
                    this.RaiseDataMemberChanging("PorcentagemMaxima");
                    // Stores the caller's value with its own scale. For example, 10.5000 is kept
                    // as 10.5000 when the previous value was null or numerically different.
                    this._PorcentagemMaxima = value;
                    this.RaiseDataMemberChanged("PorcentagemMaxima");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "PorcentagemMinima", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Porcentagem Minima", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fa" +
            "lse];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];D" +
            "ataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregat" +
            "ionFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[" +
            "];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.PORCENTAG" +
            "EM_MINIMA];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.PORCENTAGEM_MINIMA", IsSuggestion = false, LookUpInfo = "")]
        public Nullable<decimal> PorcentagemMinima
        {
            get
            {
                return this._PorcentagemMinima;
            }
            set
            {
                // Same null-aware decimal comparison. Assigning 0.0000000001 over 0 goes through,
                // since decimal holds that tenth decimal place exactly.
                if ((this._PorcentagemMinima != value))
                {
                    this.ValidateProperty("PorcentagemMinima", value);
                    this.RaiseDataMemberChanging("PorcentagemMinima");
                    this._PorcentagemMinima = value;
                    this.RaiseDataMemberChanged("PorcentagemMinima");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DataAtivar", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Ativar", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationF" +
            "unction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];E" +
            "xcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.PRM_PROMOCAO.D" +
            "ATA_ATIVAR];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "PRM_PROMOCAO.DATA_ATIVAR", IsSuggestion = false, LookUpInfo = "")]
        public System.DateTime DataAtivar
        {
            get
            {
                return this._DataAtivar;
            }
            set
            {
                // DateTime != compares ticks only and ignores Kind. A UTC value with the same
                // ticks as a stored Local value counts as equal and is skipped, so the stored Kind
                // stays Local.
                if ((this._DataAtivar != value))
                {
                    this.ValidateProperty("DataAtivar", value);
                    this.RaiseDataMemberChanging("DataAtivar");
                    // Stores the full DateTime, including time of day and Kind, not only the date
                    // part.
                    this._DataAtivar = value;
                    this.RaiseDataMemberChanged("DataAtivar");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DataCadastramento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Cadastramento", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationF" +
            "unction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];E" +
            "xcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.PRM_PROMOCAO.D" +
            "ATA_CADASTRAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "PRM_PROMOCAO.DATA_CADASTRAMENTO", IsSuggestion = false, LookUpInfo = "")]
        public System.DateTime DataCadastramento
        {
            get
            {
                return this._DataCadastramento;
            }
            set
            {
                // Any tick difference counts. A value one millisecond later than the stored one
                // goes through, even though the attribute's format string d shows only the date.
                if ((this._DataCadastramento != value))
                {
                    this.ValidateProperty("DataCadastramento", value);
                    this.RaiseDataMemberChanging("DataCadastramento");
                    this._DataCadastramento = value;
                    this.RaiseDataMemberChanged("DataCadastramento");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DataDesativar", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Desativar", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationF" +
            "unction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];E" +
            "xcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.PRM_PROMOCAO.D" +
            "ATA_DESATIVAR];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "PRM_PROMOCAO.DATA_DESATIVAR", IsSuggestion = false, LookUpInfo = "")]
        public System.DateTime DataDesativar
        {
            get
            {
                return this._DataDesativar;
            }
            set
            {
                // No comparison with DataAtivar happens here, so a DataDesativar earlier than
                // DataAtivar is stored as given.
                if ((this._DataDesativar != value))
                {
                    this.ValidateProperty("DataDesativar", value);
                    this.RaiseDataMemberChanging("DataDesativar");
                    this._DataDesativar = value;
                    this.RaiseDataMemberChanged("DataDesativar");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescPromocao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desc Promocao", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFu" +
            "nction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.PRM_PROMOCAO.DESC_PROMO" +
            "CAO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "PRM_PROMOCAO.DESC_PROMOCAO", IsSuggestion = false, LookUpInfo = "")]
        public string DescPromocao
        {
            get
            {
                return this._DescPromocao;
            }
            set
            {
                // Replacing null with text, or text with null, counts as a change. Being required
                // in the data contract does not stop null from being assigned through this setter.
                if ((this._DescPromocao != value))
                {
                    this.ValidateProperty("DescPromocao", value);
                    this.RaiseDataMemberChanging("DescPromocao");
                    this._DescPromocao = value;
                    this.RaiseDataMemberChanged("DescPromocao");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "DescPromocaoGrupo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desc Promocao Grupo", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFu" +
            "nction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.PRM_PROMOCAO.PRM_PROMOC" +
            "AO_GRUPO.DESC_PROMOCAO_GRUPO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "PRM_PROMOCAO.PRM_PROMOCAO_GRUPO.DESC_PROMOCAO_GRUPO", IsSuggestion = false, LookUpInfo = "")]
        public string DescPromocaoGrupo
        {
            get
            {
                return this._DescPromocaoGrupo;
            }
            set
            {
                // Nothing in this setter reads the IsEditable[false] entry of the attribute text,
                // and the EditableAttribute on the property says true. Any differing value
                // proceeds to ValidateProperty like on the other properties.
                if ((this._DescPromocaoGrupo != value))
                {
                    this.ValidateProperty("DescPromocaoGrupo", value);
                    this.RaiseDataMemberChanging("DescPromocaoGrupo");
                    this._DescPromocaoGrupo = value;
                    this.RaiseDataMemberChanged("DescPromocaoGrupo");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "IdBandeiraRede", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Bandeira Rede", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFu" +
            "nction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exc" +
            "ludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.PRM_PROMOCAO.ID_" +
            "BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "PRM_PROMOCAO.ID_BANDEIRA_REDE", IsSuggestion = false, LookUpInfo = "")]
        public Nullable<int> IdBandeiraRede
        {
            get
            {
                return this._IdBandeiraRede;
            }
            set
            {
                // Lifted int comparison. Plain int values can be assigned without a cast, and 5
                // over 5 is skipped.
                if ((this._IdBandeiraRede != value))
                {
                    this.ValidateProperty("IdBandeiraRede", value);
                    this.RaiseDataMemberChanging("IdBandeiraRede");
                    this._IdBandeiraRede = value;
                    this.RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "IdPromocaoGrupo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Promocao Grupo", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFu" +
            "nction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Excl" +
            "udedAsFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.PRM_PROMOCAO.PRM_" +
            "PROMOCAO_GRUPO.ID_PROMOCAO_GRUPO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "PRM_PROMOCAO.PRM_PROMOCAO_GRUPO.ID_PROMOCAO_GRUPO", IsSuggestion = false, LookUpInfo = "")]
        public Nullable<int> IdPromocaoGrupo
        {
            get
            {
                return this._IdPromocaoGrupo;
            }
            set
            {
                // Stored independently of DescPromocaoGrupo. Changing the group id here leaves the
                // description field exactly as it was.
                if ((this._IdPromocaoGrupo != value))
                {
                    this.ValidateProperty("IdPromocaoGrupo", value);
                    this.RaiseDataMemberChanging("IdPromocaoGrupo");
                    this._IdPromocaoGrupo = value;
                    this.RaiseDataMemberChanged("IdPromocaoGrupo");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaCompulsoria", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indica Compulsoria", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFu" +
            "nction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedA" +
            "sFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.PRM_PROMOCAO.INDICA_CO" +
            "MPULSORIA];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "PRM_PROMOCAO.INDICA_COMPULSORIA", IsSuggestion = false, LookUpInfo = "")]
        public bool IndicaCompulsoria
        {
            get
            {
                return this._IndicaCompulsoria;
            }
            set
            {
                // On a new instance the field is false, so assigning false skips the hooks. Only
                // assigning true, or later toggling back, reaches them.
                if ((this._IndicaCompulsoria != value))
                {
                    this.ValidateProperty("IndicaCompulsoria", value);
                    this.RaiseDataMemberChanging("IndicaCompulsoria");
                    this._IndicaCompulsoria = value;
                    this.RaiseDataMemberChanged("IndicaCompulsoria");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaExclusiva", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indica Exclusiva", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFu" +
            "nction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedA" +
            "sFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.PRM_PROMOCAO.INDICA_EX" +
            "CLUSIVA];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "PRM_PROMOCAO.INDICA_EXCLUSIVA", IsSuggestion = false, LookUpInfo = "")]
        public bool IndicaExclusiva
        {
            get
            {
                return this._IndicaExclusiva;
            }
            set
            {
                // Setting this flag has no effect on IndicaCompulsoria or any other flag. Each
                // bool is compared and stored on its own.
                if ((this._IndicaExclusiva != value))
                {
                    this.ValidateProperty("IndicaExclusiva", value);
                    this.RaiseDataMemberChanging("IndicaExclusiva");
                    this._IndicaExclusiva = value;
                    this.RaiseDataMemberChanged("IndicaExclusiva");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaInativo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indica Inativo", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFu" +
            "nction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedA" +
            "sFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.PRM_PROMOCAO.INDICA_IN" +
            "ATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "PRM_PROMOCAO.INDICA_INATIVO", IsSuggestion = false, LookUpInfo = "")]
        public bool IndicaInativo
        {
            get
            {
                return this._IndicaInativo;
            }
            set
            {
                if ((this._IndicaInativo != value))
                {
                    this.ValidateProperty("IndicaInativo", value);
                    this.RaiseDataMemberChanging("IndicaInativo");
                    this._IndicaInativo = value;
                    this.RaiseDataMemberChanged("IndicaInativo");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaPromocaoPorCliente", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indica Promocao Por Cliente", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFu" +
            "nction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedA" +
            "sFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.PRM_PROMOCAO.INDICA_PR" +
            "OMOCAO_POR_CLIENTE];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "PRM_PROMOCAO.INDICA_PROMOCAO_POR_CLIENTE", IsSuggestion = false, LookUpInfo = "")]
        public bool IndicaPromocaoPorCliente
        {
            get
            {
                return this._IndicaPromocaoPorCliente;
            }
            set
            {
                if ((this._IndicaPromocaoPorCliente != value))
                {
                    this.ValidateProperty("IndicaPromocaoPorCliente", value);
                    this.RaiseDataMemberChanging("IndicaPromocaoPorCliente");
                    this._IndicaPromocaoPorCliente = value;
                    this.RaiseDataMemberChanged("IndicaPromocaoPorCliente");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxFiltroTipoLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Filtro Tipo Loja", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFu" +
            "nction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exc" +
            "ludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.PRM_PROMOCAO.LX_" +
            "FILTRO_TIPO_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "PRM_PROMOCAO.LX_FILTRO_TIPO_LOJA", IsSuggestion = false, LookUpInfo = "")]
        public byte LxFiltroTipoLoja
        {
            get
            {
                return this._LxFiltroTipoLoja;
            }
            set
            {
                // Byte comparison against the field's default of 0, so assigning 0 to a new
                // instance raises nothing.
                if ((this._LxFiltroTipoLoja != value))
                {
                    this.ValidateProperty("LxFiltroTipoLoja", value);
                    this.RaiseDataMemberChanging("LxFiltroTipoLoja");
                    this._LxFiltroTipoLoja = value;
                    this.RaiseDataMemberChanged("LxFiltroTipoLoja");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxFiltroTipoOperacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Filtro Tipo Operacao", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFu" +
            "nction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exc" +
            "ludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.PRM_PROMOCAO.LX_" +
            "FILTRO_TIPO_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "PRM_PROMOCAO.LX_FILTRO_TIPO_OPERACAO", IsSuggestion = false, LookUpInfo = "")]
        public byte LxFiltroTipoOperacao
        {
            get
            {
                return this._LxFiltroTipoOperacao;
            }
            set
            {
                if ((this._LxFiltroTipoOperacao != value))
                {
                    this.ValidateProperty("LxFiltroTipoOperacao", value);
                    this.RaiseDataMemberChanging("LxFiltroTipoOperacao");
                    this._LxFiltroTipoOperacao = value;
                    this.RaiseDataMemberChanged("LxFiltroTipoOperacao");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxFiltroTipoPgto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Filtro Tipo Pgto", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFu" +
            "nction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exc" +
            "ludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.PRM_PROMOCAO.LX_F" +
            "ILTRO_TIPO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "PRM_PROMOCAO.LX_FILTRO_TIPO_PGTO", IsSuggestion = false, LookUpInfo = "")]
        public byte LxFiltroTipoPgto
        {
            get
            {
                return this._LxFiltroTipoPgto;
            }
            set
            {
                // Separate from LxIdTipoPgto. This byte is keyed under PRM_PROMOCAO in its
                // attribute while the other is keyed under this entity's own table, and neither
                // setter touches the other field.
                if ((this._LxFiltroTipoPgto != value))
                {
                    this.ValidateProperty("LxFiltroTipoPgto", value);
                    this.RaiseDataMemberChanging("LxFiltroTipoPgto");
                    this._LxFiltroTipoPgto = value;
                    this.RaiseDataMemberChanged("LxFiltroTipoPgto");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxPrioridadePromocao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Prioridade Promocao", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFu" +
            "nction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exc" +
            "ludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.PRM_PROMOCAO.LX_" +
            "PRIORIDADE_PROMOCAO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "PRM_PROMOCAO.LX_PRIORIDADE_PROMOCAO", IsSuggestion = false, LookUpInfo = "")]
        public byte LxPrioridadePromocao
        {
            get
            {
                return this._LxPrioridadePromocao;
            }
            set
            {
                if ((this._LxPrioridadePromocao != value))
                {
                    this.ValidateProperty("LxPrioridadePromocao", value);
                    this.RaiseDataMemberChanging("LxPrioridadePromocao");
                    this._LxPrioridadePromocao = value;
                    this.RaiseDataMemberChanged("LxPrioridadePromocao");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxStatus", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Status", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFu" +
            "nction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exc" +
            "ludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.PRM_PROMOCAO.LX_S" +
            "TATUS];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "PRM_PROMOCAO.LX_STATUS", IsSuggestion = false, LookUpInfo = "")]
        public byte LxStatus
        {
            get
            {
                return this._LxStatus;
            }
            set
            {
                if ((this._LxStatus != value))
                {
                    this.ValidateProperty("LxStatus", value);
                    this.RaiseDataMemberChanging("LxStatus");
                    this._LxStatus = value;
                    this.RaiseDataMemberChanged("LxStatus");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "QtdeLimiteAtendimento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde Limite Atendimento", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFu" +
            "nction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exc" +
            "ludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.PRM_PROMOCAO.QTD" +
            "E_LIMITE_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "PRM_PROMOCAO.QTDE_LIMITE_ATENDIMENTO", IsSuggestion = false, LookUpInfo = "")]
        public Nullable<int> QtdeLimiteAtendimento
        {
            get
            {
                return this._QtdeLimiteAtendimento;
            }
            set
            {
                // Lifted comparison again. A limit of 0 over null goes through, so code reached
                // from the hooks sees 0 rather than null.
                if ((this._QtdeLimiteAtendimento != value))
                {
                    this.ValidateProperty("QtdeLimiteAtendimento", value);
                    this.RaiseDataMemberChanging("QtdeLimiteAtendimento");
                    this._QtdeLimiteAtendimento = value;
                    this.RaiseDataMemberChanged("QtdeLimiteAtendimento");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "Url", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Url", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.PRM_PROMOCAO.URL];IsMeas" +
            "ure[false]")]
        [BeltaroPublicationField(EdmKey = "PRM_PROMOCAO.URL", IsSuggestion = false, LookUpInfo = "")]
        public string Url
        {
            get
            {
                return this._Url;
            }
            set
            {
                // Ordinal comparison, so two URLs that differ only in letter case are treated as
                // different values and both trigger the hooks.
                if ((this._Url != value))
                {
                    this.ValidateProperty("Url", value);
                    this.RaiseDataMemberChanging("Url");
                    this._Url = value;
                    this.RaiseDataMemberChanged("Url");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "PorcentagemDesconto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "0", IsSuggestion = false, LookUpInfo = "")]
        public decimal PorcentagemDesconto
        {
            // Returns the stored decimal with the scale it was stored with; for example, 15.00
            // reads back as 15.00.
            get
            {
                return this._PorcentagemDesconto;
            }
            set
            {
                // Decimal comparison ignores trailing zeros, so 15 assigned over 15.00 is skipped.
                if ((this._PorcentagemDesconto != value))
                {
                    this.ValidateProperty("PorcentagemDesconto", value);
                    this.RaiseDataMemberChanging("PorcentagemDesconto");
                    this._PorcentagemDesconto = value;
                    this.RaiseDataMemberChanged("PorcentagemDesconto");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ValorDesconto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFu" +
            "nction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "0", IsSuggestion = false, LookUpInfo = "")]
        public decimal ValorDesconto
        {
            get
            {
                return this._ValorDesconto;
            }
            set
            {
                // Negative amounts pass this comparison like any other. The only check this setter
                // makes itself is whether the value differs.
                if ((this._ValorDesconto != value))
                {
                    this.ValidateProperty("ValorDesconto", value);
                    this.RaiseDataMemberChanging("ValorDesconto");
                    this._ValorDesconto = value;
                    this.RaiseDataMemberChanged("ValorDesconto");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ValorDescontoEfetivo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "0", IsSuggestion = false, LookUpInfo = "")]
        public decimal ValorDescontoEfetivo
        {
            get
            {
                return this._ValorDescontoEfetivo;
            }
            set
            {
                // Kept apart from ValorDesconto. Nothing in this class derives one from the other,
                // so each must be set on its own.
                if ((this._ValorDescontoEfetivo != value))
                {
                    this.ValidateProperty("ValorDescontoEfetivo", value);
                    this.RaiseDataMemberChanging("ValorDescontoEfetivo");
                    this._ValorDescontoEfetivo = value;
                    this.RaiseDataMemberChanged("ValorDescontoEfetivo");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ValorPontuacaoComissao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "0", IsSuggestion = false, LookUpInfo = "")]
        public decimal ValorPontuacaoComissao
        {
            get
            {
                return this._ValorPontuacaoComissao;
            }
            set
            {
                if ((this._ValorPontuacaoComissao != value))
                {
                    this.ValidateProperty("ValorPontuacaoComissao", value);
                    this.RaiseDataMemberChanging("ValorPontuacaoComissao");
                    this._ValorPontuacaoComissao = value;
                    this.RaiseDataMemberChanged("ValorPontuacaoComissao");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "FatorPontuacaoComissao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "0", IsSuggestion = false, LookUpInfo = "")]
        public decimal FatorPontuacaoComissao
        {
            get
            {
                return this._FatorPontuacaoComissao;
            }
            set
            {
                if ((this._FatorPontuacaoComissao != value))
                {
                    this.ValidateProperty("FatorPontuacaoComissao", value);
                    this.RaiseDataMemberChanging("FatorPontuacaoComissao");
                    this._FatorPontuacaoComissao = value;
                    this.RaiseDataMemberChanged("FatorPontuacaoComissao");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "TextoComprovante", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[true];FilterDataKey[\'\'];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "\"\"", IsSuggestion = false, LookUpInfo = "")]
        public string TextoComprovante
        {
            get
            {
                return this._TextoComprovante;
            }
            set
            {
                // Ordinal string comparison. A change in whitespace alone, such as one trailing
                // space, counts as a change.
                if ((this._TextoComprovante != value))
                {
                    this.ValidateProperty("TextoComprovante", value);
                    this.RaiseDataMemberChanging("TextoComprovante");
                    this._TextoComprovante = value;
                    this.RaiseDataMemberChanged("TextoComprovante");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ValorMinimo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "0", IsSuggestion = false, LookUpInfo = "")]
        public decimal ValorMinimo
        {
            get
            {
                return this._ValorMinimo;
            }
            set
            {
                // Stored as given. Nothing in this class compares it with ValorDesconto or any
                // other amount.
                if ((this._ValorMinimo != value))
                {
                    this.ValidateProperty("ValorMinimo", value);
                    this.RaiseDataMemberChanging("ValorMinimo");
                    this._ValorMinimo = value;
                    this.RaiseDataMemberChanged("ValorMinimo");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Mensagem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[true];FilterDataKey[\'\'];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "\"\"", IsSuggestion = false, LookUpInfo = "")]
        public string Mensagem
        {
            get
            {
                return this._Mensagem;
            }
            set
            {
                if ((this._Mensagem != value))
                {
                    this.ValidateProperty("Mensagem", value);
                    this.RaiseDataMemberChanging("Mensagem");
                    this._Mensagem = value;
                    this.RaiseDataMemberChanged("Mensagem");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "TextoComprovanteEfetivo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[true];FilterDataKey[\'\'];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "\"\"", IsSuggestion = false, LookUpInfo = "")]
        public string TextoComprovanteEfetivo
        {
            get
            {
                return this._TextoComprovanteEfetivo;
            }
            set
            {
                // Independent of TextoComprovante. Setting one leaves the other field untouched.
                if ((this._TextoComprovanteEfetivo != value))
                {
                    this.ValidateProperty("TextoComprovanteEfetivo", value);
                    this.RaiseDataMemberChanging("TextoComprovanteEfetivo");
                    this._TextoComprovanteEfetivo = value;
                    this.RaiseDataMemberChanged("TextoComprovanteEfetivo");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaCupomValido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "false", IsSuggestion = false, LookUpInfo = "")]
        public bool IndicaCupomValido
        {
            get
            {
                return this._IndicaCupomValido;
            }
            set
            {
                // Starts false. The first assignment of true goes through validation and both
                // hooks, and a second true is skipped.
                if ((this._IndicaCupomValido != value))
                {
                    this.ValidateProperty("IndicaCupomValido", value);
                    this.RaiseDataMemberChanging("IndicaCupomValido");
                    this._IndicaCupomValido = value;
                    this.RaiseDataMemberChanged("IndicaCupomValido");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "FatorPontuacaoEfetivo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "0", IsSuggestion = false, LookUpInfo = "")]
        public decimal FatorPontuacaoEfetivo
        {
            get
            {
                return this._FatorPontuacaoEfetivo;
            }
            set
            {
                if ((this._FatorPontuacaoEfetivo != value))
                {
                    this.ValidateProperty("FatorPontuacaoEfetivo", value);
                    this.RaiseDataMemberChanging("FatorPontuacaoEfetivo");
                    this._FatorPontuacaoEfetivo = value;
                    this.RaiseDataMemberChanged("FatorPontuacaoEfetivo");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ValorPontuacaoEfetivo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "0", IsSuggestion = false, LookUpInfo = "")]
        public decimal ValorPontuacaoEfetivo
        {
            // This is the last of the twelve unmapped values. Like the rest, it travels only
            // through the property and the data contract, never through CreateMetaDataMaps.
            get
            {
                return this._ValorPontuacaoEfetivo;
            }
            set
            {
                if ((this._ValorPontuacaoEfetivo != value))
                {
                    this.ValidateProperty("ValorPontuacaoEfetivo", value);
                    this.RaiseDataMemberChanging("ValorPontuacaoEfetivo");
                    this._ValorPontuacaoEfetivo = value;
                    this.RaiseDataMemberChanged("ValorPontuacaoEfetivo");
                }
            }
        }

        /// <summary>
        /// Extends the base class's metadata list with this entity set's entry and with
        /// property-to-column pairs for the nine properties keyed under
        /// PRM_PROMOCAO_FILTRO_TIPO_PGTO. The other 30 properties get no entry here.
        /// </summary>
        public override System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            global::Beltaro.Data.EdmEntityMetaData map;
            // Starts from the base result, so whatever the base class registers is kept. Every
            // addition below goes into this same list, which is then returned.
            System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> lEdmEntityMetaData = base.CreateMetaDataMaps();
            // Looks for an existing entry for this entity set by exact, case-sensitive string
            // match. If the base list holds more than one, only the first receives the property
            // maps below.
            map = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Where(lEdmEntityMetaData, e => (e.QualifiedEntitySetName == "ConectorPRM.PRM_PROMOCAO_FILTRO_TIPO_PGTO")));
            // Null means the base list has no entry for this set, for instance when the base
            // returns an empty list. A new entry is then built.
            if ((map == null))
            {
                // The new entry names the set with the same literal used in the search above, so a
                // later search with that literal finds it. EdmEntityType ties it to the BM entity
                // type.
                map = new global::Beltaro.Data.EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.UXPromocao.BM.PRM_PROMOCAO_FILTRO_TIPO_PGTO),
                    QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_FILTRO_TIPO_PGTO",
                };
                // Adding the entry to the list is what lets the property maps below reach callers.
                // Without this step they would sit on an object that is not returned.
                lEdmEntityMetaData.Add(map);
            }
            // Each call appends to PropertiesMap without checking what it already holds. If the
            // found entry already lists BinCartao, a second BinCartao pair is added next to it.
            map.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap
            {
                // EdmKey is the same string as the BeltaroPublicationField key on BinCartao.
                // Source is the property name and Target the column, both plain literals, so
                // renaming either side means editing this entry by hand.
                EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.BIN_CARTAO",
                Source = "BinCartao",
                Target = "BIN_CARTAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_FILTRO_TIPO_PGTO",
                RelationPropertyName = "PRM_PROMOCAO_FILTRO_TIPO_PGTO",
            });
            // Columns that are neither key nor foreign key use this entity's own set and relation
            // name. The same holds for the three entries that follow this one.
            map.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap
            {
                EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.PARCELAS_MAXIMA",
                Source = "ParcelasMaxima",
                Target = "PARCELAS_MAXIMA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_FILTRO_TIPO_PGTO",
                RelationPropertyName = "PRM_PROMOCAO_FILTRO_TIPO_PGTO",
            });
            map.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap
            {
                // Target is the bare column name, and EdmKey is that column prefixed with the
                // table name; PARCELAS_MINIMA and PRM_PROMOCAO_FILTRO_TIPO_PGTO.PARCELAS_MINIMA
                // follow that pattern.
                EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.PARCELAS_MINIMA",
                Source = "ParcelasMinima",
                Target = "PARCELAS_MINIMA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_FILTRO_TIPO_PGTO",
                RelationPropertyName = "PRM_PROMOCAO_FILTRO_TIPO_PGTO",
            });
            map.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap
            {
                // Maps the nullable decimal PorcentagemMaxima. The map carries names only, so the
                // precision declared in the property's attribute is not repeated here.
                EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.PORCENTAGEM_MAXIMA",
                Source = "PorcentagemMaxima",
                Target = "PORCENTAGEM_MAXIMA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_FILTRO_TIPO_PGTO",
                RelationPropertyName = "PRM_PROMOCAO_FILTRO_TIPO_PGTO",
            });
            map.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap
            {
                EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.PORCENTAGEM_MINIMA",
                Source = "PorcentagemMinima",
                Target = "PORCENTAGEM_MINIMA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_FILTRO_TIPO_PGTO",
                RelationPropertyName = "PRM_PROMOCAO_FILTRO_TIPO_PGTO",
            });
            // The only entry with IsKey true, matching the KeyAttribute on IdPromocaoTipoPgto and
            // the key named in the class attribute.
            map.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap
            {
                EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.ID_PROMOCAO_TIPO_PGTO",
                Source = "IdPromocaoTipoPgto",
                Target = "ID_PROMOCAO_TIPO_PGTO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_FILTRO_TIPO_PGTO",
                RelationPropertyName = "PRM_PROMOCAO_FILTRO_TIPO_PGTO",
            });
            // The three foreign-key entries starting here switch QualifiedEntitySetName and
            // RelationPropertyName to the related set. Their EdmKey has three segments: this
            // table, the related entity, then the column.
            map.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap
            {
                EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.PRM_PROMOCAO.ID_PROMOCAO",
                Source = "IdPromocao",
                Target = "ID_PROMOCAO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO",
                RelationPropertyName = "PRM_PROMOCAO",
            });
            // Source IdAdmCartao is a Nullable<short>, the only nullable property among the three
            // foreign keys mapped here.
            map.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap
            {
                EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.LJV_ADM_CARTAO.ID_ADM_CARTAO",
                Source = "IdAdmCartao",
                Target = "ID_ADM_CARTAO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "ConectorPRM.LJV_ADM_CARTAO",
                RelationPropertyName = "LJV_ADM_CARTAO",
            });
            // Source LxIdTipoPgto is a byte, while the other two foreign keys are int and short.
            // The map records only names, not types.
            map.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap
            {
                EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO",
                Source = "LxIdTipoPgto",
                Target = "LX_ID_TIPO_PGTO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "ConectorPRM.LJV_TIPO_PGTO",
                RelationPropertyName = "LJV_TIPO_PGTO",
            });
            // Returns the base list itself, now holding this set's entry with the nine added
            // pairs. The list is one element longer than the base result only when no matching
            // entry existed before.
            return lEdmEntityMetaData;
        }
    }
}
