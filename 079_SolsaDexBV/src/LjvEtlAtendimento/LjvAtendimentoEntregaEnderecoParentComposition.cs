/*
 * Represents one LJV_ATENDIMENTO_ENTREGA_ENDERECO row as an Entity subclass. It also flattens onto
 * the same object values whose EdmKey points at the parent tables LJV_ATENDIMENTO_ENTREGA and
 * LJV_ATENDIMENTO, so one instance carries the row and its parents' columns. Each property pairs a
 * private backing field with a setter that does nothing for an equal value; otherwise it
 * validates, raises a changing notification, stores the value and raises a changed notification,
 * in that order. Attributes carry the column metadata: data-contract and XML names, display labels
 * and order, and FunctionalPoint strings with precision, nullability and filter paths.
 * CreateMetaDataMaps extends the base class's list with an entry for this table that maps only its
 * own columns, its key and its parent foreign key.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Beltaro.Data;
using Beltaro.Tools;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;

namespace SolsaDex.BV.LjvEtlAtendimento
{
    /// <summary>
    /// The FunctionalPoint string lists LJV_ATENDIMENTO_ENTREGA_ENDERECO as the only entity, with
    /// IdAtendimentoEntregaEndereco as both its key and its temporary key name. It names
    /// LJV_ATENDIMENTO_ENTREGA as the EDM parent and chains that parent to LJV_ATENDIMENTO in
    /// EntityRelations. The same two-step chain appears in the three-level FilterDataKey paths of
    /// the parent-derived properties further down. DataContract fixes the wire name to
    /// LjvAtendimentoEntregaEndereco whatever the class is called. IsReference=false makes
    /// DataContractSerializer write each instance by value instead of tracking object references.
    /// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdAtendimentoEntregaEndereco];ReadOnly[false];Entities[LJV_ATENDIMENTO_ENTREGA_ENDERECO:IdAtendimentoEntregaEndereco];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ATENDIMENTO_ENTREGA_ENDERECO_LISTA as #Alias#];EdmEntityName[LJV_ATENDIMENTO_ENTREGA_ENDERECO];EntityRelations[LJV_ATENDIMENTO_ENTREGA(LJV_ATENDIMENTO_ENTREGA)#LJV_ATENDIMENTO(LJV_ATENDIMENTO)];EdmParentEntityName[LJV_ATENDIMENTO_ENTREGA];IsIQueryable[true]")]
    [DataContract(Name = ("LjvAtendimentoEntregaEndereco"), IsReference = false)]
    [Serializable]
    public class LjvAtendimentoEntregaEnderecoParentComposition : Entity
    {
        /// <summary>
        /// The first eleven fields, _Bairro through _Uf, back the columns of
        /// LJV_ATENDIMENTO_ENTREGA_ENDERECO itself, and they are exactly the members that
        /// CreateMetaDataMaps maps. String fields start as null and the two Guid fields start at
        /// their type's default, so a newly constructed instance holds no address data until
        /// setters or a deserializer fill it.
        /// </summary>
        private String _Bairro;
        
        /// <summary>
        /// _Cep, like every string field in this class, is stored exactly as assigned; no setter
        /// here trims, pads, upper-cases or truncates the text before writing it.
        /// </summary>
        private String _Cep;
        
        private String _Cidade;
        
        /// <summary>
        /// _CodigoIbge is held as text rather than a number, so any leading zeros in an assigned
        /// value survive both storage and the setter's comparison.
        /// </summary>
        private String _CodigoIbge;
        
        private String _Complemento;
        
        /// <summary>
        /// _IdAtendimentoEntrega holds the identifier of the parent LJV_ATENDIMENTO_ENTREGA row;
        /// its map entry in CreateMetaDataMaps is the only one flagged IsFK.
        /// </summary>
        private Guid _IdAtendimentoEntrega;
        
        /// <summary>
        /// _IdAtendimentoEntregaEndereco is the row's own identity: its property carries [Key], and
        /// its map entry is the only one flagged IsKey.
        /// </summary>
        private Guid _IdAtendimentoEntregaEndereco;
        
        private String _Logradouro;
        
        private String _Numero;
        
        private String _Pais;
        
        private String _Uf;
        
        /// <summary>
        /// From _IdAtendimento onwards, each field backs a property whose EdmKey points at
        /// LJV_ATENDIMENTO_ENTREGA or LJV_ATENDIMENTO instead of this table. CreateMetaDataMaps
        /// adds no map entry for any of them, so these values ride on the entity without a column
        /// mapping declared by this class.
        /// </summary>
        private Guid _IdAtendimento;
        
        /// <summary>
        /// Nullable numeric fields such as _IdCrmPfj start as null, and null stays distinct from 0:
        /// a setter comparing null with 0 sees a change and runs its notifications.
        /// </summary>
        private Int32? _IdCrmPfj;
        
        private Int32 _IndicadorPresenca;
        
        private String _NomeClienteVarejo;
        
        /// <summary>
        /// _AtendimentoCancelado and the other plain Boolean fields start as false and can hold
        /// only two states. The nullable _IndicaFalhaOperacaoReshop and _IndicaSomenteTroca can
        /// also hold null.
        /// </summary>
        private Boolean _AtendimentoCancelado;
        
        private Boolean _AtendimentoCanceladoEcf;
        
        private String _CnpjIntermediador;
        
        private Int32 _CodigoLoja;
        
        private String _CpfCnpj;
        
        /// <summary>
        /// _DataAtendimento is a non-nullable DateTime, so before any assignment it holds
        /// DateTime.MinValue rather than null. The four DateTime? fields after it can express an
        /// absent value instead.
        /// </summary>
        private DateTime _DataAtendimento;
        
        private DateTime? _DataHoraAlteracao;
        
        private DateTime? _DataHoraCancelamento;
        
        private DateTime? _HoraFim;
        
        private DateTime? _HoraInicio;
        
        private Guid? _IdAtendimentoDevolucao;
        
        /// <summary>
        /// _IdCaixaCtrl is a non-nullable Guid, while _IdAtendimentoDevolucao and _IdEcfOperacao
        /// around it are Guid?, so only the latter two can record that no value is present.
        /// </summary>
        private Guid _IdCaixaCtrl;
        
        private Int32? _IdCanalVendaLoja;
        
        private Guid? _IdEcfOperacao;
        
        private String _IdentificadorMobile;
        
        private Int32? _IdFilialPfj;
        
        private Int32 _IdGpecon;
        
        private String _IdIntegracaoReshop;
        
        private Int16? _IdMotivoCancelamento;
        
        private Int16? _IdMotivoDevolucao;
        
        private Int32? _IdOperacaoVenda;
        
        private Int32? _IdTabPreco;
        
        private Boolean? _IndicaFalhaOperacaoReshop;
        
        private Boolean? _IndicaSomenteTroca;
        
        private Boolean _IndicaUpSell;
        
        /// <summary>
        /// The seven Lx fields are Byte, so each holds a whole number from 0 to 255; that range
        /// fits inside the three-digit Precision[3:0] declared for each of them.
        /// </summary>
        private Byte _LxAtendimentoOrigem;
        
        private Byte _LxPedidoOrigem;
        
        private Byte _LxStatusAtendimento;
        
        private Byte _LxStatusRegistro;
        
        private Byte _LxTipoAtendimento;
        
        private Byte _LxTipoFiscal;
        
        private Byte _LxTipoOms;
        
        /// <summary>
        /// _NumeroAtendimento is a string while the neighbouring identifiers are numeric, so its
        /// contents are stored and compared as text: "0123" and "123" are different values.
        /// </summary>
        private String _NumeroAtendimento;
        
        /// <summary>
        /// The Decimal? fields start as null. decimal keeps the scale of the value assigned, so
        /// 10.5m and 10.50m are stored with different scales but compare as equal in the setters.
        /// </summary>
        private Decimal? _QtdeMercadoriaServico;
        
        private Int32? _TempoTotal;
        
        private Decimal? _ValorAcrescimoSubtotal;
        
        private Decimal? _ValorCupomFiscal;
        
        private Decimal? _ValorDescontoItens;
        
        private Decimal? _ValorDescontoSubtotal;
        
        private Decimal? _ValorImpostoAgregado;
        
        private Decimal? _ValorItensPedido;
        
        private Decimal? _ValorItensRecebimento;
        
        private Decimal? _ValorItensValePresente;
        
        private Decimal? _ValorMercadoriaServico;
        
        private Decimal? _ValorTotal;
        
        /// <summary>
        /// IsRequired=true makes DataContractSerializer reject an incoming payload that omits the
        /// Bairro member entirely, while EmitDefaultValue=true writes it even when it is null. The
        /// length and nullability rules are declared separately, by BeltaroStringLength(100) and by
        /// IsNull[false] in the FunctionalPoint string. Display Order 1 and AutoGenerateField=true
        /// put it first among generated fields, although IdAtendimentoEntrega and
        /// AtendimentoCancelado also declare Order 1.
        /// </summary>
        [DataMember(Name = ("Bairro"), IsRequired = (true), EmitDefaultValue = (true))]
        [Display(Name = ("Bairro"), Description = (""), GroupName = (""), ResourceType = (null), Order = (1), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.BAIRRO];IsMeasure[false]")]
        [BeltaroStringLength((100))]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO_ENTREGA_ENDERECO.BAIRRO"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public String Bairro
        {
            // Every getter in this class returns its backing field directly, with no lazy loading,
            // conversion or notification, so reading a property never has side effects.
            get
            {
                return this._Bairro;
            }
            set
            {
                // String != here is an ordinal, case-sensitive value comparison. Assigning
                // "Centro" over "Centro" does nothing, while "centro" over "Centro", or "" over
                // null, counts as a change and runs the four steps below.
                if ((this._Bairro != value))
                {
                    // Validation runs before anything is written. If ValidateProperty throws, the
                    // notifications and the assignment below are skipped and _Bairro keeps its
                    // previous value.
                    this.ValidateProperty("Bairro", value);
                    // The changing notification fires while the field still holds the old value,
                    // so anything reading Bairro during that notification sees the previous text.
                    this.RaiseDataMemberChanging("Bairro");
                    this._Bairro = value;
                    // The changed notification comes only after the store, so readers see the new
                    // value. The literal "Bairro" is repeated in all three calls and in DataMember
                    // Name, so a rename has to update every one of them together.
                    this.RaiseDataMemberChanged("Bairro");
                }
            }
        }
        
        /// <summary>
        /// The stored length is capped at 10 characters by BeltaroStringLength and by
        /// Precision[10:0].
        /// </summary>
        [DataMember(Name = ("Cep"), IsRequired = (true), EmitDefaultValue = (true))]
        [Display(Name = ("Cep"), Description = (""), GroupName = (""), ResourceType = (null), Order = (2), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.CEP];IsMeasure[false]")]
        [BeltaroStringLength((10))]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO_ENTREGA_ENDERECO.CEP"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public String Cep
        {
            // The ten-character cap means a value such as "12345-678", nine characters, fits, and
            // so does the same digits without the hyphen; the getter hands back whichever form was
            // stored.
            get
            {
                return this._Cep;
            }
            set
            {
                // Nothing in this setter normalises the text, so "12345678" and "12345-678" are
                // different strings, and replacing one with the other raises both notifications.
                if ((this._Cep != value))
                {
                    // Validation sees the raw assigned value before it reaches _Cep, so a value
                    // that validation rejects never replaces the stored one.
                    this.ValidateProperty("Cep", value);
                    this.RaiseDataMemberChanging("Cep");
                    this._Cep = value;
                    this.RaiseDataMemberChanged("Cep");
                }
            }
        }
        
        /// <summary>
        /// Cidade has the same 100-character cap as Bairro and is required on the wire. Its
        /// FilterDataKey is identical to its EdmKey. That holds for every column of this table, but
        /// not for the parent-derived properties further down, whose FilterDataKey starts from
        /// LJV_ATENDIMENTO_ENTREGA_ENDERECO and walks up the chain.
        /// </summary>
        [DataMember(Name = ("Cidade"), IsRequired = (true), EmitDefaultValue = (true))]
        [Display(Name = ("Cidade"), Description = (""), GroupName = (""), ResourceType = (null), Order = (3), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.CIDADE];IsMeasure[false]")]
        [BeltaroStringLength((100))]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO_ENTREGA_ENDERECO.CIDADE"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public String Cidade
        {
            get
            {
                return this._Cidade;
            }
            set
            {
                // A null assignment over a non-null Cidade counts as a change here; the comparison
                // itself does not reject null, and IsNull[false] is only declared in the
                // attribute.
                if ((this._Cidade != value))
                {
                    this.ValidateProperty("Cidade", value);
                    this.RaiseDataMemberChanging("Cidade");
                    this._Cidade = value;
                    this.RaiseDataMemberChanged("Cidade");
                }
            }
        }
        
        /// <summary>
        /// CodigoIbge allows up to 30 characters per both BeltaroStringLength and Precision[30:0].
        /// Its display label is "Codigo Ibge", with a space, while the DataMember and property
        /// names have none, so labels and wire names differ.
        /// </summary>
        [DataMember(Name = ("CodigoIbge"), IsRequired = (true), EmitDefaultValue = (true))]
        [Display(Name = ("Codigo Ibge"), Description = (""), GroupName = (""), ResourceType = (null), Order = (4), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.CODIGO_IBGE];IsMeasure[false]")]
        [BeltaroStringLength((30))]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO_ENTREGA_ENDERECO.CODIGO_IBGE"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public String CodigoIbge
        {
            get
            {
                return this._CodigoIbge;
            }
            set
            {
                // Because the value is text, "0123" and "123" are unequal here and swapping one
                // for the other raises both notifications.
                if ((this._CodigoIbge != value))
                {
                    this.ValidateProperty("CodigoIbge", value);
                    this.RaiseDataMemberChanging("CodigoIbge");
                    this._CodigoIbge = value;
                    this.RaiseDataMemberChanged("CodigoIbge");
                }
            }
        }
        
        /// <summary>
        /// Complemento is the only column of this table with IsRequired=false on its DataMember and
        /// IsNull[true] in its FunctionalPoint, so a payload may omit it. With
        /// EmitDefaultValue=true, a null value is still written out when serializing. Its
        /// 250-character cap matches Logradouro's.
        /// </summary>
        [DataMember(Name = ("Complemento"), IsRequired = (false), EmitDefaultValue = (true))]
        [Display(Name = ("Complemento"), Description = (""), GroupName = (""), ResourceType = (null), Order = (5), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.COMPLEMENTO];IsMeasure[false]")]
        [BeltaroStringLength((250))]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO_ENTREGA_ENDERECO.COMPLEMENTO"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public String Complemento
        {
            get
            {
                return this._Complemento;
            }
            set
            {
                // Clearing Complemento to null from a non-null value raises both notifications
                // once; assigning null again afterwards finds the values equal and does nothing.
                if ((this._Complemento != value))
                {
                    this.ValidateProperty("Complemento", value);
                    this.RaiseDataMemberChanging("Complemento");
                    this._Complemento = value;
                    this.RaiseDataMemberChanged("Complemento");
                }
            }
        }
        
        /// <summary>
        /// IdAtendimentoEntrega is the parent link. AutoGenerateField=false keeps it out of
        /// generated forms, and ObjectClass LookUpTextBox marks it for a lookup editor.
        /// Precision[36:0] equals the length of a Guid written in its hyphenated text form, 32 hex
        /// digits plus 4 hyphens. No BeltaroStringLength is declared, as the value is a Guid, not a
        /// string.
        /// </summary>
        [DataMember(Name = ("IdAtendimentoEntrega"), IsRequired = (true), EmitDefaultValue = (true))]
        [Display(Name = ("Id Atendimento Entrega"), Description = (""), GroupName = (""), ResourceType = (null), Order = (1), AutoGenerateField = (false))]
        [Editable((true))]
        [FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.ID_ATENDIMENTO_ENTREGA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.ID_ATENDIMENTO_ENTREGA"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Guid IdAtendimentoEntrega
        {
            get
            {
                return this._IdAtendimentoEntrega;
            }
            set
            {
                // Guid != compares the full 128-bit value, so only a genuinely different
                // identifier triggers validation and the notifications.
                if ((this._IdAtendimentoEntrega != value))
                {
                    this.ValidateProperty("IdAtendimentoEntrega", value);
                    this.RaiseDataMemberChanging("IdAtendimentoEntrega");
                    this._IdAtendimentoEntrega = value;
                    this.RaiseDataMemberChanged("IdAtendimentoEntrega");
                }
            }
        }
        
        /// <summary>
        /// [Key] marks IdAtendimentoEntregaEndereco as the entity's identity, and this is the only
        /// property with IsAutomaticSequency[true]. It is hidden from generated forms by
        /// AutoGenerateField=false, yet Editable(true) still declares it as editable.
        /// </summary>
        [DataMember(Name = ("IdAtendimentoEntregaEndereco"), IsRequired = (true), EmitDefaultValue = (true))]
        [Display(Name = ("Id Atendimento Entrega Endereco"), Description = (""), GroupName = (""), ResourceType = (null), Order = (6), AutoGenerateField = (false))]
        [Editable((true))]
        [FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.ID_ATENDIMENTO_ENTREGA_ENDERECO];IsMeasure[false]")]
        [Key()]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO_ENTREGA_ENDERECO.ID_ATENDIMENTO_ENTREGA_ENDERECO"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Guid IdAtendimentoEntregaEndereco
        {
            get
            {
                return this._IdAtendimentoEntregaEndereco;
            }
            set
            {
                // Changing the key of a loaded row goes through the same path as any other
                // property. Nothing in this setter blocks it, and its map entry in
                // CreateMetaDataMaps sets NoUpdatable=false as well.
                if ((this._IdAtendimentoEntregaEndereco != value))
                {
                    this.ValidateProperty("IdAtendimentoEntregaEndereco", value);
                    this.RaiseDataMemberChanging("IdAtendimentoEntregaEndereco");
                    this._IdAtendimentoEntregaEndereco = value;
                    this.RaiseDataMemberChanged("IdAtendimentoEntregaEndereco");
                }
            }
        }
        
        /// <summary>
        /// Logradouro is required and allows up to 250 characters, the same cap as Complemento;
        /// Display Order 7 places it after the key's Order 6 in the ordering.
        /// </summary>
        [DataMember(Name = ("Logradouro"), IsRequired = (true), EmitDefaultValue = (true))]
        [Display(Name = ("Logradouro"), Description = (""), GroupName = (""), ResourceType = (null), Order = (7), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LOGRADOURO];IsMeasure[false]")]
        [BeltaroStringLength((250))]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO_ENTREGA_ENDERECO.LOGRADOURO"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public String Logradouro
        {
            get
            {
                return this._Logradouro;
            }
            set
            {
                // As with the other string setters, an equal string by ordinal comparison leaves
                // the field and every listener untouched.
                if ((this._Logradouro != value))
                {
                    this.ValidateProperty("Logradouro", value);
                    this.RaiseDataMemberChanging("Logradouro");
                    this._Logradouro = value;
                    this.RaiseDataMemberChanged("Logradouro");
                }
            }
        }
        
        /// <summary>
        /// Numero is declared as a string of up to 50 characters, so a value such as "12A" can be
        /// stored; it is never parsed as a number anywhere in this class.
        /// </summary>
        [DataMember(Name = ("Numero"), IsRequired = (true), EmitDefaultValue = (true))]
        [Display(Name = ("Numero"), Description = (""), GroupName = (""), ResourceType = (null), Order = (8), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.NUMERO];IsMeasure[false]")]
        [BeltaroStringLength((50))]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO_ENTREGA_ENDERECO.NUMERO"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public String Numero
        {
            get
            {
                return this._Numero;
            }
            set
            {
                // " 12" and "12" differ by their leading space, so the comparison treats replacing
                // one with the other as a change.
                if ((this._Numero != value))
                {
                    this.ValidateProperty("Numero", value);
                    this.RaiseDataMemberChanging("Numero");
                    this._Numero = value;
                    this.RaiseDataMemberChanged("Numero");
                }
            }
        }
        
        /// <summary>
        /// Pais has a 30-character cap and Display Order 9, a value also declared by IdAtendimento
        /// and IdCaixaCtrl, so those three tie on ordering.
        /// </summary>
        [DataMember(Name = ("Pais"), IsRequired = (true), EmitDefaultValue = (true))]
        [Display(Name = ("Pais"), Description = (""), GroupName = (""), ResourceType = (null), Order = (9), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.PAIS];IsMeasure[false]")]
        [BeltaroStringLength((30))]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO_ENTREGA_ENDERECO.PAIS"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public String Pais
        {
            get
            {
                return this._Pais;
            }
            set
            {
                // Assigning the same country text again, with the same casing, is skipped before
                // validation runs, so repeated identical assignments cost nothing.
                if ((this._Pais != value))
                {
                    this.ValidateProperty("Pais", value);
                    this.RaiseDataMemberChanging("Pais");
                    this._Pais = value;
                    this.RaiseDataMemberChanged("Pais");
                }
            }
        }
        
        /// <summary>
        /// Uf is capped at 2 characters. A longer value exceeds both BeltaroStringLength and
        /// Precision[2:0].
        /// </summary>
        [DataMember(Name = ("Uf"), IsRequired = (true), EmitDefaultValue = (true))]
        [Display(Name = ("Uf"), Description = (""), GroupName = (""), ResourceType = (null), Order = (10), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.UF];IsMeasure[false]")]
        [BeltaroStringLength((2))]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO_ENTREGA_ENDERECO.UF"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public String Uf
        {
            // Uf ends the block of this table's own columns, and its Display Order 10 is the
            // highest among them, placing it last of those in a generated form.
            get
            {
                return this._Uf;
            }
            set
            {
                // The comparison is case-sensitive, so replacing "sp" with "SP" counts as a change
                // and raises both notifications.
                if ((this._Uf != value))
                {
                    this.ValidateProperty("Uf", value);
                    this.RaiseDataMemberChanging("Uf");
                    this._Uf = value;
                    this.RaiseDataMemberChanged("Uf");
                }
            }
        }
        
        /// <summary>
        /// IdAtendimento reaches two levels up: its EdmKey is
        /// LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_ATENDIMENTO, and its FilterDataKey prefixes
        /// that path with this table. Like every parent-derived property, it sets
        /// ExcludedAsFilter[true]. AutoGenerateField=false and LookUpTextBox match how the parent
        /// link IdAtendimentoEntrega is declared.
        /// </summary>
        [DataMember(Name = ("IdAtendimento"), IsRequired = (true), EmitDefaultValue = (true))]
        [Display(Name = ("Id Atendimento"), Description = (""), GroupName = (""), ResourceType = (null), Order = (9), AutoGenerateField = (false))]
        [Editable((true))]
        [FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_ATENDIMENTO"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Guid IdAtendimento
        {
            get
            {
                return this._IdAtendimento;
            }
            set
            {
                // Since this is a plain Guid and not Guid?, it can never be cleared to null; any
                // new identifier replaces the old one through the usual validate-and-notify steps.
                if ((this._IdAtendimento != value))
                {
                    this.ValidateProperty("IdAtendimento", value);
                    this.RaiseDataMemberChanging("IdAtendimento");
                    this._IdAtendimento = value;
                    this.RaiseDataMemberChanged("IdAtendimento");
                }
            }
        }
        
        /// <summary>
        /// IdCrmPfj's EdmKey points one level up, at LJV_ATENDIMENTO_ENTREGA.ID_CRM_PFJ, and the
        /// property is optional on the wire. Precision[12:0] is declared, but the Int32 type limits
        /// values to the range from -2147483648 to 2147483647.
        /// </summary>
        [DataMember(Name = ("IdCrmPfj"), IsRequired = (false), EmitDefaultValue = (true))]
        [Display(Name = ("Id Crm Pfj"), Description = (""), GroupName = (""), ResourceType = (null), Order = (2), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.ID_CRM_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO_ENTREGA.ID_CRM_PFJ"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Int32? IdCrmPfj
        {
            get
            {
                return this._IdCrmPfj;
            }
            set
            {
                // For Int32? the lifted != treats two nulls as equal and null versus any number,
                // including 0, as different. So clearing the value raises the notifications once,
                // and clearing it again does nothing.
                if ((this._IdCrmPfj != value))
                {
                    this.ValidateProperty("IdCrmPfj", value);
                    this.RaiseDataMemberChanging("IdCrmPfj");
                    this._IdCrmPfj = value;
                    this.RaiseDataMemberChanged("IdCrmPfj");
                }
            }
        }
        
        /// <summary>
        /// IndicadorPresenca is a required, non-nullable Int32 taken from LJV_ATENDIMENTO_ENTREGA.
        /// Before assignment it is 0, and a missing DataMember on deserialization is rejected
        /// because IsRequired=true.
        /// </summary>
        [DataMember(Name = ("IndicadorPresenca"), IsRequired = (true), EmitDefaultValue = (true))]
        [Display(Name = ("Indicador Presenca"), Description = (""), GroupName = (""), ResourceType = (null), Order = (3), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.INDICADOR_PRESENCA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO_ENTREGA.INDICADOR_PRESENCA"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Int32 IndicadorPresenca
        {
            get
            {
                return this._IndicadorPresenca;
            }
            set
            {
                // On a new instance, assigning 0 matches the default and is skipped, so no
                // notification fires until a non-zero value arrives.
                if ((this._IndicadorPresenca != value))
                {
                    this.ValidateProperty("IndicadorPresenca", value);
                    this.RaiseDataMemberChanging("IndicadorPresenca");
                    this._IndicadorPresenca = value;
                    this.RaiseDataMemberChanged("IndicadorPresenca");
                }
            }
        }
        
        /// <summary>
        /// NomeClienteVarejo, from LJV_ATENDIMENTO_ENTREGA, is required and capped at 100
        /// characters, the same limit as Bairro and Cidade. Display Order 4 ties with CodigoIbge
        /// and DataAtendimento.
        /// </summary>
        [DataMember(Name = ("NomeClienteVarejo"), IsRequired = (true), EmitDefaultValue = (true))]
        [Display(Name = ("Nome Cliente Varejo"), Description = (""), GroupName = (""), ResourceType = (null), Order = (4), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.NOME_CLIENTE_VAREJO];IsMeasure[false]")]
        [BeltaroStringLength((100))]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO_ENTREGA.NOME_CLIENTE_VAREJO"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public String NomeClienteVarejo
        {
            get
            {
                return this._NomeClienteVarejo;
            }
            set
            {
                // The name is compared ordinally, so a trailing space or a casing difference
                // counts as a new value and raises both notifications.
                if ((this._NomeClienteVarejo != value))
                {
                    this.ValidateProperty("NomeClienteVarejo", value);
                    this.RaiseDataMemberChanging("NomeClienteVarejo");
                    this._NomeClienteVarejo = value;
                    this.RaiseDataMemberChanged("NomeClienteVarejo");
                }
            }
        }
        
        /// <summary>
        /// AtendimentoCancelado comes from LJV_ATENDIMENTO and uses ObjectClass CheckBox with
        /// Precision[0:0]. Being a non-nullable Boolean, it starts as false and the wire form
        /// always carries true or false.
        /// </summary>
        [DataMember(Name = ("AtendimentoCancelado"), IsRequired = (true), EmitDefaultValue = (true))]
        [Display(Name = ("Atendimento Cancelado"), Description = (""), GroupName = (""), ResourceType = (null), Order = (1), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Boolean AtendimentoCancelado
        {
            get
            {
                return this._AtendimentoCancelado;
            }
            set
            {
                // Only a flip between false and true passes this check; re-asserting the current
                // state is ignored without validation.
                if ((this._AtendimentoCancelado != value))
                {
                    this.ValidateProperty("AtendimentoCancelado", value);
                    this.RaiseDataMemberChanging("AtendimentoCancelado");
                    this._AtendimentoCancelado = value;
                    this.RaiseDataMemberChanged("AtendimentoCancelado");
                }
            }
        }
        
        /// <summary>
        /// AtendimentoCanceladoEcf is a second, independent required flag from LJV_ATENDIMENTO.
        /// Nothing in this class ties its value to AtendimentoCancelado, so the two can be set in
        /// any combination.
        /// </summary>
        [DataMember(Name = ("AtendimentoCanceladoEcf"), IsRequired = (true), EmitDefaultValue = (true))]
        [Display(Name = ("Atendimento Cancelado Ecf"), Description = (""), GroupName = (""), ResourceType = (null), Order = (2), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO_ECF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO_ECF"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Boolean AtendimentoCanceladoEcf
        {
            get
            {
                return this._AtendimentoCanceladoEcf;
            }
            set
            {
                if ((this._AtendimentoCanceladoEcf != value))
                {
                    this.ValidateProperty("AtendimentoCanceladoEcf", value);
                    this.RaiseDataMemberChanging("AtendimentoCanceladoEcf");
                    this._AtendimentoCanceladoEcf = value;
                    this.RaiseDataMemberChanged("AtendimentoCanceladoEcf");
                }
            }
        }
        
        /// <summary>
        /// CnpjIntermediador is optional (IsRequired=false, IsNull[true]) and capped at 20
        /// characters. Display Order 3 is shared with Cidade, IndicadorPresenca and CpfCnpj.
        /// </summary>
        [DataMember(Name = ("CnpjIntermediador"), IsRequired = (false), EmitDefaultValue = (true))]
        [Display(Name = ("Cnpj Intermediador"), Description = (""), GroupName = (""), ResourceType = (null), Order = (3), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.CNPJ_INTERMEDIADOR];IsMeasure[false]")]
        [BeltaroStringLength((20))]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.CNPJ_INTERMEDIADOR"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public String CnpjIntermediador
        {
            get
            {
                return this._CnpjIntermediador;
            }
            set
            {
                // Punctuation is kept as typed, so a formatted and an unformatted form of the same
                // digits are unequal strings and count as a change.
                if ((this._CnpjIntermediador != value))
                {
                    this.ValidateProperty("CnpjIntermediador", value);
                    this.RaiseDataMemberChanging("CnpjIntermediador");
                    this._CnpjIntermediador = value;
                    this.RaiseDataMemberChanged("CnpjIntermediador");
                }
            }
        }
        
        /// <summary>
        /// The property and its DataMember are named CodigoLoja, but the display label is "Id Loja"
        /// and both EdmKey and FilterDataKey end in ID_LOJA. Searching by CODIGO_LOJA will
        /// therefore not find its mapping.
        /// </summary>
        [DataMember(Name = ("CodigoLoja"), IsRequired = (true), EmitDefaultValue = (true))]
        [Display(Name = ("Id Loja"), Description = (""), GroupName = (""), ResourceType = (null), Order = (15), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.ID_LOJA"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Int32 CodigoLoja
        {
            get
            {
                return this._CodigoLoja;
            }
            set
            {
                // Int32 comparison is exact, so any different store number triggers validation,
                // and a value equal to the current one is dropped silently.
                if ((this._CodigoLoja != value))
                {
                    this.ValidateProperty("CodigoLoja", value);
                    this.RaiseDataMemberChanging("CodigoLoja");
                    this._CodigoLoja = value;
                    this.RaiseDataMemberChanged("CodigoLoja");
                }
            }
        }
        
        /// <summary>
        /// CpfCnpj is optional and allows 19 characters, one fewer than CnpjIntermediador's 20;
        /// both come from LJV_ATENDIMENTO.
        /// </summary>
        [DataMember(Name = ("CpfCnpj"), IsRequired = (false), EmitDefaultValue = (true))]
        [Display(Name = ("Cpf Cnpj"), Description = (""), GroupName = (""), ResourceType = (null), Order = (3), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.CPF_CNPJ];IsMeasure[false]")]
        [BeltaroStringLength((19))]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.CPF_CNPJ"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public String CpfCnpj
        {
            get
            {
                return this._CpfCnpj;
            }
            set
            {
                // Like the other text fields, the value is not stripped of separators, so
                // "123.456" and "123456" differ here.
                if ((this._CpfCnpj != value))
                {
                    this.ValidateProperty("CpfCnpj", value);
                    this.RaiseDataMemberChanging("CpfCnpj");
                    this._CpfCnpj = value;
                    this.RaiseDataMemberChanged("CpfCnpj");
                }
            }
        }
        
        /// <summary>
        /// DataAtendimento is a required, non-nullable DateTime shown through a DateTimeTextBox
        /// with DataFormatString "d", the short-date pattern of the current culture. Any
        /// time-of-day part stored here is kept in the value, but it is not shown by that format.
        /// </summary>
        [DataMember(Name = ("DataAtendimento"), IsRequired = (true), EmitDefaultValue = (true))]
        [Display(Name = ("Data Atendimento"), Description = (""), GroupName = (""), ResourceType = (null), Order = (4), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.DATA_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.DATA_ATENDIMENTO"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public DateTime DataAtendimento
        {
            get
            {
                return this._DataAtendimento;
            }
            set
            {
                // DateTime != compares ticks only and ignores Kind. A Utc value and a Local value
                // with the same ticks are equal, so changing only the Kind neither stores the new
                // value nor raises notifications.
                if ((this._DataAtendimento != value))
                {
                    this.ValidateProperty("DataAtendimento", value);
                    this.RaiseDataMemberChanging("DataAtendimento");
                    this._DataAtendimento = value;
                    this.RaiseDataMemberChanged("DataAtendimento");
                }
            }
        }
        
        /// <summary>
        /// DataHoraAlteracao is an optional DateTime? from LJV_ATENDIMENTO that can be null, unlike
        /// DataAtendimento. Its FunctionalPoint repeats the short-date format "d" and
        /// Precision[10:0].
        /// </summary>
        [DataMember(Name = ("DataHoraAlteracao"), IsRequired = (false), EmitDefaultValue = (true))]
        [Display(Name = ("Data Hora Alteracao"), Description = (""), GroupName = (""), ResourceType = (null), Order = (5), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.DATA_HORA_ALTERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.DATA_HORA_ALTERACAO"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public DateTime? DataHoraAlteracao
        {
            get
            {
                return this._DataHoraAlteracao;
            }
            set
            {
                // Nullable.Equals returns true when both values are null and false when only one
                // is; otherwise it compares the two DateTime values. The outcome therefore matches
                // the lifted != used by the other nullable setters, including ignoring Kind.
                if ((Nullable.Equals(this._DataHoraAlteracao, value) == false))
                {
                    this.ValidateProperty("DataHoraAlteracao", value);
                    this.RaiseDataMemberChanging("DataHoraAlteracao");
                    this._DataHoraAlteracao = value;
                    this.RaiseDataMemberChanged("DataHoraAlteracao");
                }
            }
        }
        
        /// <summary>
        /// DataHoraCancelamento is optional and nullable, and shares Display Order 5 with
        /// DataHoraAlteracao and Complemento. Nothing here links it to AtendimentoCancelado, so a
        /// cancellation flag and this time can disagree.
        /// </summary>
        [DataMember(Name = ("DataHoraCancelamento"), IsRequired = (false), EmitDefaultValue = (true))]
        [Display(Name = ("Data Hora Cancelamento"), Description = (""), GroupName = (""), ResourceType = (null), Order = (5), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.DATA_HORA_CANCELAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.DATA_HORA_CANCELAMENTO"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public DateTime? DataHoraCancelamento
        {
            get
            {
                return this._DataHoraCancelamento;
            }
            set
            {
                // Going from null to a value, from a value to null, or between two different
                // instants raises the notifications. Reassigning the same instant, or null over
                // null, does not.
                if ((Nullable.Equals(this._DataHoraCancelamento, value) == false))
                {
                    this.ValidateProperty("DataHoraCancelamento", value);
                    this.RaiseDataMemberChanging("DataHoraCancelamento");
                    this._DataHoraCancelamento = value;
                    this.RaiseDataMemberChanged("DataHoraCancelamento");
                }
            }
        }
        
        /// <summary>
        /// HoraFim is an optional DateTime?, but its DataFormatString "d" shows only the date part.
        /// A time of day stored here is therefore kept in the value yet hidden by that format.
        /// </summary>
        [DataMember(Name = ("HoraFim"), IsRequired = (false), EmitDefaultValue = (true))]
        [Display(Name = ("Hora Fim"), Description = (""), GroupName = (""), ResourceType = (null), Order = (6), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.HORA_FIM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.HORA_FIM"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public DateTime? HoraFim
        {
            get
            {
                return this._HoraFim;
            }
            set
            {
                // Two HoraFim values on the same day but at different times have different ticks,
                // so the later assignment counts as a change even if the formatted text looks
                // identical.
                if ((Nullable.Equals(this._HoraFim, value) == false))
                {
                    this.ValidateProperty("HoraFim", value);
                    this.RaiseDataMemberChanging("HoraFim");
                    this._HoraFim = value;
                    this.RaiseDataMemberChanged("HoraFim");
                }
            }
        }
        
        /// <summary>
        /// HoraInicio mirrors HoraFim: optional, nullable, DateTimeTextBox with format "d". Nothing
        /// in this class checks that HoraInicio comes before HoraFim or relates either one to
        /// TempoTotal.
        /// </summary>
        [DataMember(Name = ("HoraInicio"), IsRequired = (false), EmitDefaultValue = (true))]
        [Display(Name = ("Hora Inicio"), Description = (""), GroupName = (""), ResourceType = (null), Order = (7), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.HORA_INICIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.HORA_INICIO"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public DateTime? HoraInicio
        {
            get
            {
                return this._HoraInicio;
            }
            set
            {
                // Clearing HoraInicio to null raises both notifications once; subsequent null
                // assignments compare equal through Nullable.Equals and are ignored.
                if ((Nullable.Equals(this._HoraInicio, value) == false))
                {
                    this.ValidateProperty("HoraInicio", value);
                    this.RaiseDataMemberChanging("HoraInicio");
                    this._HoraInicio = value;
                    this.RaiseDataMemberChanged("HoraInicio");
                }
            }
        }
        
        /// <summary>
        /// IdAtendimentoDevolucao is an optional Guid? hidden from generated forms
        /// (AutoGenerateField=false), with Display Order 11 shared with IdEcfOperacao. A null here
        /// means the column holds no identifier.
        /// </summary>
        [DataMember(Name = ("IdAtendimentoDevolucao"), IsRequired = (false), EmitDefaultValue = (true))]
        [Display(Name = ("Id Atendimento Devolucao"), Description = (""), GroupName = (""), ResourceType = (null), Order = (11), AutoGenerateField = (false))]
        [Editable((true))]
        [FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_ATENDIMENTO_DEVOLUCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.ID_ATENDIMENTO_DEVOLUCAO"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Guid? IdAtendimentoDevolucao
        {
            get
            {
                return this._IdAtendimentoDevolucao;
            }
            set
            {
                // Lifted != on Guid? treats null and any Guid as different, so setting the first
                // identifier or removing it both count as changes.
                if ((this._IdAtendimentoDevolucao != value))
                {
                    this.ValidateProperty("IdAtendimentoDevolucao", value);
                    this.RaiseDataMemberChanging("IdAtendimentoDevolucao");
                    this._IdAtendimentoDevolucao = value;
                    this.RaiseDataMemberChanged("IdAtendimentoDevolucao");
                }
            }
        }
        
        /// <summary>
        /// IdCaixaCtrl is a required, non-nullable Guid hidden from generated forms. It has no null
        /// state, so until assigned it holds the Guid type's default rather than an absent marker.
        /// </summary>
        [DataMember(Name = ("IdCaixaCtrl"), IsRequired = (true), EmitDefaultValue = (true))]
        [Display(Name = ("Id Caixa Ctrl"), Description = (""), GroupName = (""), ResourceType = (null), Order = (9), AutoGenerateField = (false))]
        [Editable((true))]
        [FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_CAIXA_CTRL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.ID_CAIXA_CTRL"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Guid IdCaixaCtrl
        {
            get
            {
                return this._IdCaixaCtrl;
            }
            set
            {
                // Replacing one Guid with another passes straight to validation; there is no
                // separate check that the Guid refers to an existing row.
                if ((this._IdCaixaCtrl != value))
                {
                    this.ValidateProperty("IdCaixaCtrl", value);
                    this.RaiseDataMemberChanging("IdCaixaCtrl");
                    this._IdCaixaCtrl = value;
                    this.RaiseDataMemberChanged("IdCaixaCtrl");
                }
            }
        }
        
        /// <summary>
        /// IdCanalVendaLoja is an optional Int32? shown in a NumericTextBox, with Display Order 19.
        /// That order also appears on IdTabPreco and LxStatusRegistro, so those three tie.
        /// </summary>
        [DataMember(Name = ("IdCanalVendaLoja"), IsRequired = (false), EmitDefaultValue = (true))]
        [Display(Name = ("Id Canal Venda Loja"), Description = (""), GroupName = (""), ResourceType = (null), Order = (19), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_CANAL_VENDA_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.ID_CANAL_VENDA_LOJA"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Int32? IdCanalVendaLoja
        {
            get
            {
                return this._IdCanalVendaLoja;
            }
            set
            {
                // Moving from null to 0 counts as a change, since the lifted comparison treats
                // null as unequal to every number.
                if ((this._IdCanalVendaLoja != value))
                {
                    this.ValidateProperty("IdCanalVendaLoja", value);
                    this.RaiseDataMemberChanging("IdCanalVendaLoja");
                    this._IdCanalVendaLoja = value;
                    this.RaiseDataMemberChanged("IdCanalVendaLoja");
                }
            }
        }
        
        /// <summary>
        /// IdEcfOperacao is an optional Guid? hidden from generated forms, like
        /// IdAtendimentoDevolucao, and shares its Display Order 11.
        /// </summary>
        [DataMember(Name = ("IdEcfOperacao"), IsRequired = (false), EmitDefaultValue = (true))]
        [Display(Name = ("Id Ecf Operacao"), Description = (""), GroupName = (""), ResourceType = (null), Order = (11), AutoGenerateField = (false))]
        [Editable((true))]
        [FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_ECF_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.ID_ECF_OPERACAO"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Guid? IdEcfOperacao
        {
            get
            {
                return this._IdEcfOperacao;
            }
            set
            {
                // Both null and non-null identifiers go through ValidateProperty, so whatever
                // validation applies sees null assignments as well as Guid values.
                if ((this._IdEcfOperacao != value))
                {
                    this.ValidateProperty("IdEcfOperacao", value);
                    this.RaiseDataMemberChanging("IdEcfOperacao");
                    this._IdEcfOperacao = value;
                    this.RaiseDataMemberChanged("IdEcfOperacao");
                }
            }
        }
        
        /// <summary>
        /// IdentificadorMobile is optional text capped at 40 characters. Display Order 24 is shared
        /// with IndicaSomenteTroca, QtdeMercadoriaServico, ValorDescontoSubtotal and
        /// ValorImpostoAgregado, so five properties tie at that position.
        /// </summary>
        [DataMember(Name = ("IdentificadorMobile"), IsRequired = (false), EmitDefaultValue = (true))]
        [Display(Name = ("Identificador Mobile"), Description = (""), GroupName = (""), ResourceType = (null), Order = (24), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.IDENTIFICADOR_MOBILE];IsMeasure[false]")]
        [BeltaroStringLength((40))]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.IDENTIFICADOR_MOBILE"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public String IdentificadorMobile
        {
            get
            {
                return this._IdentificadorMobile;
            }
            set
            {
                // The identifier is compared case-sensitively, so two spellings differing only in
                // letter case count as different values here.
                if ((this._IdentificadorMobile != value))
                {
                    this.ValidateProperty("IdentificadorMobile", value);
                    this.RaiseDataMemberChanging("IdentificadorMobile");
                    this._IdentificadorMobile = value;
                    this.RaiseDataMemberChanged("IdentificadorMobile");
                }
            }
        }
        
        /// <summary>
        /// IdFilialPfj is an optional Int32? with Display Order 12, read through LJV_ATENDIMENTO,
        /// whereas IdCrmPfj is read through LJV_ATENDIMENTO_ENTREGA.
        /// </summary>
        [DataMember(Name = ("IdFilialPfj"), IsRequired = (false), EmitDefaultValue = (true))]
        [Display(Name = ("Id Filial Pfj"), Description = (""), GroupName = (""), ResourceType = (null), Order = (12), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.ID_FILIAL_PFJ"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Int32? IdFilialPfj
        {
            get
            {
                return this._IdFilialPfj;
            }
            set
            {
                // A change from 5 to null, or from null to 5, triggers the full sequence; 5 to 5
                // stops at this comparison.
                if ((this._IdFilialPfj != value))
                {
                    this.ValidateProperty("IdFilialPfj", value);
                    this.RaiseDataMemberChanging("IdFilialPfj");
                    this._IdFilialPfj = value;
                    this.RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }
        
        /// <summary>
        /// IdGpecon is a required, non-nullable Int32, so it cannot express an absent value and
        /// starts at 0. Display Order 13 gives it a position of its own.
        /// </summary>
        [DataMember(Name = ("IdGpecon"), IsRequired = (true), EmitDefaultValue = (true))]
        [Display(Name = ("Id Gpecon"), Description = (""), GroupName = (""), ResourceType = (null), Order = (13), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.ID_GPECON"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Int32 IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                // Because 0 is both the default and a valid Int32, a new instance assigned 0
                // raises no notification, and that assignment cannot be told apart from no
                // assignment at all.
                if ((this._IdGpecon != value))
                {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        
        /// <summary>
        /// IdIntegracaoReshop is an optional string capped at 20 characters, stored as text
        /// although its name begins with Id, and it shares Display Order 15 with CodigoLoja.
        /// </summary>
        [DataMember(Name = ("IdIntegracaoReshop"), IsRequired = (false), EmitDefaultValue = (true))]
        [Display(Name = ("Id Integracao Reshop"), Description = (""), GroupName = (""), ResourceType = (null), Order = (15), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_INTEGRACAO_RESHOP];IsMeasure[false]")]
        [BeltaroStringLength((20))]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.ID_INTEGRACAO_RESHOP"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public String IdIntegracaoReshop
        {
            get
            {
                return this._IdIntegracaoReshop;
            }
            set
            {
                // An empty string and null are unequal under string !=, so switching between them
                // counts as a change and raises both notifications.
                if ((this._IdIntegracaoReshop != value))
                {
                    this.ValidateProperty("IdIntegracaoReshop", value);
                    this.RaiseDataMemberChanging("IdIntegracaoReshop");
                    this._IdIntegracaoReshop = value;
                    this.RaiseDataMemberChanged("IdIntegracaoReshop");
                }
            }
        }
        
        /// <summary>
        /// IdMotivoCancelamento is an optional Int16?, limited by its type to -32768 through 32767
        /// regardless of the Precision[6:0] it declares. Display Order 16 is its own.
        /// </summary>
        [DataMember(Name = ("IdMotivoCancelamento"), IsRequired = (false), EmitDefaultValue = (true))]
        [Display(Name = ("Id Motivo Cancelamento"), Description = (""), GroupName = (""), ResourceType = (null), Order = (16), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_MOTIVO_CANCELAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.ID_MOTIVO_CANCELAMENTO"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Int16? IdMotivoCancelamento
        {
            get
            {
                return this._IdMotivoCancelamento;
            }
            set
            {
                // The lifted comparison on Int16? treats 3 to null and null to 3 as changes, while
                // 3 to 3 does nothing.
                if ((this._IdMotivoCancelamento != value))
                {
                    this.ValidateProperty("IdMotivoCancelamento", value);
                    this.RaiseDataMemberChanging("IdMotivoCancelamento");
                    this._IdMotivoCancelamento = value;
                    this.RaiseDataMemberChanged("IdMotivoCancelamento");
                }
            }
        }
        
        /// <summary>
        /// IdMotivoDevolucao has the same Int16? type and Precision[6:0] as IdMotivoCancelamento,
        /// with Display Order 17; nothing here relates it to IdAtendimentoDevolucao.
        /// </summary>
        [DataMember(Name = ("IdMotivoDevolucao"), IsRequired = (false), EmitDefaultValue = (true))]
        [Display(Name = ("Id Motivo Devolucao"), Description = (""), GroupName = (""), ResourceType = (null), Order = (17), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_MOTIVO_DEVOLUCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.ID_MOTIVO_DEVOLUCAO"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Int16? IdMotivoDevolucao
        {
            get
            {
                return this._IdMotivoDevolucao;
            }
            set
            {
                // Assigning an int literal needs a cast to short, and the value must fit in Int16
                // before it ever reaches this comparison.
                if ((this._IdMotivoDevolucao != value))
                {
                    this.ValidateProperty("IdMotivoDevolucao", value);
                    this.RaiseDataMemberChanging("IdMotivoDevolucao");
                    this._IdMotivoDevolucao = value;
                    this.RaiseDataMemberChanged("IdMotivoDevolucao");
                }
            }
        }
        
        /// <summary>
        /// IdOperacaoVenda is an optional Int32? with Display Order 18. That order is shared with
        /// LxStatusAtendimento and LxTipoAtendimento.
        /// </summary>
        [DataMember(Name = ("IdOperacaoVenda"), IsRequired = (false), EmitDefaultValue = (true))]
        [Display(Name = ("Id Operacao Venda"), Description = (""), GroupName = (""), ResourceType = (null), Order = (18), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_OPERACAO_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.ID_OPERACAO_VENDA"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Int32? IdOperacaoVenda
        {
            get
            {
                return this._IdOperacaoVenda;
            }
            set
            {
                // Only a real numeric or null-state difference passes here; re-sending the same
                // operation number is silently ignored.
                if ((this._IdOperacaoVenda != value))
                {
                    this.ValidateProperty("IdOperacaoVenda", value);
                    this.RaiseDataMemberChanging("IdOperacaoVenda");
                    this._IdOperacaoVenda = value;
                    this.RaiseDataMemberChanged("IdOperacaoVenda");
                }
            }
        }
        
        /// <summary>
        /// IdTabPreco is an optional Int32? from LJV_ATENDIMENTO with Display Order 19; it uses a
        /// NumericTextBox like the other nullable integer identifiers.
        /// </summary>
        [DataMember(Name = ("IdTabPreco"), IsRequired = (false), EmitDefaultValue = (true))]
        [Display(Name = ("Id Tab Preco"), Description = (""), GroupName = (""), ResourceType = (null), Order = (19), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_TAB_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.ID_TAB_PRECO"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Int32? IdTabPreco
        {
            get
            {
                return this._IdTabPreco;
            }
            set
            {
                // Clearing this value to null raises both notifications, since null and any Int32
                // compare as different.
                if ((this._IdTabPreco != value))
                {
                    this.ValidateProperty("IdTabPreco", value);
                    this.RaiseDataMemberChanging("IdTabPreco");
                    this._IdTabPreco = value;
                    this.RaiseDataMemberChanged("IdTabPreco");
                }
            }
        }
        
        /// <summary>
        /// IndicaFalhaOperacaoReshop is a Boolean? and can hold true, false or null. The CheckBox
        /// ObjectClass has to cope with that third, null state, and Display Order 25 is unique
        /// among the properties.
        /// </summary>
        [DataMember(Name = ("IndicaFalhaOperacaoReshop"), IsRequired = (false), EmitDefaultValue = (true))]
        [Display(Name = ("Indica Falha Operacao Reshop"), Description = (""), GroupName = (""), ResourceType = (null), Order = (25), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.INDICA_FALHA_OPERACAO_RESHOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.INDICA_FALHA_OPERACAO_RESHOP"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Boolean? IndicaFalhaOperacaoReshop
        {
            get
            {
                return this._IndicaFalhaOperacaoReshop;
            }
            set
            {
                // For Boolean?, null to false and null to true each count as a change, and so does
                // false back to null; only identical states are skipped.
                if ((this._IndicaFalhaOperacaoReshop != value))
                {
                    this.ValidateProperty("IndicaFalhaOperacaoReshop", value);
                    this.RaiseDataMemberChanging("IndicaFalhaOperacaoReshop");
                    this._IndicaFalhaOperacaoReshop = value;
                    this.RaiseDataMemberChanged("IndicaFalhaOperacaoReshop");
                }
            }
        }
        
        /// <summary>
        /// IndicaSomenteTroca is another three-state Boolean? from LJV_ATENDIMENTO, optional on the
        /// wire and shown as a CheckBox.
        /// </summary>
        [DataMember(Name = ("IndicaSomenteTroca"), IsRequired = (false), EmitDefaultValue = (true))]
        [Display(Name = ("Indica Somente Troca"), Description = (""), GroupName = (""), ResourceType = (null), Order = (24), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.INDICA_SOMENTE_TROCA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.INDICA_SOMENTE_TROCA"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Boolean? IndicaSomenteTroca
        {
            get
            {
                return this._IndicaSomenteTroca;
            }
            set
            {
                // Starting from null, the first assignment of either false or true runs validation
                // and both notifications, because null differs from both.
                if ((this._IndicaSomenteTroca != value))
                {
                    this.ValidateProperty("IndicaSomenteTroca", value);
                    this.RaiseDataMemberChanging("IndicaSomenteTroca");
                    this._IndicaSomenteTroca = value;
                    this.RaiseDataMemberChanged("IndicaSomenteTroca");
                }
            }
        }
        
        /// <summary>
        /// IndicaUpSell is a required, non-nullable Boolean, so unlike the two Boolean? flags
        /// before it, it is false until set and can never be null.
        /// </summary>
        [DataMember(Name = ("IndicaUpSell"), IsRequired = (true), EmitDefaultValue = (true))]
        [Display(Name = ("Indica Up Sell"), Description = (""), GroupName = (""), ResourceType = (null), Order = (23), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.INDICA_UP_SELL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.INDICA_UP_SELL"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Boolean IndicaUpSell
        {
            get
            {
                return this._IndicaUpSell;
            }
            set
            {
                // On a new instance, assigning false is skipped because it equals the default;
                // only setting true raises notifications.
                if ((this._IndicaUpSell != value))
                {
                    this.ValidateProperty("IndicaUpSell", value);
                    this.RaiseDataMemberChanging("IndicaUpSell");
                    this._IndicaUpSell = value;
                    this.RaiseDataMemberChanged("IndicaUpSell");
                }
            }
        }
        
        /// <summary>
        /// LxAtendimentoOrigem is a required Byte from LJV_ATENDIMENTO with Display Order 20,
        /// shared with TempoTotal. An int reaches it only by cast: in an unchecked context
        /// (byte)300 yields 44, because 300 minus 256 is 44, so out-of-range values wrap before
        /// this setter sees them.
        /// </summary>
        [DataMember(Name = ("LxAtendimentoOrigem"), IsRequired = (true), EmitDefaultValue = (true))]
        [Display(Name = ("Lx Atendimento Origem"), Description = (""), GroupName = (""), ResourceType = (null), Order = (20), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.LX_ATENDIMENTO_ORIGEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.LX_ATENDIMENTO_ORIGEM"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Byte LxAtendimentoOrigem
        {
            get
            {
                return this._LxAtendimentoOrigem;
            }
            set
            {
                // Byte comparison is exact; any value from 0 to 255 that differs from the current
                // one passes through to validation.
                if ((this._LxAtendimentoOrigem != value))
                {
                    this.ValidateProperty("LxAtendimentoOrigem", value);
                    this.RaiseDataMemberChanging("LxAtendimentoOrigem");
                    this._LxAtendimentoOrigem = value;
                    this.RaiseDataMemberChanged("LxAtendimentoOrigem");
                }
            }
        }
        
        /// <summary>
        /// LxPedidoOrigem follows the same required Byte pattern with Display Order 21, which it
        /// shares with NumeroAtendimento.
        /// </summary>
        [DataMember(Name = ("LxPedidoOrigem"), IsRequired = (true), EmitDefaultValue = (true))]
        [Display(Name = ("Lx Pedido Origem"), Description = (""), GroupName = (""), ResourceType = (null), Order = (21), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.LX_PEDIDO_ORIGEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.LX_PEDIDO_ORIGEM"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Byte LxPedidoOrigem
        {
            get
            {
                return this._LxPedidoOrigem;
            }
            set
            {
                // Before any assignment the field is 0, so assigning 0 first raises nothing.
                if ((this._LxPedidoOrigem != value))
                {
                    this.ValidateProperty("LxPedidoOrigem", value);
                    this.RaiseDataMemberChanging("LxPedidoOrigem");
                    this._LxPedidoOrigem = value;
                    this.RaiseDataMemberChanged("LxPedidoOrigem");
                }
            }
        }
        
        /// <summary>
        /// LxStatusAtendimento is a required Byte with Display Order 18. Nothing in this class
        /// relates its value to the cancellation flags or the cancellation time.
        /// </summary>
        [DataMember(Name = ("LxStatusAtendimento"), IsRequired = (true), EmitDefaultValue = (true))]
        [Display(Name = ("Lx Status Atendimento"), Description = (""), GroupName = (""), ResourceType = (null), Order = (18), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.LX_STATUS_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.LX_STATUS_ATENDIMENTO"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Byte LxStatusAtendimento
        {
            get
            {
                return this._LxStatusAtendimento;
            }
            set
            {
                // A status update to the same number is dropped here, so listeners are notified
                // only on an actual status change.
                if ((this._LxStatusAtendimento != value))
                {
                    this.ValidateProperty("LxStatusAtendimento", value);
                    this.RaiseDataMemberChanging("LxStatusAtendimento");
                    this._LxStatusAtendimento = value;
                    this.RaiseDataMemberChanged("LxStatusAtendimento");
                }
            }
        }
        
        /// <summary>
        /// LxStatusRegistro is a separate required Byte from LxStatusAtendimento and is shown in
        /// its own NumericTextBox with Display Order 19.
        /// </summary>
        [DataMember(Name = ("LxStatusRegistro"), IsRequired = (true), EmitDefaultValue = (true))]
        [Display(Name = ("Lx Status Registro"), Description = (""), GroupName = (""), ResourceType = (null), Order = (19), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.LX_STATUS_REGISTRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.LX_STATUS_REGISTRO"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Byte LxStatusRegistro
        {
            get
            {
                return this._LxStatusRegistro;
            }
            set
            {
                // Any value outside 0 to 255 cannot reach this comparison, because the property
                // type is Byte.
                if ((this._LxStatusRegistro != value))
                {
                    this.ValidateProperty("LxStatusRegistro", value);
                    this.RaiseDataMemberChanging("LxStatusRegistro");
                    this._LxStatusRegistro = value;
                    this.RaiseDataMemberChanged("LxStatusRegistro");
                }
            }
        }
        
        /// <summary>
        /// LxTipoAtendimento is a required Byte with Display Order 18, the same as
        /// LxStatusAtendimento and IdOperacaoVenda.
        /// </summary>
        [DataMember(Name = ("LxTipoAtendimento"), IsRequired = (true), EmitDefaultValue = (true))]
        [Display(Name = ("Lx Tipo Atendimento"), Description = (""), GroupName = (""), ResourceType = (null), Order = (18), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Byte LxTipoAtendimento
        {
            get
            {
                return this._LxTipoAtendimento;
            }
            set
            {
                // Changing the type number always goes through ValidateProperty first; the field
                // is written only if that call returns normally.
                if ((this._LxTipoAtendimento != value))
                {
                    this.ValidateProperty("LxTipoAtendimento", value);
                    this.RaiseDataMemberChanging("LxTipoAtendimento");
                    this._LxTipoAtendimento = value;
                    this.RaiseDataMemberChanged("LxTipoAtendimento");
                }
            }
        }
        
        /// <summary>
        /// LxTipoFiscal is a required Byte with Display Order 22, shared with
        /// ValorAcrescimoSubtotal.
        /// </summary>
        [DataMember(Name = ("LxTipoFiscal"), IsRequired = (true), EmitDefaultValue = (true))]
        [Display(Name = ("Lx Tipo Fiscal"), Description = (""), GroupName = (""), ResourceType = (null), Order = (22), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.LX_TIPO_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.LX_TIPO_FISCAL"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Byte LxTipoFiscal
        {
            get
            {
                return this._LxTipoFiscal;
            }
            set
            {
                // Equal values stop here, so repeated assignment of the same fiscal type raises no
                // notifications.
                if ((this._LxTipoFiscal != value))
                {
                    this.ValidateProperty("LxTipoFiscal", value);
                    this.RaiseDataMemberChanging("LxTipoFiscal");
                    this._LxTipoFiscal = value;
                    this.RaiseDataMemberChanged("LxTipoFiscal");
                }
            }
        }
        
        /// <summary>
        /// LxTipoOms is the last of the seven Lx Byte properties and has Display Order 26, which no
        /// other property uses.
        /// </summary>
        [DataMember(Name = ("LxTipoOms"), IsRequired = (true), EmitDefaultValue = (true))]
        [Display(Name = ("Lx Tipo Oms"), Description = (""), GroupName = (""), ResourceType = (null), Order = (26), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.LX_TIPO_OMS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.LX_TIPO_OMS"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Byte LxTipoOms
        {
            get
            {
                return this._LxTipoOms;
            }
            set
            {
                // As with the other Lx setters, 0 on a new instance is skipped and any other byte
                // value triggers the four steps.
                if ((this._LxTipoOms != value))
                {
                    this.ValidateProperty("LxTipoOms", value);
                    this.RaiseDataMemberChanging("LxTipoOms");
                    this._LxTipoOms = value;
                    this.RaiseDataMemberChanged("LxTipoOms");
                }
            }
        }
        
        /// <summary>
        /// NumeroAtendimento is a required string capped at 12 characters, matching
        /// Precision[12:0]. Because it is text, "000123" keeps its leading zeros.
        /// </summary>
        [DataMember(Name = ("NumeroAtendimento"), IsRequired = (true), EmitDefaultValue = (true))]
        [Display(Name = ("Numero Atendimento"), Description = (""), GroupName = (""), ResourceType = (null), Order = (21), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.NUMERO_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroStringLength((12))]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.NUMERO_ATENDIMENTO"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public String NumeroAtendimento
        {
            get
            {
                return this._NumeroAtendimento;
            }
            set
            {
                // "0123" and "123" are different strings, so switching between them is treated as
                // a change although their numeric value is the same.
                if ((this._NumeroAtendimento != value))
                {
                    this.ValidateProperty("NumeroAtendimento", value);
                    this.RaiseDataMemberChanging("NumeroAtendimento");
                    this._NumeroAtendimento = value;
                    this.RaiseDataMemberChanged("NumeroAtendimento");
                }
            }
        }
        
        /// <summary>
        /// QtdeMercadoriaServico is an optional Decimal? with Precision[10:3]: ten digits, three
        /// after the point, so at most 9,999,999.999. DataFormatString N3 shows three decimals, so
        /// 2.5 displays as 2.500 in a culture using a point for decimals and a comma for grouping.
        /// </summary>
        [DataMember(Name = ("QtdeMercadoriaServico"), IsRequired = (false), EmitDefaultValue = (true))]
        [Display(Name = ("Qtde Mercadoria Servico"), Description = (""), GroupName = (""), ResourceType = (null), Order = (24), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.QTDE_MERCADORIA_SERVICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.QTDE_MERCADORIA_SERVICO"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Decimal? QtdeMercadoriaServico
        {
            get
            {
                return this._QtdeMercadoriaServico;
            }
            set
            {
                // decimal equality is numeric, so assigning 2.500m over 2.5m compares equal.
                // Nothing is stored, no notification fires, and the field keeps its old scale of
                // one digit.
                if ((this._QtdeMercadoriaServico != value))
                {
                    this.ValidateProperty("QtdeMercadoriaServico", value);
                    this.RaiseDataMemberChanging("QtdeMercadoriaServico");
                    this._QtdeMercadoriaServico = value;
                    this.RaiseDataMemberChanged("QtdeMercadoriaServico");
                }
            }
        }
        
        /// <summary>
        /// TempoTotal is an optional Int32? with no unit stated in its attributes; this class does
        /// not compute it from HoraInicio or HoraFim.
        /// </summary>
        [DataMember(Name = ("TempoTotal"), IsRequired = (false), EmitDefaultValue = (true))]
        [Display(Name = ("Tempo Total"), Description = (""), GroupName = (""), ResourceType = (null), Order = (20), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.TEMPO_TOTAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.TEMPO_TOTAL"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Int32? TempoTotal
        {
            get
            {
                return this._TempoTotal;
            }
            set
            {
                // null versus 0 counts as a change here, so a value explicitly set to 0 can be
                // told apart from one never set.
                if ((this._TempoTotal != value))
                {
                    this.ValidateProperty("TempoTotal", value);
                    this.RaiseDataMemberChanging("TempoTotal");
                    this._TempoTotal = value;
                    this.RaiseDataMemberChanged("TempoTotal");
                }
            }
        }
        
        /// <summary>
        /// ValorAcrescimoSubtotal and the Valor properties after it share Precision[14:2]: twelve
        /// digits before the point and two after, so at most 999,999,999,999.99. Each uses
        /// DataFormatString N2, which shows 1234.5 as 1,234.50 in a culture with comma grouping and
        /// a point decimal separator.
        /// </summary>
        [DataMember(Name = ("ValorAcrescimoSubtotal"), IsRequired = (false), EmitDefaultValue = (true))]
        [Display(Name = ("Valor Acrescimo Subtotal"), Description = (""), GroupName = (""), ResourceType = (null), Order = (22), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.VALOR_ACRESCIMO_SUBTOTAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.VALOR_ACRESCIMO_SUBTOTAL"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Decimal? ValorAcrescimoSubtotal
        {
            get
            {
                return this._ValorAcrescimoSubtotal;
            }
            set
            {
                // Because decimal comparison is numeric, 10.5m and 10.50m count as the same amount
                // and the second assignment is dropped.
                if ((this._ValorAcrescimoSubtotal != value))
                {
                    this.ValidateProperty("ValorAcrescimoSubtotal", value);
                    this.RaiseDataMemberChanging("ValorAcrescimoSubtotal");
                    this._ValorAcrescimoSubtotal = value;
                    this.RaiseDataMemberChanged("ValorAcrescimoSubtotal");
                }
            }
        }
        
        /// <summary>
        /// ValorCupomFiscal is an optional Decimal? with Display Order 23, shared with
        /// IndicaUpSell. Nothing in this class derives it from the other amounts.
        /// </summary>
        [DataMember(Name = ("ValorCupomFiscal"), IsRequired = (false), EmitDefaultValue = (true))]
        [Display(Name = ("Valor Cupom Fiscal"), Description = (""), GroupName = (""), ResourceType = (null), Order = (23), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.VALOR_CUPOM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.VALOR_CUPOM_FISCAL"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Decimal? ValorCupomFiscal
        {
            get
            {
                return this._ValorCupomFiscal;
            }
            set
            {
                // null to 0.00m counts as a change, so an explicit zero amount and a missing
                // amount stay distinguishable.
                if ((this._ValorCupomFiscal != value))
                {
                    this.ValidateProperty("ValorCupomFiscal", value);
                    this.RaiseDataMemberChanging("ValorCupomFiscal");
                    this._ValorCupomFiscal = value;
                    this.RaiseDataMemberChanged("ValorCupomFiscal");
                }
            }
        }
        
        /// <summary>
        /// ValorDescontoItens has Display Order 27, placing it after most other amounts even though
        /// it is declared before ValorDescontoSubtotal.
        /// </summary>
        [DataMember(Name = ("ValorDescontoItens"), IsRequired = (false), EmitDefaultValue = (true))]
        [Display(Name = ("Valor Desconto Itens"), Description = (""), GroupName = (""), ResourceType = (null), Order = (27), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.VALOR_DESCONTO_ITENS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.VALOR_DESCONTO_ITENS"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Decimal? ValorDescontoItens
        {
            get
            {
                return this._ValorDescontoItens;
            }
            set
            {
                // Negative amounts pass this comparison like any other; no sign is enforced in the
                // setter.
                if ((this._ValorDescontoItens != value))
                {
                    this.ValidateProperty("ValorDescontoItens", value);
                    this.RaiseDataMemberChanging("ValorDescontoItens");
                    this._ValorDescontoItens = value;
                    this.RaiseDataMemberChanged("ValorDescontoItens");
                }
            }
        }
        
        /// <summary>
        /// ValorDescontoSubtotal shares Display Order 24 with four other properties, so its
        /// position among them is not fixed by Order alone.
        /// </summary>
        [DataMember(Name = ("ValorDescontoSubtotal"), IsRequired = (false), EmitDefaultValue = (true))]
        [Display(Name = ("Valor Desconto Subtotal"), Description = (""), GroupName = (""), ResourceType = (null), Order = (24), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.VALOR_DESCONTO_SUBTOTAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.VALOR_DESCONTO_SUBTOTAL"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Decimal? ValorDescontoSubtotal
        {
            get
            {
                return this._ValorDescontoSubtotal;
            }
            set
            {
                // As a Decimal?, it can be cleared to null, and that clearing raises both
                // notifications once.
                if ((this._ValorDescontoSubtotal != value))
                {
                    this.ValidateProperty("ValorDescontoSubtotal", value);
                    this.RaiseDataMemberChanging("ValorDescontoSubtotal");
                    this._ValorDescontoSubtotal = value;
                    this.RaiseDataMemberChanged("ValorDescontoSubtotal");
                }
            }
        }
        
        /// <summary>
        /// ValorImpostoAgregado is another optional 14:2 amount with Display Order 24.
        /// AggregationFunction[None] and IsMeasure[false] mean no totals are declared for it, as
        /// for every amount here.
        /// </summary>
        [DataMember(Name = ("ValorImpostoAgregado"), IsRequired = (false), EmitDefaultValue = (true))]
        [Display(Name = ("Valor Imposto Agregado"), Description = (""), GroupName = (""), ResourceType = (null), Order = (24), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.VALOR_IMPOSTO_AGREGADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.VALOR_IMPOSTO_AGREGADO"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Decimal? ValorImpostoAgregado
        {
            get
            {
                return this._ValorImpostoAgregado;
            }
            set
            {
                // An amount that differs only in trailing zeros is treated as unchanged and never
                // reaches ValidateProperty.
                if ((this._ValorImpostoAgregado != value))
                {
                    this.ValidateProperty("ValorImpostoAgregado", value);
                    this.RaiseDataMemberChanging("ValorImpostoAgregado");
                    this._ValorImpostoAgregado = value;
                    this.RaiseDataMemberChanged("ValorImpostoAgregado");
                }
            }
        }
        
        /// <summary>
        /// ValorItensPedido has Display Order 30, the same as ValorItensValePresente, so those two
        /// tie.
        /// </summary>
        [DataMember(Name = ("ValorItensPedido"), IsRequired = (false), EmitDefaultValue = (true))]
        [Display(Name = ("Valor Itens Pedido"), Description = (""), GroupName = (""), ResourceType = (null), Order = (30), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.VALOR_ITENS_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.VALOR_ITENS_PEDIDO"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Decimal? ValorItensPedido
        {
            get
            {
                return this._ValorItensPedido;
            }
            set
            {
                // Any numeric difference, however small, such as 0.01m, passes this check and
                // triggers validation and both notifications.
                if ((this._ValorItensPedido != value))
                {
                    this.ValidateProperty("ValorItensPedido", value);
                    this.RaiseDataMemberChanging("ValorItensPedido");
                    this._ValorItensPedido = value;
                    this.RaiseDataMemberChanged("ValorItensPedido");
                }
            }
        }
        
        /// <summary>
        /// ValorItensRecebimento is an optional amount with Display Order 29; it is independent of
        /// ValorItensPedido in this class.
        /// </summary>
        [DataMember(Name = ("ValorItensRecebimento"), IsRequired = (false), EmitDefaultValue = (true))]
        [Display(Name = ("Valor Itens Recebimento"), Description = (""), GroupName = (""), ResourceType = (null), Order = (29), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.VALOR_ITENS_RECEBIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.VALOR_ITENS_RECEBIMENTO"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Decimal? ValorItensRecebimento
        {
            get
            {
                return this._ValorItensRecebimento;
            }
            set
            {
                // Going from a value back to null raises both notifications; null to null does
                // nothing.
                if ((this._ValorItensRecebimento != value))
                {
                    this.ValidateProperty("ValorItensRecebimento", value);
                    this.RaiseDataMemberChanging("ValorItensRecebimento");
                    this._ValorItensRecebimento = value;
                    this.RaiseDataMemberChanged("ValorItensRecebimento");
                }
            }
        }
        
        /// <summary>
        /// ValorItensValePresente is the third of the item-amount properties, with Display Order 30
        /// shared with ValorItensPedido.
        /// </summary>
        [DataMember(Name = ("ValorItensValePresente"), IsRequired = (false), EmitDefaultValue = (true))]
        [Display(Name = ("Valor Itens Vale Presente"), Description = (""), GroupName = (""), ResourceType = (null), Order = (30), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Decimal? ValorItensValePresente
        {
            get
            {
                return this._ValorItensValePresente;
            }
            set
            {
                // The comparison uses the nullable lifted operator, so it handles null on either
                // side without throwing.
                if ((this._ValorItensValePresente != value))
                {
                    this.ValidateProperty("ValorItensValePresente", value);
                    this.RaiseDataMemberChanging("ValorItensValePresente");
                    this._ValorItensValePresente = value;
                    this.RaiseDataMemberChanged("ValorItensValePresente");
                }
            }
        }
        
        /// <summary>
        /// ValorMercadoriaServico is an optional 14:2 amount with Display Order 31. Nothing here
        /// relates it to QtdeMercadoriaServico or computes one from the other.
        /// </summary>
        [DataMember(Name = ("ValorMercadoriaServico"), IsRequired = (false), EmitDefaultValue = (true))]
        [Display(Name = ("Valor Mercadoria Servico"), Description = (""), GroupName = (""), ResourceType = (null), Order = (31), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Decimal? ValorMercadoriaServico
        {
            get
            {
                return this._ValorMercadoriaServico;
            }
            set
            {
                // Because the check is numeric, 100m and 100.00m compare equal, so re-sending the
                // same total with different scale raises no notification.
                if ((this._ValorMercadoriaServico != value))
                {
                    this.ValidateProperty("ValorMercadoriaServico", value);
                    this.RaiseDataMemberChanging("ValorMercadoriaServico");
                    this._ValorMercadoriaServico = value;
                    this.RaiseDataMemberChanged("ValorMercadoriaServico");
                }
            }
        }
        
        /// <summary>
        /// ValorTotal carries Display Order 33, the highest in the class, so it sorts last in a
        /// generated form. Like every amount here it is an optional, independently set value, not a
        /// sum calculated from the other Valor properties.
        /// </summary>
        [DataMember(Name = ("ValorTotal"), IsRequired = (false), EmitDefaultValue = (true))]
        [Display(Name = ("Valor Total"), Description = (""), GroupName = (""), ResourceType = (null), Order = (33), AutoGenerateField = (true))]
        [Editable((true))]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.VALOR_TOTAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = (""), EdmKey = ("LJV_ATENDIMENTO.VALOR_TOTAL"))]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Decimal? ValorTotal
        {
            get
            {
                return this._ValorTotal;
            }
            set
            {
                // Setting a total equal to the current one is ignored; a different total, or a
                // change to or from null, runs validation and both notifications.
                if ((this._ValorTotal != value))
                {
                    this.ValidateProperty("ValorTotal", value);
                    this.RaiseDataMemberChanging("ValorTotal");
                    this._ValorTotal = value;
                    this.RaiseDataMemberChanged("ValorTotal");
                }
            }
        }
        
        /// <summary>
        /// Builds the EDM metadata list from whatever the base class returns and makes sure it
        /// holds an entry for SolsaDex.LJV_ATENDIMENTO_ENTREGA_ENDERECO. It then appends the
        /// property maps that tie this class's members to that set's columns. Eleven members are
        /// mapped: the nine address columns, the key and the parent foreign key; the parent-derived
        /// properties get no entry. The list returned is the base list itself, extended in place.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData meta;
            // Calling base first keeps any entries it provides; this override only adds to that
            // list and never removes from it.
            List<EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();
            // This looks up an existing entry by its qualified set name. The string must match
            // exactly, including the SolsaDex prefix, or a second entry gets created.
            meta = metaDataList.Where(e => (e.QualifiedEntitySetName == "SolsaDex.LJV_ATENDIMENTO_ENTREGA_ENDERECO")).FirstOrDefault();
            // No matching entry means base did not register this set, so one is created here. When
            // base did register it, the existing object is reused and keeps its own CheckExistence
            // and EdmEntityType.
            if ((meta == null))
            {
                meta = new EdmEntityMetaData();
                // CheckExistence is set to false only on an entry created by this branch.
                meta.CheckExistence = false;
                // The EDM type is the LJV_ATENDIMENTO_ENTREGA_ENDERECO class in the SolsaDex.BM
                // namespace, a separate type from this composition class.
                meta.EdmEntityType = typeof(SolsaDex.BM.LJV_ATENDIMENTO_ENTREGA_ENDERECO);
                // The set name assigned here is the same literal as the lookup above and as each
                // map's QualifiedEntitySetName for own columns, so the three must change together.
                meta.QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_ENDERECO";
                // Adding the new entry to metaDataList makes it part of the returned result; the
                // maps below are attached to meta whether it was found or created.
                metaDataList.Add(meta);
            }
            // Each map names a property of this class as Source and the table column as Target,
            // with EdmKey equal to the BeltaroPublicationField EdmKey on that property; here Uf
            // maps to column UF. Maps are added in the order written, which differs from the order
            // of the property declarations.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.UF", Source = "Uf", Target = "UF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_ENDERECO", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA_ENDERECO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.CEP", Source = "Cep", Target = "CEP", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_ENDERECO", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA_ENDERECO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.PAIS", Source = "Pais", Target = "PAIS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_ENDERECO", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA_ENDERECO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.BAIRRO", Source = "Bairro", Target = "BAIRRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_ENDERECO", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA_ENDERECO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.CIDADE", Source = "Cidade", Target = "CIDADE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_ENDERECO", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA_ENDERECO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.NUMERO", Source = "Numero", Target = "NUMERO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_ENDERECO", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA_ENDERECO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.LOGRADOURO", Source = "Logradouro", Target = "LOGRADOURO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_ENDERECO", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA_ENDERECO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.CODIGO_IBGE", Source = "CodigoIbge", Target = "CODIGO_IBGE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_ENDERECO", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA_ENDERECO" });
            // Complemento's map has the same flags as the required columns; its optional status is
            // expressed only by the property's attributes.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.COMPLEMENTO", Source = "Complemento", Target = "COMPLEMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_ENDERECO", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA_ENDERECO" });
            // The key map is the only one with IsKey=true; it and the foreign-key map are the only
            // ones that also set TargetKeyName.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.ID_ATENDIMENTO_ENTREGA_ENDERECO", Source = "IdAtendimentoEntregaEndereco", Target = "ID_ATENDIMENTO_ENTREGA_ENDERECO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_ENDERECO", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA_ENDERECO" });
            // This foreign-key map is added to this table's entry, yet it carries the parent set
            // name SolsaDex.LJV_ATENDIMENTO_ENTREGA and RelationPropertyName
            // LJV_ATENDIMENTO_ENTREGA. Its Source IdAtendimentoEntrega and Target
            // ID_ATENDIMENTO_ENTREGA name the property that links this row to its parent.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_ENTREGA_ENDERECO.LJV_ATENDIMENTO_ENTREGA.ID_ATENDIMENTO_ENTREGA", Source = "IdAtendimentoEntrega", Target = "ID_ATENDIMENTO_ENTREGA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA" });
            // The caller receives the base list with at most one extra entry, since the lookup
            // prevents a second entry for the same set name.
            return metaDataList;
        }
    }
}
