/*
 * Represents one row of LOJA_PEDIDO_ENTREGA, identified by CodigoFilialOrigem, Pedido and
 * SeqEntrega together, and linked to its parent LojaPedido through CodigoFilialOrigem and Pedido.
 * Each column setter first tests for inequality. Only on a real change does it validate the
 * incoming value and wrap the assignment in a changing/changed notification pair, so a write of
 * the same value produces no events. CreateMetaDataMaps extends the base class's metadata list
 * with this entity set's entry and a property-to-column map for every column property. The
 * VisualStateRule properties and BusinessControl are kept out of both serializers, and the rule
 * setters raise only a property-changed notice.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.POS9508.EDM;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9503.EDM;


namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    /// <summary>
    /// The three names in PrimaryKeys are the columns whose properties carry [Key] below. The
    /// SubQueryInfo text matches rows to a parent on CODIGO_FILIAL_ORIGEM and PEDIDO only, so one
    /// parent can match several rows that differ in SEQ_ENTREGA. The injected GetIdentity snippet
    /// turns a null field into an empty string, the same replacement the CodigoFilialOrigem getter
    /// makes here.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "LOJA_PEDIDO_ENTREGA.CODIGO_FILIAL_ORIGEM,LOJA_PEDIDO_ENTREGA.PEDIDO,LOJA_PEDIDO_ENTREGA.SEQ_ENTREGA", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
    [DataContract(IsReference = false, Name = "LojaPedidoEntrega")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_PEDIDO_ENTREGA as #Alias#  where #Alias#.CODIGO_FILIAL_ORIGEM == #ParentAlias#.CODIGO_FILIAL_ORIGEM && #Alias#.PEDIDO == #ParentAlias#.PEDIDO];EdmEntityName[LOJA_PEDIDO_ENTREGA];EdmParentEntityName[LOJA_PEDIDO];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilialOrigem == null) _codigoFilialOrigem =  String.Empty;")]
    public class LojaPedidoEntrega : global::Beltaro.Data.Entity
    {
        #region Properties

        /// <summary>
        /// Raw key storage. It may be null until the getter first runs, and the setter compares
        /// against this raw value rather than the normalized one.
        /// </summary>
        private String _CodigoFilialOrigem;
        [DataMember(IsRequired = true, Name = "CodigoFilialOrigem", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_ENTREGA.CODIGO_FILIAL_ORIGEM]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_ENTREGA.CODIGO_FILIAL_ORIGEM")]
        [Editable(true)]
        [Display(Name = "Codigo Filial Origem", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(6)]
        public String CodigoFilialOrigem
        {
            get
            {
                // When the helper reports null or empty, the field itself is overwritten with
                // String.Empty and no change notification is raised. A new instance read before
                // any assignment therefore returns an empty string, not null, and keeps doing so.
                if (ObjectExtension.IsNullOrEmpty(_CodigoFilialOrigem))
                {
                    _CodigoFilialOrigem = String.Empty;
                }
                return _CodigoFilialOrigem;
            }
            set
            {
                // The comparison uses the raw field. On a fresh instance whose getter has not yet
                // run, the field is still null, so assigning String.Empty counts as a change and
                // raises both notifications.
                if (this._CodigoFilialOrigem != value)
                {
                    // Validation sees the incoming value before anything changes. Listeners
                    // handling the changing notice still read the old value, and those handling
                    // the changed notice read the new one.
                    this.ValidateProperty("CodigoFilialOrigem", value);
                    this.RaiseDataMemberChanging("CodigoFilialOrigem");
                    this._CodigoFilialOrigem = value;
                    this.RaiseDataMemberChanged("CodigoFilialOrigem");
                }
            }
        }

        /// <summary>
        /// Unlike the key, this getter does not normalize, so a stored null comes back as null. The
        /// setter has no length check of its own beyond whatever ValidateProperty applies for the
        /// 4000 limit.
        /// </summary>
        private String _DadosConsulta;
        [DataMember(Name = "DadosConsulta", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[4000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_ENTREGA.DADOS_CONSULTA]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_ENTREGA.DADOS_CONSULTA")]
        [Editable(true)]
        [Display(Name = "Dados Consulta", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [BeltaroStringLength(4000)]
        public String DadosConsulta
        {
            get
            {
                return _DadosConsulta;
            }
            set
            {
                // String != compares by content, so assigning an equal string held in a different
                // instance raises nothing and skips validation.
                if (this._DadosConsulta != value)
                {
                    this.ValidateProperty("DadosConsulta", value);
                    this.RaiseDataMemberChanging("DadosConsulta");
                    this._DadosConsulta = value;
                    this.RaiseDataMemberChanged("DadosConsulta");
                }
            }
        }

        private String _DadosReserva;
        /// <summary>
        /// Same nullable, unnormalized text handling as DadosConsulta, with a 4000 limit declared
        /// by attribute.
        /// </summary>
        [DataMember(Name = "DadosReserva", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[4000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_ENTREGA.DADOS_RESERVA]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_ENTREGA.DADOS_RESERVA")]
        [Editable(true)]
        [Display(Name = "Dados Reserva", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [BeltaroStringLength(4000)]
        public String DadosReserva
        {
            get
            {
                return _DadosReserva;
            }
            set
            {
                if (this._DadosReserva != value)
                {
                    this.ValidateProperty("DadosReserva", value);
                    this.RaiseDataMemberChanging("DadosReserva");
                    this._DadosReserva = value;
                    this.RaiseDataMemberChanged("DadosReserva");
                }
            }
        }

        /// <summary>
        /// Nullable decimal declared with precision 14:2 and an N2 display format; null is a
        /// distinct state from zero.
        /// </summary>
        private Nullable<Decimal> _Frete;
        [DataMember(Name = "Frete", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_ENTREGA.FRETE]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_ENTREGA.FRETE")]
        [Editable(true)]
        [Display(Name = "Frete", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<Decimal> Frete
        {
            get
            {
                return _Frete;
            }
            set
            {
                // The lifted != treats null and 0m as different, so setting 0 on a null Frete
                // raises events. However, 5.0m and 5.00m compare equal, so writing one over the
                // other is ignored even though the stored scale would differ.
                if (this._Frete != value)
                {
                    this.ValidateProperty("Frete", value);
                    this.RaiseDataMemberChanging("Frete");
                    this._Frete = value;
                    this.RaiseDataMemberChanged("Frete");
                }
            }
        }

        /// <summary>
        /// Optional text with a declared length of 20, passed through both accessors unchanged,
        /// null included.
        /// </summary>
        private String _IdPedidoOrigem;
        [DataMember(Name = "IdPedidoOrigem", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_ENTREGA.ID_PEDIDO_ORIGEM]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_ENTREGA.ID_PEDIDO_ORIGEM")]
        [Editable(true)]
        [Display(Name = "Id Pedido Origem", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [BeltaroStringLength(20)]
        public String IdPedidoOrigem
        {
            get
            {
                return _IdPedidoOrigem;
            }
            set
            {
                if (this._IdPedidoOrigem != value)
                {
                    this.ValidateProperty("IdPedidoOrigem", value);
                    this.RaiseDataMemberChanging("IdPedidoOrigem");
                    this._IdPedidoOrigem = value;
                    this.RaiseDataMemberChanged("IdPedidoOrigem");
                }
            }
        }

        /// <summary>
        /// Optional text limited to 18 characters by attribute; neither accessor normalizes it.
        /// </summary>
        private String _ItemEndereco;
        [DataMember(Name = "ItemEndereco", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_ENTREGA.ITEM_ENDERECO]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_ENTREGA.ITEM_ENDERECO")]
        [Editable(true)]
        [Display(Name = "Item Endereco", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [BeltaroStringLength(18)]
        public String ItemEndereco
        {
            get
            {
                return _ItemEndereco;
            }
            set
            {
                if (this._ItemEndereco != value)
                {
                    this.ValidateProperty("ItemEndereco", value);
                    this.RaiseDataMemberChanging("ItemEndereco");
                    this._ItemEndereco = value;
                    this.RaiseDataMemberChanged("ItemEndereco");
                }
            }
        }

        /// <summary>
        /// Optional text with the 4000 limit, handled the same way as the other free-text columns.
        /// </summary>
        private String _OpcaoEntrega;
        [DataMember(Name = "OpcaoEntrega", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[4000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_ENTREGA.OPCAO_ENTREGA]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_ENTREGA.OPCAO_ENTREGA")]
        [Editable(true)]
        [Display(Name = "Opcao Entrega", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [BeltaroStringLength(4000)]
        public String OpcaoEntrega
        {
            get
            {
                return _OpcaoEntrega;
            }
            set
            {
                if (this._OpcaoEntrega != value)
                {
                    this.ValidateProperty("OpcaoEntrega", value);
                    this.RaiseDataMemberChanging("OpcaoEntrega");
                    this._OpcaoEntrega = value;
                    this.RaiseDataMemberChanged("OpcaoEntrega");
                }
            }
        }

        /// <summary>
        /// Second key part and, together with CodigoFilialOrigem, the link to LojaPedido. An Int32
        /// defaults to 0, so a new instance starts with Pedido 0.
        /// </summary>
        private Int32 _Pedido;
        [DataMember(IsRequired = true, Name = "Pedido", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_ENTREGA.PEDIDO]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_ENTREGA.PEDIDO")]
        [Editable(true)]
        [Display(Name = "Pedido", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public Int32 Pedido
        {
            get
            {
                return _Pedido;
            }
            set
            {
                // Because the default is 0, assigning 0 to a fresh instance raises no
                // notifications and skips ValidateProperty entirely.
                if (this._Pedido != value)
                {
                    this.ValidateProperty("Pedido", value);
                    this.RaiseDataMemberChanging("Pedido");
                    this._Pedido = value;
                    this.RaiseDataMemberChanged("Pedido");
                }
            }
        }

        /// <summary>
        /// Third key part, separating rows that share CodigoFilialOrigem and Pedido. A Byte holds 0
        /// to 255. The attribute marks it as automatically sequenced, though nothing in this class
        /// assigns it.
        /// </summary>
        private Byte _SeqEntrega;
        [DataMember(IsRequired = true, Name = "SeqEntrega", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_ENTREGA.SEQ_ENTREGA]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_ENTREGA.SEQ_ENTREGA")]
        [Editable(true)]
        [Display(Name = "Seq Entrega", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public Byte SeqEntrega
        {
            get
            {
                return _SeqEntrega;
            }
            set
            {
                // As with Pedido, the default is 0, so setting 0 on a new instance raises nothing;
                // validation runs only for an actual change.
                if (this._SeqEntrega != value)
                {
                    this.ValidateProperty("SeqEntrega", value);
                    this.RaiseDataMemberChanging("SeqEntrega");
                    this._SeqEntrega = value;
                    this.RaiseDataMemberChanged("SeqEntrega");
                }
            }
        }

        /// <summary>
        /// Nullable total with the same 14:2 precision and the same null-versus-zero and scale
        /// comparison behavior as Frete.
        /// </summary>
        private Nullable<Decimal> _ValorTotal;
        [DataMember(Name = "ValorTotal", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_ENTREGA.VALOR_TOTAL]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_ENTREGA.VALOR_TOTAL")]
        [Editable(true)]
        [Display(Name = "Valor Total", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<Decimal> ValorTotal
        {
            get
            {
                return _ValorTotal;
            }
            set
            {
                if (this._ValorTotal != value)
                {
                    this.ValidateProperty("ValorTotal", value);
                    this.RaiseDataMemberChanging("ValorTotal");
                    this._ValorTotal = value;
                    this.RaiseDataMemberChanged("ValorTotal");
                }
            }
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Parent reference, associated on CodigoFilialOrigem and Pedido on both sides and flagged
        /// as a foreign key. [Include] marks the association for inclusion when the domain service
        /// layer serializes the entity, while the XML serializers skip it.
        /// </summary>
        private LojaPedido _LojaPedido;
        [Association("FK_LojaPedido_LojaPedidoEntrega", "CodigoFilialOrigem,Pedido", "CodigoFilialOrigem,Pedido", IsForeignKey = true)]
        [DataMember(Name = "LojaPedido", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Include()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        [System.Xml.Serialization.XmlAttribute()]
        public LojaPedido LojaPedido
        {
            get { return _LojaPedido; }
            set
            {
                // Identity comparison, so assigning a different object for the same parent row
                // still counts as a change. Unlike the column setters, there is no validation and
                // no changing notice, and CodigoFilialOrigem and Pedido are not copied from the
                // new parent.
                if (!object.ReferenceEquals(_LojaPedido, value))
                {
                    _LojaPedido = value;
                    // The notification raised is named LojaPedido, so bindings to the LojaPedido
                    // property get a change notice from this setter.
                    this.RaisePropertyChanged("LojaPedido");
                }
            }
        }
        #endregion

        #region 

        /// <summary>
        /// Builds on the base list: finds or creates the entry for entity set
        /// POS9508.LOJA_PEDIDO_ENTREGA, appends nine property-to-column maps to it, and returns
        /// that same list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {

            EdmEntityMetaData mdm;
            var l = base.CreateMetaDataMaps();

            // FirstOrDefault takes the first match, so if the base list held two entries with this
            // name, only the first receives the maps. With no match the lookup yields null and a
            // new entry is built.
            mdm = l.Where(e => e.QualifiedEntitySetName == "POS9508.LOJA_PEDIDO_ENTREGA").FirstOrDefault();

            if (mdm == null)
            {
                // The new entry is tied to the generated LOJA_PEDIDO_ENTREGA type and added to the
                // list before the maps are appended, so the maps end up in the returned list on
                // both paths.
                mdm = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_ENTREGA),
                    QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_ENTREGA"
                };
                l.Add(mdm);

            }

            // Each map pairs an entity property (Source) with its column (Target) under the same
            // set name. The additions do not follow property declaration order, and none sets
            // IsFK, including the two columns used by the LojaPedido association.
            mdm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Frete",
                Target = "FRETE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_ENTREGA",
                RelationPropertyName = "LOJA_PEDIDO_ENTREGA"
            });
            // Key maps carry IsKey true and an empty TargetKeyName. Pedido, SeqEntrega and
            // CodigoFilialOrigem are the three, matching the [Key] properties and the class's
            // PrimaryKeys list.
            mdm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Pedido",
                Target = "PEDIDO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_ENTREGA",
                RelationPropertyName = "LOJA_PEDIDO_ENTREGA"
            });
            mdm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "SeqEntrega",
                Target = "SEQ_ENTREGA",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_ENTREGA",
                RelationPropertyName = "LOJA_PEDIDO_ENTREGA"
            });
            // Non-key maps omit TargetKeyName, leaving it at whatever default
            // EdmEntityPropertydMap gives it.
            mdm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "ValorTotal",
                Target = "VALOR_TOTAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_ENTREGA",
                RelationPropertyName = "LOJA_PEDIDO_ENTREGA"
            });
            mdm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "DadosReserva",
                Target = "DADOS_RESERVA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_ENTREGA",
                RelationPropertyName = "LOJA_PEDIDO_ENTREGA"
            });
            mdm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "ItemEndereco",
                Target = "ITEM_ENDERECO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_ENTREGA",
                RelationPropertyName = "LOJA_PEDIDO_ENTREGA"
            });
            mdm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "OpcaoEntrega",
                Target = "OPCAO_ENTREGA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_ENTREGA",
                RelationPropertyName = "LOJA_PEDIDO_ENTREGA"
            });
            mdm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "DadosConsulta",
                Target = "DADOS_CONSULTA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_ENTREGA",
                RelationPropertyName = "LOJA_PEDIDO_ENTREGA"
            });
            mdm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "IdPedidoOrigem",
                Target = "ID_PEDIDO_ORIGEM",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_ENTREGA",
                RelationPropertyName = "LOJA_PEDIDO_ENTREGA"
            });
            // PropertiesMap.Add appends without checking existing entries. If the found entry
            // already held these nine maps, they would be present twice after this call.
            mdm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "CodigoFilialOrigem",
                Target = "CODIGO_FILIAL_ORIGEM",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_ENTREGA",
                RelationPropertyName = "LOJA_PEDIDO_ENTREGA"
            });

            // The list returned is the one obtained from the base call, now holding this entity's
            // entry.
            return l;
        }

        #endregion

        #region 

        /// <summary>
        /// Both hooks have empty bodies, so invoking them has no effect on this entity.
        /// </summary>
        public void OnAfterAdd() { }
        public void OnBeforeDelete() { }

        #endregion

        #region 

        /// <summary>
        /// Always returns null and is excluded from both XML and data-contract serialization, so
        /// callers get no business context from this entity.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public IBusinessContextControl BusinessControl { get { return null; } }        

        #endregion

        #region 

        /// <summary>
        /// Each state rule below is a plain field plus property, kept out of both serializers. Its
        /// setter raises a notice only when the != operator reports a different value, with no
        /// validation and no changing notice.
        /// </summary>
        VisualStateRule _CodigoFilialOrigemStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule CodigoFilialOrigemStateRule
        {            
            get { return _CodigoFilialOrigemStateRule; }
            set
            {
                if (_CodigoFilialOrigemStateRule != value)
                {
                    _CodigoFilialOrigemStateRule = value;
                    // The notice names the rule property, not CodigoFilialOrigem, so bindings to
                    // the column value are not refreshed by a rule change.
                    this.RaisePropertyChanged("CodigoFilialOrigemStateRule");
                }
            }
        }

        VisualStateRule _DadosConsultaStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule DadosConsultaStateRule
        {            
            get { return _DadosConsultaStateRule; }
            set
            {
                if (_DadosConsultaStateRule != value)
                {
                    _DadosConsultaStateRule = value;
                    this.RaisePropertyChanged("DadosConsultaStateRule");
                }
            }
        }

        VisualStateRule _DadosReservaStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule DadosReservaStateRule
        {            
            get { return _DadosReservaStateRule; }
            set
            {
                if (_DadosReservaStateRule != value)
                {
                    _DadosReservaStateRule = value;
                    this.RaisePropertyChanged("DadosReservaStateRule");
                }
            }
        }

        VisualStateRule _FreteStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule FreteStateRule
        {            
            get { return _FreteStateRule; }
            set
            {
                if (_FreteStateRule != value)
                {
                    _FreteStateRule = value;
                    this.RaisePropertyChanged("FreteStateRule");
                }
            }
        }

        VisualStateRule _IdPedidoOrigemStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule IdPedidoOrigemStateRule
        {            
            get { return _IdPedidoOrigemStateRule; }
            set
            {
                if (_IdPedidoOrigemStateRule != value)
                {
                    _IdPedidoOrigemStateRule = value;
                    this.RaisePropertyChanged("IdPedidoOrigemStateRule");
                }
            }
        }

        VisualStateRule _ItemEnderecoStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule ItemEnderecoStateRule
        {            
            get { return _ItemEnderecoStateRule; }
            set
            {
                if (_ItemEnderecoStateRule != value)
                {
                    _ItemEnderecoStateRule = value;
                    this.RaisePropertyChanged("ItemEnderecoStateRule");
                }
            }
        }

        VisualStateRule _OpcaoEntregaStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule OpcaoEntregaStateRule
        {            
            get { return _OpcaoEntregaStateRule; }
            set
            {
                if (_OpcaoEntregaStateRule != value)
                {
                    _OpcaoEntregaStateRule = value;
                    this.RaisePropertyChanged("OpcaoEntregaStateRule");
                }
            }
        }

        /// <summary>
        /// Rules exist for key properties too; replacing one leaves the Pedido value and the
        /// entity's identity untouched.
        /// </summary>
        VisualStateRule _PedidoStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule PedidoStateRule
        {            
            get { return _PedidoStateRule; }
            set
            {
                if (_PedidoStateRule != value)
                {
                    _PedidoStateRule = value;
                    this.RaisePropertyChanged("PedidoStateRule");
                }
            }
        }

        VisualStateRule _SeqEntregaStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule SeqEntregaStateRule
        {            
            get { return _SeqEntregaStateRule; }
            set
            {
                if (_SeqEntregaStateRule != value)
                {
                    _SeqEntregaStateRule = value;
                    this.RaisePropertyChanged("SeqEntregaStateRule");
                }
            }
        }

        VisualStateRule _ValorTotalStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule ValorTotalStateRule
        {            
            get { return _ValorTotalStateRule; }
            set
            {
                if (_ValorTotalStateRule != value)
                {
                    _ValorTotalStateRule = value;
                    this.RaisePropertyChanged("ValorTotalStateRule");
                }
            }
        }


        #endregion
    }
}
