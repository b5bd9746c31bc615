/*
 * Holds one record as a serializable entity whose properties combine two key columns of
 * PRM_PROMOCAO_FILTRO_OPERACAO_VENDA, columns read through the parent PRM_PROMOCAO table, and
 * logical values that carry no table-qualified EdmKey. Every property setter runs the same
 * sequence: compare with the stored value, validate, raise a changing notification, store, then
 * raise a changed notification. Because of that order, assigning an equal value leaves both the
 * state and the listeners untouched. The class attributes give the data contract the name
 * PrmPromocaoFiltroOperacaoVenda and describe the parent entity and relations as metadata strings.
 * CreateMetaDataMaps extends the base mapping list so that the two key properties map onto their
 * columns in the filter entity set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.Data;
using Beltaro.UXPromocao.BM;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ComponentModel;
using Beltaro.Tools;
using System.Xml.Serialization;

namespace Beltaro.OmniPOS.Promocao.Promotion
{
    /// <summary>
    /// Entity PrmPromocaoFiltroOperacaoVendaParentComposition
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "PrmPromocaoFiltroOperacaoVenda")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];" +
                    "SizeGridConfigurations[];ReplicationKey[];CompositionHie" +
                    "rarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsA" +
                    "ggregationView[false];ForceAggregationPaging[false];HasL" +
                    "ocalResultEntityAdapters[false];TemporaryKeyName[];ReadO" +
                    "nly[false];SubQueryInfo[Select 1 From #ParentAlias#.PRM_" +
                    "PROMOCAO_FILTRO_OPERACAO_VENDA_LISTA as #Alias#];EdmEnti" +
                    "tyName[PRM_PROMOCAO_FILTRO_OPERACAO_VENDA];EntityRelation" +
                    "s[PRM_PROMOCAO(PRM_PROMOCAO)#PRM_PROMOCAO_GRUPO(PRM_PROMOC" +
                    "AO_GRUPO)#LJV_OPERACAO_VENDA(LJV_OPERACAO_VENDA)];EdmPare" +
                    "ntEntityName[PRM_PROMOCAO];IsIQueryable[true]")]
    public class PrmPromocaoFiltroOperacaoVendaParentComposition : Entity
    {
        /// <summary>
        /// Physical field: ID_OPERACAO_VENDA
        /// </summary>
        private int _IdOperacaoVenda;

        /// <summary>
        /// Physical field: ID_PROMOCAO
        /// </summary>
        private int _IdPromocao;

        /// <summary>
        /// Physical field: DATA_ATIVAR
        /// </summary>
        private DateTime _DataAtivar;

        /// <summary>
        /// Physical field: DATA_CADASTRAMENTO
        /// </summary>
        private DateTime _DataCadastramento;

        /// <summary>
        /// Physical field: DATA_DESATIVAR
        /// </summary>
        private DateTime _DataDesativar;

        /// <summary>
        /// Physical field: DESC_PROMOCAO
        /// </summary>
        private string _DescPromocao;

        /// <summary>
        /// Physical field: DESC_PROMOCAO_GRUPO
        /// </summary>
        private string _DescPromocaoGrupo;

        /// <summary>
        /// Physical field: ID_BANDEIRA_REDE
        /// </summary>
        private Nullable<int> _IdBandeiraRede;

        /// <summary>
        /// Physical field: ID_PROMOCAO_GRUPO
        /// </summary>
        private Nullable<int> _IdPromocaoGrupo;

        /// <summary>
        /// Physical field: INDICA_COMPULSORIA
        /// </summary>
        private bool _IndicaCompulsoria;

        /// <summary>
        /// Physical field: INDICA_EXCLUSIVA
        /// </summary>
        private bool _IndicaExclusiva;

        /// <summary>
        /// Physical field: INDICA_INATIVO
        /// </summary>
        private bool _IndicaInativo;

        /// <summary>
        /// Physical field: INDICA_PROMOCAO_POR_CLIENTE
        /// </summary>
        private bool _IndicaPromocaoPorCliente;

        /// <summary>
        /// Physical field: LX_FILTRO_TIPO_LOJA
        /// </summary>
        private byte _LxFiltroTipoLoja;

        /// <summary>
        /// Physical field: LX_FILTRO_TIPO_OPERACAO
        /// </summary>
        private byte _LxFiltroTipoOperacao;

        /// <summary>
        /// Physical field: LX_FILTRO_TIPO_PGTO
        /// </summary>
        private byte _LxFiltroTipoPgto;

        /// <summary>
        /// Physical field: LX_PRIORIDADE_PROMOCAO
        /// </summary>
        private byte _LxPrioridadePromocao;

        /// <summary>
        /// Physical field: LX_STATUS
        /// </summary>
        private byte _LxStatus;

        /// <summary>
        /// Physical field: QTDE_LIMITE_ATENDIMENTO
        /// </summary>
        private Nullable<int> _QtdeLimiteAtendimento;

        /// <summary>
        /// Physical field: URL
        /// </summary>
        private string _Url;

        /// <summary>
        /// Logical field: PorcentagemDesconto
        /// </summary>
        private decimal _PorcentagemDesconto;

        /// <summary>
        /// Logical field: ValorDesconto
        /// </summary>
        private decimal _ValorDesconto;

        /// <summary>
        /// Logical field: ValorDescontoEfetivo
        /// </summary>
        private decimal _ValorDescontoEfetivo;

        /// <summary>
        /// Logical field: ValorPontuacaoComissao
        /// </summary>
        private decimal _ValorPontuacaoComissao;

        /// <summary>
        /// Logical field: FatorPontuacaoComissao
        /// </summary>
        private decimal _FatorPontuacaoComissao;

        /// <summary>
        /// Logical field: TextoComprovante
        /// </summary>
        private string _TextoComprovante;

        /// <summary>
        /// Logical field: ValorMinimo
        /// </summary>
        private decimal _ValorMinimo;

        /// <summary>
        /// Logical field: Mensagem
        /// </summary>
        private string _Mensagem;

        /// <summary>
        /// Logical field: TextoComprovanteEfetivo
        /// </summary>
        private string _TextoComprovanteEfetivo;

        /// <summary>
        /// Logical field: IndicaCupomValido
        /// </summary>
        private bool _IndicaCupomValido;

        /// <summary>
        /// Logical field: FatorPontuacaoEfetivo
        /// </summary>
        private decimal _FatorPontuacaoEfetivo;

        /// <summary>
        /// Logical field: ValorPontuacaoEfetivo
        /// </summary>
        private decimal _ValorPontuacaoEfetivo;

        /// <summary>
        /// First half of the composite key: both this property and IdPromocao carry KeyAttribute,
        /// so an instance is identified by the pair. CreateMetaDataMaps maps it to
        /// ID_OPERACAO_VENDA with IsKey set. Because IsRequired is set on the data member, the
        /// DataContractSerializer rejects a payload without it. EmitDefaultValue makes the
        /// serializer write it even when it is 0, the value an unset int holds.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdOperacaoVenda", EmitDefaultValue = true), XmlAttribute, 
        EditableAttribute(true), 
        DisplayAttribute(Name = "Id Operacao Venda1", Description = "", Order = 1, AutoGenerateField = (true), GroupName = ""), 
        KeyAttribute, 
        RoundtripOriginalAttribute, 
        FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[fa" +
                        "lse];DomainName[];KpiName[];KpiRelatedAttribute[];Defau" +
                        "ltValue[];DataFormatString[];OrderByOrientation[Ascendi" +
                        "ng];OrderBySequence[-1];AggregationFunction[None];Objec" +
                        "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType" +
                        "[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_F" +
                        "ILTRO_OPERACAO_VENDA.ID_OPERACAO_VENDA];IsMeasure[false" +
                        "]"), 
        BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.ID_OPERACAO_VENDA")]
        public int IdOperacaoVenda
        {
            // Reading has no side effects: no validation and no notifications run, so the getter
            // can be called freely from bindings and mapping code.
            get
            {
                return _IdOperacaoVenda;
            }
            set
            {
                // Equality guard. Assigning the number already stored, for example 7 over 7, skips
                // validation and both notifications, so only real changes reach listeners.
                if (this._IdOperacaoVenda != value)
                {
                    // Validation runs before anything is raised or stored, so the candidate value
                    // is checked while the field still holds the old one.
                    this.ValidateProperty("IdOperacaoVenda", value);
                    // Handlers of the changing notification run here and still read the old value
                    // through the getter, which lets them capture the value before the change.
                    this.RaiseDataMemberChanging("IdOperacaoVenda");
                    // The only place the key field is written after construction; every path that
                    // changes it passes through the two notifications around this line.
                    _IdOperacaoVenda = value;
                    // Raised only after the store, so handlers read the new value. Moving it above
                    // the assignment would hand them the stale one.
                    this.RaiseDataMemberChanged("IdOperacaoVenda");
                }
            }
        }

        /// <summary>
        /// Second half of the composite key with IdOperacaoVenda. CreateMetaDataMaps adds its map
        /// onto ID_PROMOCAO first, before the map for ID_OPERACAO_VENDA. Unlike IdOperacaoVenda,
        /// its metadata string sets IsAutomaticSequency to false, and its display order is 2.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdPromocao", EmitDefaultValue = true), XmlAttribute, 
        EditableAttribute(true), 
        DisplayAttribute(Name = "Id Promocao1", Description = "", Order = 2, AutoGenerateField = (true), GroupName = ""), 
        KeyAttribute, 
        RoundtripOriginalAttribute, 
        FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fal" +
                        "se];DomainName[];KpiName[];KpiRelatedAttribute[];Defaul" +
                        "tValue[];DataFormatString[];OrderByOrientation[Ascendin" +
                        "g];OrderBySequence[-1];AggregationFunction[None];Object" +
                        "Class[NumericTextBox];ConnectedField[];Mask[];MaskType[" +
                        "];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FIL" +
                        "TRO_OPERACAO_VENDA.ID_PROMOCAO];IsMeasure[false]"), 
        BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.ID_PROMOCAO")]
        public int IdPromocao
        {
            get
            {
                // Returns the stored key as is; a never-assigned instance reports 0.
                return _IdPromocao;
            }
            set
            {
                // Same int guard as the other key: only a different number, such as 12 replacing
                // 11, starts the validate, notify, store, notify sequence.
                if (this._IdPromocao != value)
                {
                    // The property name passed here must match the property exactly, because it is
                    // the only link between the call and the value being checked.
                    this.ValidateProperty("IdPromocao", value);
                    this.RaiseDataMemberChanging("IdPromocao");
                    _IdPromocao = value;
                    // Listeners relying on the composite key see the new pair only after this
                    // notification, never halfway through the store.
                    this.RaiseDataMemberChanged("IdPromocao");
                }
            }
        }

        /// <summary>
        /// Date whose EdmKey points at PRM_PROMOCAO.DATA_ATIVAR rather than at the filter table. It
        /// is required in the data contract and gets no entry in CreateMetaDataMaps.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DataAtivar", EmitDefaultValue = true), XmlAttribute, 
        EditableAttribute(true), 
        DisplayAttribute(Name = "Data Ativar", Description = "", Order = 1, AutoGenerateField = (true), GroupName = ""), 
        RoundtripOriginalAttribute, 
        FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fals" +
                        "e];IsNull[false];DomainName[];KpiName[];KpiRelatedAttri" +
                        "bute[];DefaultValue[];DataFormatString[d];OrderByOrient" +
                        "ation[Ascending];OrderBySequence[-1];AggregationFunctio" +
                        "n[None];ObjectClass[DateTimeTextBox];ConnectedField[];Ma" +
                        "sk[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PR" +
                        "M_PROMOCAO.DATA_ATIVAR];IsMeasure[false]"), 
        BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.DATA_ATIVAR")]
        public DateTime DataAtivar
        {
            get
            {
                // An unset value is DateTime.MinValue, the default of the struct, not a null.
                return _DataAtivar;
            }
            set
            {
                // DateTime inequality compares ticks only and ignores Kind. Assigning a Utc value
                // with the same ticks as a stored Local one is therefore skipped, and the stored
                // Kind stays unchanged.
                if (this._DataAtivar != value)
                {
                    // The full DateTime, time of day included, is validated even though the
                    // metadata string lists the short date format d.
                    this.ValidateProperty("DataAtivar", value);
                    this.RaiseDataMemberChanging("DataAtivar");
                    _DataAtivar = value;
                    this.RaiseDataMemberChanged("DataAtivar");
                }
            }
        }

        /// <summary>
        /// Required date read through PRM_PROMOCAO.DATA_CADASTRAMENTO. Its display order is 2,
        /// while DataAtivar uses 1 and DataDesativar uses 3.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DataCadastramento", EmitDefaultValue = true), XmlAttribute, 
        EditableAttribute(true), 
        DisplayAttribute(Name = "Data Cadastramento", Description = "", Order = 2, AutoGenerateField = (true), GroupName = ""), 
        RoundtripOriginalAttribute, 
        FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fal" +
                        "se];IsNull[false];DomainName[];KpiName[];KpiRelatedAttr" +
                        "ibute[];DefaultValue[];DataFormatString[d];OrderByOrien" +
                        "tation[Ascending];OrderBySequence[-1];AggregationFuncti" +
                        "on[None];ObjectClass[DateTimeTextBox];ConnectedField[];M" +
                        "ask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[P" +
                        "RM_PROMOCAO.DATA_CADASTRAMENTO];IsMeasure[false]"), 
        BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.DATA_CADASTRAMENTO")]
        public DateTime DataCadastramento
        {
            get
            {
                return _DataCadastramento;
            }
            set
            {
                // Tick comparison again: a value one tick away from the stored one still counts as
                // a change and raises both notifications.
                if (this._DataCadastramento != value)
                {
                    this.ValidateProperty("DataCadastramento", value);
                    // The changing notification precedes the store, so a listener comparing old
                    // and new dates reads the old one here.
                    this.RaiseDataMemberChanging("DataCadastramento");
                    _DataCadastramento = value;
                    this.RaiseDataMemberChanged("DataCadastramento");
                }
            }
        }

        /// <summary>
        /// Required date read through PRM_PROMOCAO.DATA_DESATIVAR. Like the other two dates,
        /// nothing in this class enforces an order between it and DataAtivar.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DataDesativar", EmitDefaultValue = true), XmlAttribute, 
        EditableAttribute(true), 
        DisplayAttribute(Name = "Data Desativar", Description = "", Order = 3, AutoGenerateField = (true), GroupName = ""), 
        RoundtripOriginalAttribute, 
        FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fals" +
                        "e];IsNull[false];DomainName[];KpiName[];KpiRelatedAttri" +
                        "bute[];DefaultValue[];DataFormatString[d];OrderByOrient" +
                        "ation[Ascending];OrderBySequence[-1];AggregationFunctio" +
                        "n[None];ObjectClass[DateTimeTextBox];ConnectedField[];Ma" +
                        "sk[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PR" +
                        "M_PROMOCAO.DATA_DESATIVAR];IsMeasure[false]"), 
        BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.DATA_DESATIVAR")]
        public DateTime DataDesativar
        {
            get
            {
                return _DataDesativar;
            }
            set
            {
                // A value equal in ticks to the stored one, such as the same instant assigned
                // again, triggers nothing.
                if (this._DataDesativar != value)
                {
                    this.ValidateProperty("DataDesativar", value);
                    this.RaiseDataMemberChanging("DataDesativar");
                    _DataDesativar = value;
                    this.RaiseDataMemberChanged("DataDesativar");
                }
            }
        }

        /// <summary>
        /// Required string read through PRM_PROMOCAO.DESC_PROMOCAO. Its backing field starts as
        /// null, so a new instance serializes a null until the setter runs.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescPromocao", EmitDefaultValue = true), XmlAttribute, 
        EditableAttribute(true), 
        DisplayAttribute(Name = "Desc Promocao", Description = "", Order = 4, AutoGenerateField = (true), GroupName = ""), 
        RoundtripOriginalAttribute, 
        FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fals" +
                        "e];IsNull[false];DomainName[];KpiName[];KpiRelatedAttri" +
                        "bute[];DefaultValue[];DataFormatString[];OrderByOrientat" +
                        "ion[Ascending];OrderBySequence[-1];AggregationFunction[" +
                        "None];ObjectClass[EditBox];ConnectedField[];Mask[];Mask" +
                        "Type[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCA" +
                        "O.DESC_PROMOCAO];IsMeasure[false]"), 
        BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.DESC_PROMOCAO")]
        public string DescPromocao
        {
            get
            {
                return _DescPromocao;
            }
            set
            {
                // String != compares contents ordinally, not references. An equal string from
                // another source is skipped, but null and an empty string count as different
                // values and do trigger the full sequence.
                if (this._DescPromocao != value)
                {
                    // Validation sees the exact string passed in, including any surrounding
                    // whitespace or casing differences, since no normalization happens first.
                    this.ValidateProperty("DescPromocao", value);
                    this.RaiseDataMemberChanging("DescPromocao");
                    _DescPromocao = value;
                    this.RaiseDataMemberChanged("DescPromocao");
                }
            }
        }

        /// <summary>
        /// Not marked IsRequired in its data member, unlike the promotion's own description. Its
        /// EdmKey reaches through PRM_PROMOCAO to PRM_PROMOCAO_GRUPO, one level deeper than the
        /// other header columns.
        /// </summary>
        [DataMember(Name = "DescPromocaoGrupo", EmitDefaultValue = true), XmlAttribute, 
        EditableAttribute(true), 
        DisplayAttribute(Name = "Desc Promocao Grupo", Description = "", Order = 1, AutoGenerateField = (true), GroupName = ""), 
        RoundtripOriginalAttribute, 
        FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false]" +
                        ";IsNull[true];DomainName[];KpiName[];KpiRelatedAttribut" +
                        "e[];DefaultValue[];DataFormatString[];OrderByOrientation" +
                        "[Ascending];OrderBySequence[-1];AggregationFunction[None" +
                        "];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[" +
                        "];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO.PRM_" +
                        "PROMOCAO_GRUPO.DESC_PROMOCAO_GRUPO];IsMeasure[false]"), 
        BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.PRM_PROMOCAO_GRUPO.DESC_PROMOCAO_GRUPO")]
        public string DescPromocaoGrupo
        {
            get
            {
                // Can return null: the field starts null and the setter stores null like any other
                // value.
                return _DescPromocaoGrupo;
            }
            set
            {
                // Ordinal content comparison: "Grupo" over "grupo" differs by case and counts as a
                // change.
                if (this._DescPromocaoGrupo != value)
                {
                    this.ValidateProperty("DescPromocaoGrupo", value);
                    this.RaiseDataMemberChanging("DescPromocaoGrupo");
                    _DescPromocaoGrupo = value;
                    this.RaiseDataMemberChanged("DescPromocaoGrupo");
                }
            }
        }

        /// <summary>
        /// Nullable int read through PRM_PROMOCAO.ID_BANDEIRA_REDE and not required in the data
        /// contract, so a payload without it leaves the property null.
        /// </summary>
        [DataMember(Name = "IdBandeiraRede", EmitDefaultValue = true), XmlAttribute, 
        EditableAttribute(true), 
        DisplayAttribute(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = (true), GroupName = ""), 
        RoundtripOriginalAttribute, 
        FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fal" +
                        "se];IsNull[true];DomainName[];KpiName[];KpiRelatedAttri" +
                        "bute[];DefaultValue[];DataFormatString[];OrderByOrientat" +
                        "ion[Ascending];OrderBySequence[-1];AggregationFunction[" +
                        "None];ObjectClass[NumericTextBox];ConnectedField[];Mask[" +
                        "];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PR" +
                        "OMOCAO.ID_BANDEIRA_REDE];IsMeasure[false]"), 
        BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.ID_BANDEIRA_REDE")]
        public Nullable<int> IdBandeiraRede
        {
            get
            {
                // Returns null when no value is set; callers needing a number must test HasValue
                // before reading Value.
                return _IdBandeiraRede;
            }
            set
            {
                // The stored value is copied into a local before the comparison, and the field is
                // not touched again until the store below.
                Nullable<int> oldValue = _IdBandeiraRede;
                Nullable<int> newValue = value;
                // The two-part test catches every change a nullable int can make. Going from null
                // to 0 gives equal GetValueOrDefault results (0 and 0) but different HasValue, so
                // it counts. Going from 5 to 5 fails both parts and is skipped. Going from 5 to 6
                // differs in the first part.
                if (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault() || oldValue.HasValue != newValue.HasValue)
                {
                    // Validation receives the original nullable value, so a null reaches
                    // ValidateProperty as null rather than as 0.
                    this.ValidateProperty("IdBandeiraRede", value);
                    this.RaiseDataMemberChanging("IdBandeiraRede");
                    // Storing null is allowed and is the only way to clear the field again after a
                    // number was set.
                    _IdBandeiraRede = value;
                    this.RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }

        /// <summary>
        /// Nullable group id whose EdmKey goes through PRM_PROMOCAO to
        /// PRM_PROMOCAO_GRUPO.ID_PROMOCAO_GRUPO. Like DescPromocaoGrupo, it is optional in the data
        /// contract.
        /// </summary>
        [DataMember(Name = "IdPromocaoGrupo", EmitDefaultValue = true), XmlAttribute, 
        EditableAttribute(true), 
        DisplayAttribute(Name = "Id Promocao Grupo", Description = "", Order = 2, AutoGenerateField = (true), GroupName = ""), 
        RoundtripOriginalAttribute, 
        FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fals" +
                        "e];IsNull[true];DomainName[];KpiName[];KpiRelatedAttrib" +
                        "ute[];DefaultValue[];DataFormatString[];OrderByOrientati" +
                        "on[Ascending];OrderBySequence[-1];AggregationFunction[No" +
                        "ne];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];M" +
                        "askType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMO" +
                        "CAO.PRM_PROMOCAO_GRUPO.ID_PROMOCAO_GRUPO];IsMeasure[fals" +
                        "e]"), 
        BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.PRM_PROMOCAO_GRUPO.ID_PROMOCAO_GRUPO")]
        public Nullable<int> IdPromocaoGrupo
        {
            get
            {
                // Null means no group value is held; 0 is a distinct stored value, not a synonym
                // for null.
                return _IdPromocaoGrupo;
            }
            set
            {
                Nullable<int> oldValue = _IdPromocaoGrupo;
                Nullable<int> newValue = value;
                // Same two-part nullable test: clearing a stored 3 to null changes HasValue and so
                // raises both notifications.
                if (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault() || oldValue.HasValue != newValue.HasValue)
                {
                    // Handlers triggered by validation or the changing notification still read the
                    // previous group id, because the store comes afterwards.
                    this.ValidateProperty("IdPromocaoGrupo", value);
                    this.RaiseDataMemberChanging("IdPromocaoGrupo");
                    _IdPromocaoGrupo = value;
                    this.RaiseDataMemberChanged("IdPromocaoGrupo");
                }
            }
        }

        /// <summary>
        /// Required flag read through PRM_PROMOCAO.INDICA_COMPULSORIA; false until set, and
        /// serialized even when false because EmitDefaultValue is true.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaCompulsoria", EmitDefaultValue = true), XmlAttribute, 
        EditableAttribute(true), 
        DisplayAttribute(Name = "Indica Compulsoria", Description = "", Order = 7, AutoGenerateField = (true), GroupName = ""), 
        RoundtripOriginalAttribute, 
        FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
                        "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttrib" +
                        "ute[];DefaultValue[];DataFormatString[];OrderByOrientati" +
                        "on[Ascending];OrderBySequence[-1];AggregationFunction[No" +
                        "ne];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskT" +
                        "ype[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO." +
                        "INDICA_COMPULSORIA];IsMeasure[false]"), 
        BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.INDICA_COMPULSORIA")]
        public bool IndicaCompulsoria
        {
            get
            {
                // A fresh instance reports false, the bool default.
                return _IndicaCompulsoria;
            }
            set
            {
                // A bool has only two values, so the guard lets a setter call through only when it
                // flips the flag.
                if (this._IndicaCompulsoria != value)
                {
                    // Validation runs even when the flag goes back to false, so a rule checking
                    // the false value is still applied.
                    this.ValidateProperty("IndicaCompulsoria", value);
                    this.RaiseDataMemberChanging("IndicaCompulsoria");
                    _IndicaCompulsoria = value;
                    this.RaiseDataMemberChanged("IndicaCompulsoria");
                }
            }
        }

        /// <summary>
        /// Required flag read through PRM_PROMOCAO.INDICA_EXCLUSIVA, with display order 8. It is
        /// stored independently of IndicaCompulsoria; nothing here ties the two flags together.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaExclusiva", EmitDefaultValue = true), XmlAttribute, 
        EditableAttribute(true), 
        DisplayAttribute(Name = "Indica Exclusiva", Description = "", Order = 8, AutoGenerateField = (true), GroupName = ""), 
        RoundtripOriginalAttribute, 
        FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
                        "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttrib" +
                        "ute[];DefaultValue[];DataFormatString[];OrderByOrientati" +
                        "on[Ascending];OrderBySequence[-1];AggregationFunction[No" +
                        "ne];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskT" +
                        "ype[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO." +
                        "INDICA_EXCLUSIVA];IsMeasure[false]"), 
        BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.INDICA_EXCLUSIVA")]
        public bool IndicaExclusiva
        {
            get
            {
                return _IndicaExclusiva;
            }
            set
            {
                // Writing true twice raises notifications only on the first write.
                if (this._IndicaExclusiva != value)
                {
                    this.ValidateProperty("IndicaExclusiva", value);
                    this.RaiseDataMemberChanging("IndicaExclusiva");
                    _IndicaExclusiva = value;
                    this.RaiseDataMemberChanged("IndicaExclusiva");
                }
            }
        }

        /// <summary>
        /// Required flag read through PRM_PROMOCAO.INDICA_INATIVO. The setter does not touch the
        /// activation dates or LxStatus when it flips.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaInativo", EmitDefaultValue = true), XmlAttribute, 
        EditableAttribute(true), 
        DisplayAttribute(Name = "Indica Inativo", Description = "", Order = 9, AutoGenerateField = (true), GroupName = ""), 
        RoundtripOriginalAttribute, 
        FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
                        "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttrib" +
                        "ute[];DefaultValue[];DataFormatString[];OrderByOrientati" +
                        "on[Ascending];OrderBySequence[-1];AggregationFunction[No" +
                        "ne];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskT" +
                        "ype[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO." +
                        "INDICA_INATIVO];IsMeasure[false]"), 
        BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.INDICA_INATIVO")]
        public bool IndicaInativo
        {
            get
            {
                return _IndicaInativo;
            }
            set
            {
                // Only a real flip from false to true, or back, runs the sequence below.
                if (this._IndicaInativo != value)
                {
                    this.ValidateProperty("IndicaInativo", value);
                    this.RaiseDataMemberChanging("IndicaInativo");
                    _IndicaInativo = value;
                    // The changed notification fires after the store, so a handler that filters
                    // inactive records sees the new state.
                    this.RaiseDataMemberChanged("IndicaInativo");
                }
            }
        }

        /// <summary>
        /// Required flag read through PRM_PROMOCAO.INDICA_PROMOCAO_POR_CLIENTE, with display order
        /// 10, serialized as an XML attribute like every other property here.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaPromocaoPorCliente", EmitDefaultValue = true), XmlAttribute, 
        EditableAttribute(true), 
        DisplayAttribute(Name = "Indica Promocao Por Cliente", Description = "", Order = 10, AutoGenerateField = (true), GroupName = ""), 
        RoundtripOriginalAttribute, 
        FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
                        "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttrib" +
                        "ute[];DefaultValue[];DataFormatString[];OrderByOrientati" +
                        "on[Ascending];OrderBySequence[-1];AggregationFunction[No" +
                        "ne];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskT" +
                        "ype[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO." +
                        "INDICA_PROMOCAO_POR_CLIENTE];IsMeasure[false]"), 
        BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.INDICA_PROMOCAO_POR_CLIENTE")]
        public bool IndicaPromocaoPorCliente
        {
            get
            {
                return _IndicaPromocaoPorCliente;
            }
            set
            {
                // The same guard as the other flags: equal writes are silent.
                if (this._IndicaPromocaoPorCliente != value)
                {
                    this.ValidateProperty("IndicaPromocaoPorCliente", value);
                    this.RaiseDataMemberChanging("IndicaPromocaoPorCliente");
                    _IndicaPromocaoPorCliente = value;
                    this.RaiseDataMemberChanged("IndicaPromocaoPorCliente");
                }
            }
        }

        /// <summary>
        /// Byte code read through PRM_PROMOCAO.LX_FILTRO_TIPO_LOJA. The type limits it to 0 through
        /// 255, so a caller converting from int must cast, and an unchecked cast wraps, turning 256
        /// into 0.
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxFiltroTipoLoja", EmitDefaultValue = true), XmlAttribute, 
        EditableAttribute(true), 
        DisplayAttribute(Name = "Lx Filtro Tipo Loja", Description = "", Order = 11, AutoGenerateField = (true), GroupName = ""), 
        RoundtripOriginalAttribute, 
        FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
                        "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttrib" +
                        "ute[];DefaultValue[];DataFormatString[];OrderByOrientati" +
                        "on[Ascending];OrderBySequence[-1];AggregationFunction[No" +
                        "ne];ObjectClass[NumericTextBox];ConnectedField[];Mask[]" +
                        ";MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PRO" +
                        "MOCAO.LX_FILTRO_TIPO_LOJA];IsMeasure[false]"), 
        BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.LX_FILTRO_TIPO_LOJA")]
        public byte LxFiltroTipoLoja
        {
            get
            {
                // Returns 0 on a new instance; the class does not assign any other default.
                return _LxFiltroTipoLoja;
            }
            set
            {
                // Byte comparison: a write of the same code is skipped.
                if (this._LxFiltroTipoLoja != value)
                {
                    // Any code from 0 to 255 reaches validation; no range narrower than the byte
                    // type is applied before this call.
                    this.ValidateProperty("LxFiltroTipoLoja", value);
                    this.RaiseDataMemberChanging("LxFiltroTipoLoja");
                    _LxFiltroTipoLoja = value;
                    this.RaiseDataMemberChanged("LxFiltroTipoLoja");
                }
            }
        }

        /// <summary>
        /// Byte code read through PRM_PROMOCAO.LX_FILTRO_TIPO_OPERACAO, required, with display
        /// order 12.
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxFiltroTipoOperacao", EmitDefaultValue = true), XmlAttribute, 
        EditableAttribute(true), 
        DisplayAttribute(Name = "Lx Filtro Tipo Operacao", Description = "", Order = 12, AutoGenerateField = (true), GroupName = ""), 
        RoundtripOriginalAttribute, 
        FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
                        "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttrib" +
                        "ute[];DefaultValue[];DataFormatString[];OrderByOrientati" +
                        "on[Ascending];OrderBySequence[-1];AggregationFunction[No" +
                        "ne];ObjectClass[NumericTextBox];ConnectedField[];Mask[]" +
                        ";MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PRO" +
                        "MOCAO.LX_FILTRO_TIPO_OPERACAO];IsMeasure[false]"), 
        BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.LX_FILTRO_TIPO_OPERACAO")]
        public byte LxFiltroTipoOperacao
        {
            get
            {
                return _LxFiltroTipoOperacao;
            }
            set
            {
                // Only a different code, for example 2 replacing 1, runs validation and the
                // notifications.
                if (this._LxFiltroTipoOperacao != value)
                {
                    this.ValidateProperty("LxFiltroTipoOperacao", value);
                    this.RaiseDataMemberChanging("LxFiltroTipoOperacao");
                    _LxFiltroTipoOperacao = value;
                    this.RaiseDataMemberChanged("LxFiltroTipoOperacao");
                }
            }
        }

        /// <summary>
        /// Byte code read through PRM_PROMOCAO.LX_FILTRO_TIPO_PGTO, stored independently of the
        /// other two filter codes.
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxFiltroTipoPgto", EmitDefaultValue = true), XmlAttribute, 
        EditableAttribute(true), 
        DisplayAttribute(Name = "Lx Filtro Tipo Pgto", Description = "", Order = 13, AutoGenerateField = (true), GroupName = ""), 
        RoundtripOriginalAttribute, 
        FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
                        "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttrib" +
                        "ute[];DefaultValue[];DataFormatString[];OrderByOrientati" +
                        "on[Ascending];OrderBySequence[-1];AggregationFunction[No" +
                        "ne];ObjectClass[NumericTextBox];ConnectedField[];Mask[]" +
                        ";MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PRO" +
                        "MOCAO.LX_FILTRO_TIPO_PGTO];IsMeasure[false]"), 
        BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.LX_FILTRO_TIPO_PGTO")]
        public byte LxFiltroTipoPgto
        {
            get
            {
                return _LxFiltroTipoPgto;
            }
            set
            {
                // An equal code leaves the field and listeners untouched.
                if (this._LxFiltroTipoPgto != value)
                {
                    this.ValidateProperty("LxFiltroTipoPgto", value);
                    this.RaiseDataMemberChanging("LxFiltroTipoPgto");
                    _LxFiltroTipoPgto = value;
                    // Raised only once the new code is in place.
                    this.RaiseDataMemberChanged("LxFiltroTipoPgto");
                }
            }
        }

        /// <summary>
        /// Byte read through PRM_PROMOCAO.LX_PRIORIDADE_PROMOCAO. This class stores it but never
        /// compares or sorts by it.
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxPrioridadePromocao", EmitDefaultValue = true), XmlAttribute, 
        EditableAttribute(true), 
        DisplayAttribute(Name = "Lx Prioridade Promocao", Description = "", Order = 14, AutoGenerateField = (true), GroupName = ""), 
        RoundtripOriginalAttribute, 
        FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
                        "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttrib" +
                        "ute[];DefaultValue[];DataFormatString[];OrderByOrientati" +
                        "on[Ascending];OrderBySequence[-1];AggregationFunction[No" +
                        "ne];ObjectClass[NumericTextBox];ConnectedField[];Mask[]" +
                        ";MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PRO" +
                        "MOCAO.LX_PRIORIDADE_PROMOCAO];IsMeasure[false]"), 
        BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.LX_PRIORIDADE_PROMOCAO")]
        public byte LxPrioridadePromocao
        {
            get
            {
                return _LxPrioridadePromocao;
            }
            set
            {
                // A repeated write of the same priority raises nothing.
                if (this._LxPrioridadePromocao != value)
                {
                    this.ValidateProperty("LxPrioridadePromocao", value);
                    this.RaiseDataMemberChanging("LxPrioridadePromocao");
                    _LxPrioridadePromocao = value;
                    this.RaiseDataMemberChanged("LxPrioridadePromocao");
                }
            }
        }

        /// <summary>
        /// Byte status read through PRM_PROMOCAO.LX_STATUS, required in the data contract, with
        /// display order 15.
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxStatus", EmitDefaultValue = true), XmlAttribute, 
        EditableAttribute(true), 
        DisplayAttribute(Name = "Lx Status", Description = "", Order = 15, AutoGenerateField = (true), GroupName = ""), 
        RoundtripOriginalAttribute, 
        FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
                        "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttrib" +
                        "ute[];DefaultValue[];DataFormatString[];OrderByOrientati" +
                        "on[Ascending];OrderBySequence[-1];AggregationFunction[No" +
                        "ne];ObjectClass[NumericTextBox];ConnectedField[];Mask[]" +
                        ";MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PRO" +
                        "MOCAO.LX_STATUS];IsMeasure[false]"), 
        BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.LX_STATUS")]
        public byte LxStatus
        {
            get
            {
                return _LxStatus;
            }
            set
            {
                // The status changes only through this guarded path, so each real change is
                // announced exactly once before and once after the store.
                if (this._LxStatus != value)
                {
                    this.ValidateProperty("LxStatus", value);
                    this.RaiseDataMemberChanging("LxStatus");
                    _LxStatus = value;
                    this.RaiseDataMemberChanged("LxStatus");
                }
            }
        }

        /// <summary>
        /// Optional nullable limit read through PRM_PROMOCAO.QTDE_LIMITE_ATENDIMENTO, so null and 0
        /// are different states.
        /// </summary>
        [DataMember(Name = "QtdeLimiteAtendimento", EmitDefaultValue = true), XmlAttribute, 
        EditableAttribute(true), 
        DisplayAttribute(Name = "Qtde Limite Atendimento", Description = "", Order = 16, AutoGenerateField = (true), GroupName = ""), 
        RoundtripOriginalAttribute, 
        FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
                        "];IsNull[true];DomainName[];KpiName[];KpiRelatedAttrib" +
                        "ute[];DefaultValue[];DataFormatString[];OrderByOrientati" +
                        "on[Ascending];OrderBySequence[-1];AggregationFunction[No" +
                        "ne];ObjectClass[NumericTextBox];ConnectedField[];Mask[]" +
                        ";MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PRO" +
                        "MOCAO.QTDE_LIMITE_ATENDIMENTO];IsMeasure[false]"), 
        BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.QTDE_LIMITE_ATENDIMENTO")]
        public Nullable<int> QtdeLimiteAtendimento
        {
            get
            {
                // Null here means no limit value is stored; code reading it must not treat null as
                // 0 without deciding to.
                return _QtdeLimiteAtendimento;
            }
            set
            {
                Nullable<int> oldValue = _QtdeLimiteAtendimento;
                Nullable<int> newValue = value;
                // Setting 0 over a stored null passes because HasValue differs (false and true),
                // even though both GetValueOrDefault results are 0.
                if (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault() || oldValue.HasValue != newValue.HasValue)
                {
                    this.ValidateProperty("QtdeLimiteAtendimento", value);
                    this.RaiseDataMemberChanging("QtdeLimiteAtendimento");
                    // Null and numbers are stored alike; the setter does not reject negative
                    // counts, which is left to ValidateProperty.
                    _QtdeLimiteAtendimento = value;
                    this.RaiseDataMemberChanged("QtdeLimiteAtendimento");
                }
            }
        }

        /// <summary>
        /// Optional string read through PRM_PROMOCAO.URL; the setter stores it verbatim without any
        /// format check of its own.
        /// </summary>
        [DataMember(Name = "Url", EmitDefaultValue = true), XmlAttribute, 
        EditableAttribute(true), 
        DisplayAttribute(Name = "Url", Description = "", Order = 17, AutoGenerateField = (true), GroupName = ""), 
        RoundtripOriginalAttribute, 
        FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
                        "];IsNull[true];DomainName[];KpiName[];KpiRelatedAttrib" +
                        "ute[];DefaultValue[];DataFormatString[];OrderByOrientati" +
                        "on[Ascending];OrderBySequence[-1];AggregationFunction[No" +
                        "ne];ObjectClass[EditBox];ConnectedField[];Mask[];MaskTy" +
                        "pe[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO.U" +
                        "RL];IsMeasure[false]"), 
        BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.URL")]
        public string Url
        {
            get
            {
                // May return null, since the field starts null and the setter accepts null.
                return _Url;
            }
            set
            {
                // Ordinal content comparison, so two URLs differing only in case count as
                // different.
                if (this._Url != value)
                {
                    this.ValidateProperty("Url", value);
                    this.RaiseDataMemberChanging("Url");
                    _Url = value;
                    this.RaiseDataMemberChanged("Url");
                }
            }
        }

        /// <summary>
        /// Logical decimal with no table-qualified EdmKey, so it is not among the columns
        /// CreateMetaDataMaps maps. Its data member is required nonetheless, so it must appear in a
        /// deserialized payload.
        /// </summary>
        [DataMember(IsRequired = true, Name = "PorcentagemDesconto", EmitDefaultValue = true), XmlAttribute, 
        EditableAttribute(true), 
        DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = (true), GroupName = ""), 
        RoundtripOriginalAttribute, 
        FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false" +
                        "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttrib" +
                        "ute[];DefaultValue[];DataFormatString[];OrderByOrientati" +
                        "on[Ascending];OrderBySequence[-1];AggregationFunction[No" +
                        "ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskTy" +
                        "pe[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[f" +
                        "alse]"), 
        BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal PorcentagemDesconto
        {
            get
            {
                // Returns the value exactly as last assigned, scale included, with no rounding
                // applied.
                return _PorcentagemDesconto;
            }
            set
            {
                // Decimal inequality compares numeric value and ignores scale, so assigning 10.00m
                // over a stored 10.0m is skipped and the stored value keeps its single decimal
                // digit.
                if (this._PorcentagemDesconto != value)
                {
                    this.ValidateProperty("PorcentagemDesconto", value);
                    this.RaiseDataMemberChanging("PorcentagemDesconto");
                    _PorcentagemDesconto = value;
                    this.RaiseDataMemberChanged("PorcentagemDesconto");
                }
            }
        }

        /// <summary>
        /// Logical decimal whose metadata string lists DefaultValue[0]; the backing field also
        /// starts at 0 as a decimal default.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ValorDesconto", EmitDefaultValue = true), XmlAttribute, 
        EditableAttribute(true), 
        DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = (true), GroupName = ""), 
        RoundtripOriginalAttribute, 
        FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false" +
                        "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttrib" +
                        "ute[];DefaultValue[0];DataFormatString[];OrderByOrientat" +
                        "ion[Ascending];OrderBySequence[-1];AggregationFunction[N" +
                        "one];ObjectClass[TextBox];ConnectedField[];Mask[];MaskT" +
                        "ype[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[" +
                        "false]"), 
        BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal ValorDesconto
        {
            get
            {
                return _ValorDesconto;
            }
            set
            {
                // Numeric comparison: 0m over 0.00m is no change.
                if (this._ValorDesconto != value)
                {
                    this.ValidateProperty("ValorDesconto", value);
                    this.RaiseDataMemberChanging("ValorDesconto");
                    _ValorDesconto = value;
                    this.RaiseDataMemberChanged("ValorDesconto");
                }
            }
        }

        /// <summary>
        /// Logical decimal stored alongside ValorDesconto. The class computes neither from the
        /// other; callers set each one separately.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ValorDescontoEfetivo", EmitDefaultValue = true), XmlAttribute, 
        EditableAttribute(true), 
        DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = (true), GroupName = ""), 
        RoundtripOriginalAttribute, 
        FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false" +
                        "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttrib" +
                        "ute[];DefaultValue[];DataFormatString[];OrderByOrientati" +
                        "on[Ascending];OrderBySequence[-1];AggregationFunction[No" +
                        "ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskTy" +
                        "pe[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[f" +
                        "alse]"), 
        BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal ValorDescontoEfetivo
        {
            get
            {
                return _ValorDescontoEfetivo;
            }
            set
            {
                // A different numeric value, such as 4.5m replacing 4m, passes the guard and is
                // stored exactly as given.
                if (this._ValorDescontoEfetivo != value)
                {
                    this.ValidateProperty("ValorDescontoEfetivo", value);
                    this.RaiseDataMemberChanging("ValorDescontoEfetivo");
                    _ValorDescontoEfetivo = value;
                    this.RaiseDataMemberChanged("ValorDescontoEfetivo");
                }
            }
        }

        /// <summary>
        /// Logical decimal with the same attribute shape as the other logical values, required and
        /// not mapped by CreateMetaDataMaps.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ValorPontuacaoComissao", EmitDefaultValue = true), XmlAttribute, 
        EditableAttribute(true), 
        DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = (true), GroupName = ""), 
        RoundtripOriginalAttribute, 
        FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false" +
                        "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttrib" +
                        "ute[];DefaultValue[];DataFormatString[];OrderByOrientati" +
                        "on[Ascending];OrderBySequence[-1];AggregationFunction[No" +
                        "ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskTy" +
                        "pe[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[f" +
                        "alse]"), 
        BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal ValorPontuacaoComissao
        {
            get
            {
                return _ValorPontuacaoComissao;
            }
            set
            {
                // Scale-only differences are skipped, as with the other decimals.
                if (this._ValorPontuacaoComissao != value)
                {
                    this.ValidateProperty("ValorPontuacaoComissao", value);
                    this.RaiseDataMemberChanging("ValorPontuacaoComissao");
                    _ValorPontuacaoComissao = value;
                    this.RaiseDataMemberChanged("ValorPontuacaoComissao");
                }
            }
        }

        /// <summary>
        /// Logical decimal stored independently of ValorPontuacaoComissao; no product or ratio of
        /// the two is computed here.
        /// </summary>
        [DataMember(IsRequired = true, Name = "FatorPontuacaoComissao", EmitDefaultValue = true), XmlAttribute, 
        EditableAttribute(true), 
        DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = (true), GroupName = ""), 
        RoundtripOriginalAttribute, 
        FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false" +
                        "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttrib" +
                        "ute[];DefaultValue[];DataFormatString[];OrderByOrientati" +
                        "on[Ascending];OrderBySequence[-1];AggregationFunction[No" +
                        "ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskTy" +
                        "pe[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[f" +
                        "alse]"), 
        BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal FatorPontuacaoComissao
        {
            get
            {
                return _FatorPontuacaoComissao;
            }
            set
            {
                // Only a numerically different value changes the field.
                if (this._FatorPontuacaoComissao != value)
                {
                    this.ValidateProperty("FatorPontuacaoComissao", value);
                    this.RaiseDataMemberChanging("FatorPontuacaoComissao");
                    _FatorPontuacaoComissao = value;
                    this.RaiseDataMemberChanged("FatorPontuacaoComissao");
                }
            }
        }

        /// <summary>
        /// Logical string that is required in the data contract even though its field starts null,
        /// so callers should assign it before serializing.
        /// </summary>
        [DataMember(IsRequired = true, Name = "TextoComprovante", EmitDefaultValue = true), XmlAttribute, 
        EditableAttribute(true), 
        DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = (true), GroupName = ""), 
        RoundtripOriginalAttribute, 
        FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false" +
                        "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttrib" +
                        "ute[];DefaultValue[];DataFormatString[];OrderByOrientati" +
                        "on[Ascending];OrderBySequence[-1];AggregationFunction[No" +
                        "ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskTy" +
                        "pe[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[" +
                        "false]"), 
        BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        public string TextoComprovante
        {
            get
            {
                // Returns null until a value is assigned.
                return _TextoComprovante;
            }
            set
            {
                // Ordinal content comparison: changing only trailing spaces still counts as a
                // change.
                if (this._TextoComprovante != value)
                {
                    this.ValidateProperty("TextoComprovante", value);
                    this.RaiseDataMemberChanging("TextoComprovante");
                    _TextoComprovante = value;
                    this.RaiseDataMemberChanged("TextoComprovante");
                }
            }
        }

        /// <summary>
        /// Logical decimal, required, starting at 0. The class does not compare it with any other
        /// amount.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ValorMinimo", EmitDefaultValue = true), XmlAttribute, 
        EditableAttribute(true), 
        DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = (true), GroupName = ""), 
        RoundtripOriginalAttribute, 
        FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false" +
                        "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttrib" +
                        "ute[];DefaultValue[];DataFormatString[];OrderByOrientati" +
                        "on[Ascending];OrderBySequence[-1];AggregationFunction[No" +
                        "ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskTy" +
                        "pe[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[f" +
                        "alse]"), 
        BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal ValorMinimo
        {
            get
            {
                return _ValorMinimo;
            }
            set
            {
                // A value equal in number to the stored one is ignored regardless of its written
                // scale.
                if (this._ValorMinimo != value)
                {
                    this.ValidateProperty("ValorMinimo", value);
                    this.RaiseDataMemberChanging("ValorMinimo");
                    _ValorMinimo = value;
                    this.RaiseDataMemberChanged("ValorMinimo");
                }
            }
        }

        /// <summary>
        /// Logical string, required in the data contract and starting null like the other logical
        /// strings.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Mensagem", EmitDefaultValue = true), XmlAttribute, 
        EditableAttribute(true), 
        DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = (true), GroupName = ""), 
        RoundtripOriginalAttribute, 
        FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false" +
                        "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttrib" +
                        "ute[];DefaultValue[];DataFormatString[];OrderByOrientati" +
                        "on[Ascending];OrderBySequence[-1];AggregationFunction[No" +
                        "ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskTy" +
                        "pe[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[" +
                        "false]"), 
        BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        public string Mensagem
        {
            get
            {
                return _Mensagem;
            }
            set
            {
                // Null to empty string and back both count as changes, because != treats them as
                // different strings.
                if (this._Mensagem != value)
                {
                    this.ValidateProperty("Mensagem", value);
                    this.RaiseDataMemberChanging("Mensagem");
                    _Mensagem = value;
                    this.RaiseDataMemberChanged("Mensagem");
                }
            }
        }

        /// <summary>
        /// Logical string kept separately from TextoComprovante; neither setter copies into the
        /// other.
        /// </summary>
        [DataMember(IsRequired = true, Name = "TextoComprovanteEfetivo", EmitDefaultValue = true), XmlAttribute, 
        EditableAttribute(true), 
        DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = (true), GroupName = ""), 
        RoundtripOriginalAttribute, 
        FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false" +
                        "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttrib" +
                        "ute[];DefaultValue[];DataFormatString[];OrderByOrientati" +
                        "on[Ascending];OrderBySequence[-1];AggregationFunction[No" +
                        "ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskTy" +
                        "pe[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[" +
                        "false]"), 
        BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        public string TextoComprovanteEfetivo
        {
            get
            {
                return _TextoComprovanteEfetivo;
            }
            set
            {
                // Only different contents pass; an identical text assigned again is silent.
                if (this._TextoComprovanteEfetivo != value)
                {
                    this.ValidateProperty("TextoComprovanteEfetivo", value);
                    this.RaiseDataMemberChanging("TextoComprovanteEfetivo");
                    _TextoComprovanteEfetivo = value;
                    this.RaiseDataMemberChanged("TextoComprovanteEfetivo");
                }
            }
        }

        /// <summary>
        /// Logical flag with no table column mapped by this class; it starts false.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaCupomValido", EmitDefaultValue = true), XmlAttribute, 
        EditableAttribute(true), 
        DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = (true), GroupName = ""), 
        RoundtripOriginalAttribute, 
        FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false" +
                        "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttrib" +
                        "ute[];DefaultValue[];DataFormatString[];OrderByOrientati" +
                        "on[Ascending];OrderBySequence[-1];AggregationFunction[No" +
                        "ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskTy" +
                        "pe[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasu" +
                        "re[false]"), 
        BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
        public bool IndicaCupomValido
        {
            get
            {
                return _IndicaCupomValido;
            }
            set
            {
                // Only a flip of the flag runs the sequence.
                if (this._IndicaCupomValido != value)
                {
                    this.ValidateProperty("IndicaCupomValido", value);
                    this.RaiseDataMemberChanging("IndicaCupomValido");
                    _IndicaCupomValido = value;
                    this.RaiseDataMemberChanged("IndicaCupomValido");
                }
            }
        }

        /// <summary>
        /// Logical decimal kept separately from FatorPontuacaoComissao; the class derives neither
        /// from the other.
        /// </summary>
        [DataMember(IsRequired = true, Name = "FatorPontuacaoEfetivo", EmitDefaultValue = true), XmlAttribute, 
        EditableAttribute(true), 
        DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = (true), GroupName = ""), 
        RoundtripOriginalAttribute, 
        FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false" +
                        "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttrib" +
                        "ute[];DefaultValue[];DataFormatString[];OrderByOrientati" +
                        "on[Ascending];OrderBySequence[-1];AggregationFunction[No" +
                        "ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskTy" +
                        "pe[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[f" +
                        "alse]"), 
        BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal FatorPontuacaoEfetivo
        {
            get
            {
                return _FatorPontuacaoEfetivo;
            }
            set
            {
                // Numeric comparison ignoring scale, as for the other decimals.
                if (this._FatorPontuacaoEfetivo != value)
                {
                    this.ValidateProperty("FatorPontuacaoEfetivo", value);
                    this.RaiseDataMemberChanging("FatorPontuacaoEfetivo");
                    _FatorPontuacaoEfetivo = value;
                    this.RaiseDataMemberChanged("FatorPontuacaoEfetivo");
                }
            }
        }

        /// <summary>
        /// Logical decimal kept separately from ValorPontuacaoComissao, required in the data
        /// contract and starting at 0.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ValorPontuacaoEfetivo", EmitDefaultValue = true), XmlAttribute, 
        EditableAttribute(true), 
        DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = (true), GroupName = ""), 
        RoundtripOriginalAttribute, 
        FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false" +
                        "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttrib" +
                        "ute[];DefaultValue[];DataFormatString[];OrderByOrientati" +
                        "on[Ascending];OrderBySequence[-1];AggregationFunction[No" +
                        "ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskTy" +
                        "pe[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[f" +
                        "alse]"), 
        BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal ValorPontuacaoEfetivo
        {
            get
            {
                return _ValorPontuacaoEfetivo;
            }
            set
            {
                // An equal amount, such as 2.50m over 2.5m, is skipped; the stored value keeps its
                // scale.
                if (this._ValorPontuacaoEfetivo != value)
                {
                    this.ValidateProperty("ValorPontuacaoEfetivo", value);
                    this.RaiseDataMemberChanging("ValorPontuacaoEfetivo");
                    _ValorPontuacaoEfetivo = value;
                    // The last changed notification of the class: as everywhere here, it fires
                    // only after the field holds the new value.
                    this.RaiseDataMemberChanged("ValorPontuacaoEfetivo");
                }
            }
        }

        // Method that inform the mapping FROM entity composition TO EntityClass 
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the list returned by the base class, so entries supplied by Entity are
            // kept; this override only adds to that list.
            List<EdmEntityMetaData> entityMetaDatas = base.CreateMetaDataMaps();

            // Looks for an entry that already targets the filter entity set. The match is exact
            // and case-sensitive, and when several entries match, FirstOrDefault takes the first.
            EdmEntityMetaData output = entityMetaDatas.Where(e => e.QualifiedEntitySetName == "ConectorPRM.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA").FirstOrDefault();
            // When the base supplied no entry for the set, a new one is built and appended, so the
            // key maps below always have an entry to join.
            if (output == null)
            {
                output = new EdmEntityMetaData();
                // Set only on an entry created here; an entry found in the base list keeps
                // whatever CheckExistence value it already had.
                output.CheckExistence = false;
                // Binds the entry to the PRM_PROMOCAO_FILTRO_OPERACAO_VENDA type, whose name
                // matches the entity set named on the next line.
                output.EdmEntityType = typeof(PRM_PROMOCAO_FILTRO_OPERACAO_VENDA);
                // Uses the exact string the search above matches on. If the two drifted apart, the
                // search could never find an entry created here.
                output.QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA";
                // Appending it to the shared list is what makes the new entry part of the returned
                // result.
                entityMetaDatas.Add(output);
            }
                      
            // Maps IdPromocao onto ID_PROMOCAO as a key, not a foreign key, and leaves it
            // updatable. It is appended even to an entry found in the base list, so any maps that
            // entry already held stay beside it.
            output.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.ID_PROMOCAO", Source = "IdPromocao", Target = "ID_PROMOCAO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA", RelationPropertyName = "PRM_PROMOCAO_FILTRO_OPERACAO_VENDA" });
            // Maps IdOperacaoVenda onto ID_OPERACAO_VENDA with the same flags. Together with the
            // previous map, these are the only properties this override maps, so header and
            // logical values get no entry here.
            output.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.ID_OPERACAO_VENDA", Source = "IdOperacaoVenda", Target = "ID_OPERACAO_VENDA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA", RelationPropertyName = "PRM_PROMOCAO_FILTRO_OPERACAO_VENDA" });

            // Returns the same list instance received from the base, which now always holds an
            // entry for the filter entity set.
            return entityMetaDatas;
        }      
    
    }
}
