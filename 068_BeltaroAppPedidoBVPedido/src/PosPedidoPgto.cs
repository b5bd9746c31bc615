/*
 * Holds one payment record of the POS_PEDIDO_PGTO entity set and links it to its parent PosPedido
 * through IdChavePedido. Each primitive property uses the same setter sequence: compare with the
 * stored value, validate, raise a changing notification, store, then raise a changed notification,
 * so assigning an unchanged value produces no events. LoadParent fills the PosPedido navigation
 * property by serializing a one-condition search and asking the PedidoDomainService for the first
 * match. CreateMetaDataMaps adds one column map per primitive property to the base metadata.
 * OnSearchingReplacement runs a dynamic filter on the ConectorPOS context, copies matching rows
 * into new instances, fills empty Parcela values from ParcelaInt, and returns the loaded list as a
 * queryable.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.POSConector.BM;
using System.Data.Entity.Core.Objects;
using System.Collections.Generic;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppPedido.BV.Pedido
{

    #region Entity Class
    /// <summary>
    /// There are no comments for Beltaro.AppPedido.BV.Pedido.PosPedidoPgto in the schema.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "PosPedidoPgto")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[PosPedidoPgto];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[POS_PEDIDO_PGTO];EntityRelations[];EdmParentEntityName[POS_PEDIDO];IsIQueryable[true]")]
    [BeltaroPublicationView(IsUpdatable=false, EdmName="Beltaro.POSConector.BM.ConectorPOS", PrimaryKeys="POS_PEDIDO_PGTO.ID_CHAVE_PEDIDO_PGTO")]
    public class PosPedidoPgto : Entity
    {
        /// <summary>
        /// Load Parent Entity
        /// </summary>
        /// <param name="context">Context</param>
        public void LoadParent(PedidoDomainService context)
        {
            // SerializationManager is typed for List<EntitySearch>, so the single search built
            // below is still wrapped in a list before it is serialized.
            List<EntitySearch> entitySearches = new List<EntitySearch>();
            // The search names the entity "PosPedido", so the condition built below is matched
            // against parent records, not against payment records.
            EntitySearch entitySearch = new EntitySearch("PosPedido");
            // The three expressions are added in field, operator, value order and together form
            // IdChavePedido == value. For example, a key "K1" yields IdChavePedido == "K1".
            entitySearch.Expressions.Add(new EntitySearchExpression
                (EntitySearchExpressionName.Field, "IdChavePedido"));
            entitySearch.Expressions.Add(new EntitySearchExpression
                (EntitySearchExpressionName.Operator, "=="));
            // The key is read once, here. If IdChavePedido changes after LoadParent returns,
            // PosPedido still points at the parent found for the old key until LoadParent runs
            // again.
            entitySearch.Expressions.Add(new EntitySearchExpression
                (EntitySearchExpressionName.Value, this.IdChavePedido));
            entitySearches.Add(entitySearch);
            // The criteria travel to the domain service as text, so the list is serialized to a
            // string first.
            string entitySearch1 = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
            // Select(r => r) returns each element unchanged, and FirstOrDefault takes the first
            // match. With no match, PosPedido is overwritten with null. The assignment goes
            // through the PosPedido setter, which raises its notification only when the reference
            // actually differs.
            this.PosPedido = context.GetPosPedidoByEntitySearchNoAssociations(entitySearch1, "").Select(r => r).FirstOrDefault();
        }

    
    /*GetFlatEntities*/
        
        public virtual List<object> GetFlatEntities()
        {
            // The list holds only this instance because the class owns no child collections.
            // Overrides in derived types can append further objects.
            List<object> lista = new List<object>() { this};
            return lista;
        }

        /// <summary>
        /// Virtual and empty: with no detail collections there is nothing to clear, and derived
        /// types may override it.
        /// </summary>
        public virtual void ResetDetails()
        {
            return;
        }

        /// <summary>
        /// Writes back "N", the value _changeState starts with. The ChangeState setter raises no
        /// notification, so listeners are not told of the reset.
        /// </summary>
        public virtual void ResetChangeState()
        {
            ChangeState = "N";
        }

        #region Primitive Properties

        /// <summary>
        /// There are no comments for BinCartao in the schema.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.BIN_CARTAO];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="BinCartao")]
        [Display(Name="Bin Cartao", Description="", Order=1, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.BIN_CARTAO", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string BinCartao
        {
            // Plain read of the backing field. The field has no initializer, so the value is null
            // until something assigns it.
            get
            {
                return _BinCartao;
            }
            set
            {
                // != on strings compares contents ordinally and case-sensitively. Assigning "abc"
                // over "abc" skips everything below and raises nothing, "ABC" over "abc" runs the
                // full sequence, and null over null is skipped as well.
                if (_BinCartao != value)
                {
                    // ValidateProperty receives the proposed value before any event and before
                    // storage. If that call throws, the field keeps its old value and no changing
                    // notification is raised.
                    ValidateProperty("BinCartao", value);
                    // Raised while the field still holds the old value, so handlers of the
                    // changing notification can still read what is about to be replaced.
                    RaiseDataMemberChanging("BinCartao");
                    _BinCartao = value;
                    // Raised only after the assignment, so a handler that reads BinCartao here
                    // sees the new value.
                    RaiseDataMemberChanged("BinCartao");
                }
            }
        }
        /// <summary>
        /// OnSearchingReplacement does not assign this property, so search results carry null here.
        /// CreateMetaDataMaps still maps it to BIN_CARTAO.
        /// </summary>
        private string _BinCartao;

        /// <summary>
        /// There are no comments for ChequeCartao in the schema.
        /// </summary>
        [FunctionalPoint("Precision[35:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.CHEQUE_CARTAO];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="ChequeCartao")]
        [Display(Name="Cheque Cartao", Description="", Order=2, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroStringLength(35)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.CHEQUE_CARTAO", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string ChequeCartao
        {
            // Returns the stored text unchanged; the getter applies no trimming and no default.
            get
            {
                return _ChequeCartao;
            }
            set
            {
                // BeltaroStringLength(35) and Precision[35:0] describe a 35-character limit, but
                // this comparison and assignment do no length check of their own. Only
                // ValidateProperty sees the value before it is stored.
                if (_ChequeCartao != value)
                {
                    ValidateProperty("ChequeCartao", value);
                    RaiseDataMemberChanging("ChequeCartao");
                    _ChequeCartao = value;
                    RaiseDataMemberChanged("ChequeCartao");
                }
            }
        }
        /// <summary>
        /// OnSearchingReplacement reads this from CHEQUE_CARTAO, and CreateMetaDataMaps maps it to
        /// the same column.
        /// </summary>
        private string _ChequeCartao;

        /// <summary>
        /// There are no comments for CodigoAdministradora in the schema.
        /// </summary>
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.CODIGO_ADMINISTRADORA];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="CodigoAdministradora")]
        [Display(Name="Codigo Administradora", Description="", Order=0, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroStringLength(2)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.CODIGO_ADMINISTRADORA", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string CodigoAdministradora
        {
            // Null until assigned. BeltaroStringLength(2) marks it as a two-character value, and
            // its metadata object class is LookUpTextBox.
            get
            {
                return _CodigoAdministradora;
            }
            set
            {
                // Uses the same value comparison as the other string properties, so assigning an
                // identical code again raises no change events.
                if (_CodigoAdministradora != value)
                {
                    ValidateProperty("CodigoAdministradora", value);
                    RaiseDataMemberChanging("CodigoAdministradora");
                    _CodigoAdministradora = value;
                    RaiseDataMemberChanged("CodigoAdministradora");
                }
            }
        }
        /// <summary>
        /// OnSearchingReplacement copies this from CODIGO_ADMINISTRADORA.
        /// </summary>
        private string _CodigoAdministradora;

        /// <summary>
        /// There are no comments for CodLoja in the schema.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO_PGTO.COD_LOJA];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="CodLoja")]
        [Display(Name="Cod Loja", Description="", Order=0, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroStringLength(6)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.COD_LOJA", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string CodLoja
        {
            // Returns the stored value. Its FunctionalPoint string is one of four here with
            // ExcludedAsFilter[true]; the others are IdPedido, IdPedidoPgto and Vencimento.
            get
            {
                return _CodLoja;
            }
            set
            {
                // BeltaroStringLength(6) allows up to six characters. Null and an empty string are
                // different values here, so switching between them runs validation and both
                // notifications.
                if (_CodLoja != value)
                {
                    ValidateProperty("CodLoja", value);
                    RaiseDataMemberChanging("CodLoja");
                    _CodLoja = value;
                    RaiseDataMemberChanged("CodLoja");
                }
            }
        }
        /// <summary>
        /// OnSearchingReplacement copies this from COD_LOJA.
        /// </summary>
        private string _CodLoja;

        /// <summary>
        /// There are no comments for DataHoraTef in the schema.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.DATA_HORA_TEF];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="DataHoraTef")]
        [Display(Name="Data Hora Tef", Description="", Order=3, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.DATA_HORA_TEF", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public global::System.Nullable<global::System.DateTime> DataHoraTef
        {
            // Nullable DateTime. Null means either nothing was assigned or the source column held
            // no value.
            get
            {
                return _DataHoraTef;
            }
            set
            {
                // Lifted != on Nullable<DateTime>: null versus null is equal, and null versus a
                // value differs. Two values compare by ticks alone, so a Utc and a Local value
                // with the same ticks count as equal; the assignment is skipped and the old Kind
                // stays in place.
                if (_DataHoraTef != value)
                {
                    ValidateProperty("DataHoraTef", value);
                    RaiseDataMemberChanging("DataHoraTef");
                    _DataHoraTef = value;
                    RaiseDataMemberChanged("DataHoraTef");
                }
            }
        }
        /// <summary>
        /// OnSearchingReplacement fills this from DATA_HORA_TEF.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DataHoraTef;

        /// <summary>
        /// There are no comments for DataParaTransferencia in the schema.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.DATA_PARA_TRANSFERENCIA];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="DataParaTransferencia")]
        [Display(Name="Data Para Transferencia", Description="", Order=0, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.DATA_PARA_TRANSFERENCIA", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public global::System.Nullable<global::System.DateTime> DataParaTransferencia
        {
            // Returns the stored nullable date. Its metadata requests the short date format "d"
            // for display.
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // Only a real change in value reaches validation and notifications, so writing
                // back the same timestamp does nothing.
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        /// <summary>
        /// Mapped to DATA_PARA_TRANSFERENCIA in CreateMetaDataMaps and read from that column by
        /// searches.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DataParaTransferencia;

        /// <summary>
        /// There are no comments for DescontoPgto in the schema.
        /// </summary>
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.DESCONTO_PGTO];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="DescontoPgto")]
        [Display(Name="Desconto Pgto", Description="", Order=6, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.DESCONTO_PGTO", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public global::System.Nullable<decimal> DescontoPgto
        {
            // Nullable decimal. Its metadata gives precision 14 and scale 2, displayed with format
            // N2.
            get
            {
                return _DescontoPgto;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so assigning 5.00m over 5.0m counts as
                // unchanged and raises nothing. Assigning 0m over null counts as a change.
                if (_DescontoPgto != value)
                {
                    ValidateProperty("DescontoPgto", value);
                    RaiseDataMemberChanging("DescontoPgto");
                    _DescontoPgto = value;
                    RaiseDataMemberChanged("DescontoPgto");
                }
            }
        }
        /// <summary>
        /// OnSearchingReplacement does not project this property, so it stays null on searched
        /// instances even when DESCONTO_PGTO has a value.
        /// </summary>
        private global::System.Nullable<decimal> _DescontoPgto;

        /// <summary>
        /// There are no comments for Finalizacao in the schema.
        /// </summary>
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.FINALIZACAO];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="Finalizacao")]
        [Display(Name="Finalizacao", Description="", Order=8, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroStringLength(20)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.FINALIZACAO", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string Finalizacao
        {
            // Returns the stored text, limited to 20 characters by its length attribute.
            get
            {
                return _Finalizacao;
            }
            set
            {
                // Whitespace counts in the comparison, so "A " and "A" differ and trigger the
                // change sequence.
                if (_Finalizacao != value)
                {
                    ValidateProperty("Finalizacao", value);
                    RaiseDataMemberChanging("Finalizacao");
                    _Finalizacao = value;
                    RaiseDataMemberChanged("Finalizacao");
                }
            }
        }
        /// <summary>
        /// OnSearchingReplacement copies this from FINALIZACAO.
        /// </summary>
        private string _Finalizacao;

        /// <summary>
        /// There are no comments for IdAdmCartao in the schema.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.ID_ADM_CARTAO];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="IdAdmCartao")]
        [Display(Name="Id Adm Cartao", Description="", Order=0, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.ID_ADM_CARTAO", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public global::System.Nullable<short> IdAdmCartao
        {
            // Nullable short, so a present value lies between -32768 and 32767.
            get
            {
                return _IdAdmCartao;
            }
            set
            {
                // Lifted comparison treats a missing value and zero as different, so changing null
                // to 0 runs the full change sequence.
                if (_IdAdmCartao != value)
                {
                    ValidateProperty("IdAdmCartao", value);
                    RaiseDataMemberChanging("IdAdmCartao");
                    _IdAdmCartao = value;
                    RaiseDataMemberChanged("IdAdmCartao");
                }
            }
        }
        /// <summary>
        /// OnSearchingReplacement copies this from ID_ADM_CARTAO.
        /// </summary>
        private global::System.Nullable<short> _IdAdmCartao;

        /// <summary>
        /// There are no comments for IdBandeiraTef in the schema.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.ID_BANDEIRA_TEF];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="IdBandeiraTef")]
        [Display(Name="Id Bandeira Tef", Description="", Order=6, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.ID_BANDEIRA_TEF", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string IdBandeiraTef
        {
            // Returns the stored string. Its metadata sets no length limit: Precision[0:0] and no
            // BeltaroStringLength attribute.
            get
            {
                return _IdBandeiraTef;
            }
            set
            {
                if (_IdBandeiraTef != value)
                {
                    // The same literal name goes to validation and to both notifications. These
                    // are plain strings, so renaming the property means updating all three.
                    ValidateProperty("IdBandeiraTef", value);
                    RaiseDataMemberChanging("IdBandeiraTef");
                    _IdBandeiraTef = value;
                    RaiseDataMemberChanged("IdBandeiraTef");
                }
            }
        }
        /// <summary>
        /// OnSearchingReplacement reads this from ID_BANDEIRA_TEF.
        /// </summary>
        private string _IdBandeiraTef;

        /// <summary>
        /// There are no comments for IdChavePedido in the schema.
        /// </summary>
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.ID_CHAVE_PEDIDO];IsMeasure[false]")]
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdChavePedido")]
        [Display(Name="Id Chave Pedido", Description="", Order=0, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroStringLength(100)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.ID_CHAVE_PEDIDO", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string IdChavePedido
        {
            // Returns the parent key. LoadParent searches PosPedido by this value, and both sides
            // of the FK_PosPedido_PosPedidoPgto association use this name.
            get
            {
                return _IdChavePedido;
            }
            set
            {
                // Changing the key does not touch PosPedido. The previously loaded parent stays
                // until LoadParent is called again or PosPedido is assigned.
                if (_IdChavePedido != value)
                {
                    ValidateProperty("IdChavePedido", value);
                    RaiseDataMemberChanging("IdChavePedido");
                    _IdChavePedido = value;
                    RaiseDataMemberChanged("IdChavePedido");
                }
            }
        }
        /// <summary>
        /// Required in the data contract (IsRequired true) and limited to 100 characters.
        /// OnSearchingReplacement copies it from ID_CHAVE_PEDIDO.
        /// </summary>
        private string _IdChavePedido;

        /// <summary>
        /// There are no comments for IdChavePedidoPgto in the schema.
        /// </summary>
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.ID_CHAVE_PEDIDO_PGTO];IsMeasure[false]")]
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdChavePedidoPgto")]
        [Display(Name="Id Chave Pedido Pgto", Description="", Order=0, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.Key()]
        [BeltaroStringLength(100)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.ID_CHAVE_PEDIDO_PGTO", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string IdChavePedidoPgto
        {
            // The getter turns a null field into string.Empty and writes it back without raising
            // any notification, so reads never return null. For example, a fresh instance returns
            // "" and its field becomes "" after that first read.
            get
            {
                if ((_IdChavePedidoPgto == null) || ObjectExtension.IsNullOrEmpty(_IdChavePedidoPgto))  _IdChavePedidoPgto = string.Empty;
                return _IdChavePedidoPgto;
            }
            set
            {
                // The comparison uses the raw field, which is still null if the property was never
                // read. Assigning "" to a fresh instance therefore counts as a change and raises
                // events, while after one read the same assignment is skipped.
                if (_IdChavePedidoPgto != value)
                {
                    ValidateProperty("IdChavePedidoPgto", value);
                    RaiseDataMemberChanging("IdChavePedidoPgto");
                    _IdChavePedidoPgto = value;
                    RaiseDataMemberChanged("IdChavePedidoPgto");
                }
            }
        }
        /// <summary>
        /// This is the primary key, per the Key attribute, the class's PrimaryKeys setting and the
        /// IsKey map entry. Its metadata marks it IsAutomaticSequency[true].
        /// </summary>
        private string _IdChavePedidoPgto;

        /// <summary>
        /// There are no comments for IdCondicaoPagamento in the schema.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="IdCondicaoPagamento")]
        [Display(Name="Id Condicao Pagamento", Description="", Order=13, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.ID_CONDICAO_PAGAMENTO", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public global::System.Nullable<int> IdCondicaoPagamento
        {
            // Nullable int; null when the source row has no value.
            get
            {
                return _IdCondicaoPagamento;
            }
            set
            {
                // Lifted comparison on int?: assigning 7 over 7 is skipped, while 7 over null runs
                // the change sequence.
                if (_IdCondicaoPagamento != value)
                {
                    ValidateProperty("IdCondicaoPagamento", value);
                    RaiseDataMemberChanging("IdCondicaoPagamento");
                    _IdCondicaoPagamento = value;
                    RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }
        /// <summary>
        /// OnSearchingReplacement copies this from ID_CONDICAO_PAGAMENTO.
        /// </summary>
        private global::System.Nullable<int> _IdCondicaoPagamento;

        /// <summary>
        /// There are no comments for IdFilaMfe in the schema.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.ID_FILA_MFE];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="IdFilaMfe")]
        [Display(Name="Id Fila Mfe", Description="", Order=15, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.ID_FILA_MFE", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public global::System.Nullable<int> IdFilaMfe
        {
            // Nullable int mapped to ID_FILA_MFE. Searches do not project it, so it is null on
            // their results.
            get
            {
                return _IdFilaMfe;
            }
            set
            {
                // Identical assignments never reach ValidateProperty, so validation only ever sees
                // a value that differs from the current one.
                if (_IdFilaMfe != value)
                {
                    ValidateProperty("IdFilaMfe", value);
                    RaiseDataMemberChanging("IdFilaMfe");
                    _IdFilaMfe = value;
                    RaiseDataMemberChanged("IdFilaMfe");
                }
            }
        }
        private global::System.Nullable<int> _IdFilaMfe;

        /// <summary>
        /// There are no comments for IdMoedaIndicador in the schema.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.ID_MOEDA_INDICADOR];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="IdMoedaIndicador")]
        [Display(Name="Id Moeda Indicador", Description="", Order=0, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.ID_MOEDA_INDICADOR", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public global::System.Nullable<short> IdMoedaIndicador
        {
            // Nullable short, stored in its own column and separate from the Moeda string
            // property.
            get
            {
                return _IdMoedaIndicador;
            }
            set
            {
                if (_IdMoedaIndicador != value)
                {
                    ValidateProperty("IdMoedaIndicador", value);
                    RaiseDataMemberChanging("IdMoedaIndicador");
                    _IdMoedaIndicador = value;
                    RaiseDataMemberChanged("IdMoedaIndicador");
                }
            }
        }
        /// <summary>
        /// OnSearchingReplacement copies this from ID_MOEDA_INDICADOR.
        /// </summary>
        private global::System.Nullable<short> _IdMoedaIndicador;

        /// <summary>
        /// There are no comments for IdPagamentoMfe in the schema.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.ID_PAGAMENTO_MFE];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="IdPagamentoMfe")]
        [Display(Name="Id Pagamento Mfe", Description="", Order=17, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.ID_PAGAMENTO_MFE", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public global::System.Nullable<int> IdPagamentoMfe
        {
            // Nullable int mapped to ID_PAGAMENTO_MFE. OnSearchingReplacement does not read that
            // column, so this stays null.
            get
            {
                return _IdPagamentoMfe;
            }
            set
            {
                if (_IdPagamentoMfe != value)
                {
                    ValidateProperty("IdPagamentoMfe", value);
                    RaiseDataMemberChanging("IdPagamentoMfe");
                    _IdPagamentoMfe = value;
                    RaiseDataMemberChanged("IdPagamentoMfe");
                }
            }
        }
        private global::System.Nullable<int> _IdPagamentoMfe;

        /// <summary>
        /// There are no comments for IdPedido in the schema.
        /// </summary>
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO_PGTO.ID_PEDIDO];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="IdPedido")]
        [Display(Name="Id Pedido", Description="", Order=0, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroStringLength(40)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.ID_PEDIDO", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string IdPedido
        {
            // Returns the stored string, up to 40 characters. Its metadata carries
            // ExcludedAsFilter[true].
            get
            {
                return _IdPedido;
            }
            set
            {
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
        /// Copied from ID_PEDIDO. It is separate from the numeric Pedido property and from the
        /// IdChavePedido link key.
        /// </summary>
        private string _IdPedido;

        /// <summary>
        /// There are no comments for IdPedidoDigital in the schema.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.ID_PEDIDO_DIGITAL];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="IdPedidoDigital")]
        [Display(Name="Id Pedido Digital", Description="", Order=14, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.ID_PEDIDO_DIGITAL", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string IdPedidoDigital
        {
            // String with no length limit and object class EditBox in its metadata. Searches do
            // not read it, so it is null on their results.
            get
            {
                return _IdPedidoDigital;
            }
            set
            {
                if (_IdPedidoDigital != value)
                {
                    ValidateProperty("IdPedidoDigital", value);
                    RaiseDataMemberChanging("IdPedidoDigital");
                    _IdPedidoDigital = value;
                    RaiseDataMemberChanged("IdPedidoDigital");
                }
            }
        }
        private string _IdPedidoDigital;

        /// <summary>
        /// There are no comments for IdPedidoPgto in the schema.
        /// </summary>
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO_PGTO.ID_PEDIDO_PGTO];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="IdPedidoPgto")]
        [Display(Name="Id Pedido Pgto", Description="", Order=0, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroStringLength(40)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.ID_PEDIDO_PGTO", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string IdPedidoPgto
        {
            // Up to 40 characters. This is separate from IdChavePedidoPgto, the key; this one is
            // mapped as an ordinary column.
            get
            {
                return _IdPedidoPgto;
            }
            set
            {
                if (_IdPedidoPgto != value)
                {
                    ValidateProperty("IdPedidoPgto", value);
                    RaiseDataMemberChanging("IdPedidoPgto");
                    _IdPedidoPgto = value;
                    RaiseDataMemberChanged("IdPedidoPgto");
                }
            }
        }
        /// <summary>
        /// OnSearchingReplacement copies this from ID_PEDIDO_PGTO.
        /// </summary>
        private string _IdPedidoPgto;

        /// <summary>
        /// There are no comments for IdRedeControladora in the schema.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.ID_REDE_CONTROLADORA];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="IdRedeControladora")]
        [Display(Name="Id Rede Controladora", Description="", Order=12, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.ID_REDE_CONTROLADORA", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string IdRedeControladora
        {
            // Returns the stored string; its metadata sets no length limit.
            get
            {
                return _IdRedeControladora;
            }
            set
            {
                if (_IdRedeControladora != value)
                {
                    ValidateProperty("IdRedeControladora", value);
                    RaiseDataMemberChanging("IdRedeControladora");
                    _IdRedeControladora = value;
                    RaiseDataMemberChanged("IdRedeControladora");
                }
            }
        }
        /// <summary>
        /// OnSearchingReplacement copies this from ID_REDE_CONTROLADORA.
        /// </summary>
        private string _IdRedeControladora;

        /// <summary>
        /// There are no comments for IdReferenciaMfe in the schema.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.ID_REFERENCIA_MFE];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="IdReferenciaMfe")]
        [Display(Name="Id Referencia Mfe", Description="", Order=22, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.ID_REFERENCIA_MFE", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public global::System.Nullable<int> IdReferenciaMfe
        {
            // Nullable int for ID_REFERENCIA_MFE; the search projection does not include it.
            get
            {
                return _IdReferenciaMfe;
            }
            set
            {
                if (_IdReferenciaMfe != value)
                {
                    ValidateProperty("IdReferenciaMfe", value);
                    RaiseDataMemberChanging("IdReferenciaMfe");
                    _IdReferenciaMfe = value;
                    RaiseDataMemberChanged("IdReferenciaMfe");
                }
            }
        }
        private global::System.Nullable<int> _IdReferenciaMfe;

        /// <summary>
        /// There are no comments for IdTransacao in the schema.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.ID_TRANSACAO];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="IdTransacao")]
        [Display(Name="Id Transacao", Description="", Order=17, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.ID_TRANSACAO", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string IdTransacao
        {
            // String column ID_TRANSACAO. Searches leave it null because the projection omits it.
            get
            {
                return _IdTransacao;
            }
            set
            {
                if (_IdTransacao != value)
                {
                    ValidateProperty("IdTransacao", value);
                    RaiseDataMemberChanging("IdTransacao");
                    _IdTransacao = value;
                    RaiseDataMemberChanged("IdTransacao");
                }
            }
        }
        private string _IdTransacao;

        /// <summary>
        /// There are no comments for LxIdTipoPgto in the schema.
        /// </summary>
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.LX_ID_TIPO_PGTO];IsMeasure[false]")]
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="LxIdTipoPgto")]
        [Display(Name="Lx Id Tipo Pgto", Description="", Order=10, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.LX_ID_TIPO_PGTO", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public byte LxIdTipoPgto
        {
            // Non-nullable byte, so it holds 0 to 255 and starts at 0 on a new instance rather
            // than null. The data contract marks it required.
            get
            {
                return _LxIdTipoPgto;
            }
            set
            {
                // The field already holds 0 on a new instance, so assigning 0 there is skipped and
                // raises no change events.
                if (_LxIdTipoPgto != value)
                {
                    ValidateProperty("LxIdTipoPgto", value);
                    RaiseDataMemberChanging("LxIdTipoPgto");
                    _LxIdTipoPgto = value;
                    RaiseDataMemberChanged("LxIdTipoPgto");
                }
            }
        }
        /// <summary>
        /// OnSearchingReplacement copies this from LX_ID_TIPO_PGTO.
        /// </summary>
        private byte _LxIdTipoPgto;

        /// <summary>
        /// There are no comments for LxIndicaCartaoConciliadoMfe in the schema.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.LX_INDICA_CARTAO_CONCILIADO_MFE];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="LxIndicaCartaoConciliadoMfe")]
        [Display(Name="Lx Indica Cartao Conciliado Mfe", Description="", Order=25, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.LX_INDICA_CARTAO_CONCILIADO_MFE", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public global::System.Nullable<int> LxIndicaCartaoConciliadoMfe
        {
            // Nullable int, mapped to its column but not read by OnSearchingReplacement.
            get
            {
                return _LxIndicaCartaoConciliadoMfe;
            }
            set
            {
                if (_LxIndicaCartaoConciliadoMfe != value)
                {
                    ValidateProperty("LxIndicaCartaoConciliadoMfe", value);
                    RaiseDataMemberChanging("LxIndicaCartaoConciliadoMfe");
                    _LxIndicaCartaoConciliadoMfe = value;
                    RaiseDataMemberChanged("LxIndicaCartaoConciliadoMfe");
                }
            }
        }
        private global::System.Nullable<int> _LxIndicaCartaoConciliadoMfe;

        /// <summary>
        /// There are no comments for LxPayHub in the schema.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.LX_PAY_HUB];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="LxPayHub")]
        [Display(Name="Lx Pay Hub", Description="", Order=21, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.LX_PAY_HUB", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public global::System.Nullable<short> LxPayHub
        {
            // Nullable short that searches read from LX_PAY_HUB.
            get
            {
                return _LxPayHub;
            }
            set
            {
                // Going from 1 to null counts as a change, so validation runs with null as the
                // proposed value.
                if (_LxPayHub != value)
                {
                    ValidateProperty("LxPayHub", value);
                    RaiseDataMemberChanging("LxPayHub");
                    _LxPayHub = value;
                    RaiseDataMemberChanged("LxPayHub");
                }
            }
        }
        private global::System.Nullable<short> _LxPayHub;

        /// <summary>
        /// There are no comments for Moeda in the schema.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.MOEDA];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="Moeda")]
        [Display(Name="Moeda", Description="", Order=0, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroStringLength(6)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.MOEDA", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string Moeda
        {
            // String of up to six characters. It is the first entry added in CreateMetaDataMaps.
            get
            {
                return _Moeda;
            }
            set
            {
                if (_Moeda != value)
                {
                    ValidateProperty("Moeda", value);
                    RaiseDataMemberChanging("Moeda");
                    _Moeda = value;
                    RaiseDataMemberChanged("Moeda");
                }
            }
        }
        /// <summary>
        /// OnSearchingReplacement copies this from MOEDA.
        /// </summary>
        private string _Moeda;

        /// <summary>
        /// There are no comments for NomeClienteCartao in the schema.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.NOME_CLIENTE_CARTAO];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="NomeClienteCartao")]
        [Display(Name="Nome Cliente Cartao", Description="", Order=28, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.NOME_CLIENTE_CARTAO", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string NomeClienteCartao
        {
            // String column NOME_CLIENTE_CARTAO. It is not projected, so it is null on search
            // results.
            get
            {
                return _NomeClienteCartao;
            }
            set
            {
                if (_NomeClienteCartao != value)
                {
                    ValidateProperty("NomeClienteCartao", value);
                    RaiseDataMemberChanging("NomeClienteCartao");
                    _NomeClienteCartao = value;
                    RaiseDataMemberChanged("NomeClienteCartao");
                }
            }
        }
        private string _NomeClienteCartao;

        /// <summary>
        /// There are no comments for NsuTef in the schema.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.NSU_TEF];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="NsuTef")]
        [Display(Name="Nsu Tef", Description="", Order=15, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.NSU_TEF", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string NsuTef
        {
            // Returns the stored string; its metadata sets no length limit.
            get
            {
                return _NsuTef;
            }
            set
            {
                // Compared as text, so "0012" and "12" are different values and each is kept
                // exactly as assigned.
                if (_NsuTef != value)
                {
                    ValidateProperty("NsuTef", value);
                    RaiseDataMemberChanging("NsuTef");
                    _NsuTef = value;
                    RaiseDataMemberChanged("NsuTef");
                }
            }
        }
        /// <summary>
        /// OnSearchingReplacement copies this from NSU_TEF.
        /// </summary>
        private string _NsuTef;

        /// <summary>
        /// There are no comments for NumeroAprovacaoCartao in the schema.
        /// </summary>
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.NUMERO_APROVACAO_CARTAO];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="NumeroAprovacaoCartao")]
        [Display(Name="Numero Aprovacao Cartao", Description="", Order=0, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroStringLength(15)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.NUMERO_APROVACAO_CARTAO", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string NumeroAprovacaoCartao
        {
            // Up to 15 characters per its length attribute.
            get
            {
                return _NumeroAprovacaoCartao;
            }
            set
            {
                if (_NumeroAprovacaoCartao != value)
                {
                    ValidateProperty("NumeroAprovacaoCartao", value);
                    RaiseDataMemberChanging("NumeroAprovacaoCartao");
                    _NumeroAprovacaoCartao = value;
                    RaiseDataMemberChanged("NumeroAprovacaoCartao");
                }
            }
        }
        /// <summary>
        /// OnSearchingReplacement copies this from NUMERO_APROVACAO_CARTAO.
        /// </summary>
        private string _NumeroAprovacaoCartao;

        /// <summary>
        /// There are no comments for NumeroTitulo in the schema.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.NUMERO_TITULO];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="NumeroTitulo")]
        [Display(Name="Numero Titulo", Description="", Order=17, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.NUMERO_TITULO", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string NumeroTitulo
        {
            // String with no length limit in its metadata. Searches copy it from NUMERO_TITULO.
            get
            {
                return _NumeroTitulo;
            }
            set
            {
                if (_NumeroTitulo != value)
                {
                    ValidateProperty("NumeroTitulo", value);
                    RaiseDataMemberChanging("NumeroTitulo");
                    _NumeroTitulo = value;
                    RaiseDataMemberChanged("NumeroTitulo");
                }
            }
        }
        private string _NumeroTitulo;

        /// <summary>
        /// There are no comments for Parcela in the schema.
        /// </summary>
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.PARCELA];IsMeasure[false]")]
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="Parcela")]
        [Display(Name="Parcela", Description="", Order=13, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroStringLength(2)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.PARCELA", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string Parcela
        {
            // Two-character string required by the data contract. After a search,
            // OnSearchingReplacement overwrites values that its IsNullOrEmpty check flags with the
            // text of ParcelaInt.
            get
            {
                return _Parcela;
            }
            set
            {
                // The fill-in loop in OnSearchingReplacement assigns through this setter. That
                // step therefore also runs validation and raises the change events on each
                // instance it touches.
                if (_Parcela != value)
                {
                    ValidateProperty("Parcela", value);
                    RaiseDataMemberChanging("Parcela");
                    _Parcela = value;
                    RaiseDataMemberChanged("Parcela");
                }
            }
        }
        private string _Parcela;

        /// <summary>
        /// There are no comments for ParcelaInt in the schema.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.PARCELA_INT];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="ParcelaInt")]
        [Display(Name="Parcela Int", Description="", Order=20, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.PARCELA_INT", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public global::System.Nullable<int> ParcelaInt
        {
            // Nullable int counterpart of Parcela. Searches use it as the source for Parcela when
            // PARCELA is empty; for example, ParcelaInt 12 gives Parcela "12".
            get
            {
                return _ParcelaInt;
            }
            set
            {
                if (_ParcelaInt != value)
                {
                    ValidateProperty("ParcelaInt", value);
                    RaiseDataMemberChanging("ParcelaInt");
                    _ParcelaInt = value;
                    RaiseDataMemberChanged("ParcelaInt");
                }
            }
        }
        /// <summary>
        /// OnSearchingReplacement copies this from PARCELA_INT.
        /// </summary>
        private global::System.Nullable<int> _ParcelaInt;

        /// <summary>
        /// There are no comments for ParcelasCartao in the schema.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.PARCELAS_CARTAO];IsMeasure[false]")]
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="ParcelasCartao")]
        [Display(Name="Parcelas Cartao", Description="", Order=14, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.PARCELAS_CARTAO", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public short ParcelasCartao
        {
            // Non-nullable short required by the data contract; a new instance starts at 0.
            get
            {
                return _ParcelasCartao;
            }
            set
            {
                // Shorts compare by value, so assigning 0 to a new instance raises nothing, as
                // with the other non-nullable numeric properties.
                if (_ParcelasCartao != value)
                {
                    ValidateProperty("ParcelasCartao", value);
                    RaiseDataMemberChanging("ParcelasCartao");
                    _ParcelasCartao = value;
                    RaiseDataMemberChanged("ParcelasCartao");
                }
            }
        }
        private short _ParcelasCartao;

        /// <summary>
        /// There are no comments for Pedido in the schema.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.PEDIDO];IsMeasure[false]")]
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="Pedido")]
        [Display(Name="Pedido", Description="", Order=0, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.PEDIDO", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public int Pedido
        {
            // Non-nullable int required by the data contract; a new instance holds 0 until
            // assigned.
            get
            {
                return _Pedido;
            }
            set
            {
                if (_Pedido != value)
                {
                    ValidateProperty("Pedido", value);
                    RaiseDataMemberChanging("Pedido");
                    _Pedido = value;
                    RaiseDataMemberChanged("Pedido");
                }
            }
        }
        /// <summary>
        /// Copied from PEDIDO. It is separate from the string IdPedido.
        /// </summary>
        private int _Pedido;

        /// <summary>
        /// There are no comments for RetornoMfe in the schema.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.RETORNO_MFE];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="RetornoMfe")]
        [Display(Name="Retorno Mfe", Description="", Order=36, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.RETORNO_MFE", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string RetornoMfe
        {
            // String column RETORNO_MFE; searches do not read it.
            get
            {
                return _RetornoMfe;
            }
            set
            {
                if (_RetornoMfe != value)
                {
                    ValidateProperty("RetornoMfe", value);
                    RaiseDataMemberChanging("RetornoMfe");
                    _RetornoMfe = value;
                    RaiseDataMemberChanged("RetornoMfe");
                }
            }
        }
        private string _RetornoMfe;

        /// <summary>
        /// There are no comments for TipoPgto in the schema.
        /// </summary>
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.TIPO_PGTO];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="TipoPgto")]
        [Display(Name="Tipo Pgto", Description="", Order=0, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroStringLength(1)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.TIPO_PGTO", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string TipoPgto
        {
            // One-character string per BeltaroStringLength(1), separate from the byte
            // LxIdTipoPgto.
            get
            {
                return _TipoPgto;
            }
            set
            {
                // Case matters in the comparison, so "a" over "A" is a change.
                if (_TipoPgto != value)
                {
                    ValidateProperty("TipoPgto", value);
                    RaiseDataMemberChanging("TipoPgto");
                    _TipoPgto = value;
                    RaiseDataMemberChanged("TipoPgto");
                }
            }
        }
        /// <summary>
        /// OnSearchingReplacement copies this from TIPO_PGTO.
        /// </summary>
        private string _TipoPgto;

        /// <summary>
        /// There are no comments for Troco in the schema.
        /// </summary>
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.TROCO];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="Troco")]
        [Display(Name="Troco", Description="", Order=0, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.TROCO", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public global::System.Nullable<decimal> Troco
        {
            // Nullable decimal with precision 14 and scale 2, formatted N2.
            get
            {
                return _Troco;
            }
            set
            {
                // 0m and null are different values here, so clearing a zero amount to null runs
                // the change sequence. Assigning 2.50m over 2.5m does not, because decimal
                // equality ignores trailing zeros.
                if (_Troco != value)
                {
                    ValidateProperty("Troco", value);
                    RaiseDataMemberChanging("Troco");
                    _Troco = value;
                    RaiseDataMemberChanged("Troco");
                }
            }
        }
        /// <summary>
        /// OnSearchingReplacement copies this from TROCO.
        /// </summary>
        private global::System.Nullable<decimal> _Troco;

        /// <summary>
        /// There are no comments for UltimosQuatroDigitosCartao in the schema.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.ULTIMOS_QUATRO_DIGITOS_CARTAO];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="UltimosQuatroDigitosCartao")]
        [Display(Name="Ultimos Quatro Digitos Cartao", Description="", Order=39, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.ULTIMOS_QUATRO_DIGITOS_CARTAO", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string UltimosQuatroDigitosCartao
        {
            // String with no length limit in its metadata; searches do not project it.
            get
            {
                return _UltimosQuatroDigitosCartao;
            }
            set
            {
                if (_UltimosQuatroDigitosCartao != value)
                {
                    ValidateProperty("UltimosQuatroDigitosCartao", value);
                    RaiseDataMemberChanging("UltimosQuatroDigitosCartao");
                    _UltimosQuatroDigitosCartao = value;
                    RaiseDataMemberChanged("UltimosQuatroDigitosCartao");
                }
            }
        }
        private string _UltimosQuatroDigitosCartao;

        /// <summary>
        /// There are no comments for ValidadeCartao in the schema.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.VALIDADE_CARTAO];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="ValidadeCartao")]
        [Display(Name="Validade Cartao", Description="", Order=40, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.VALIDADE_CARTAO", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string ValidadeCartao
        {
            // Kept as a string, not a date, so no date parsing or date comparison applies to it
            // here.
            get
            {
                return _ValidadeCartao;
            }
            set
            {
                if (_ValidadeCartao != value)
                {
                    ValidateProperty("ValidadeCartao", value);
                    RaiseDataMemberChanging("ValidadeCartao");
                    _ValidadeCartao = value;
                    RaiseDataMemberChanged("ValidadeCartao");
                }
            }
        }
        /// <summary>
        /// OnSearchingReplacement copies this from VALIDADE_CARTAO.
        /// </summary>
        private string _ValidadeCartao;

        /// <summary>
        /// There are no comments for Valor in the schema.
        /// </summary>
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.VALOR];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="Valor")]
        [Display(Name="Valor", Description="", Order=0, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.VALOR", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public decimal Valor
        {
            // Non-nullable decimal: a new instance reads 0, and null cannot be stored.
            get
            {
                return _Valor;
            }
            set
            {
                // Decimal equality compares numeric value, so 10.00m over 10.0m is skipped and the
                // stored value keeps the scale of the first assignment.
                if (_Valor != value)
                {
                    ValidateProperty("Valor", value);
                    RaiseDataMemberChanging("Valor");
                    _Valor = value;
                    RaiseDataMemberChanged("Valor");
                }
            }
        }
        /// <summary>
        /// OnSearchingReplacement copies this from VALOR.
        /// </summary>
        private decimal _Valor;

        /// <summary>
        /// There are no comments for Vencimento in the schema.
        /// </summary>
        [FunctionalPoint("Precision[23:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO_PGTO.VENCIMENTO];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="Vencimento")]
        [Display(Name="Vencimento", Description="", Order=0, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.VENCIMENTO", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public global::System.DateTime Vencimento
        {
            // Non-nullable DateTime: a new instance holds DateTime.MinValue until assigned, and
            // there is no null state.
            get
            {
                return _Vencimento;
            }
            set
            {
                // DateTime != compares ticks only, so values that differ only in Kind are equal
                // and the assignment is skipped.
                if (_Vencimento != value)
                {
                    ValidateProperty("Vencimento", value);
                    RaiseDataMemberChanging("Vencimento");
                    _Vencimento = value;
                    RaiseDataMemberChanged("Vencimento");
                }
            }
        }
        /// <summary>
        /// Copied from VENCIMENTO. Its metadata has ExcludedAsFilter[true] and precision 23:3.
        /// </summary>
        private global::System.DateTime _Vencimento;

        /// <summary>
        /// There are no comments for WalletCnpjQrlinx in the schema.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.WALLET_CNPJ_QRLINX];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="WalletCnpjQrlinx")]
        [Display(Name="Wallet Cnpj Qrlinx", Description="", Order=34, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.WALLET_CNPJ_QRLINX", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string WalletCnpjQrlinx
        {
            // String with no length limit; searches copy it from WALLET_CNPJ_QRLINX.
            get
            {
                return _WalletCnpjQrlinx;
            }
            set
            {
                if (_WalletCnpjQrlinx != value)
                {
                    ValidateProperty("WalletCnpjQrlinx", value);
                    RaiseDataMemberChanging("WalletCnpjQrlinx");
                    _WalletCnpjQrlinx = value;
                    RaiseDataMemberChanged("WalletCnpjQrlinx");
                }
            }
        }
        private string _WalletCnpjQrlinx;

        /// <summary>
        /// There are no comments for WalletPaymentMethod in the schema.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.WALLET_PAYMENT_METHOD];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="WalletPaymentMethod")]
        [Display(Name="Wallet Payment Method", Description="", Order=35, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.WALLET_PAYMENT_METHOD", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string WalletPaymentMethod
        {
            // String with no length limit; searches copy it from WALLET_PAYMENT_METHOD.
            get
            {
                return _WalletPaymentMethod;
            }
            set
            {
                if (_WalletPaymentMethod != value)
                {
                    ValidateProperty("WalletPaymentMethod", value);
                    RaiseDataMemberChanging("WalletPaymentMethod");
                    _WalletPaymentMethod = value;
                    RaiseDataMemberChanged("WalletPaymentMethod");
                }
            }
        }
        private string _WalletPaymentMethod;

        /// <summary>
        /// There are no comments for WalletTradingNameQrlinx in the schema.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.WALLET_TRADING_NAME_QRLINX];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="WalletTradingNameQrlinx")]
        [Display(Name="Wallet Trading Name Qrlinx", Description="", Order=36, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.WALLET_TRADING_NAME_QRLINX", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string WalletTradingNameQrlinx
        {
            // String with no length limit; searches copy it from WALLET_TRADING_NAME_QRLINX.
            get
            {
                return _WalletTradingNameQrlinx;
            }
            set
            {
                if (_WalletTradingNameQrlinx != value)
                {
                    ValidateProperty("WalletTradingNameQrlinx", value);
                    RaiseDataMemberChanging("WalletTradingNameQrlinx");
                    _WalletTradingNameQrlinx = value;
                    RaiseDataMemberChanged("WalletTradingNameQrlinx");
                }
            }
        }
        private string _WalletTradingNameQrlinx;

        /// <summary>
        /// There are no comments for IdEndToEnd in the schema.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.ID_END_TO_END];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="IdEndToEnd")]
        [Display(Name="End to end ID", Description="", Order=37, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.ID_END_TO_END", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string IdEndToEnd
        {
            // This is the only property whose Display name, "End to end ID", is not its split
            // property name. Searches copy it from ID_END_TO_END.
            get
            {
                return _IdEndToEnd;
            }
            set
            {
                if (_IdEndToEnd != value)
                {
                    ValidateProperty("IdEndToEnd", value);
                    RaiseDataMemberChanging("IdEndToEnd");
                    _IdEndToEnd = value;
                    RaiseDataMemberChanged("IdEndToEnd");
                }
            }
        }
        private string _IdEndToEnd;

        /// <summary>
        /// There are no comments for DataPagamento in the schema.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.DATA_PAGAMENTO];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="DataPagamento")]
        [Display(Name="Data Pagamento", Description="", Order=38, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.DATA_PAGAMENTO", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public global::System.Nullable<global::System.DateTime> DataPagamento
        {
            // Nullable DateTime. Its metadata object class is EditBox rather than the
            // DateTimeTextBox used by the other date properties.
            get
            {
                return _DataPagamento;
            }
            set
            {
                // Uses the same lifted comparison as DataHoraTef, so null to a value and a value
                // to null both run the change sequence.
                if (_DataPagamento != value)
                {
                    ValidateProperty("DataPagamento", value);
                    RaiseDataMemberChanging("DataPagamento");
                    _DataPagamento = value;
                    RaiseDataMemberChanged("DataPagamento");
                }
            }
        }
        /// <summary>
        /// OnSearchingReplacement copies this from DATA_PAGAMENTO.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DataPagamento;

        /// <summary>
        /// There are no comments for CodLojaDestino in the schema.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.COD_LOJA_DESTINO];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="CodLojaDestino")]
        [Display(Name="Cod Loja Destino", Description="", Order=39, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.COD_LOJA_DESTINO", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string CodLojaDestino
        {
            // String with no length limit, copied from COD_LOJA_DESTINO and separate from the
            // six-character CodLoja.
            get
            {
                return _CodLojaDestino;
            }
            set
            {
                if (_CodLojaDestino != value)
                {
                    ValidateProperty("CodLojaDestino", value);
                    RaiseDataMemberChanging("CodLojaDestino");
                    _CodLojaDestino = value;
                    RaiseDataMemberChanged("CodLojaDestino");
                }
            }
        }
        private string _CodLojaDestino;

        /// <summary>
        /// There are no comments for CnpjLojaOrigem in the schema.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.CNPJ_LOJA_ORIGEM];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="CnpjLojaOrigem")]
        [Display(Name="Cnpj Loja Origem", Description="", Order=40, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.CNPJ_LOJA_ORIGEM", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string CnpjLojaOrigem
        {
            // Copied from CNPJ_LOJA_ORIGEM. It is stored as text, so any formatting characters are
            // kept exactly as given.
            get
            {
                return _CnpjLojaOrigem;
            }
            set
            {
                if (_CnpjLojaOrigem != value)
                {
                    ValidateProperty("CnpjLojaOrigem", value);
                    RaiseDataMemberChanging("CnpjLojaOrigem");
                    _CnpjLojaOrigem = value;
                    RaiseDataMemberChanged("CnpjLojaOrigem");
                }
            }
        }
        private string _CnpjLojaOrigem;

        /// <summary>
        /// There are no comments for UfLojaOrigem in the schema.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.UF_LOJA_ORIGEM];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="UfLojaOrigem")]
        [Display(Name="Uf Loja Origem", Description="", Order=41, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.UF_LOJA_ORIGEM", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string UfLojaOrigem
        {
            // String with no length limit in its metadata, copied from UF_LOJA_ORIGEM.
            get
            {
                return _UfLojaOrigem;
            }
            set
            {
                if (_UfLojaOrigem != value)
                {
                    ValidateProperty("UfLojaOrigem", value);
                    RaiseDataMemberChanging("UfLojaOrigem");
                    _UfLojaOrigem = value;
                    RaiseDataMemberChanged("UfLojaOrigem");
                }
            }
        }
        private string _UfLojaOrigem;

        /// <summary>
        /// There are no comments for CodTerminalOrigem in the schema.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_PGTO.COD_TERMINAL_ORIGEM];IsMeasure[false]")]
        [DataMember(IsRequired=false, EmitDefaultValue=true, Name="CodTerminalOrigem")]
        [Display(Name="Cod Terminal Origem", Description="", Order=42, GroupName="", AutoGenerateField=true, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="POS_PEDIDO_PGTO.COD_TERMINAL_ORIGEM", LookUpInfo="", IsSuggestion=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string CodTerminalOrigem
        {
            // Last primitive property. Its column is also the last entry in both the map list and
            // the search projection.
            get
            {
                return _CodTerminalOrigem;
            }
            set
            {
                // The comparison skips redundant validation and notifications. The three literal
                // names passed below are plain strings, so a rename does not update them.
                if (_CodTerminalOrigem != value)
                {
                    ValidateProperty("CodTerminalOrigem", value);
                    RaiseDataMemberChanging("CodTerminalOrigem");
                    _CodTerminalOrigem = value;
                    RaiseDataMemberChanged("CodTerminalOrigem");
                }
            }
        }
        private string _CodTerminalOrigem;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// There are no comments for PosPedido in the schema.
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = true, Name = "PosPedido")]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField = false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_PosPedido_PosPedidoPgto", "IdChavePedido", "IdChavePedido", IsForeignKey = true)]
        public PosPedido PosPedido
        {
            // The getter does no loading, so this stays null until LoadParent or a caller assigns
            // it. The Association attribute pairs this entity's IdChavePedido with the parent's
            // IdChavePedido. Include marks the association, and XmlIgnore and SoapIgnore keep it
            // out of XML and SOAP serialization.
            get
            {
                return _PosPedido;
            }
            set
            {
                // Compares references, not contents. Assigning a different PosPedido object with
                // the same key still counts as a change, while assigning the same instance again
                // does nothing.
                if (!ReferenceEquals(_PosPedido, value))
                {
                    // Unlike the primitive setters, this one calls no validation and raises no
                    // changing notification. It raises a single notification after the assignment.
                    _PosPedido = value;
                    RaisePropertyChanged("PosPedido");
                }
            }
        }
        /// <summary>
        /// Neither CreateMetaDataMaps nor the search projection covers this property, so instances
        /// returned by OnSearchingReplacement start with it null.
        /// </summary>
        private PosPedido _PosPedido;

        #endregion


    /// <summary>
    /// Extends the metadata list from the base class with the column mapping for this entity set.
    /// The list returned is the same one the base call produced.
    /// </summary>
    public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base class is called first so its entries are kept; this override only adds to
            // them.
            List<EdmEntityMetaData> toReturn = base.CreateMetaDataMaps();
            // The lookup uses the exact qualified name "ConectorPOS.POS_PEDIDO_PGTO".
            // FirstOrDefault yields null when the base list has no such entry; if there are
            // several, only the first receives the maps below.
            var metaData = toReturn.Where(e => e.QualifiedEntitySetName == "ConectorPOS.POS_PEDIDO_PGTO").FirstOrDefault();
            if (metaData == null)
            {
                // A new entry is created only when the base supplied none. It sets CheckExistence
                // to false and ties the entry to the POS_PEDIDO_PGTO type that
                // OnSearchingReplacement queries.
                metaData = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(POS_PEDIDO_PGTO),
                    QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO"
                };
                // The entry is added to the list before its maps are filled. This works because
                // the maps are added to the same object the list holds.
                toReturn.Add(metaData);
            }
            // Each map pairs a property of this class (Source) with a POS_PEDIDO_PGTO column
            // (Target). EdmKey repeats the key used in that property's FilterDataKey and
            // BeltaroPublicationField attributes. All 50 primitive properties get exactly one
            // entry, in an order unrelated to declaration order, and maps are appended to whatever
            // the entry already held.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.MOEDA",
                Source = "Moeda",
                Target = "MOEDA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            // Every entry here sets NoUpdatable and IsFK to false. The only entry with different
            // flags is the one for IdChavePedidoPgto.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.TROCO",
                Source = "Troco",
                Target = "TROCO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.VALOR",
                Source = "Valor",
                Target = "VALOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.PEDIDO",
                Source = "Pedido",
                Target = "PEDIDO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.NSU_TEF",
                Source = "NsuTef",
                Target = "NSU_TEF",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.PARCELA",
                Source = "Parcela",
                Target = "PARCELA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.COD_LOJA",
                Source = "CodLoja",
                Target = "COD_LOJA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.ID_PEDIDO",
                Source = "IdPedido",
                Target = "ID_PEDIDO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.TIPO_PGTO",
                Source = "TipoPgto",
                Target = "TIPO_PGTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.BIN_CARTAO",
                Source = "BinCartao",
                Target = "BIN_CARTAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.LX_PAY_HUB",
                Source = "LxPayHub",
                Target = "LX_PAY_HUB",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            // Vencimento is mapped like the nullable date columns, although the property itself is
            // a non-nullable DateTime.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.VENCIMENTO",
                Source = "Vencimento",
                Target = "VENCIMENTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.FINALIZACAO",
                Source = "Finalizacao",
                Target = "FINALIZACAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.ID_FILA_MFE",
                Source = "IdFilaMfe",
                Target = "ID_FILA_MFE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.PARCELA_INT",
                Source = "ParcelaInt",
                Target = "PARCELA_INT",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.RETORNO_MFE",
                Source = "RetornoMfe",
                Target = "RETORNO_MFE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.ID_TRANSACAO",
                Source = "IdTransacao",
                Target = "ID_TRANSACAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.CHEQUE_CARTAO",
                Source = "ChequeCartao",
                Target = "CHEQUE_CARTAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.DATA_HORA_TEF",
                Source = "DataHoraTef",
                Target = "DATA_HORA_TEF",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.DESCONTO_PGTO",
                Source = "DescontoPgto",
                Target = "DESCONTO_PGTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.ID_ADM_CARTAO",
                Source = "IdAdmCartao",
                Target = "ID_ADM_CARTAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.NUMERO_TITULO",
                Source = "NumeroTitulo",
                Target = "NUMERO_TITULO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.ID_PEDIDO_PGTO",
                Source = "IdPedidoPgto",
                Target = "ID_PEDIDO_PGTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.ID_BANDEIRA_TEF",
                Source = "IdBandeiraTef",
                Target = "ID_BANDEIRA_TEF",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            // IdChavePedido, the column that LoadParent and the PosPedido association both use, is
            // mapped as a plain column with IsFK false.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.ID_CHAVE_PEDIDO",
                Source = "IdChavePedido",
                Target = "ID_CHAVE_PEDIDO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.LX_ID_TIPO_PGTO",
                Source = "LxIdTipoPgto",
                Target = "LX_ID_TIPO_PGTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.PARCELAS_CARTAO",
                Source = "ParcelasCartao",
                Target = "PARCELAS_CARTAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.VALIDADE_CARTAO",
                Source = "ValidadeCartao",
                Target = "VALIDADE_CARTAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.ID_PAGAMENTO_MFE",
                Source = "IdPagamentoMfe",
                Target = "ID_PAGAMENTO_MFE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.ID_PEDIDO_DIGITAL",
                Source = "IdPedidoDigital",
                Target = "ID_PEDIDO_DIGITAL",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.ID_REFERENCIA_MFE",
                Source = "IdReferenciaMfe",
                Target = "ID_REFERENCIA_MFE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.ID_MOEDA_INDICADOR",
                Source = "IdMoedaIndicador",
                Target = "ID_MOEDA_INDICADOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.WALLET_CNPJ_QRLINX",
                Source = "WalletCnpjQrlinx",
                Target = "WALLET_CNPJ_QRLINX",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.NOME_CLIENTE_CARTAO",
                Source = "NomeClienteCartao",
                Target = "NOME_CLIENTE_CARTAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            // The only entry with IsKey true, matching the Key attribute on IdChavePedidoPgto and
            // the class's PrimaryKeys value. It is also the only entry that sets TargetKeyName,
            // here to an empty string.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.ID_CHAVE_PEDIDO_PGTO",
                Source = "IdChavePedidoPgto",
                TargetKeyName = "",
                Target = "ID_CHAVE_PEDIDO_PGTO",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.ID_REDE_CONTROLADORA",
                Source = "IdRedeControladora",
                Target = "ID_REDE_CONTROLADORA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.CODIGO_ADMINISTRADORA",
                Source = "CodigoAdministradora",
                Target = "CODIGO_ADMINISTRADORA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.ID_CONDICAO_PAGAMENTO",
                Source = "IdCondicaoPagamento",
                Target = "ID_CONDICAO_PAGAMENTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.WALLET_PAYMENT_METHOD",
                Source = "WalletPaymentMethod",
                Target = "WALLET_PAYMENT_METHOD",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.DATA_PARA_TRANSFERENCIA",
                Source = "DataParaTransferencia",
                Target = "DATA_PARA_TRANSFERENCIA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.NUMERO_APROVACAO_CARTAO",
                Source = "NumeroAprovacaoCartao",
                Target = "NUMERO_APROVACAO_CARTAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.WALLET_TRADING_NAME_QRLINX",
                Source = "WalletTradingNameQrlinx",
                Target = "WALLET_TRADING_NAME_QRLINX",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.ULTIMOS_QUATRO_DIGITOS_CARTAO",
                Source = "UltimosQuatroDigitosCartao",
                Target = "ULTIMOS_QUATRO_DIGITOS_CARTAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.LX_INDICA_CARTAO_CONCILIADO_MFE",
                Source = "LxIndicaCartaoConciliadoMfe",
                Target = "LX_INDICA_CARTAO_CONCILIADO_MFE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.ID_END_TO_END",
                Source = "IdEndToEnd",
                Target = "ID_END_TO_END",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.DATA_PAGAMENTO",
                Source = "DataPagamento",
                Target = "DATA_PAGAMENTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.COD_LOJA_DESTINO",
                Source = "CodLojaDestino",
                Target = "COD_LOJA_DESTINO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.CNPJ_LOJA_ORIGEM",
                Source = "CnpjLojaOrigem",
                Target = "CNPJ_LOJA_ORIGEM",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.UF_LOJA_ORIGEM",
                Source = "UfLojaOrigem",
                Target = "UF_LOJA_ORIGEM",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            // Last of the 50 maps. A new column follows the same pattern: one entry here naming
            // property and column, plus an assignment in the OnSearchingReplacement projection so
            // that searches fill it.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_PEDIDO_PGTO.COD_TERMINAL_ORIGEM",
                Source = "CodTerminalOrigem",
                Target = "COD_TERMINAL_ORIGEM",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_PGTO",
                RelationPropertyName = "POS_PEDIDO_PGTO"
            });
            // Returns the base list with the entry for this entity set present and extended.
            return toReturn;
        }

        /// <summary>
        /// Starts at "N"; ResetChangeState writes the same value back.
        /// </summary>
        private string _changeState = "N";

        /// <summary>
        /// [DataMember] with no options serializes this under its own name. It has no entry in
        /// CreateMetaDataMaps and is not set by the search projection, so searched instances keep
        /// "N".
        /// </summary>
        [DataMember]
        public string ChangeState
        {
            get { return _changeState; }
            // Stores any string, including null, without comparing, validating or raising
            // notifications, so change listeners never see changes to this flag.
            set { _changeState = value; }
        }


		/// <summary>
		/// Queries the ConectorPOS context directly. It applies the dynamic filter string and its
		/// parameters to POS_PEDIDO_PGTO, copies the matching rows into new PosPedidoPgto objects,
		/// fills empty Parcela values from ParcelaInt, and returns the in-memory list as an
		/// IQueryable.
		/// </summary>
		public static IQueryable<PosPedidoPgto> OnSearchingReplacement(ConectorPOS context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
		{
			// dynQuery is a string predicate for the dynamic Where extension, with its parameters
			// passed as an array. ToList executes the query, so the filter and projection run in
			// the database and everything after runs in memory. The projection covers 39 columns;
			// BinCartao, DescontoPgto, IdFilaMfe, IdPagamentoMfe, IdPedidoDigital,
			// IdReferenciaMfe, IdTransacao, LxIndicaCartaoConciliadoMfe, NomeClienteCartao,
			// RetornoMfe and UltimosQuatroDigitosCartao keep their defaults.
			var goToEF = context.POS_PEDIDO_PGTO.Where(dynQuery, parameters.ToArray())
				.Select( entity0 => new PosPedidoPgto
				{
					CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
					CodLoja = entity0.COD_LOJA,
					DataHoraTef = entity0.DATA_HORA_TEF,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					IdAdmCartao = entity0.ID_ADM_CARTAO,
					IdBandeiraTef = entity0.ID_BANDEIRA_TEF,
					IdCondicaoPagamento = entity0.ID_CONDICAO_PAGAMENTO,
					IdChavePedido = entity0.ID_CHAVE_PEDIDO,
					IdChavePedidoPgto = entity0.ID_CHAVE_PEDIDO_PGTO,
					IdMoedaIndicador = entity0.ID_MOEDA_INDICADOR,
					IdPedido = entity0.ID_PEDIDO,
					IdPedidoPgto = entity0.ID_PEDIDO_PGTO,
					IdRedeControladora = entity0.ID_REDE_CONTROLADORA,
					LxIdTipoPgto = entity0.LX_ID_TIPO_PGTO,
					LxPayHub = entity0.LX_PAY_HUB,
					Moeda = entity0.MOEDA,
					NsuTef = entity0.NSU_TEF,
					NumeroAprovacaoCartao = entity0.NUMERO_APROVACAO_CARTAO,
					ChequeCartao = entity0.CHEQUE_CARTAO,
					NumeroTitulo = entity0.NUMERO_TITULO,
					Parcela = entity0.PARCELA,
					ParcelaInt = entity0.PARCELA_INT,
					ParcelasCartao = entity0.PARCELAS_CARTAO,
					Pedido = entity0.PEDIDO,
					TipoPgto = entity0.TIPO_PGTO,
					ValidadeCartao = entity0.VALIDADE_CARTAO,
					Vencimento = entity0.VENCIMENTO,
					Finalizacao = entity0.FINALIZACAO,
					Troco = entity0.TROCO,
					Valor = entity0.VALOR,
					WalletCnpjQrlinx = entity0.WALLET_CNPJ_QRLINX,
					WalletPaymentMethod = entity0.WALLET_PAYMENT_METHOD,
					WalletTradingNameQrlinx = entity0.WALLET_TRADING_NAME_QRLINX,
					IdEndToEnd  = entity0.ID_END_TO_END,
					DataPagamento = entity0.DATA_PAGAMENTO,
					CodLojaDestino = entity0.COD_LOJA_DESTINO,
					CnpjLojaOrigem = entity0.CNPJ_LOJA_ORIGEM,
					UfLojaOrigem = entity0.UF_LOJA_ORIGEM,
					CodTerminalOrigem = entity0.COD_TERMINAL_ORIGEM
				}).ToList();

			// Runs after the rows are loaded, so IsNullOrEmpty and ToString are evaluated in
			// memory, not translated to SQL. A row with PARCELA empty and PARCELA_INT 3 gets
			// Parcela "3". If PARCELA_INT is also null, Nullable<int>.ToString() yields an empty
			// string, so Parcela becomes "". Rows whose Parcela already has text are left as read.
			foreach (var entity in goToEF.Where(at => at.Parcela.IsNullOrEmpty()))
				entity.Parcela = entity.ParcelaInt.ToString();

			// AsQueryable over a List gives a LINQ-to-Objects queryable. Any Where, OrderBy or
			// paging a caller adds afterwards filters these already loaded rows in memory and does
			// not reach the database.
			var resultList = goToEF.AsQueryable();
			return resultList;
		}
    }
    #endregion
}
