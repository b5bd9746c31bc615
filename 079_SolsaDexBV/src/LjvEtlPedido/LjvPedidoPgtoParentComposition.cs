/*
 * Holds one payment row of an order together with a copy of its parent order's columns, as a
 * serializable entity whose 46 properties each sit over a private field. Every setter follows the
 * same sequence: compare with the stored value, validate, raise a changing notice, assign, then
 * raise a changed notice. Only the key getter does more, replacing an empty key with string.Empty.
 * The attributes tie payment-level properties to LJV_PEDIDO_PGTO keys and order-level properties
 * to LJV_PEDIDO keys. CreateMetaDataMaps extends the base class's mapping list with one entry for
 * the payment table, mapping the 24 payment-level properties to column names and marking one key
 * and one foreign key.
 */
namespace SolsaDex.BV.LjvEtlPedido
{
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    
    
    /// <summary>
    /// The class-level FunctionalPoint text names LJV_PEDIDO_PGTO as the entity and LJV_PEDIDO as
    /// the parent entity and relation. It also carries a sub-query template whose #ParentAlias# and
    /// #Alias# tokens are left as written for whatever reads the attribute. DataContract gives the
    /// type the contract name LjvPedidoPgto, so serialized payloads carry that name instead of the
    /// class name. IsReference=false makes the data contract serializer write each instance inline
    /// rather than tracking shared object identity.
    /// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionH" +
        "ierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];Fo" +
        "rceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName" +
        "[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LJV_PEDIDO_PGTO_LISTA as #" +
        "Alias#];EdmEntityName[LJV_PEDIDO_PGTO];EntityRelations[LJV_PEDIDO(LJV_PEDIDO)];Ed" +
        "mParentEntityName[LJV_PEDIDO];IsIQueryable[true]")]
    [Serializable()]
    [DataContract(IsReference=false, Name="LjvPedidoPgto")]
    public class LjvPedidoPgtoParentComposition : Entity
    {
        /// <summary>
        /// Backing fields for the payment-level columns, whose EdmKeys start with LJV_PEDIDO_PGTO;
        /// all 24 of them appear in the column map built by CreateMetaDataMaps. Reference and
        /// Nullable fields start as null. The plain value-type fields (_LxIdTipoPgto, _Parcela,
        /// _ParcelasCartao, _Vencimento) start at 0 or DateTime.MinValue, and those defaults are
        /// what their getters return on a fresh instance.
        /// </summary>
        private string _Agencia;
        
        private string _Banco;
        
        private string _CnpjIntermediador;
        
        private string _CnpjLojaOrigem;
        
        private string _CodLojaDestino;
        
        private string _CodTerminalOrigem;
        
        private string _ContaCorrente;
        
        private System.Nullable<System.DateTime> _DataHoraTef;
        
        private System.Nullable<short> _IdAdmCartao;
        
        private string _IdBandeiraTef;
        
        private System.Nullable<short> _IdMoedaIndicador;
        
        /// <summary>
        /// Holds the link to the parent order; CreateMetaDataMaps maps the property over this field
        /// with IsFK = true under the SolsaDex.LJV_PEDIDO entity set, the only foreign-key entry in
        /// that map.
        /// </summary>
        private string _IdPedido;
        
        /// <summary>
        /// Backing field of the entity key. The key's getter writes string.Empty into it when it is
        /// null or empty, so after the first read it no longer holds null even though no setter
        /// ran.
        /// </summary>
        private string _IdPedidoPgto;
        
        private string _IdRedeControladora;
        
        private System.Nullable<byte> _LxBandeiraOperadoraCartaoOrigem;
        
        private System.Nullable<byte> _LxFormaPagamentoOrigem;
        
        private byte _LxIdTipoPgto;
        
        private string _NsuTef;
        
        private string _NumeroTitulo;
        
        private int _Parcela;
        
        private short _ParcelasCartao;
        
        private string _UfLojaOrigem;
        
        private System.Nullable<decimal> _Valor;
        
        private System.DateTime _Vencimento;
        
        /// <summary>
        /// Backing fields for the parent-order columns, whose EdmKeys start with LJV_PEDIDO. rather
        /// than LJV_PEDIDO_PGTO. None of these 22 fields gets an entry in the column map built by
        /// CreateMetaDataMaps. The non-nullable ones (_DataPedido, _IdGpecon, _IdLoja,
        /// _LxStatusPedido, _LxTipoPedido and the two quantity totals) default to DateTime.MinValue
        /// or zero.
        /// </summary>
        private string _ChannelId;
        
        private string _CodLoja;
        
        private string _CpfCnpj;
        
        private System.DateTime _DataPedido;
        
        private string _DocCliente;
        
        private System.Nullable<int> _IdCrmPfj;

        private System.Nullable<int> _IdFilialPfj;

        private int _IdGpecon;

        private int _IdLoja;

        private System.Nullable<short> _IdMotivoCancelamento;

        private System.Nullable<short> _IdMotivoDesconto;

        private System.Nullable<byte> _LxPedidoOrigem;

        private byte _LxStatusPedido;

        private System.Nullable<int> _LxTipoEntrega;

        private byte _LxTipoPedido;

        private string _NomeClienteVarejo;

        private string _NumeroPedido;

        private decimal _QtdeEntregarTotal;

        private decimal _QtdeLiquidaTotal;

        private System.Nullable<decimal> _ValorDesconto;

        private System.Nullable<decimal> _ValorTotalBruto;

        private System.Nullable<decimal> _ValorTotalLiquido;

        /// <summary>
        /// Agencia shows the pattern that every property below repeats. The setter acts only when
        /// the new value differs from the stored one, and then validates, announces, stores and
        /// announces again, in that order. Its metadata allows null (IsNull[true]) and gives a
        /// width of 4, the same figure as BeltaroStringLength(4). XmlAttribute makes XmlSerializer
        /// write the value as an attribute of the element instead of as a child element.
        /// </summary>
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[LJV_PEDIDO_PGTO.AGENCIA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.AGENCIA")]
        [Display(Name="Agencia", Description="", Order=1, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="Agencia")]
        [XmlAttribute()]
        [BeltaroStringLength(4)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string Agencia
        {
            get
            {
                return this._Agencia;
            }
            set
            {
                // String inequality here is ordinal and case-sensitive, so changing "0012" to "12"
                // or "ab" to "AB" counts as a change. Assigning the same text again returns at
                // once, with no validation and no notices. Null and "" are different values, so
                // switching between them runs the whole sequence.
                if ((this._Agencia != value))
                {
                    // Validation runs before the field is touched. If ValidateProperty throws, the
                    // three lines after it never run, so the old value stays and neither notice is
                    // raised.
                    this.ValidateProperty("Agencia", value);
                    // The changing notice is raised while the field still holds the old value, and
                    // the changed notice only after the assignment. Listeners of each therefore
                    // see the state before and after; moving the assignment above the first notice
                    // would show both listeners the new value.
                    this.RaiseDataMemberChanging("Agencia");
                    this._Agencia = value;
                    this.RaiseDataMemberChanged("Agencia");
                }
            }
        }

        /// <summary>
        /// Banco follows the same pattern, with a width of 5 in both Precision and
        /// BeltaroStringLength, and it may be null. It is the first property added to the column
        /// map in CreateMetaDataMaps, with target BANCO. The map follows the order of those Add
        /// calls, not the order of declaration here.
        /// </summary>
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[LJV_PEDIDO_PGTO.BANCO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.BANCO")]
        [Display(Name="Banco", Description="", Order=2, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="Banco")]
        [XmlAttribute()]
        [BeltaroStringLength(5)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string Banco
        {
            get
            {
                return this._Banco;
            }
            set
            {
                // Because the comparison comes first, reassigning the stored value never
                // re-validates it; ValidateProperty only ever receives values that differ from
                // what the field holds.
                if ((this._Banco != value))
                {
                    this.ValidateProperty("Banco", value);
                    this.RaiseDataMemberChanging("Banco");
                    this._Banco = value;
                    this.RaiseDataMemberChanged("Banco");
                }
            }
        }

        /// <summary>
        /// CnpjIntermediador may be null and is sized 19 in both its Precision metadata and
        /// BeltaroStringLength. With EmitDefaultValue=true, a null value is still written to the
        /// data contract as an explicit nil element instead of being left out.
        /// </summary>
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[LJV_PEDIDO_PGTO.CNPJ_INTERMEDIADOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.CNPJ_INTERMEDIADOR")]
        [Display(Name="Cnpj Intermediador", Description="", Order=3, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="CnpjIntermediador")]
        [XmlAttribute()]
        [BeltaroStringLength(19)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string CnpjIntermediador
        {
            get
            {
                return this._CnpjIntermediador;
            }
            set
            {
                if ((this._CnpjIntermediador != value))
                {
                    // The property name passed to ValidateProperty and to both notices is a string
                    // literal. Renaming the property without editing these three strings would
                    // leave them reporting the old name.
                    this.ValidateProperty("CnpjIntermediador", value);
                    this.RaiseDataMemberChanging("CnpjIntermediador");
                    this._CnpjIntermediador = value;
                    this.RaiseDataMemberChanged("CnpjIntermediador");
                }
            }
        }

        /// <summary>
        /// CnpjLojaOrigem is sized 20 in both Precision and BeltaroStringLength and may be null.
        /// Its map entry targets CNPJ_LOJA_ORIGEM with NoUpdatable, IsKey and IsFK all false, like
        /// every payment-level entry except the key and the parent link.
        /// </summary>
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[LJV_PEDIDO_PGTO.CNPJ_LOJA_ORIGEM];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.CNPJ_LOJA_ORIGEM")]
        [Display(Name="Cnpj Loja Origem", Description="", Order=4, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="CnpjLojaOrigem")]
        [XmlAttribute()]
        [BeltaroStringLength(20)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string CnpjLojaOrigem
        {
            get
            {
                return this._CnpjLojaOrigem;
            }
            set
            {
                // Going from "" back to null counts as a change here and raises both notices, even
                // though both values carry no text.
                if ((this._CnpjLojaOrigem != value))
                {
                    this.ValidateProperty("CnpjLojaOrigem", value);
                    this.RaiseDataMemberChanging("CnpjLojaOrigem");
                    this._CnpjLojaOrigem = value;
                    this.RaiseDataMemberChanged("CnpjLojaOrigem");
                }
            }
        }

        /// <summary>
        /// CodLojaDestino, sized 20 and nullable, belongs to the payment-level group: its EdmKey is
        /// LJV_PEDIDO_PGTO.COD_LOJA_DESTINO. CodLoja further down has an EdmKey under LJV_PEDIDO
        /// instead and has no column-map entry.
        /// </summary>
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[LJV_PEDIDO_PGTO.COD_LOJA_DESTINO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.COD_LOJA_DESTINO")]
        [Display(Name="Cod Loja Destino", Description="", Order=5, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="CodLojaDestino")]
        [XmlAttribute()]
        [BeltaroStringLength(20)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string CodLojaDestino
        {
            get
            {
                return this._CodLojaDestino;
            }
            set
            {
                // A value equal to the stored one, including null over null, leaves the object
                // untouched and raises nothing.
                if ((this._CodLojaDestino != value))
                {
                    this.ValidateProperty("CodLojaDestino", value);
                    this.RaiseDataMemberChanging("CodLojaDestino");
                    this._CodLojaDestino = value;
                    this.RaiseDataMemberChanged("CodLojaDestino");
                }
            }
        }

        /// <summary>
        /// CodTerminalOrigem is a nullable string of width 6 in both its Precision metadata and
        /// BeltaroStringLength. Its map entry targets COD_TERMINAL_ORIGEM.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[LJV_PEDIDO_PGTO.COD_TERMINAL_ORIGEM];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.COD_TERMINAL_ORIGEM")]
        [Display(Name="Cod Terminal Origem", Description="", Order=6, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="CodTerminalOrigem")]
        [XmlAttribute()]
        [BeltaroStringLength(6)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string CodTerminalOrigem
        {
            get
            {
                return this._CodTerminalOrigem;
            }
            set
            {
                if ((this._CodTerminalOrigem != value))
                {
                    // The value is validated exactly as given; nothing here trims or pads it to
                    // the width of 6 before it is checked or stored.
                    this.ValidateProperty("CodTerminalOrigem", value);
                    this.RaiseDataMemberChanging("CodTerminalOrigem");
                    this._CodTerminalOrigem = value;
                    this.RaiseDataMemberChanged("CodTerminalOrigem");
                }
            }
        }

        /// <summary>
        /// ContaCorrente is a nullable string with width 15 in both Precision and
        /// BeltaroStringLength, mapped to CONTA_CORRENTE. Its Display Order is 3.
        /// </summary>
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[LJV_PEDIDO_PGTO.CONTA_CORRENTE];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.CONTA_CORRENTE")]
        [Display(Name="Conta Corrente", Description="", Order=3, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="ContaCorrente")]
        [XmlAttribute()]
        [BeltaroStringLength(15)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string ContaCorrente
        {
            get
            {
                return this._ContaCorrente;
            }
            set
            {
                // Any textual difference, such as adding a leading zero or a hyphen, counts as a
                // change and passes through validation and both notices.
                if ((this._ContaCorrente != value))
                {
                    this.ValidateProperty("ContaCorrente", value);
                    this.RaiseDataMemberChanging("ContaCorrente");
                    this._ContaCorrente = value;
                    this.RaiseDataMemberChanged("ContaCorrente");
                }
            }
        }

        /// <summary>
        /// DataHoraTef is the only nullable date in the class. Its DataFormatString metadata is
        /// "d", the .NET short-date pattern, which shows no time of day, while the stored DateTime
        /// keeps whatever time part it was given.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];FilterDataKey[LJV_PEDIDO_PGTO.DATA_HORA_TEF];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.DATA_HORA_TEF")]
        [Display(Name="Data Hora Tef", Description="", Order=4, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="DataHoraTef")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.Nullable<System.DateTime> DataHoraTef
        {
            get
            {
                return this._DataHoraTef;
            }
            set
            {
                // This is a lifted Nullable comparison. Null to null is equal and does nothing,
                // while null to a date, or a date to null, differs and runs the full sequence. Two
                // DateTime values are equal when their ticks match, regardless of DateTimeKind, so
                // the same clock time with another Kind counts as unchanged and the stored Kind is
                // kept.
                if ((this._DataHoraTef != value))
                {
                    this.ValidateProperty("DataHoraTef", value);
                    this.RaiseDataMemberChanging("DataHoraTef");
                    this._DataHoraTef = value;
                    this.RaiseDataMemberChanged("DataHoraTef");
                }
            }
        }

        /// <summary>
        /// IdAdmCartao is a nullable short shown with a NumericTextBox. It holds null or a value
        /// from -32768 to 32767, and its map entry targets ID_ADM_CARTAO.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "false];FilterDataKey[LJV_PEDIDO_PGTO.ID_ADM_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.ID_ADM_CARTAO")]
        [Display(Name="Id Adm Cartao", Description="", Order=5, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="IdAdmCartao")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.Nullable<short> IdAdmCartao
        {
            get
            {
                return this._IdAdmCartao;
            }
            set
            {
                // Null and 0 are distinct here. Setting 0 on a fresh instance, whose field is
                // null, raises both notices, while setting null again does nothing.
                if ((this._IdAdmCartao != value))
                {
                    this.ValidateProperty("IdAdmCartao", value);
                    this.RaiseDataMemberChanging("IdAdmCartao");
                    this._IdAdmCartao = value;
                    this.RaiseDataMemberChanged("IdAdmCartao");
                }
            }
        }

        /// <summary>
        /// IdBandeiraTef is stored as text, not as a number, with width 8 in both Precision and
        /// BeltaroStringLength. As a result, "01" and "1" are different values to the setter.
        /// </summary>
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[LJV_PEDIDO_PGTO.ID_BANDEIRA_TEF];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.ID_BANDEIRA_TEF")]
        [Display(Name="Id Bandeira Tef", Description="", Order=6, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="IdBandeiraTef")]
        [XmlAttribute()]
        [BeltaroStringLength(8)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string IdBandeiraTef
        {
            get
            {
                return this._IdBandeiraTef;
            }
            set
            {
                // Ordinal comparison means that identifiers differing only in case or in leading
                // zeros both count as changes.
                if ((this._IdBandeiraTef != value))
                {
                    this.ValidateProperty("IdBandeiraTef", value);
                    this.RaiseDataMemberChanging("IdBandeiraTef");
                    this._IdBandeiraTef = value;
                    this.RaiseDataMemberChanged("IdBandeiraTef");
                }
            }
        }

        /// <summary>
        /// IdMoedaIndicador is a nullable short, mapped to ID_MOEDA_INDICADOR. Like IdAdmCartao, it
        /// treats null and 0 as different values.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "false];FilterDataKey[LJV_PEDIDO_PGTO.ID_MOEDA_INDICADOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.ID_MOEDA_INDICADOR")]
        [Display(Name="Id Moeda Indicador", Description="", Order=7, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="IdMoedaIndicador")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.Nullable<short> IdMoedaIndicador
        {
            get
            {
                return this._IdMoedaIndicador;
            }
            set
            {
                // Assigning the boxed value of the same number, for example short 5 over a stored
                // 5, compares equal and returns without validating.
                if ((this._IdMoedaIndicador != value))
                {
                    this.ValidateProperty("IdMoedaIndicador", value);
                    this.RaiseDataMemberChanging("IdMoedaIndicador");
                    this._IdMoedaIndicador = value;
                    this.RaiseDataMemberChanged("IdMoedaIndicador");
                }
            }
        }

        /// <summary>
        /// IdPedido links the payment to its parent order. Its EdmKey and FilterDataKey run through
        /// LJV_PEDIDO_PGTO.LJV_PEDIDO, its metadata says IsNull[false] with a LookUpTextBox, and
        /// DataMember IsRequired=true makes the data contract serializer reject a payload in which
        /// the IdPedido element is missing. CreateMetaDataMaps maps it as a foreign key under
        /// SolsaDex.LJV_PEDIDO.
        /// </summary>
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fa" +
            "lse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
            "alse];FilterDataKey[LJV_PEDIDO_PGTO.LJV_PEDIDO.ID_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.LJV_PEDIDO.ID_PEDIDO")]
        [Display(Name="Id Pedido", Description="", Order=10, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(IsRequired=true, Name="IdPedido", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroStringLength(40)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string IdPedido
        {
            get
            {
                return this._IdPedido;
            }
            set
            {
                // The required flags do not stop null from reaching this setter. Null differs from
                // any stored text and goes on to ValidateProperty like any other value.
                if ((this._IdPedido != value))
                {
                    this.ValidateProperty("IdPedido", value);
                    this.RaiseDataMemberChanging("IdPedido");
                    this._IdPedido = value;
                    this.RaiseDataMemberChanged("IdPedido");
                }
            }
        }

        /// <summary>
        /// IdPedidoPgto is the entity key. [Key] marks it for DataAnnotations-aware code, and its
        /// map entry is the only one with IsKey = true. Its metadata is the only one in the class
        /// with IsAutomaticSequency[true], and the data contract requires it.
        /// </summary>
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[fal" +
            "se];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
            "[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];F" +
            "ilterDataKey[LJV_PEDIDO_PGTO.ID_PEDIDO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.ID_PEDIDO_PGTO")]
        [Display(Name="Id Pedido Pgto", Description="", Order=8, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(IsRequired=true, Name="IdPedidoPgto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Key()]
        [BeltaroStringLength(40)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string IdPedidoPgto
        {
            get
            {
                // Reading the key never yields null: when IsNullOrEmpty reports true, the getter
                // stores string.Empty straight into the field. This skips the setter, so no
                // validation or notice runs, and a plain read changes the object's state. The
                // extension-method call does not itself dereference the string, so a null field is
                // handed to IsNullOrEmpty as its argument.
                if (this._IdPedidoPgto.IsNullOrEmpty())
                {
                    this._IdPedidoPgto = string.Empty;
                }
                return this._IdPedidoPgto;
            }
            set
            {
                // The setter does not normalise. Assigning null stores null, and the next read
                // turns it into string.Empty. Assigning "" after such a read is a no-op because
                // the field already holds string.Empty, so no notice fires.
                if ((this._IdPedidoPgto != value))
                {
                    this.ValidateProperty("IdPedidoPgto", value);
                    this.RaiseDataMemberChanging("IdPedidoPgto");
                    this._IdPedidoPgto = value;
                    this.RaiseDataMemberChanged("IdPedidoPgto");
                }
            }
        }

        /// <summary>
        /// IdRedeControladora is a nullable string of width 8, stored as text, and mapped to
        /// ID_REDE_CONTROLADORA in the payment table.
        /// </summary>
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[LJV_PEDIDO_PGTO.ID_REDE_CONTROLADORA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.ID_REDE_CONTROLADORA")]
        [Display(Name="Id Rede Controladora", Description="", Order=9, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="IdRedeControladora")]
        [XmlAttribute()]
        [BeltaroStringLength(8)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string IdRedeControladora
        {
            get
            {
                return this._IdRedeControladora;
            }
            set
            {
                // An equal value returns immediately, so setting the same identifier twice in a
                // row raises notices only once.
                if ((this._IdRedeControladora != value))
                {
                    this.ValidateProperty("IdRedeControladora", value);
                    this.RaiseDataMemberChanging("IdRedeControladora");
                    this._IdRedeControladora = value;
                    this.RaiseDataMemberChanged("IdRedeControladora");
                }
            }
        }

        /// <summary>
        /// LxBandeiraOperadoraCartaoOrigem is a nullable byte, so it holds null or 0 to 255, and
        /// Precision[3:0] records three digits. Its map entry has the longest target name in the
        /// map, LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM.
        /// </summary>
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "false];FilterDataKey[LJV_PEDIDO_PGTO.LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM];IsMeasu" +
            "re[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM")]
        [Display(Name="Lx Bandeira Operadora Cartao Origem", Description="", Order=11, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="LxBandeiraOperadoraCartaoOrigem")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.Nullable<byte> LxBandeiraOperadoraCartaoOrigem
        {
            get
            {
                return this._LxBandeiraOperadoraCartaoOrigem;
            }
            set
            {
                // A byte cannot hold a value above 255. A caller holding an int must convert it
                // before assigning, and that conversion happens at the call site, not here.
                if ((this._LxBandeiraOperadoraCartaoOrigem != value))
                {
                    this.ValidateProperty("LxBandeiraOperadoraCartaoOrigem", value);
                    this.RaiseDataMemberChanging("LxBandeiraOperadoraCartaoOrigem");
                    this._LxBandeiraOperadoraCartaoOrigem = value;
                    this.RaiseDataMemberChanged("LxBandeiraOperadoraCartaoOrigem");
                }
            }
        }

        /// <summary>
        /// LxFormaPagamentoOrigem is a nullable byte like the previous property, mapped to
        /// LX_FORMA_PAGAMENTO_ORIGEM, with null and 0 treated as different values.
        /// </summary>
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "false];FilterDataKey[LJV_PEDIDO_PGTO.LX_FORMA_PAGAMENTO_ORIGEM];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.LX_FORMA_PAGAMENTO_ORIGEM")]
        [Display(Name="Lx Forma Pagamento Origem", Description="", Order=12, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="LxFormaPagamentoOrigem")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.Nullable<byte> LxFormaPagamentoOrigem
        {
            get
            {
                return this._LxFormaPagamentoOrigem;
            }
            set
            {
                if ((this._LxFormaPagamentoOrigem != value))
                {
                    this.ValidateProperty("LxFormaPagamentoOrigem", value);
                    this.RaiseDataMemberChanging("LxFormaPagamentoOrigem");
                    this._LxFormaPagamentoOrigem = value;
                    this.RaiseDataMemberChanged("LxFormaPagamentoOrigem");
                }
            }
        }

        /// <summary>
        /// LxIdTipoPgto is a non-nullable byte. Its metadata says IsNull[false], and DataMember
        /// IsRequired=true makes a payload without it fail to deserialize. On a fresh instance it
        /// reads 0.
        /// </summary>
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fa" +
            "lse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "false];FilterDataKey[LJV_PEDIDO_PGTO.LX_ID_TIPO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.LX_ID_TIPO_PGTO")]
        [Display(Name="Lx Id Tipo Pgto", Description="", Order=10, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(IsRequired=true, Name="LxIdTipoPgto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public byte LxIdTipoPgto
        {
            get
            {
                // Returns 0 until something else is assigned, because the byte field starts at its
                // default.
                return this._LxIdTipoPgto;
            }
            set
            {
                // On a fresh instance, assigning 0 is a no-op: the field already holds 0, so
                // neither validation nor notices run, even though a caller may have meant it as a
                // deliberate choice.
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
        /// NsuTef is a nullable string of width 35 in both Precision and BeltaroStringLength,
        /// mapped to NSU_TEF.
        /// </summary>
        [FunctionalPoint("Precision[35:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[LJV_PEDIDO_PGTO.NSU_TEF];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.NSU_TEF")]
        [Display(Name="Nsu Tef", Description="", Order=14, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="NsuTef")]
        [XmlAttribute()]
        [BeltaroStringLength(35)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string NsuTef
        {
            get
            {
                return this._NsuTef;
            }
            set
            {
                // Ordinal comparison means that a trailing space makes the value different, and
                // the padded text is stored as given.
                if ((this._NsuTef != value))
                {
                    this.ValidateProperty("NsuTef", value);
                    this.RaiseDataMemberChanging("NsuTef");
                    this._NsuTef = value;
                    this.RaiseDataMemberChanged("NsuTef");
                }
            }
        }

        /// <summary>
        /// NumeroTitulo is a nullable string of width 36, mapped to NUMERO_TITULO in the payment
        /// table.
        /// </summary>
        [FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[LJV_PEDIDO_PGTO.NUMERO_TITULO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.NUMERO_TITULO")]
        [Display(Name="Numero Titulo", Description="", Order=15, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="NumeroTitulo")]
        [XmlAttribute()]
        [BeltaroStringLength(36)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string NumeroTitulo
        {
            get
            {
                return this._NumeroTitulo;
            }
            set
            {
                // Setting the same text again, however many times, causes no validation or notice
                // after the first change.
                if ((this._NumeroTitulo != value))
                {
                    this.ValidateProperty("NumeroTitulo", value);
                    this.RaiseDataMemberChanging("NumeroTitulo");
                    this._NumeroTitulo = value;
                    this.RaiseDataMemberChanged("NumeroTitulo");
                }
            }
        }

        /// <summary>
        /// Parcela is a required int with IsNull[false] metadata and a NumericTextBox. It reads 0
        /// until set, and its map entry targets PARCELA.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fa" +
            "lse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "false];FilterDataKey[LJV_PEDIDO_PGTO.PARCELA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.PARCELA")]
        [Display(Name="Parcela", Description="", Order=13, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(IsRequired=true, Name="Parcela", EmitDefaultValue=true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public int Parcela
        {
            get
            {
                return this._Parcela;
            }
            set
            {
                // For example, a fresh instance holds 0. Assigning 1 validates, notifies and
                // stores it; assigning 1 again does nothing; assigning 0 runs the sequence once
                // more.
                if ((this._Parcela != value))
                {
                    this.ValidateProperty("Parcela", value);
                    this.RaiseDataMemberChanging("Parcela");
                    this._Parcela = value;
                    this.RaiseDataMemberChanged("Parcela");
                }
            }
        }

        /// <summary>
        /// ParcelasCartao is a required short, from -32768 to 32767, with IsNull[false] metadata.
        /// It is mapped to PARCELAS_CARTAO.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fa" +
            "lse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "false];FilterDataKey[LJV_PEDIDO_PGTO.PARCELAS_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.PARCELAS_CARTAO")]
        [Display(Name="Parcelas Cartao", Description="", Order=14, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(IsRequired=true, Name="ParcelasCartao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public short ParcelasCartao
        {
            get
            {
                return this._ParcelasCartao;
            }
            set
            {
                // The type alone is compared, so a negative count is compared and passed to
                // ValidateProperty like any other value; the setter adds no range check of its
                // own.
                if ((this._ParcelasCartao != value))
                {
                    this.ValidateProperty("ParcelasCartao", value);
                    this.RaiseDataMemberChanging("ParcelasCartao");
                    this._ParcelasCartao = value;
                    this.RaiseDataMemberChanged("ParcelasCartao");
                }
            }
        }

        /// <summary>
        /// UfLojaOrigem is a nullable string of width 2 in both Precision and BeltaroStringLength,
        /// mapped to UF_LOJA_ORIGEM. Its Display Order is 21.
        /// </summary>
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[LJV_PEDIDO_PGTO.UF_LOJA_ORIGEM];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.UF_LOJA_ORIGEM")]
        [Display(Name="Uf Loja Origem", Description="", Order=21, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="UfLojaOrigem")]
        [XmlAttribute()]
        [BeltaroStringLength(2)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string UfLojaOrigem
        {
            get
            {
                return this._UfLojaOrigem;
            }
            set
            {
                // Case matters to this comparison, so replacing "sp" with "SP" counts as a change
                // and runs validation and both notices.
                if ((this._UfLojaOrigem != value))
                {
                    this.ValidateProperty("UfLojaOrigem", value);
                    this.RaiseDataMemberChanging("UfLojaOrigem");
                    this._UfLojaOrigem = value;
                    this.RaiseDataMemberChanged("UfLojaOrigem");
                }
            }
        }

        /// <summary>
        /// Valor is a nullable decimal. Its metadata records Precision[14:2] and the format "N2", a
        /// number pattern with two decimals, and its map entry targets VALOR.
        /// </summary>
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];FilterDataKey[LJV_PEDIDO_PGTO.VALOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.VALOR")]
        [Display(Name="Valor", Description="", Order=15, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="Valor")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.Nullable<decimal> Valor
        {
            get
            {
                return this._Valor;
            }
            set
            {
                // Decimal equality ignores trailing zeros. Assigning 10.50m when 10.5m is stored
                // compares equal, so nothing happens and the stored scale is kept. Null and 0m are
                // different, so clearing a value or setting it to zero both count as changes.
                if ((this._Valor != value))
                {
                    this.ValidateProperty("Valor", value);
                    this.RaiseDataMemberChanging("Valor");
                    this._Valor = value;
                    this.RaiseDataMemberChanged("Valor");
                }
            }
        }

        /// <summary>
        /// Vencimento is a required, non-nullable DateTime with IsNull[false] and the "d"
        /// short-date format metadata. It reads DateTime.MinValue until assigned, and its map entry
        /// targets VENCIMENTO.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fa" +
            "lse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];FilterDataKey[LJV_PEDIDO_PGTO.VENCIMENTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_PGTO.VENCIMENTO")]
        [Display(Name="Vencimento", Description="", Order=16, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(IsRequired=true, Name="Vencimento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.DateTime Vencimento
        {
            get
            {
                // Until a date is assigned this returns DateTime.MinValue. Because
                // EmitDefaultValue is true, that default is still written when the object is
                // serialized.
                return this._Vencimento;
            }
            set
            {
                // Only the ticks are compared, so assigning the same instant with another
                // DateTimeKind leaves the stored value and its Kind unchanged.
                if ((this._Vencimento != value))
                {
                    this.ValidateProperty("Vencimento", value);
                    this.RaiseDataMemberChanging("Vencimento");
                    this._Vencimento = value;
                    this.RaiseDataMemberChanged("Vencimento");
                }
            }
        }

        /// <summary>
        /// From ChannelId on, every property has an EdmKey under LJV_PEDIDO instead of
        /// LJV_PEDIDO_PGTO and ExcludedAsFilter[true] in its metadata, and none has an entry in
        /// CreateMetaDataMaps. Their FilterDataKey still runs through LJV_PEDIDO_PGTO.LJV_PEDIDO,
        /// so for these properties the filter key and the EdmKey differ. ChannelId itself is a
        /// nullable string of width 60.
        /// </summary>
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];F" +
            "ilterDataKey[LJV_PEDIDO_PGTO.LJV_PEDIDO.CHANNEL_ID];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.CHANNEL_ID")]
        [Display(Name="Channel Id", Description="", Order=1, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="ChannelId")]
        [XmlAttribute()]
        [BeltaroStringLength(60)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string ChannelId
        {
            get
            {
                return this._ChannelId;
            }
            set
            {
                // The setter behaves the same as on the payment-level properties, so assigning
                // order-level values here raises the same notices, with this property's name.
                if ((this._ChannelId != value))
                {
                    this.ValidateProperty("ChannelId", value);
                    this.RaiseDataMemberChanging("ChannelId");
                    this._ChannelId = value;
                    this.RaiseDataMemberChanged("ChannelId");
                }
            }
        }

        /// <summary>
        /// CodLoja is a nullable string of width 20, with EdmKey LJV_PEDIDO.COD_LOJA. It is
        /// separate from CodLojaDestino, which sits under the payment table and does have a map
        /// entry.
        /// </summary>
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];F" +
            "ilterDataKey[LJV_PEDIDO_PGTO.LJV_PEDIDO.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.COD_LOJA")]
        [Display(Name="Cod Loja", Description="", Order=1, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="CodLoja")]
        [XmlAttribute()]
        [BeltaroStringLength(20)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string CodLoja
        {
            get
            {
                return this._CodLoja;
            }
            set
            {
                // An equal code returns at once; a different one, including null, passes through
                // validation before it is stored.
                if ((this._CodLoja != value))
                {
                    this.ValidateProperty("CodLoja", value);
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }

        /// <summary>
        /// CpfCnpj is a nullable string of width 19 in both Precision and BeltaroStringLength, with
        /// EdmKey LJV_PEDIDO.CPF_CNPJ.
        /// </summary>
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];F" +
            "ilterDataKey[LJV_PEDIDO_PGTO.LJV_PEDIDO.CPF_CNPJ];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.CPF_CNPJ")]
        [Display(Name="Cpf Cnpj", Description="", Order=2, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="CpfCnpj")]
        [XmlAttribute()]
        [BeltaroStringLength(19)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string CpfCnpj
        {
            get
            {
                return this._CpfCnpj;
            }
            set
            {
                // Formatting characters count. The same digits with and without separators are
                // different strings, so such a change is validated and announced.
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
        /// DataPedido is a required, non-nullable DateTime with IsNull[false] and "d" format
        /// metadata. It reads DateTime.MinValue until assigned.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fa" +
            "lse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[true];FilterDataKey[LJV_PEDIDO_PGTO.LJV_PEDIDO.DATA_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.DATA_PEDIDO")]
        [Display(Name="Data Pedido", Description="", Order=3, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(IsRequired=true, Name="DataPedido", EmitDefaultValue=true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.DateTime DataPedido
        {
            get
            {
                return this._DataPedido;
            }
            set
            {
                // As with Vencimento, only ticks are compared. Assigning DateTime.MinValue to a
                // fresh instance is a no-op because the field already holds it.
                if ((this._DataPedido != value))
                {
                    this.ValidateProperty("DataPedido", value);
                    this.RaiseDataMemberChanging("DataPedido");
                    this._DataPedido = value;
                    this.RaiseDataMemberChanged("DataPedido");
                }
            }
        }

        /// <summary>
        /// DocCliente is a nullable string of width 19, with EdmKey LJV_PEDIDO.DOC_CLIENTE.
        /// </summary>
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];F" +
            "ilterDataKey[LJV_PEDIDO_PGTO.LJV_PEDIDO.DOC_CLIENTE];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.DOC_CLIENTE")]
        [Display(Name="Doc Cliente", Description="", Order=4, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="DocCliente")]
        [XmlAttribute()]
        [BeltaroStringLength(19)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string DocCliente
        {
            get
            {
                return this._DocCliente;
            }
            set
            {
                if ((this._DocCliente != value))
                {
                    this.ValidateProperty("DocCliente", value);
                    this.RaiseDataMemberChanging("DocCliente");
                    this._DocCliente = value;
                    this.RaiseDataMemberChanged("DocCliente");
                }
            }
        }

        /// <summary>
        /// IdCrmPfj is a nullable int with EdmKey LJV_PEDIDO.ID_CRM_PFJ. Its Precision[12:0] is
        /// recorded in the metadata alongside the int type.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "true];FilterDataKey[LJV_PEDIDO_PGTO.LJV_PEDIDO.ID_CRM_PFJ];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.ID_CRM_PFJ")]
        [Display(Name="Id Crm Pfj", Description="", Order=5, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="IdCrmPfj")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.Nullable<int> IdCrmPfj
        {
            get
            {
                return this._IdCrmPfj;
            }
            set
            {
                // Null and 0 differ, so clearing this identifier or setting it to 0 both run the
                // full sequence.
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
        /// IdFilialPfj is a nullable int with EdmKey LJV_PEDIDO.ID_FILIAL_PFJ, handled the same way
        /// as IdCrmPfj.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "true];FilterDataKey[LJV_PEDIDO_PGTO.LJV_PEDIDO.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.ID_FILIAL_PFJ")]
        [Display(Name="Id Filial Pfj", Description="", Order=6, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="IdFilialPfj")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.Nullable<int> IdFilialPfj
        {
            get
            {
                return this._IdFilialPfj;
            }
            set
            {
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
        /// IdGpecon is a required, non-nullable int with IsNull[false] metadata. It reads 0 until
        /// assigned.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fa" +
            "lse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "true];FilterDataKey[LJV_PEDIDO_PGTO.LJV_PEDIDO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.ID_GPECON")]
        [Display(Name="Id Gpecon", Description="", Order=9, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(IsRequired=true, Name="IdGpecon", EmitDefaultValue=true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public int IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                // Assigning 0 to a fresh instance does nothing because the field already holds 0;
                // any other number is validated and announced.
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
        /// IdLoja is a required, non-nullable int with EdmKey LJV_PEDIDO.ID_LOJA. It reads 0 until
        /// assigned.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fa" +
            "lse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "true];FilterDataKey[LJV_PEDIDO_PGTO.LJV_PEDIDO.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.ID_LOJA")]
        [Display(Name="Id Loja", Description="", Order=7, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(IsRequired=true, Name="IdLoja", EmitDefaultValue=true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public int IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                if ((this._IdLoja != value))
                {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }

        /// <summary>
        /// IdMotivoCancelamento is a nullable short with EdmKey LJV_PEDIDO.ID_MOTIVO_CANCELAMENTO.
        /// It holds null or a value from -32768 to 32767.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "true];FilterDataKey[LJV_PEDIDO_PGTO.LJV_PEDIDO.ID_MOTIVO_CANCELAMENTO];IsMeasure" +
            "[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.ID_MOTIVO_CANCELAMENTO")]
        [Display(Name="Id Motivo Cancelamento", Description="", Order=8, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="IdMotivoCancelamento")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.Nullable<short> IdMotivoCancelamento
        {
            get
            {
                return this._IdMotivoCancelamento;
            }
            set
            {
                // Null over null is equal and does nothing; null over a number, or a number over
                // null, counts as a change.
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
        /// IdMotivoDesconto is a nullable short with EdmKey LJV_PEDIDO.ID_MOTIVO_DESCONTO, with the
        /// same null-versus-0 behaviour as IdMotivoCancelamento.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "true];FilterDataKey[LJV_PEDIDO_PGTO.LJV_PEDIDO.ID_MOTIVO_DESCONTO];IsMeasure[fals" +
            "e]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.ID_MOTIVO_DESCONTO")]
        [Display(Name="Id Motivo Desconto", Description="", Order=9, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="IdMotivoDesconto")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.Nullable<short> IdMotivoDesconto
        {
            get
            {
                return this._IdMotivoDesconto;
            }
            set
            {
                if ((this._IdMotivoDesconto != value))
                {
                    this.ValidateProperty("IdMotivoDesconto", value);
                    this.RaiseDataMemberChanging("IdMotivoDesconto");
                    this._IdMotivoDesconto = value;
                    this.RaiseDataMemberChanged("IdMotivoDesconto");
                }
            }
        }

        /// <summary>
        /// LxPedidoOrigem is a nullable byte, null or 0 to 255, with EdmKey
        /// LJV_PEDIDO.LX_PEDIDO_ORIGEM.
        /// </summary>
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "true];FilterDataKey[LJV_PEDIDO_PGTO.LJV_PEDIDO.LX_PEDIDO_ORIGEM];IsMeasure[false" +
            "]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.LX_PEDIDO_ORIGEM")]
        [Display(Name="Lx Pedido Origem", Description="", Order=13, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="LxPedidoOrigem")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.Nullable<byte> LxPedidoOrigem
        {
            get
            {
                return this._LxPedidoOrigem;
            }
            set
            {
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
        /// LxStatusPedido is a required, non-nullable byte with IsNull[false] metadata. It reads 0
        /// until assigned.
        /// </summary>
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fa" +
            "lse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "true];FilterDataKey[LJV_PEDIDO_PGTO.LJV_PEDIDO.LX_STATUS_PEDIDO];IsMeasure[false]" +
            "")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.LX_STATUS_PEDIDO")]
        [Display(Name="Lx Status Pedido", Description="", Order=14, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(IsRequired=true, Name="LxStatusPedido", EmitDefaultValue=true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public byte LxStatusPedido
        {
            get
            {
                return this._LxStatusPedido;
            }
            set
            {
                // Assigning 0 to a fresh instance is a no-op, so listeners never hear about a
                // status that equals the default.
                if ((this._LxStatusPedido != value))
                {
                    this.ValidateProperty("LxStatusPedido", value);
                    this.RaiseDataMemberChanging("LxStatusPedido");
                    this._LxStatusPedido = value;
                    this.RaiseDataMemberChanged("LxStatusPedido");
                }
            }
        }

        /// <summary>
        /// LxTipoEntrega is a nullable int, while the other Lx-prefixed properties in this class
        /// are bytes. It therefore accepts values well above 255 and also null.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "true];FilterDataKey[LJV_PEDIDO_PGTO.LJV_PEDIDO.LX_TIPO_ENTREGA];IsMeasure[false]" +
            "")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.LX_TIPO_ENTREGA")]
        [Display(Name="Lx Tipo Entrega", Description="", Order=17, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="LxTipoEntrega")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.Nullable<int> LxTipoEntrega
        {
            get
            {
                return this._LxTipoEntrega;
            }
            set
            {
                if ((this._LxTipoEntrega != value))
                {
                    this.ValidateProperty("LxTipoEntrega", value);
                    this.RaiseDataMemberChanging("LxTipoEntrega");
                    this._LxTipoEntrega = value;
                    this.RaiseDataMemberChanged("LxTipoEntrega");
                }
            }
        }

        /// <summary>
        /// LxTipoPedido is a required, non-nullable byte with EdmKey LJV_PEDIDO.LX_TIPO_PEDIDO. It
        /// reads 0 until assigned.
        /// </summary>
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fa" +
            "lse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "true];FilterDataKey[LJV_PEDIDO_PGTO.LJV_PEDIDO.LX_TIPO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.LX_TIPO_PEDIDO")]
        [Display(Name="Lx Tipo Pedido", Description="", Order=15, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(IsRequired=true, Name="LxTipoPedido", EmitDefaultValue=true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public byte LxTipoPedido
        {
            get
            {
                return this._LxTipoPedido;
            }
            set
            {
                if ((this._LxTipoPedido != value))
                {
                    this.ValidateProperty("LxTipoPedido", value);
                    this.RaiseDataMemberChanging("LxTipoPedido");
                    this._LxTipoPedido = value;
                    this.RaiseDataMemberChanged("LxTipoPedido");
                }
            }
        }

        /// <summary>
        /// NomeClienteVarejo has the largest declared width in the class, 100 in both Precision and
        /// BeltaroStringLength, and may be null.
        /// </summary>
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tr" +
            "ue];FilterDataKey[LJV_PEDIDO_PGTO.LJV_PEDIDO.NOME_CLIENTE_VAREJO];IsMeasure[fals" +
            "e]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.NOME_CLIENTE_VAREJO")]
        [Display(Name="Nome Cliente Varejo", Description="", Order=16, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="NomeClienteVarejo")]
        [XmlAttribute()]
        [BeltaroStringLength(100)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string NomeClienteVarejo
        {
            get
            {
                return this._NomeClienteVarejo;
            }
            set
            {
                // Whitespace and case are significant to this comparison, so re-entering the same
                // name with different capitals is validated and announced.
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
        /// NumeroPedido is a nullable string of width 20, with EdmKey LJV_PEDIDO.NUMERO_PEDIDO. It
        /// is separate from IdPedido, which is the mapped foreign key.
        /// </summary>
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];F" +
            "ilterDataKey[LJV_PEDIDO_PGTO.LJV_PEDIDO.NUMERO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.NUMERO_PEDIDO")]
        [Display(Name="Numero Pedido", Description="", Order=17, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="NumeroPedido")]
        [XmlAttribute()]
        [BeltaroStringLength(20)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string NumeroPedido
        {
            get
            {
                return this._NumeroPedido;
            }
            set
            {
                if ((this._NumeroPedido != value))
                {
                    this.ValidateProperty("NumeroPedido", value);
                    this.RaiseDataMemberChanging("NumeroPedido");
                    this._NumeroPedido = value;
                    this.RaiseDataMemberChanged("NumeroPedido");
                }
            }
        }

        /// <summary>
        /// QtdeEntregarTotal is a required, non-nullable decimal. Its metadata records
        /// Precision[10:3] and the format "N3", a number pattern with three decimals, and it reads
        /// 0 until assigned.
        /// </summary>
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fa" +
            "lse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
            "r[true];FilterDataKey[LJV_PEDIDO_PGTO.LJV_PEDIDO.QTDE_ENTREGAR_TOTAL];IsMeasure[" +
            "false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.QTDE_ENTREGAR_TOTAL")]
        [Display(Name="Qtde Entregar Total", Description="", Order=18, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(IsRequired=true, Name="QtdeEntregarTotal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public decimal QtdeEntregarTotal
        {
            get
            {
                return this._QtdeEntregarTotal;
            }
            set
            {
                // Decimal equality ignores scale, so 2.5m and 2.500m are equal and the second
                // assignment leaves the first value, with its scale, in place.
                if ((this._QtdeEntregarTotal != value))
                {
                    this.ValidateProperty("QtdeEntregarTotal", value);
                    this.RaiseDataMemberChanging("QtdeEntregarTotal");
                    this._QtdeEntregarTotal = value;
                    this.RaiseDataMemberChanged("QtdeEntregarTotal");
                }
            }
        }

        /// <summary>
        /// QtdeLiquidaTotal is the second required three-decimal quantity. Nothing in this class
        /// derives it from QtdeEntregarTotal or the reverse; each holds what was last assigned.
        /// </summary>
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fa" +
            "lse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
            "r[true];FilterDataKey[LJV_PEDIDO_PGTO.LJV_PEDIDO.QTDE_LIQUIDA_TOTAL];IsMeasure[f" +
            "alse]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.QTDE_LIQUIDA_TOTAL")]
        [Display(Name="Qtde Liquida Total", Description="", Order=19, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(IsRequired=true, Name="QtdeLiquidaTotal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public decimal QtdeLiquidaTotal
        {
            get
            {
                return this._QtdeLiquidaTotal;
            }
            set
            {
                if ((this._QtdeLiquidaTotal != value))
                {
                    this.ValidateProperty("QtdeLiquidaTotal", value);
                    this.RaiseDataMemberChanging("QtdeLiquidaTotal");
                    this._QtdeLiquidaTotal = value;
                    this.RaiseDataMemberChanged("QtdeLiquidaTotal");
                }
            }
        }

        /// <summary>
        /// ValorDesconto is a nullable decimal with Precision[14:2] and "N2" metadata, and EdmKey
        /// LJV_PEDIDO.VALOR_DESCONTO.
        /// </summary>
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[true];FilterDataKey[LJV_PEDIDO_PGTO.LJV_PEDIDO.VALOR_DESCONTO];IsMeasure[fals" +
            "e]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.VALOR_DESCONTO")]
        [Display(Name="Valor Desconto", Description="", Order=20, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="ValorDesconto")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.Nullable<decimal> ValorDesconto
        {
            get
            {
                return this._ValorDesconto;
            }
            set
            {
                // Null and 0m differ, so "no discount" expressed as null and as zero are separate
                // states, and switching between them raises both notices.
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
        /// ValorTotalBruto is a nullable two-decimal amount with EdmKey
        /// LJV_PEDIDO.VALOR_TOTAL_BRUTO, stored exactly as assigned.
        /// </summary>
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[true];FilterDataKey[LJV_PEDIDO_PGTO.LJV_PEDIDO.VALOR_TOTAL_BRUTO];IsMeasure[f" +
            "alse]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.VALOR_TOTAL_BRUTO")]
        [Display(Name="Valor Total Bruto", Description="", Order=21, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="ValorTotalBruto")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.Nullable<decimal> ValorTotalBruto
        {
            get
            {
                return this._ValorTotalBruto;
            }
            set
            {
                if ((this._ValorTotalBruto != value))
                {
                    this.ValidateProperty("ValorTotalBruto", value);
                    this.RaiseDataMemberChanging("ValorTotalBruto");
                    this._ValorTotalBruto = value;
                    this.RaiseDataMemberChanged("ValorTotalBruto");
                }
            }
        }

        /// <summary>
        /// ValorTotalLiquido is stored as assigned and is not computed from ValorTotalBruto and
        /// ValorDesconto. For example, setting bruto to 100.00 and desconto to 10.00 leaves liquido
        /// at whatever value it last received, or null.
        /// </summary>
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[true];FilterDataKey[LJV_PEDIDO_PGTO.LJV_PEDIDO.VALOR_TOTAL_LIQUIDO];IsMeasur" +
            "e[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.VALOR_TOTAL_LIQUIDO")]
        [Display(Name="Valor Total Liquido", Description="", Order=22, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="ValorTotalLiquido")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.Nullable<decimal> ValorTotalLiquido
        {
            get
            {
                return this._ValorTotalLiquido;
            }
            set
            {
                // Like the other amounts, a value that differs only in trailing zeros, such as
                // 90.0m over 90.00m, counts as unchanged.
                if ((this._ValorTotalLiquido != value))
                {
                    this.ValidateProperty("ValorTotalLiquido", value);
                    this.RaiseDataMemberChanging("ValorTotalLiquido");
                    this._ValorTotalLiquido = value;
                    this.RaiseDataMemberChanged("ValorTotalLiquido");
                }
            }
        }

        /// <summary>
        /// Builds the entity-to-table mapping by extending the list the base class returns, rather
        /// than replacing it, so whatever the base registers is kept and returned together with
        /// this class's entries.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var _defaultMap = base.CreateMetaDataMaps();
            // The lambda compares with string equality, which is ordinal and case-sensitive.
            // FirstOrDefault takes the first entry whose QualifiedEntitySetName is exactly
            // SolsaDex.LJV_PEDIDO_PGTO, or null when there is none.
            var map = _defaultMap.FirstOrDefault(e => e.QualifiedEntitySetName == "SolsaDex.LJV_PEDIDO_PGTO");
            if (map == null)
            {
                // When no entry exists, a new one is created for the SolsaDex.BM.LJV_PEDIDO_PGTO
                // type with CheckExistence = false and the same qualified name. The lookup will
                // therefore match it by name.
                map = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(SolsaDex.BM.LJV_PEDIDO_PGTO), QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO" };
;
                // Appending the new entry before any property maps are added means that, from here
                // on, map always refers to an entry that is part of the returned list.
                _defaultMap.Add(map);
            }
            // Source is the property name on this class and Target the column name. Payment-level
            // entries use SolsaDex.LJV_PEDIDO_PGTO and LJV_PEDIDO_PGTO as entity set and relation
            // name. Each Add appends; no existing entry with the same EdmKey is looked up or
            // replaced.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.BANCO", Source = "Banco", Target = "BANCO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.VALOR", Source = "Valor", Target = "VALOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.AGENCIA", Source = "Agencia", Target = "AGENCIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.NSU_TEF", Source = "NsuTef", Target = "NSU_TEF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.PARCELA", Source = "Parcela", Target = "PARCELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.VENCIMENTO", Source = "Vencimento", Target = "VENCIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.DATA_HORA_TEF", Source = "DataHoraTef", Target = "DATA_HORA_TEF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.ID_ADM_CARTAO", Source = "IdAdmCartao", Target = "ID_ADM_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.NUMERO_TITULO", Source = "NumeroTitulo", Target = "NUMERO_TITULO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.CONTA_CORRENTE", Source = "ContaCorrente", Target = "CONTA_CORRENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
            // This is the key entry: IsKey = true with an empty TargetKeyName. Its source,
            // IdPedidoPgto, is the property whose getter turns null into string.Empty, so the key
            // is never null when read through that property.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.ID_PEDIDO_PGTO", Source = "IdPedidoPgto", Target = "ID_PEDIDO_PGTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.UF_LOJA_ORIGEM", Source = "UfLojaOrigem", Target = "UF_LOJA_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.ID_BANDEIRA_TEF", Source = "IdBandeiraTef", Target = "ID_BANDEIRA_TEF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.LX_ID_TIPO_PGTO", Source = "LxIdTipoPgto", Target = "LX_ID_TIPO_PGTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.PARCELAS_CARTAO", Source = "ParcelasCartao", Target = "PARCELAS_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.CNPJ_LOJA_ORIGEM", Source = "CnpjLojaOrigem", Target = "CNPJ_LOJA_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.COD_LOJA_DESTINO", Source = "CodLojaDestino", Target = "COD_LOJA_DESTINO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.CNPJ_INTERMEDIADOR", Source = "CnpjIntermediador", Target = "CNPJ_INTERMEDIADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.ID_MOEDA_INDICADOR", Source = "IdMoedaIndicador", Target = "ID_MOEDA_INDICADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.COD_TERMINAL_ORIGEM", Source = "CodTerminalOrigem", Target = "COD_TERMINAL_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
            // This is the only entry that points outside the payment table. It has IsFK = true,
            // entity set SolsaDex.LJV_PEDIDO and relation LJV_PEDIDO, while its EdmKey still
            // begins with LJV_PEDIDO_PGTO and its target column is ID_PEDIDO.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.LJV_PEDIDO.ID_PEDIDO", Source = "IdPedido", Target = "ID_PEDIDO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.ID_REDE_CONTROLADORA", Source = "IdRedeControladora", Target = "ID_REDE_CONTROLADORA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.LX_FORMA_PAGAMENTO_ORIGEM", Source = "LxFormaPagamentoOrigem", Target = "LX_FORMA_PAGAMENTO_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_PGTO.LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM", Source = "LxBandeiraOperadoraCartaoOrigem", Target = "LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_PGTO", RelationPropertyName = "LJV_PEDIDO_PGTO" });
            // Returns the same list instance the base call produced, now holding the payment entry
            // with these 24 property maps. The properties from ChannelId to ValorTotalLiquido have
            // no entry in it.
            return _defaultMap;
        }
    }
}
