/*
 * Holds one devolução row of a store order (LojaPedidoDevolucao), identified by the pair
 * CodigoFilialOrigem and Pedido and linked to its parent LojaPedido on those same two values. Each
 * data property setter does nothing when the value is unchanged; otherwise it validates the
 * incoming value, raises the changing notification, stores the value and raises the changed
 * notification, in that order. CreateMetaDataMaps takes the maps built by the base Entity, finds
 * or creates the entry for POS9502.LOJA_PEDIDO_DEVOLUCAO and appends one property-to-column
 * mapping per data property. The StateRule properties carry per-field visual state and are kept
 * out of both XML and data contract serialization.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{
    /// <summary>
    /// Esta classe representa a entidade de negócio LojaPedidoDevolucao.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(EdmName = "Beltaro.POS9502.EDM.POS9502",
      IsUpdatable = false,
      PrimaryKeys = "LOJA_PEDIDO_DEVOLUCAO.CODIGO_FILIAL_ORIGEM,LOJA_PEDIDO_DEVOLUCAO.PEDIDO")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilialOrigem == null) _codigoFilialOrigem =  String.Empty;")]
    [DataContract(IsReference = false, Name = "LojaPedidoDevolucao")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_PEDIDO_DEVOLUCAO as #Alias#  where #Alias#.PEDIDO == #ParentAlias#.PEDIDO && #Alias#.CODIGO_FILIAL_ORIGEM == #ParentAlias#.CODIGO_FILIAL_ORIGEM];EdmEntityName[LOJA_PEDIDO_DEVOLUCAO];EdmParentEntityName[LOJA_PEDIDO];IsIQueryable[true]")]
    
    public class LojaPedidoDevolucao : Entity
    {
        #region Variáveis locais

        /// <summary>
        /// First part of the composite key; it can be null until first read, because the getter
        /// replaces an empty value with String.Empty, as does the GetIdentity snippet injected by
        /// the class attribute.
        /// </summary>
        private String _codigoFilialOrigem;
        /// <summary>
        /// Nullable because the DATA_VENDA column allows nulls (IsNull[true]); null means no sale
        /// date was loaded or set.
        /// </summary>
        private Nullable<System.DateTime> _dataVenda;
        private String _nfNumero;
        /// <summary>
        /// Second part of the composite key; as an Int32 it starts at 0 on a new instance rather
        /// than null.
        /// </summary>
        private Int32 _pedido;
        private String _serieNf;
        private String _ticket;

        /// <summary>
        /// Per-field visual state holders, one per data property; they start null and are only
        /// changed through their properties further down, which raise PropertyChanged.
        /// </summary>
        private VisualStateRule _codigoFilialOrigemStateRule;
        private VisualStateRule _dataVendaStateRule;
        private VisualStateRule _nfNumeroStateRule;
        private VisualStateRule _pedidoStateRule;
        private VisualStateRule _serieNfStateRule;
        private VisualStateRule _ticketStateRule;

        #endregion

        #region Variáveis de relacionamento locais

        /// <summary>
        /// Navigation reference to the parent order; it is stored independently of Pedido and
        /// CodigoFilialOrigem, so setting it does not alter the key fields.
        /// </summary>
        private LojaPedido _LojaPedido;

        #endregion

        /// <summary>
        /// Esta propriedade representa Codigo Filial Origem.
        /// </summary>
        [Display(Name = "Codigo Filial Origem", Description = "", Order = 1, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "CodigoFilialOrigem", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_DEVOLUCAO.CODIGO_FILIAL_ORIGEM]")]
        [Key()]
        [BeltaroStringLength(6)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_DEVOLUCAO.CODIGO_FILIAL_ORIGEM")]
        [Editable(true)]
        public string CodigoFilialOrigem
        {
            // Never returns null: a null or empty backing value is turned into String.Empty before
            // being handed out.
            get
            {
                // The normalising write goes straight to the field, so it raises no changing or
                // changed notifications and skips validation.
                if (_codigoFilialOrigem.IsNullOrEmpty())
                {
                    _codigoFilialOrigem = String.Empty;
                }
                return _codigoFilialOrigem;
            }
            // Setter for a key property; the Key and RoundtripOriginal attributes mean the value
            // changes here travel as part of the entity identity.
            set
            {
                // String inequality in C# compares by value, so assigning an equal string skips
                // validation and raises no notifications.
                if (_codigoFilialOrigem != value)
                {
                    // Validation receives the new value before the field is touched, so the length
                    // limit of 6 and the required rule from the attributes are checked against
                    // what is about to be stored.
                    ValidateProperty("CodigoFilialOrigem", value);
                    // Changing is raised while the old value is still in the field and Changed
                    // after the assignment, so listeners can see both values; swapping these steps
                    // would report the new value as the old one.
                    RaiseDataMemberChanging("CodigoFilialOrigem");
                    _codigoFilialOrigem = value;
                    RaiseDataMemberChanged("CodigoFilialOrigem");
                }
            }
        }

        /// <summary>
        /// Esta propriedade representa Data Venda.
        /// </summary>
        [Display(Name = "Data Venda", Description = "", Order = 2, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute()]
        [DataMember(Name = "DataVenda", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_DEVOLUCAO.DATA_VENDA]")]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_DEVOLUCAO.DATA_VENDA")]
        [Editable(true)]
        public Nullable<System.DateTime> DataVenda
        {
            // Returns the field as is, null included; unlike CodigoFilialOrigem there is no
            // normalisation.
            get
            {
                return _dataVenda;
            }
            set
            {
                // Lifted comparison on Nullable: null against null counts as equal, so clearing a
                // date that is already null raises nothing, while null against a date counts as a
                // change.
                if (_dataVenda != value)
                {
                    // Same validate, changing, assign, changed sequence as the other data
                    // properties; keep this order when adding logic.
                    ValidateProperty("DataVenda", value);
                    RaiseDataMemberChanging("DataVenda");
                    _dataVenda = value;
                    RaiseDataMemberChanged("DataVenda");
                }
            }
        }

        /// <summary>
        /// Esta propriedade representa Nf Numero.
        /// </summary>
        [Display(Name = "Nf Numero", Description = "", Order = 3, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute()]
        [DataMember(Name = "NfNumero", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_DEVOLUCAO.NF_NUMERO]")]
        [BeltaroStringLength(15)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_DEVOLUCAO.NF_NUMERO")]
        [Editable(true)]
        public string NfNumero
        {
            // Returns null when no value was set, since the column is nullable and the getter does
            // not normalise.
            get
            {
                return _nfNumero;
            }
            set
            {
                if (_nfNumero != value)
                {
                    // Limited to 15 characters by BeltaroStringLength. Null is allowed because the
                    // column is nullable.
                    ValidateProperty("NfNumero", value);
                    RaiseDataMemberChanging("NfNumero");
                    _nfNumero = value;
                    RaiseDataMemberChanged("NfNumero");
                }
            }
        }

        /// <summary>
        /// Esta propriedade representa Pedido.
        /// </summary>
        [Display(Name = "Pedido", Description = "", Order = 4, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "Pedido", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_DEVOLUCAO.PEDIDO]")]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_DEVOLUCAO.PEDIDO")]
        [Editable(true)]
        public int Pedido
        {
            // Returns the raw Int32; on a fresh instance this is 0 until a value is assigned.
            get
            {
                return _pedido;
            }
            set
            {
                // Since the field starts at 0, assigning 0 to a new instance skips validation and
                // raises no notifications.
                if (_pedido != value)
                {
                    // Validated against the Key and BeltaroRequired attributes declared on this
                    // property before the change is announced.
                    ValidateProperty("Pedido", value);
                    RaiseDataMemberChanging("Pedido");
                    _pedido = value;
                    RaiseDataMemberChanged("Pedido");
                }
            }
        }

        /// <summary>
        /// Esta propriedade representa Serie Nf.
        /// </summary>
        [Display(Name = "Serie Nf", Description = "", Order = 5, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute()]
        [DataMember(Name = "SerieNf", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_DEVOLUCAO.SERIE_NF]")]
        [BeltaroStringLength(6)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_DEVOLUCAO.SERIE_NF")]
        [Editable(true)]
        public string SerieNf
        {
            // No normalisation: null is returned as null, matching the nullable SERIE_NF column.
            get
            {
                return _serieNf;
            }
            set
            {
                // Value comparison of strings; an equal value leaves the entity untouched.
                if (_serieNf != value)
                {
                    // Checked against the 6-character limit from BeltaroStringLength on this
                    // property.
                    ValidateProperty("SerieNf", value);
                    RaiseDataMemberChanging("SerieNf");
                    _serieNf = value;
                    RaiseDataMemberChanged("SerieNf");
                }
            }
        }

        /// <summary>
        /// Esta propriedade representa Ticket.
        /// </summary>
        [Display(Name = "Ticket", Description = "", Order = 6, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [XmlAttribute()]
        [DataMember(Name = "Ticket", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_DEVOLUCAO.TICKET]")]
        [BeltaroStringLength(8)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_DEVOLUCAO.TICKET")]
        [Editable(true)]
        public string Ticket
        {
            // Returns null when unset, matching IsNull[true] for the TICKET column.
            get
            {
                return _ticket;
            }
            set
            {
                if (_ticket != value)
                {
                    // Checked against the 8-character limit from BeltaroStringLength on this
                    // property.
                    ValidateProperty("Ticket", value);
                    RaiseDataMemberChanging("Ticket");
                    _ticket = value;
                    RaiseDataMemberChanged("Ticket");
                }
            }
        }

        #region Lista de propriedades do relacionamento
        /// <summary>
        /// Esta propriedade representa uma lista de LojaPedido.
        /// </summary>
        [Display(AutoGenerateField = false)]
        [Association(name: "FK_LojaPedido_LojaPedidoDevolucao", thisKey: "Pedido,CodigoFilialOrigem", otherKey: "Pedido,CodigoFilialOrigem", IsForeignKey = true)]
        [DataMember(Name = "LojaPedido", EmitDefaultValue = true)]
        [Include()]
        [XmlAttribute()]
        [SoapIgnore()]
        [XmlIgnore()]
        public LojaPedido LojaPedido
        {
            // Plain field read; the parent order is not loaded here, so this is null unless
            // something assigned it.
            get { return this._LojaPedido; }
            set
            {
                // Only a different value raises an event; unlike the data properties there is no
                // validation, and RaisePropertyChanged is used instead of the changing and changed
                // pair.
                if (this._LojaPedido != value)
                {
                    this._LojaPedido = value;
                    RaisePropertyChanged("LojaPedido");
                }
            }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Método de injeção do schema do Beltaro.POS9502.EDM.
        /// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
			// The base maps come first so that an entry already created for this entity set is
			// reused and extended instead of duplicated.
			List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
			// Looked up by the qualified entity set name; FirstOrDefault yields null when the base
			// list has no entry for it.
			EdmEntityMetaData map = maps.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_PEDIDO_DEVOLUCAO").FirstOrDefault();
			
			if (map == null)
			{
				// New entry bound to the EDM LOJA_PEDIDO_DEVOLUCAO type with CheckExistence turned
				// off, under the same qualified name used in the lookup.
				map = new EdmEntityMetaData()
				{
					CheckExistence = false, 
					EdmEntityType = typeof(global::Beltaro.POS9502.EDM.LOJA_PEDIDO_DEVOLUCAO),
					QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_DEVOLUCAO",
				};
				// Appended to the same list that is returned, so callers see it next to the base
				// entries.
				maps.Add(map);
			}
			
            // Each mapping pairs a property name (Source) with a column (Target); Pedido and
            // CodigoFilialOrigem are the only ones with IsKey set, matching their Key attributes
            // and the PrimaryKeys of the view, and no mapping is marked as a foreign key.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Pedido", Target = "PEDIDO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_DEVOLUCAO", RelationPropertyName = "LOJA_PEDIDO_DEVOLUCAO" });
            // Non-key columns follow; the order of these Add calls differs from the order the
            // properties are declared in and does not need to match it.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ticket", Target = "TICKET", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_DEVOLUCAO", RelationPropertyName = "LOJA_PEDIDO_DEVOLUCAO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SerieNf", Target = "SERIE_NF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_DEVOLUCAO", RelationPropertyName = "LOJA_PEDIDO_DEVOLUCAO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NfNumero", Target = "NF_NUMERO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_DEVOLUCAO", RelationPropertyName = "LOJA_PEDIDO_DEVOLUCAO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataVenda", Target = "DATA_VENDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_DEVOLUCAO", RelationPropertyName = "LOJA_PEDIDO_DEVOLUCAO" });
            // Second key column; if either key mapping lost IsKey, the map would describe only
            // part of the composite key.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilialOrigem", Target = "CODIGO_FILIAL_ORIGEM", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_DEVOLUCAO", RelationPropertyName = "LOJA_PEDIDO_DEVOLUCAO" });

			// Returns the full list, base entries included, not just the entry for this entity
			// set.
			return maps;
        }

        /// <summary>
        /// Método chamado após a inserção de um item na lista no cliente.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Método chamado antes da remoção de um item da lista no cliente.
        /// </summary>
        public void OnBeforeDelete() 
        {
        }

        #endregion

        #region Atributos de controle
        /// <summary>
        /// Esta propriedade representa o controle de contexto do objeto.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            // Always returns null; no business context control is attached to this entity.
            get { return null; }
        }
        /// <summary>
        /// Esta propriedade representa o status de Codigo Filial Origem: Visível, Editável, Obrigatório, Foco ou Valido.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoFilialOrigemStateRule
        {
            // Visual state for CodigoFilialOrigem; it is marked XmlIgnore and IgnoreDataMember, so
            // it stays out of serialization.
            get { return this._codigoFilialOrigemStateRule; }
            set 
            {
                // Only a different rule raises PropertyChanged; this never goes through
                // ValidateProperty or the data member notifications.
                if (_codigoFilialOrigemStateRule != value)
                {
                    _codigoFilialOrigemStateRule = value;
                    RaisePropertyChanged("CodigoFilialOrigemStateRule");
                }
            }
        }
        /// <summary>
        /// Esta propriedade representa o status de Data Venda: Visível, Editável, Obrigatório, Foco ou Valido.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataVendaStateRule
        {
            // State rule for DataVenda; same guard and PropertyChanged pattern as the other rules.
            get { return this._dataVendaStateRule; }
            set 
            {
                // An equal rule is ignored, so reassigning the same rule does not trigger a UI
                // refresh.
                if (_dataVendaStateRule != value)
                {
                    _dataVendaStateRule = value;
                    RaisePropertyChanged("DataVendaStateRule");
                }
            }
        }
        /// <summary>
        /// Esta propriedade representa o status de Nf Numero: Visível, Editável, Obrigatório, Foco ou Valido.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NfNumeroStateRule
        {
            // State rule for NfNumero, held only in memory and not serialized.
            get { return this._nfNumeroStateRule; }
            set 
            {
                // An equal rule is ignored; a different rule is stored and then announced.
                if (_nfNumeroStateRule != value)
                {
                    _nfNumeroStateRule = value;
                    RaisePropertyChanged("NfNumeroStateRule");
                }
            }
        }
        /// <summary>
        /// Esta propriedade representa o status de Pedido: Visível, Editável, Obrigatório, Foco ou Valido.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PedidoStateRule
        {
            // State rule for Pedido, one of the two key fields.
            get { return this._pedidoStateRule; }
            set 
            {
                // An equal rule is ignored; a different rule is stored and then announced.
                if (_pedidoStateRule != value)
                {
                    _pedidoStateRule = value;
                    RaisePropertyChanged("PedidoStateRule");
                }
            }
        }
        /// <summary>
        /// Esta propriedade representa o status de Serie Nf: Visível, Editável, Obrigatório, Foco ou Valido.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule SerieNfStateRule
        {
            // State rule for SerieNf, held only in memory and not serialized.
            get { return this._serieNfStateRule; }
            set 
            {
                // An equal rule is ignored; a different rule is stored and then announced.
                if (_serieNfStateRule != value)
                {
                    _serieNfStateRule = value;
                    RaisePropertyChanged("SerieNfStateRule");
                }
            }
        }
        /// <summary>
        /// Esta propriedade representa o status de Ticket: Visível, Editável, Obrigatório, Foco ou Valido.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TicketStateRule
        {
            // State rule for Ticket, the last of the six per-field rules.
            get { return this._ticketStateRule; }
            set 
            {
                // An equal rule is ignored; a different rule is stored and then announced.
                if (_ticketStateRule != value)
                {
                    _ticketStateRule = value;
                    RaisePropertyChanged("TicketStateRule");
                }
            }
        }
        #endregion
    }
}
