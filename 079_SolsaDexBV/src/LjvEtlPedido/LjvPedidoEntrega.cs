/*
 * Holds one delivery record for an order as a bindable entity, with one nullable or text property
 * per column of LJV_PEDIDO_ENTREGA plus a navigation reference to the parent LjvPedido. Every
 * column setter follows the same order: compare with the stored value, validate, raise changing,
 * assign, raise changed. Nothing runs when the value is equal. LoadParent reads IdPedido, wraps it
 * in a serialized single-condition search and asks the passed domain service for the matching
 * parent, so IdPedido must be set before it is called. CreateMetaDataMaps builds the list of maps
 * from each property to its column, extending the base maps, and ends with a foreign-key map to
 * the parent set. GetFlatEntities and ResetDetails are overridable hooks that here touch only this
 * entity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.Data;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using System.Diagnostics.CodeAnalysis;
using Beltaro.Tools;

namespace SolsaDex.BV.LjvEtlPedido
{
    /// <summary>
    /// The publication view names ID_PEDIDO_ENTREGA as the primary key and sets IsUpdatable to
    /// false. The FunctionalPoint string names LJV_PEDIDO as the parent EDM entity and as the
    /// relation, and carries a subquery template with #ParentAlias# and #Alias# placeholders. These
    /// names must stay in step with the entity-set names used in CreateMetaDataMaps and with the
    /// Association on LjvPedido.
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = "LJV_PEDIDO_ENTREGA.ID_PEDIDO_ENTREGA", IsUpdatable = false, EdmName = "SolsaDex.BM.SolsaDex")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LJV_PEDIDO_ENTREGA_LISTA as #Alias#];EdmEntityName[LJV_PEDIDO_ENTREGA];EntityRelations[LJV_PEDIDO(LJV_PEDIDO)];EdmParentEntityName[LJV_PEDIDO];IsIQueryable[true]")]
    [Serializable]
    [DataContract(IsReference = false, Name = "LjvPedidoEntrega")]
    public class LjvPedidoEntrega : Entity
    {
        /// <summary>
        /// Replaces LjvPedido with the parent order found by the current IdPedido. It reads
        /// IdPedido when it builds the search, so a value set afterwards is not picked up until
        /// this is called again. The context must be the domain service that exposes the by-search
        /// query used below.
        /// </summary>
        public void LoadParent(LjvEtlPedidoDomainService context)
        {
            // The service takes a serialized list of searches, so even this single condition is
            // wrapped in a list.
            List<EntitySearch> lEntitySearchs = new List<EntitySearch>();
            // The search targets the entity name "LjvPedido". The three expressions added next
            // must stay in field, operator, value order to read as IdPedido == current IdPedido.
            // For example, with IdPedido "P-100" the search asks for LjvPedido rows whose IdPedido
            // equals "P-100".
            Beltaro.Tools.EntitySearch lEntitySearch = new Beltaro.Tools.EntitySearch("LjvPedido");
            lEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPedido"));
            lEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            lEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdPedido));
            lEntitySearchs.Add(lEntitySearch);

            // The search list is turned into text because the service method takes its filter as a
            // string. The text format is whatever SerializationManager produces for the list type.
            string SearchFilter = SerializationManager<List<EntitySearch>>.ObjectToString(lEntitySearchs);

            // The second argument is passed as an empty string, and Select(p => p) is an identity
            // projection. FirstOrDefault keeps the first match, or null when nothing matched. The
            // setter compares only references, so a search with no match overwrites any previously
            // loaded parent with null.
            LjvPedido = context.GetLjvPedidoByEntitySearchNoAssociations(SearchFilter, "").Select(p => p).FirstOrDefault();
        }

        /// <summary>
        /// Returns a new list holding only this entity, because this class has no child collections
        /// to flatten. Derived types may override it to append more entries. Callers can change the
        /// returned list without affecting the entity.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            List<Object> lEntities = new List<Object>() { this };

            return lEntities;
        }

        /// <summary>
        /// Intentionally does nothing here because the entity has no detail collections to clear.
        /// It is virtual, so a derived type can supply its own reset.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Backing field for CodPedidoExterno. It is nullable text capped at 20 characters by
        /// BeltaroStringLength, matching Precision[20:0], and is mapped to COD_PEDIDO_EXTERNO in
        /// CreateMetaDataMaps.
        /// </summary>
        private string _CodPedidoExterno;
        [DataMember(Name = "CodPedidoExterno", EmitDefaultValue = true)]
        [XmlAttribute()]
        ///<summary>
        /// Cod Pedido Externo
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cod Pedido Externo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.COD_PEDIDO_EXTERNO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ENTREGA.COD_PEDIDO_EXTERNO")]
        public string CodPedidoExterno
        {
            get
            {
                return _CodPedidoExterno;
            }
            set
            {
                // String != is ordinal value equality, so assigning an equal string fires nothing.
                // On a real change, ValidateProperty sees the new value before the field is
                // written and before either notification, and the changed notification comes only
                // after the assignment.
                if (_CodPedidoExterno != value)
                {
                    ValidateProperty("CodPedidoExterno", value);
                    RaiseDataMemberChanging("CodPedidoExterno");
                    _CodPedidoExterno = value;
                    RaiseDataMemberChanged("CodPedidoExterno");
                }
            }
        }

        /// <summary>
        /// Backing field for DescontoFrete. It is a nullable decimal declared with precision 14 and
        /// scale 2, and is shown with the N2 format.
        /// </summary>
        private Nullable<decimal> _DescontoFrete;
        [DataMember(Name = "DescontoFrete", EmitDefaultValue = true)]
        [XmlAttribute()]
        ///<summary>
        /// Desconto Frete
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Desconto Frete", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.DESCONTO_FRETE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ENTREGA.DESCONTO_FRETE")]
        public Nullable<decimal> DescontoFrete
        {
            get
            {
                return _DescontoFrete;
            }
            set
            {
                // This is a lifted nullable comparison. Going from null to 0 counts as a change
                // and raises both notifications. Going from 1.50m to 1.5m compares equal as
                // decimals, so no events fire and the stored 1.50 keeps its original scale.
                if (_DescontoFrete != value)
                {
                    ValidateProperty("DescontoFrete", value);
                    RaiseDataMemberChanging("DescontoFrete");
                    _DescontoFrete = value;
                    RaiseDataMemberChanged("DescontoFrete");
                }
            }
        }

        /// <summary>
        /// Backing field for IdEnderecoCobranca. It is a nullable integer with precision 12. It is
        /// stored only as a number: no association to another entity is declared for it here, so
        /// nothing loads an address from it.
        /// </summary>
        private Nullable<int> _IdEnderecoCobranca;
        [DataMember(Name = "IdEnderecoCobranca", EmitDefaultValue = true)]
        [XmlAttribute()]
        ///<summary>
        /// Id Endereco Cobranca
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Endereco Cobranca", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.ID_ENDERECO_COBRANCA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ENTREGA.ID_ENDERECO_COBRANCA")]
        public Nullable<int> IdEnderecoCobranca
        {
            get
            {
                return _IdEnderecoCobranca;
            }
            set
            {
                // Under lifted comparison, null against null is equal, so clearing an id that is
                // already empty runs no validation and raises no events.
                if (_IdEnderecoCobranca != value)
                {
                    ValidateProperty("IdEnderecoCobranca", value);
                    RaiseDataMemberChanging("IdEnderecoCobranca");
                    _IdEnderecoCobranca = value;
                    RaiseDataMemberChanged("IdEnderecoCobranca");
                }
            }
        }

        /// <summary>
        /// Backing field for IdEnderecoEntrega. It has the same layout as the billing address id: a
        /// nullable integer with precision 12, mapped to ID_ENDERECO_ENTREGA with no association
        /// attached.
        /// </summary>
        private Nullable<int> _IdEnderecoEntrega;
        [DataMember(Name = "IdEnderecoEntrega", EmitDefaultValue = true)]
        [XmlAttribute()]
        ///<summary>
        /// Id Endereco Entrega
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Endereco Entrega", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.ID_ENDERECO_ENTREGA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ENTREGA.ID_ENDERECO_ENTREGA")]
        public Nullable<int> IdEnderecoEntrega
        {
            get
            {
                return _IdEnderecoEntrega;
            }
            set
            {
                if (_IdEnderecoEntrega != value)
                {
                    ValidateProperty("IdEnderecoEntrega", value);
                    RaiseDataMemberChanging("IdEnderecoEntrega");
                    _IdEnderecoEntrega = value;
                    RaiseDataMemberChanged("IdEnderecoEntrega");
                }
            }
        }

        /// <summary>
        /// Backing field for IdFulfillment. It is nullable text capped at 20 characters and mapped
        /// to ID_FULFILLMENT.
        /// </summary>
        private string _IdFulfillment;
        [DataMember(Name = "IdFulfillment", EmitDefaultValue = true)]
        [XmlAttribute()]
        ///<summary>
        /// Id Fulfillment
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Fulfillment", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.ID_FULFILLMENT];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ENTREGA.ID_FULFILLMENT")]
        public string IdFulfillment
        {
            get
            {
                return _IdFulfillment;
            }
            set
            {
                if (_IdFulfillment != value)
                {
                    ValidateProperty("IdFulfillment", value);
                    RaiseDataMemberChanging("IdFulfillment");
                    _IdFulfillment = value;
                    RaiseDataMemberChanged("IdFulfillment");
                }
            }
        }

        /// <summary>
        /// Backing field for IdLocation. It is stored as text capped at 50 characters, so any
        /// numeric value arrives and is compared as a string, not as a number.
        /// </summary>
        private string _IdLocation;
        [DataMember(Name = "IdLocation", EmitDefaultValue = true)]
        [XmlAttribute()]
        ///<summary>
        /// Id Location
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Location", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(50)]
        [FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.ID_LOCATION];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ENTREGA.ID_LOCATION")]
        public string IdLocation
        {
            get
            {
                return _IdLocation;
            }
            set
            {
                if (_IdLocation != value)
                {
                    ValidateProperty("IdLocation", value);
                    RaiseDataMemberChanging("IdLocation");
                    _IdLocation = value;
                    RaiseDataMemberChanged("IdLocation");
                }
            }
        }

        /// <summary>
        /// Backing field for IdPedido. It is a required data member with IsNull[false], capped at
        /// 40 characters, and is the foreign key paired with the parent's IdPedido by the
        /// Association on LjvPedido. It is also the only value LoadParent searches by. Its
        /// FilterDataKey and EdmKey go through LJV_PEDIDO, matching the foreign-key map at the end
        /// of CreateMetaDataMaps.
        /// </summary>
        private string _IdPedido;
        [DataMember(IsRequired = true, Name = "IdPedido", EmitDefaultValue = true)]
        [XmlAttribute()]
        ///<summary>
        /// Id Pedido
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Pedido", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.LJV_PEDIDO.ID_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ENTREGA.LJV_PEDIDO.ID_PEDIDO")]
        public string IdPedido
        {
            get
            {
                return _IdPedido;
            }
            set
            {
                // Changing IdPedido does not touch LjvPedido. A parent loaded earlier stays in
                // place until LoadParent runs again or LjvPedido is assigned directly, so the two
                // can disagree between those calls.
                if (_IdPedido != value)
                {
                    ValidateProperty("IdPedido", value);
                    RaiseDataMemberChanging("IdPedido");
                    _IdPedido = value;
                    RaiseDataMemberChanged("IdPedido");
                }
            }
        }

        /// <summary>
        /// Backing field for the entity key. IdPedidoEntrega carries [Key], is the publication
        /// primary key, is a required data member capped at 40 characters, and is flagged
        /// IsAutomaticSequency[true] in its FunctionalPoint.
        /// </summary>
        private string _IdPedidoEntrega;
        [DataMember(IsRequired = true, Name = "IdPedidoEntrega", EmitDefaultValue = true)]
        [XmlAttribute()]
        ///<summary>
        /// Id Pedido Entrega
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Pedido Entrega", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [RoundtripOriginal()]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.ID_PEDIDO_ENTREGA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ENTREGA.ID_PEDIDO_ENTREGA")]
        public string IdPedidoEntrega
        {
            get
            {
                // Reading the key turns null into string.Empty, so callers never receive null.
                // This write goes straight to the field, so it bypasses ValidateProperty and the
                // change notifications. For example, a new entity returns "" on first read and its
                // field becomes "".
                if (_IdPedidoEntrega.IsNullOrEmpty()) _IdPedidoEntrega = string.Empty;
                return _IdPedidoEntrega;
            }
            set
            {
                // The setter's result depends on whether the key was read first. After a read has
                // turned null into "", setting "" raises nothing. On an entity whose key was never
                // read, setting "" compares null != "" as true, so validation and both
                // notifications run.
                if (_IdPedidoEntrega != value)
                {
                    ValidateProperty("IdPedidoEntrega", value);
                    RaiseDataMemberChanging("IdPedidoEntrega");
                    _IdPedidoEntrega = value;
                    RaiseDataMemberChanged("IdPedidoEntrega");
                }
            }
        }

        /// <summary>
        /// Backing field for IdSeqEntrega. It is a nullable integer with precision 12 and is mapped
        /// to ID_SEQ_ENTREGA.
        /// </summary>
        private Nullable<int> _IdSeqEntrega;
        [DataMember(Name = "IdSeqEntrega", EmitDefaultValue = true)]
        [XmlAttribute()]
        ///<summary>
        /// Id Seq Entrega
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Seq Entrega", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.ID_SEQ_ENTREGA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ENTREGA.ID_SEQ_ENTREGA")]
        public Nullable<int> IdSeqEntrega
        {
            get
            {
                return _IdSeqEntrega;
            }
            set
            {
                if (_IdSeqEntrega != value)
                {
                    ValidateProperty("IdSeqEntrega", value);
                    RaiseDataMemberChanging("IdSeqEntrega");
                    _IdSeqEntrega = value;
                    RaiseDataMemberChanged("IdSeqEntrega");
                }
            }
        }

        /// <summary>
        /// Backing field for LxTipoEntrega. It is a plain nullable integer with precision 12. This
        /// class checks it only through ValidateProperty and does not restrict its range.
        /// </summary>
        private Nullable<int> _LxTipoEntrega;
        [DataMember(Name = "LxTipoEntrega", EmitDefaultValue = true)]
        [XmlAttribute()]
        ///<summary>
        /// Lx Tipo Entrega
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Lx Tipo Entrega", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.LX_TIPO_ENTREGA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ENTREGA.LX_TIPO_ENTREGA")]
        public Nullable<int> LxTipoEntrega
        {
            get
            {
                return _LxTipoEntrega;
            }
            set
            {
                if (_LxTipoEntrega != value)
                {
                    ValidateProperty("LxTipoEntrega", value);
                    RaiseDataMemberChanging("LxTipoEntrega");
                    _LxTipoEntrega = value;
                    RaiseDataMemberChanged("LxTipoEntrega");
                }
            }
        }

        /// <summary>
        /// Backing field for MensagemCartao. It is nullable text capped at 250 characters and
        /// mapped to MENSAGEM_CARTAO.
        /// </summary>
        private string _MensagemCartao;
        [DataMember(Name = "MensagemCartao", EmitDefaultValue = true)]
        [XmlAttribute()]
        ///<summary>
        /// Mensagem Cartao
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Mensagem Cartao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(250)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.MENSAGEM_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ENTREGA.MENSAGEM_CARTAO")]
        public string MensagemCartao
        {
            get
            {
                return _MensagemCartao;
            }
            set
            {
                if (_MensagemCartao != value)
                {
                    ValidateProperty("MensagemCartao", value);
                    RaiseDataMemberChanging("MensagemCartao");
                    _MensagemCartao = value;
                    RaiseDataMemberChanged("MensagemCartao");
                }
            }
        }

        /// <summary>
        /// Backing field for ObsEntrega. It is nullable text capped at 250 characters and mapped to
        /// OBS_ENTREGA.
        /// </summary>
        private string _ObsEntrega;
        [DataMember(Name = "ObsEntrega", EmitDefaultValue = true)]
        [XmlAttribute()]
        ///<summary>
        /// Obs Entrega
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Obs Entrega", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(250)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.OBS_ENTREGA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ENTREGA.OBS_ENTREGA")]
        public string ObsEntrega
        {
            get
            {
                return _ObsEntrega;
            }
            set
            {
                if (_ObsEntrega != value)
                {
                    ValidateProperty("ObsEntrega", value);
                    RaiseDataMemberChanging("ObsEntrega");
                    _ObsEntrega = value;
                    RaiseDataMemberChanged("ObsEntrega");
                }
            }
        }

        /// <summary>
        /// Backing field for OpcaoEntrega. It is the longest text here, capped at 4000 characters,
        /// and is declared with the EditBox object class instead of TextBox.
        /// </summary>
        private string _OpcaoEntrega;
        [DataMember(Name = "OpcaoEntrega", EmitDefaultValue = true)]
        [XmlAttribute()]
        ///<summary>
        /// Opcao Entrega
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Opcao Entrega", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(4000)]
        [FunctionalPoint("Precision[4000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.OPCAO_ENTREGA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ENTREGA.OPCAO_ENTREGA")]
        public string OpcaoEntrega
        {
            get
            {
                return _OpcaoEntrega;
            }
            set
            {
                if (_OpcaoEntrega != value)
                {
                    ValidateProperty("OpcaoEntrega", value);
                    RaiseDataMemberChanging("OpcaoEntrega");
                    _OpcaoEntrega = value;
                    RaiseDataMemberChanged("OpcaoEntrega");
                }
            }
        }

        /// <summary>
        /// Backing field for PeriodoEntrega. It is declared required, through IsRequired and
        /// IsNull[false], and capped at 60 characters. The setter itself does not reject null; it
        /// hands any value to ValidateProperty like the other setters.
        /// </summary>
        private string _PeriodoEntrega;
        [DataMember(IsRequired = true, Name = "PeriodoEntrega", EmitDefaultValue = true)]
        [XmlAttribute()]
        ///<summary>
        /// Periodo Entrega
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Periodo Entrega", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.PERIODO_ENTREGA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ENTREGA.PERIODO_ENTREGA")]
        public string PeriodoEntrega
        {
            get
            {
                return _PeriodoEntrega;
            }
            set
            {
                if (_PeriodoEntrega != value)
                {
                    ValidateProperty("PeriodoEntrega", value);
                    RaiseDataMemberChanging("PeriodoEntrega");
                    _PeriodoEntrega = value;
                    RaiseDataMemberChanged("PeriodoEntrega");
                }
            }
        }

        /// <summary>
        /// Backing field for Peso. It is a nullable decimal with scale 3 and format N3, one decimal
        /// place more than the money fields, which use scale 2.
        /// </summary>
        private Nullable<decimal> _Peso;
        [DataMember(Name = "Peso", EmitDefaultValue = true)]
        [XmlAttribute()]
        ///<summary>
        /// Peso
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Peso", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.PESO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ENTREGA.PESO")]
        public Nullable<decimal> Peso
        {
            get
            {
                return _Peso;
            }
            set
            {
                if (_Peso != value)
                {
                    ValidateProperty("Peso", value);
                    RaiseDataMemberChanging("Peso");
                    _Peso = value;
                    RaiseDataMemberChanged("Peso");
                }
            }
        }

        /// <summary>
        /// Backing field for ValorFrete. It is a nullable decimal with precision 14, scale 2 and
        /// format N2, mapped to VALOR_FRETE.
        /// </summary>
        private Nullable<decimal> _ValorFrete;
        [DataMember(Name = "ValorFrete", EmitDefaultValue = true)]
        [XmlAttribute()]
        ///<summary>
        /// Valor Frete
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Valor Frete", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.VALOR_FRETE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ENTREGA.VALOR_FRETE")]
        public Nullable<decimal> ValorFrete
        {
            get
            {
                return _ValorFrete;
            }
            set
            {
                if (_ValorFrete != value)
                {
                    ValidateProperty("ValorFrete", value);
                    RaiseDataMemberChanging("ValorFrete");
                    _ValorFrete = value;
                    RaiseDataMemberChanged("ValorFrete");
                }
            }
        }

        /// <summary>
        /// Backing field for ValorSeguro. It is a nullable decimal with precision 14, scale 2 and
        /// format N2, mapped to VALOR_SEGURO.
        /// </summary>
        private Nullable<decimal> _ValorSeguro;
        [DataMember(Name = "ValorSeguro", EmitDefaultValue = true)]
        [XmlAttribute()]
        ///<summary>
        /// Valor Seguro
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Valor Seguro", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.VALOR_SEGURO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ENTREGA.VALOR_SEGURO")]
        public Nullable<decimal> ValorSeguro
        {
            get
            {
                return _ValorSeguro;
            }
            set
            {
                if (_ValorSeguro != value)
                {
                    ValidateProperty("ValorSeguro", value);
                    RaiseDataMemberChanging("ValorSeguro");
                    _ValorSeguro = value;
                    RaiseDataMemberChanged("ValorSeguro");
                }
            }
        }

        /// <summary>
        /// Backing field for Volume. It is a nullable integer with precision 12 and is mapped to
        /// VOLUME.
        /// </summary>
        private Nullable<int> _Volume;
        [DataMember(Name = "Volume", EmitDefaultValue = true)]
        [XmlAttribute()]
        ///<summary>
        /// Volume
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Volume", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.VOLUME];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ENTREGA.VOLUME")]
        public Nullable<int> Volume
        {
            get
            {
                return _Volume;
            }
            set
            {
                if (_Volume != value)
                {
                    ValidateProperty("Volume", value);
                    RaiseDataMemberChanging("Volume");
                    _Volume = value;
                    RaiseDataMemberChanged("Volume");
                }
            }
        }

        /// <summary>
        /// Navigation reference to the parent order, filled by LoadParent or by direct assignment.
        /// The Association pairs this entity's IdPedido with the parent's IdPedido as a foreign
        /// key. Include keeps the parent with the entity in domain service results. XmlIgnore and
        /// SoapIgnore keep it out of XML and SOAP serialization, while DataMember keeps it in
        /// data-contract serialization.
        /// </summary>
        private LjvPedido _LjvPedido;
        [DataMember(Name = "LjvPedido", EmitDefaultValue = true)]
        [Include]
        [XmlAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [DisplayAttribute(AutoGenerateField = false)]
        [Association("FK_LjvPedido_LjvPedidoEntrega", "IdPedido", "IdPedido", IsForeignKey = true)]
        public LjvPedido LjvPedido
        {
            get
            {
                return _LjvPedido;
            }
            set
            {
                // The test uses reference identity, not value equality. Assigning a different
                // instance that holds the same data still counts as a change. Assigning the same
                // instance again raises nothing.
                if (!ReferenceEquals(_LjvPedido, value))
                {
                    _LjvPedido = value;
                    // No data-member changing or changed events are raised for the association
                    // either.
                    RaisePropertyChanged("LjvPedido");
                }
            }
        }


        /// <summary>
        /// Cria um mapa para as entidades do Edm para saber como persistir no Adaptador
        /// </summary>
        /// <returns>Retorna a lista de entidades da Entity que estão presentes</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the maps the base class returns and looks up the entry for the set
            // "SolsaDex.LJV_PEDIDO_ENTREGA". If one exists, this class's property maps join it
            // instead of creating a second entry for the same set.
            List<EdmEntityMetaData> entityMaps = base.CreateMetaDataMaps();
            EdmEntityMetaData edmModelEntityMetaData = entityMaps
                .Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_PEDIDO_ENTREGA").FirstOrDefault();
            // When the base returned no entry for the set, one is created with CheckExistence
            // false and bound to the BM LJV_PEDIDO_ENTREGA type. It is then added to the list so
            // the property maps below have an entry to go into.
            if (edmModelEntityMetaData == null)
            {
                edmModelEntityMetaData = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(SolsaDex.BM.LJV_PEDIDO_ENTREGA),
                    QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA"
                };
                entityMaps.Add(edmModelEntityMetaData);
            }
            // Each map ties a property name (Source) to a column (Target) under the same EdmKey
            // that the property's BeltaroPublicationField declares. Source is a plain string, so
            // renaming a property without changing its map breaks the link silently. All the
            // non-key column maps here are updatable and are neither key nor foreign key.
            edmModelEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_PEDIDO_ENTREGA.PESO",                                    
                Source = "Peso", 
                Target = "PESO", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"
            });
            edmModelEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_PEDIDO_ENTREGA.VOLUME",                                    
                Source = "Volume", 
                Target = "VOLUME", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"
            });
            edmModelEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_PEDIDO_ENTREGA.ID_LOCATION",                                    
                Source = "IdLocation", 
                Target = "ID_LOCATION", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"
            });
            edmModelEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_PEDIDO_ENTREGA.OBS_ENTREGA",                                    
                Source = "ObsEntrega", 
                Target = "OBS_ENTREGA", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"
            });
            edmModelEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_PEDIDO_ENTREGA.VALOR_FRETE",                                    
                Source = "ValorFrete", 
                Target = "VALOR_FRETE", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"
            });
            edmModelEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_PEDIDO_ENTREGA.VALOR_SEGURO",                                    
                Source = "ValorSeguro", 
                Target = "VALOR_SEGURO", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"
            });
            edmModelEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_PEDIDO_ENTREGA.OPCAO_ENTREGA",                                    
                Source = "OpcaoEntrega", 
                Target = "OPCAO_ENTREGA", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"
            });
            edmModelEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_PEDIDO_ENTREGA.DESCONTO_FRETE",                                    
                Source = "DescontoFrete", 
                Target = "DESCONTO_FRETE", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"
            });
            edmModelEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_PEDIDO_ENTREGA.ID_FULFILLMENT",                                    
                Source = "IdFulfillment", 
                Target = "ID_FULFILLMENT", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"
            });
            edmModelEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_PEDIDO_ENTREGA.ID_SEQ_ENTREGA",                                    
                Source = "IdSeqEntrega", 
                Target = "ID_SEQ_ENTREGA", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"
            });
            edmModelEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_PEDIDO_ENTREGA.LX_TIPO_ENTREGA",                                    
                Source = "LxTipoEntrega", 
                Target = "LX_TIPO_ENTREGA", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"
            });
            edmModelEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_PEDIDO_ENTREGA.MENSAGEM_CARTAO",                                    
                Source = "MensagemCartao", 
                Target = "MENSAGEM_CARTAO", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"
            });
            edmModelEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_PEDIDO_ENTREGA.PERIODO_ENTREGA",                                    
                Source = "PeriodoEntrega", 
                Target = "PERIODO_ENTREGA", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"
            });
            // This is the only map with IsKey true. It marks IdPedidoEntrega, the same property
            // that carries [Key], maps it to ID_PEDIDO_ENTREGA and sets TargetKeyName to empty.
            edmModelEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_PEDIDO_ENTREGA.ID_PEDIDO_ENTREGA",                                    
                Source = "IdPedidoEntrega", 
                Target = "ID_PEDIDO_ENTREGA",
                TargetKeyName = "", 
                NoUpdatable = false, 
                IsKey = true, 
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"
            });
            edmModelEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_PEDIDO_ENTREGA.COD_PEDIDO_EXTERNO",                                    
                Source = "CodPedidoExterno", 
                Target = "COD_PEDIDO_EXTERNO", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"
            });
            edmModelEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_PEDIDO_ENTREGA.ID_ENDERECO_ENTREGA",                                    
                Source = "IdEnderecoEntrega", 
                Target = "ID_ENDERECO_ENTREGA", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"
            });
            edmModelEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_PEDIDO_ENTREGA.ID_ENDERECO_COBRANCA",                                    
                Source = "IdEnderecoCobranca", 
                Target = "ID_ENDERECO_COBRANCA", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"
            });
            // The foreign-key map differs from the others. Its EdmKey goes through LJV_PEDIDO, its
            // QualifiedEntitySetName and RelationPropertyName name the parent set, and IsFK is
            // true, tying IdPedido to the parent's ID_PEDIDO column. It is still added to this
            // entity's own entry, after all the column maps.
            edmModelEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_PEDIDO_ENTREGA.LJV_PEDIDO.ID_PEDIDO",                                    
                Source = "IdPedido", 
                Target = "ID_PEDIDO",
                TargetKeyName = "", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = true,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO",
                RelationPropertyName = "LJV_PEDIDO"
            });
            // Returns the base list with this entity's entry added or extended. Each call appends
            // the full set of maps to whichever entry it found for the set.
            return entityMaps;
        }
    #region Constructor

    /// <summary>
    /// Leaves every field at its default: all strings and nullable numbers are null and LjvPedido
    /// is unset. IdPedidoEntrega reads as "" only once its getter has run.
    /// </summary>
    public LjvPedidoEntrega()
    {
    }
    #endregion
    }
}
