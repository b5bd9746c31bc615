/*
 * Defines a serializable, data-contract entity for rows of the ConectorPOS.POS_PEDIDO_ENTREGA set,
 * built on Beltaro.Data.Entity. Every data property uses one setter sequence: compare with the
 * stored value, and only if it differs, validate, raise a changing notice, assign, then raise a
 * changed notice. Attributes on the class and on each property carry publication, display,
 * serialization and column metadata, and CreateMetaDataMaps repeats those column names as explicit
 * property-to-column maps, marking ID_CHAVE_PEDIDO_ENTREGA as the only key. LoadParent fills the
 * PosPedido navigation property by asking a PedidoDomainService for the PosPedido whose
 * IdChavePedido equals this entity's IdChavePedido, the same column pair the Association attribute
 * declares. A separate ChangeState string, starting at "N", sits outside that notification
 * sequence and is set back to "N" by ResetChangeState.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using log4net;
using Beltaro.MobService.Service;

namespace Beltaro.AppPedido.BV.Pedido
{

    //PosPedidoEntrega


    [Serializable()]
    [BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "POS_PEDIDO_ENTREGA.ID_CHAVE_PEDIDO_ENTREGA", EdmName = "Beltaro.POSConector.BM.ConectorPOS")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.POS_PEDIDO_ENTREGA_LISTA as #Alias#];EdmEntityName[POS_PEDIDO_ENTREGA];EntityRelations[];EdmParentEntityName[POS_PEDIDO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "PosPedidoEntrega")]
    public class PosPedidoEntrega : Beltaro.Data.Entity
    {
        /// <summary>
        /// ChangeState is a data member, so it travels with the serialized entity, but it has no
        /// publication, display or column attributes and CreateMetaDataMaps adds no map for it, so
        /// the property maps built below never carry it to a column.
        /// </summary>
        [DataMember]
        public string ChangeState
        {
            get
            {
                return this._changeState;
            }
            // Unlike every data property below, this setter assigns unconditionally: there is no
            // equality check, no ValidateProperty call and no changing or changed notification, so
            // anything listening to those notifications never sees ChangeState move.
            set
            {
                this._changeState = value;
            }
        }
        /// <summary>
        /// The initial "N" is the same value ResetChangeState writes, so a newly constructed entity
        /// and a reset one read alike.
        /// </summary>
        private string _changeState = "N";

        /// <summary>
        /// Fetches the parent PosPedido through the domain service and stores it in PosPedido. Only
        /// IdChavePedido is read, so that property must hold the parent's key before this is
        /// called. The filter is passed as a serialized list of EntitySearch objects in string
        /// form, not as a LINQ expression.
        /// </summary>
        public void LoadParent(PedidoDomainService context)
        {
            // The service method takes a list of searches, so the single filter built here is
            // wrapped in a list of one.
            List<EntitySearch> filterParent = new List<EntitySearch>();

            // The constructor argument names the entity being searched; the expressions appended
            // next describe the condition on its fields.
            EntitySearch pSearchPosPedidoFilter = new EntitySearch("PosPedido");

            // The three expressions are appended in field, operator, value order, spelling the
            // condition IdChavePedido == value; for an entity whose IdChavePedido is "K1" the
            // search asks for PosPedido rows with IdChavePedido == "K1".
            pSearchPosPedidoFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdChavePedido"));
            pSearchPosPedidoFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The value is read from this entity at call time; no check is made on it here, so
            // whatever IdChavePedido holds, null included, goes into the filter.
            pSearchPosPedidoFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdChavePedido));

            filterParent.Add(pSearchPosPedidoFilter);
            // SerializationManager turns the whole list into the string form that
            // GetPosPedidoByEntitySearchNoAssociations takes as its first argument.
            string filterPosPedido = SerializationManager<List<EntitySearch>>.ObjectToString(filterParent);

            // Select(r => r) passes every element through unchanged, and FirstOrDefault keeps only
            // the first result or yields null when there is none. The assignment therefore
            // replaces any parent loaded earlier, setting PosPedido to null when no row matches,
            // and goes through the PosPedido setter, which raises its notice only when the
            // reference changes.
            PosPedido = context.GetPosPedidoByEntitySearchNoAssociations(filterPosPedido, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Returns a new list on each call holding just this entity; the PosPedido parent is not
        /// added. Being virtual, a derived type can override it to return more entities.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // The collection initializer gives the list exactly one element, this instance, so
            // callers that modify the returned list do not affect later calls.
            List<object> entityList = new List<object> { this };
            return entityList;
        }

        /// <summary>
        /// Has no body here, so calling it changes nothing on this type; it is virtual, leaving any
        /// reset work to overriding types.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Puts ChangeState back to the same "N" its backing field starts with.
        /// </summary>
        public virtual void ResetChangeState()
        {
            // Goes through the ChangeState setter, which raises no notifications, so a reset is
            // silent to change listeners.
            this.ChangeState = "N";
        }


        #region Properties
        /// <summary>
        /// M => DataType:BeltaroAString ( String )
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ENTREGA.COD_LOJA")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO_ENTREGA.COD_LOJA];IsMeasure[false]")]
        [BeltaroStringLength(6)]
        [DataMember(IsRequired = true, Name = "CodLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = "Cod Loja", Description = "", GroupName = "", Order = 1, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [EditableAttribute(true, AllowInitialValue = true)]
        public string CodLoja
        {
            // CodLoja is a required key-like field, limited to 6 characters by
            // BeltaroStringLength.
            get
            {
                return this._CodLoja;
            }
            // This setter shows the sequence every data property in this class repeats: compare,
            // validate, notify changing, assign, notify changed, with nothing done when the value
            // is unchanged.
            set
            {
                // String != compares contents ordinally, so assigning an equal string, even a
                // different instance, skips validation and both notices. With the field at "001",
                // setting "001" does nothing, while setting null or "" counts as a change and runs
                // the full sequence.
                if (this._CodLoja != value)
                {
                    // Validation runs with the proposed value while the field still holds the old
                    // one, and the field is only written after ValidateProperty returns.
                    this.ValidateProperty("CodLoja", value);
                    // The changing notice fires before assignment, so its listeners can still read
                    // the old value through the getter; moving it after the assignment would hand
                    // them the new value instead.
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    // The changed notice fires only after the field holds the new value, so
                    // listeners reading CodLoja here see the updated value.
                    this.RaiseDataMemberChanged("CodLoja");
                }

            }
        }
        /// <summary>
        /// Starts null, so the getter returns null until a value is assigned; null and "" are
        /// different to the setter's guard.
        /// </summary>
        private string _CodLoja;

        /// <summary>
        /// 137637 => DataType:BeltaroAString ( String )
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ENTREGA.DADOS_CONSULTA")]
        [FunctionalPoint("Precision[4000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ENTREGA.DADOS_CONSULTA];IsMeasure[false]")]
        [BeltaroStringLength(4000)]
        [DataMember(Name = "DadosConsulta", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = "Dados Consulta", Description = "", GroupName = "", Order = 2, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [EditableAttribute(true, AllowInitialValue = true)]
        public string DadosConsulta
        {
            get
            {
                return this._DadosConsulta;
            }
            set
            {
                if (this._DadosConsulta != value)
                {
                    this.ValidateProperty("DadosConsulta", value);
                    this.RaiseDataMemberChanging("DadosConsulta");
                    this._DadosConsulta = value;
                    this.RaiseDataMemberChanged("DadosConsulta");
                }

            }
        }
        /// <summary>
        /// Backing field of a nullable text column of up to 4000 characters, where
        /// BeltaroStringLength(4000) and Precision[4000:0] agree; unlike CodLoja, its DataMember is
        /// not marked IsRequired.
        /// </summary>
        private string _DadosConsulta;

        /// <summary>
        /// 137637 => DataType:BeltaroAString ( String )
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ENTREGA.DADOS_RESERVA")]
        [FunctionalPoint("Precision[4000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ENTREGA.DADOS_RESERVA];IsMeasure[false]")]
        [BeltaroStringLength(4000)]
        [DataMember(Name = "DadosReserva", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = "Dados Reserva", Description = "", GroupName = "", Order = 3, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [EditableAttribute(true, AllowInitialValue = true)]
        public string DadosReserva
        {
            get
            {
                return this._DadosReserva;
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
        /// Same 4000-character, nullable shape as DadosConsulta; the two stay separate columns,
        /// mapped to DADOS_RESERVA and DADOS_CONSULTA in CreateMetaDataMaps.
        /// </summary>
        private string _DadosReserva;

        /// <summary>
        /// A numeric column, so there is no BeltaroStringLength; size and display come from
        /// Precision[14:2] and DataFormatString[N2] in the FunctionalPoint attribute.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ENTREGA.FRETE")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ENTREGA.FRETE];IsMeasure[false]")]
        [DataMember(Name = "Frete", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = "Frete", Description = "", GroupName = "", Order = 4, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [EditableAttribute(true, AllowInitialValue = true)]
        public decimal? Frete
        {
            get
            {
                return this._Frete;
            }
            set
            {
                // The lifted != on decimal? treats two nulls as equal and null versus 0 as
                // different, so moving from null to 0 raises both notices. Decimal equality
                // ignores scale: with 5.0m stored, setting 5.00m is not a change, nothing is
                // raised and the field keeps 5.0m.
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
        /// Starts null, which the setter's guard treats as distinct from 0.
        /// </summary>
        private decimal? _Frete;

        /// <summary>
        /// M => DataType:BeltaroAString ( String )
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ENTREGA.ID_CHAVE_PEDIDO")]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ENTREGA.ID_CHAVE_PEDIDO];IsMeasure[false]")]
        [BeltaroStringLength(100)]
        [DataMember(IsRequired = true, Name = "IdChavePedido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = "Id Chave Pedido", Description = "", GroupName = "", Order = 4, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [EditableAttribute(true, AllowInitialValue = true)]
        public string IdChavePedido
        {
            // This value is the one LoadParent filters on and the one the Association on PosPedido
            // pairs with the parent's IdChavePedido.
            get
            {
                return this._IdChavePedido;
            }
            set
            {
                // Changing the key here does not touch _PosPedido, so a parent loaded earlier
                // stays in place until LoadParent is called again or PosPedido is assigned.
                if (this._IdChavePedido != value)
                {
                    this.ValidateProperty("IdChavePedido", value);
                    this.RaiseDataMemberChanging("IdChavePedido");
                    this._IdChavePedido = value;
                    this.RaiseDataMemberChanged("IdChavePedido");
                }

            }
        }
        /// <summary>
        /// Backing field of a required value of up to 100 characters, matching
        /// BeltaroStringLength(100) and Precision[100:0].
        /// </summary>
        private string _IdChavePedido;

        /// <summary>
        /// M => DataType:BeltaroAString ( String ) - Auto gerado MA => DataType:BeltaroAString ( String )
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ENTREGA.ID_CHAVE_PEDIDO_ENTREGA")]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ENTREGA.ID_CHAVE_PEDIDO_ENTREGA];IsMeasure[false]")]
        [BeltaroStringLength(100)]
        [DataMember(IsRequired = true, Name = "IdChavePedidoEntrega", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = "Id Chave Pedido Entrega", Description = "", GroupName = "", Order = 5, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [KeyAttribute()]
        [EditableAttribute(true, AllowInitialValue = true)]
        public string IdChavePedidoEntrega
        {
            // This getter is the only one in the class that can write to state while reading.
            get
            {
                #region AutoGeneratedPart
                // When IsNullOrEmpty holds, the getter stores string.Empty straight into the
                // backing field, skipping ValidateProperty and the changing and changed notices,
                // so a read can alter the entity without any notification being raised.
                if (this._IdChavePedidoEntrega.IsNullOrEmpty()) this._IdChavePedidoEntrega = string.Empty;
                #endregion
                return this._IdChavePedidoEntrega;
            }
            set
            {
                // The guard compares against the raw field, not the getter, so its outcome depends
                // on whether the property was read first. On a new entity the field is null and
                // setting "" raises both notices; after a single read the field is "" and the same
                // assignment does nothing.
                if (this._IdChavePedidoEntrega != value)
                {
                    this.ValidateProperty("IdChavePedidoEntrega", value);
                    this.RaiseDataMemberChanging("IdChavePedidoEntrega");
                    this._IdChavePedidoEntrega = value;
                    this.RaiseDataMemberChanged("IdChavePedidoEntrega");
                }

            }
        }
        /// <summary>
        /// Backing field of the single key property: KeyAttribute, the PrimaryKeys entry on the
        /// class, IsAutomaticSequency[true] in its FunctionalPoint and IsKey = true in
        /// CreateMetaDataMaps all point to this one value.
        /// </summary>
        private string _IdChavePedidoEntrega;

        /// <summary>
        /// M => DataType:BeltaroAString ( String )
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ENTREGA.ID_FULFILLMENT")]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ENTREGA.ID_FULFILLMENT];IsMeasure[false]")]
        [BeltaroStringLength(20)]
        [DataMember(Name = "IdFulfillment", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = "Id Fulfillment", Description = "", GroupName = "", Order = 8, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [EditableAttribute(true, AllowInitialValue = true)]
        public string IdFulfillment
        {
            get
            {
                return this._IdFulfillment;
            }
            set
            {
                if (this._IdFulfillment != value)
                {
                    this.ValidateProperty("IdFulfillment", value);
                    this.RaiseDataMemberChanging("IdFulfillment");
                    this._IdFulfillment = value;
                    this.RaiseDataMemberChanged("IdFulfillment");
                }

            }
        }
        /// <summary>
        /// Backing field of a nullable value of up to 20 characters, matching
        /// BeltaroStringLength(20) and Precision[20:0].
        /// </summary>
        private string _IdFulfillment;

        /// <summary>
        /// M => DataType:BeltaroAString ( String )
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ENTREGA.ID_PEDIDO")]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO_ENTREGA.ID_PEDIDO];IsMeasure[false]")]
        [BeltaroStringLength(40)]
        [DataMember(IsRequired = true, Name = "IdPedido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = "Id Pedido", Description = "", GroupName = "", Order = 6, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [EditableAttribute(true, AllowInitialValue = true)]
        public string IdPedido
        {
            // One of four properties whose FunctionalPoint carries ExcludedAsFilter[true], with
            // CodLoja, IdPedidoEntrega and SeqEntrega.
            get
            {
                return this._IdPedido;
            }
            set
            {
                if (this._IdPedido != value)
                {
                    this.ValidateProperty("IdPedido", value);
                    this.RaiseDataMemberChanging("IdPedido");
                    this._IdPedido = value;
                    this.RaiseDataMemberChanged("IdPedido");
                }

            }
        }
        /// <summary>
        /// Backing field of a required value of up to 40 characters; null until assigned, although
        /// DataMember marks it IsRequired.
        /// </summary>
        private string _IdPedido;

        /// <summary>
        /// M => DataType:BeltaroAString ( String )
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ENTREGA.ID_PEDIDO_ENTREGA")]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO_ENTREGA.ID_PEDIDO_ENTREGA];IsMeasure[false]")]
        [BeltaroStringLength(40)]
        [DataMember(IsRequired = true, Name = "IdPedidoEntrega", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = "Id Pedido Entrega", Description = "", GroupName = "", Order = 7, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [EditableAttribute(true, AllowInitialValue = true)]
        public string IdPedidoEntrega
        {
            get
            {
                return this._IdPedidoEntrega;
            }
            set
            {
                if (this._IdPedidoEntrega != value)
                {
                    this.ValidateProperty("IdPedidoEntrega", value);
                    this.RaiseDataMemberChanging("IdPedidoEntrega");
                    this._IdPedidoEntrega = value;
                    this.RaiseDataMemberChanged("IdPedidoEntrega");
                }

            }
        }
        /// <summary>
        /// Same 40-character, required shape as IdPedido, mapped to its own column
        /// ID_PEDIDO_ENTREGA.
        /// </summary>
        private string _IdPedidoEntrega;

        /// <summary>
        /// 137637 => DataType:BeltaroAString ( String )
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ENTREGA.ID_PEDIDO_ORIGEM")]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ENTREGA.ID_PEDIDO_ORIGEM];IsMeasure[false]")]
        [BeltaroStringLength(20)]
        [DataMember(Name = "IdPedidoOrigem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = "Id Pedido Origem", Description = "", GroupName = "", Order = 9, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [EditableAttribute(true, AllowInitialValue = true)]
        public string IdPedidoOrigem
        {
            get
            {
                return this._IdPedidoOrigem;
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
        /// Backing field of a nullable value limited to 20 characters.
        /// </summary>
        private string _IdPedidoOrigem;

        /// <summary>
        /// 137637 => DataType:BeltaroAString ( String )
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ENTREGA.ITEM_ENDERECO")]
        [FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ENTREGA.ITEM_ENDERECO];IsMeasure[false]")]
        [BeltaroStringLength(18)]
        [DataMember(Name = "ItemEndereco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = "Item Endereco", Description = "", GroupName = "", Order = 6, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [EditableAttribute(true, AllowInitialValue = true)]
        public string ItemEndereco
        {
            get
            {
                return this._ItemEndereco;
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
        /// Held as a string of up to 18 characters (Precision[18:0]) and shown with a TextBox, not
        /// a numeric control.
        /// </summary>
        private string _ItemEndereco;

        /// <summary>
        /// 137637 => DataType:BeltaroAString ( String )
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ENTREGA.OPCAO_ENTREGA")]
        [FunctionalPoint("Precision[4000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ENTREGA.OPCAO_ENTREGA];IsMeasure[false]")]
        [BeltaroStringLength(4000)]
        [DataMember(Name = "OpcaoEntrega", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = "Opcao Entrega", Description = "", GroupName = "", Order = 7, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [EditableAttribute(true, AllowInitialValue = true)]
        public string OpcaoEntrega
        {
            get
            {
                return this._OpcaoEntrega;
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
        /// Allows 4000 characters like DadosConsulta and DadosReserva, but its FunctionalPoint
        /// names TextBox where those two name EditBox.
        /// </summary>
        private string _OpcaoEntrega;

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ENTREGA.LX_TIPO_ENTREGA")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ENTREGA.LX_TIPO_ENTREGA];IsMeasure[false]")]
        [DataMember(Name = "LxTipoEntrega", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = "Lx Tipo Entrega", Description = "", GroupName = "", Order = 0, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [EditableAttribute(true, AllowInitialValue = true)]
        public int? LxTipoEntrega
        {
            get
            {
                return this._LxTipoEntrega;
            }
            set
            {
                // As with Frete, the lifted != makes null and 0 different values, so clearing a
                // stored 0 to null raises both notices.
                if (this._LxTipoEntrega != value)
                {
                    this.ValidateProperty("LxTipoEntrega", value);
                    this.RaiseDataMemberChanging("LxTipoEntrega");
                    this._LxTipoEntrega = value;
                    this.RaiseDataMemberChanged("LxTipoEntrega");
                }

            }
        }
        /// <summary>
        /// Starts null; the column takes up to three digits by Precision[3:0], which the int type
        /// itself does not limit.
        /// </summary>
        private int? _LxTipoEntrega;

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ENTREGA.PEDIDO")]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ENTREGA.PEDIDO];IsMeasure[false]")]
        [DataMember(IsRequired = true, Name = "Pedido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = "Pedido", Description = "", GroupName = "", Order = 7, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [EditableAttribute(true, AllowInitialValue = true)]
        public int Pedido
        {
            // Non-nullable, so a new entity reads 0 here, never null.
            get
            {
                return this._Pedido;
            }
            set
            {
                // Because the field starts at 0, assigning 0 to a new entity is not a change and
                // raises nothing.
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
        /// Defaults to 0 until assigned.
        /// </summary>
        private int _Pedido;

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ENTREGA.SEQ_ENTREGA")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO_ENTREGA.SEQ_ENTREGA];IsMeasure[false]")]
        [DataMember(IsRequired = true, Name = "SeqEntrega", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = "Seq Entrega", Description = "", GroupName = "", Order = 8, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [EditableAttribute(true, AllowInitialValue = true)]
        public byte SeqEntrega
        {
            // Stored as a byte, so only 0 to 255 fit. A caller converting from int in an unchecked
            // context wraps, for example (byte)256 arrives here as 0 and is compared as 0 by the
            // guard.
            get
            {
                return this._SeqEntrega;
            }
            set
            {
                // Same compare, validate and notify sequence as the other properties, applied to
                // the byte value.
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
        /// Defaults to 0, so a new entity already reads a sequence of 0.
        /// </summary>
        private byte _SeqEntrega;

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ENTREGA.VALOR_TOTAL")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ENTREGA.VALOR_TOTAL];IsMeasure[false]")]
        [DataMember(Name = "ValorTotal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(Name = "Valor Total", Description = "", GroupName = "", Order = 15, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [EditableAttribute(true, AllowInitialValue = true)]
        public decimal? ValorTotal
        {
            get
            {
                return this._ValorTotal;
            }
            set
            {
                // Same decimal? rules as Frete: null and 0 differ, while 10.0m and 10.00m are
                // equal, so a change of scale alone raises nothing.
                if (this._ValorTotal != value)
                {
                    this.ValidateProperty("ValorTotal", value);
                    this.RaiseDataMemberChanging("ValorTotal");
                    this._ValorTotal = value;
                    this.RaiseDataMemberChanged("ValorTotal");
                }

            }
        }
        /// <summary>
        /// Starts null; stored with the 14:2 precision and N2 format named in its attributes.
        /// </summary>
        private decimal? _ValorTotal;

        /// <summary>
        /// Entidade POS_PEDIDO
        /// </summary>
        [Include()]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember(Name = "PosPedido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Association("FK_PosPedido_PosPedidoEntrega", "IdChavePedido", "IdChavePedido", IsForeignKey = true)]
        [DisplayAttribute(AutoGenerateField = false)]
        public PosPedido PosPedido
        {
            // Navigation to the parent PosPedido. Include asks the domain service layer to send it
            // with this entity, XmlIgnore and SoapIgnore keep it out of XML and SOAP
            // serialization, and the Association pairs this entity's IdChavePedido with the
            // parent's IdChavePedido, IsForeignKey marking this side as the holder of the key. The
            // getter does no lazy loading; it returns whatever LoadParent or a caller stored last.
            get
            {
                return _PosPedido;
            }
            set
            {
                // The test is by reference, so a different PosPedido instance with identical data
                // still counts as a change, while assigning the same instance again does nothing.
                if (!object.ReferenceEquals(_PosPedido, value))
                {
                    _PosPedido = value;

                    // Only a plain property-changed notice is raised, after the assignment; unlike
                    // the data properties there is no ValidateProperty call and no changing
                    // notice.
                    this.RaisePropertyChanged("PosPedido");
                }
            }
        }
        /// <summary>
        /// Null until LoadParent finds a match or a caller assigns a parent.
        /// </summary>
        private PosPedido _PosPedido;
        #endregion

        /// <summary>
        /// Builds on the base class's metadata maps: it makes sure a map for
        /// ConectorPOS.POS_PEDIDO_ENTREGA is present, then appends one property map for each of
        /// this class's 16 data properties. ChangeState and PosPedido get no map. The list returned
        /// is the one the base call produced, extended in place.
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starting from the base result keeps any maps the base class supplies; the entries
            // added below only add to them.
            var maps = base.CreateMetaDataMaps();

            // The entity-set map is found by an exact string match on QualifiedEntitySetName,
            // taking the first match if more than one exists.
            var parentMap = maps.Where(e => e.QualifiedEntitySetName == "ConectorPOS.POS_PEDIDO_ENTREGA").FirstOrDefault();
            // Only when the base list has no map for this set is a new one created, so an existing
            // map is reused and just receives more property maps.
            if (parentMap == null)
            {
                // The new map ties the set name to the POS_PEDIDO_ENTREGA type from
                // Beltaro.POSConector.BM, the same namespace as the EdmName in the class
                // attribute, with CheckExistence set to false.
                parentMap = new Beltaro.Data.EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType =
                        typeof(global::Beltaro.POSConector.BM.POS_PEDIDO_ENTREGA),
                    QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ENTREGA"
                };

                // Adding it to maps ensures the returned list holds the map that the property
                // entries below are attached to.
                maps.Add(parentMap);
            }

            // Each entry links Source, a property name on this class, to Target, its column, and
            // repeats the TABLE.COLUMN EdmKey given in that property's BeltaroPublicationField.
            // Every entry carries the same QualifiedEntitySetName and RelationPropertyName as the
            // map it is added to. The Add calls append without looking for an entry already
            // present.
            parentMap.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap
                {
                    EdmKey = "POS_PEDIDO_ENTREGA.FRETE",
                    Source = "Frete",
                    Target = "FRETE",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ENTREGA",
                    RelationPropertyName = "POS_PEDIDO_ENTREGA"
                });


            // Pedido gets NoUpdatable = false here, like every entry in this method.
            parentMap.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap
                {
                    EdmKey = "POS_PEDIDO_ENTREGA.PEDIDO",
                    Source = "Pedido",
                    Target = "PEDIDO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ENTREGA",
                    RelationPropertyName = "POS_PEDIDO_ENTREGA"
                });


            // CodLoja is required through its DataMember attribute, but this map still lists it
            // with IsKey false; being required and being a key are kept separate.
            parentMap.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap
                {
                    EdmKey = "POS_PEDIDO_ENTREGA.COD_LOJA",
                    Source = "CodLoja",
                    Target = "COD_LOJA",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ENTREGA",
                    RelationPropertyName = "POS_PEDIDO_ENTREGA"
                });


            // IdPedido maps to ID_PEDIDO; in PropertiesMap the entries follow the order of these
            // Add calls, not the order in which the properties are declared.
            parentMap.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap
                {
                    EdmKey = "POS_PEDIDO_ENTREGA.ID_PEDIDO",
                    Source = "IdPedido",
                    Target = "ID_PEDIDO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ENTREGA",
                    RelationPropertyName = "POS_PEDIDO_ENTREGA"
                });


            // The byte property SeqEntrega maps to SEQ_ENTREGA; the entry carries no type
            // information, only names.
            parentMap.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap
                {
                    EdmKey = "POS_PEDIDO_ENTREGA.SEQ_ENTREGA",
                    Source = "SeqEntrega",
                    Target = "SEQ_ENTREGA",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ENTREGA",
                    RelationPropertyName = "POS_PEDIDO_ENTREGA"
                });


            // ValorTotal maps to VALOR_TOTAL, with the same flags as Frete, mapped earlier.
            parentMap.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap
                {
                    EdmKey = "POS_PEDIDO_ENTREGA.VALOR_TOTAL",
                    Source = "ValorTotal",
                    Target = "VALOR_TOTAL",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ENTREGA",
                    RelationPropertyName = "POS_PEDIDO_ENTREGA"
                });


            // DadosReserva and DadosConsulta, mapped further down, get separate entries with the
            // same flags.
            parentMap.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap
                {
                    EdmKey = "POS_PEDIDO_ENTREGA.DADOS_RESERVA",
                    Source = "DadosReserva",
                    Target = "DADOS_RESERVA",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ENTREGA",
                    RelationPropertyName = "POS_PEDIDO_ENTREGA"
                });


            // ItemEndereco maps to ITEM_ENDERECO as a plain non-key, non-foreign-key column.
            parentMap.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap
                {
                    EdmKey = "POS_PEDIDO_ENTREGA.ITEM_ENDERECO",
                    Source = "ItemEndereco",
                    Target = "ITEM_ENDERECO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ENTREGA",
                    RelationPropertyName = "POS_PEDIDO_ENTREGA"
                });


            // LxTipoEntrega keeps the same LX_TIPO_ENTREGA name in its EdmKey, Target and property
            // attributes.
            parentMap.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap
                {
                    EdmKey = "POS_PEDIDO_ENTREGA.LX_TIPO_ENTREGA",
                    Source = "LxTipoEntrega",
                    Target = "LX_TIPO_ENTREGA",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ENTREGA",
                    RelationPropertyName = "POS_PEDIDO_ENTREGA"
                });


            // OpcaoEntrega maps to OPCAO_ENTREGA with the same settings as the other text columns.
            parentMap.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap
                {
                    EdmKey = "POS_PEDIDO_ENTREGA.OPCAO_ENTREGA",
                    Source = "OpcaoEntrega",
                    Target = "OPCAO_ENTREGA",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ENTREGA",
                    RelationPropertyName = "POS_PEDIDO_ENTREGA"
                });


            // DadosConsulta maps to DADOS_CONSULTA.
            parentMap.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap
                {
                    EdmKey = "POS_PEDIDO_ENTREGA.DADOS_CONSULTA",
                    Source = "DadosConsulta",
                    Target = "DADOS_CONSULTA",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ENTREGA",
                    RelationPropertyName = "POS_PEDIDO_ENTREGA"
                });


            // IdFulfillment maps to ID_FULFILLMENT.
            parentMap.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap
                {
                    EdmKey = "POS_PEDIDO_ENTREGA.ID_FULFILLMENT",
                    Source = "IdFulfillment",
                    Target = "ID_FULFILLMENT",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ENTREGA",
                    RelationPropertyName = "POS_PEDIDO_ENTREGA"
                });


            // IdChavePedido is the column the PosPedido Association pairs on, yet this entry sets
            // IsFK to false; the link to the parent is declared by the Association attribute, not
            // here.
            parentMap.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap
                {
                    EdmKey = "POS_PEDIDO_ENTREGA.ID_CHAVE_PEDIDO",
                    Source = "IdChavePedido",
                    Target = "ID_CHAVE_PEDIDO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ENTREGA",
                    RelationPropertyName = "POS_PEDIDO_ENTREGA"
                });


            // IdPedidoOrigem maps to ID_PEDIDO_ORIGEM.
            parentMap.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap
                {
                    EdmKey = "POS_PEDIDO_ENTREGA.ID_PEDIDO_ORIGEM",
                    Source = "IdPedidoOrigem",
                    Target = "ID_PEDIDO_ORIGEM",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ENTREGA",
                    RelationPropertyName = "POS_PEDIDO_ENTREGA"
                });


            // IdPedidoEntrega maps to ID_PEDIDO_ENTREGA; like IdPedido it is required but not
            // marked as a key here.
            parentMap.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap
                {
                    EdmKey = "POS_PEDIDO_ENTREGA.ID_PEDIDO_ENTREGA",
                    Source = "IdPedidoEntrega",
                    Target = "ID_PEDIDO_ENTREGA",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ENTREGA",
                    RelationPropertyName = "POS_PEDIDO_ENTREGA"
                });


            // The only entry with IsKey = true, matching the KeyAttribute on IdChavePedidoEntrega
            // and the PrimaryKeys named on the class, and the only one that sets TargetKeyName.
            parentMap.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap
                {
                    EdmKey = "POS_PEDIDO_ENTREGA.ID_CHAVE_PEDIDO_ENTREGA",
                    Source = "IdChavePedidoEntrega",
                    Target = "ID_CHAVE_PEDIDO_ENTREGA",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = true,
                    IsFK = false,
                    QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ENTREGA",
                    RelationPropertyName = "POS_PEDIDO_ENTREGA"
                });

            // Returns the base list with the entity-set map either added or extended, so callers
            // get every base map plus the 16 property entries appended on this call.
            return maps;
        }
    }
}
