/*
 * Represents one payment row of a POS attendance as an entity whose properties carry metadata
 * attributes, so the surrounding framework can publish, display and filter it. Each scalar
 * property goes through the same setter sequence: an equality guard, then validation, a changing
 * notification, the write, and a changed notification. The PosAtendimento reference links the row
 * to its parent attendance through IdAtendimento, and LoadParent fills it by sending a serialized
 * search filter to the domain service. CreateMetaDataMaps extends the base metadata list with a
 * map from each of the 27 scalar properties to a column of the ConectorPOS.POS_ATENDIMENTO_PGTO
 * entity set, and marks only IdAtendimentoPgto as key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.POSConector.BM;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.AppPedido.BV.Pedido
{
    /// <summary>
    /// These class attributes give the entity its published shape. The data contract name is
    /// PosAtendimentoPgto with IsReference false, so the data-contract serializer writes a
    /// referenced object as a fresh copy each time instead of keeping shared identity. The
    /// publication view ties the class to the ConectorPOS model, names
    /// POS_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO as primary key and sets IsUpdatable false. The
    /// FunctionalPoint string names POS_ATENDIMENTO as parent entity, the same relation that
    /// LoadParent and the PosAtendimento association follow.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(Name = "PosAtendimentoPgto", IsReference = false)]
    [BeltaroPublicationViewAttribute(EdmName = "Beltaro.POSConector.BM.ConectorPOS", IsUpdatable = false, PrimaryKeys = "POS_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[POS_ATENDIMENTO_PGTO];EntityRelations[];EdmParentEntityName[POS_ATENDIMENTO];IsIQueryable[true]")]
    public class PosAtendimentoPgto : Entity
    {
        #region Método para carregar o pai no contexto do Framework RIA

        /// <summary>
        /// Este método deve ser utilizado quando a relação com a entidade pai for composição
        /// e todos os envolvidos estiveram no mesmo contexto. O método também pode ser utilizado
        /// para recarregar a entidade pai caso seja necessário para novas operações
        /// </summary>
        public void LoadParent(PedidoDomainService context)
        {
            // Builds a search list with a single criterion, IdAtendimento == this row's
            // IdAtendimento, which becomes the filter for the parent lookup. A new list is made on
            // each call, so nothing from an earlier call is reused.
            List<EntitySearch> rootEntitySearchCollection = new List<EntitySearch>();
            // The entity name given here selects which entity the criterion is applied to. It has
            // to name the parent type that the domain service method below returns.
            var parentEntitySearch = new EntitySearch("PosAtendimento");
            // The field, operator and value are added as three separate expressions in that order,
            // and together they read as one comparison. With IdAtendimento "A1", the criterion
            // reads IdAtendimento == "A1".
            parentEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAtendimento"));
            parentEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The value is read at the moment of the call. If IdAtendimento is changed afterwards,
            // the PosAtendimento reference does not follow until LoadParent is called again.
            parentEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdAtendimento));
            rootEntitySearchCollection.Add(parentEntitySearch);
            // The domain service method takes the filter as a string, so the criteria list is
            // serialized to text before it is passed along.
            string filter = SerializationManager<List<EntitySearch>>.ObjectToString(rootEntitySearchCollection);
            // The query runs with an empty second argument. Select(r => r) returns each row
            // unchanged, and FirstOrDefault keeps the first match, or gives null when nothing
            // matches. The result goes through the PosAtendimento setter, so a change notification
            // is raised only when the new reference differs from the current one.
            this.PosAtendimento = context.GetPosAtendimentoByEntitySearchNoAssociations(filter, "").Select(r => r).FirstOrDefault();
        }

        #endregion

        #region PropertyGetAllitens
        /// <summary>
        /// Returns a new list that holds only this instance. The class has no child collections, so
        /// there is nothing else to add; because the method is virtual, a subclass can add its own
        /// children to the list.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // A new list is created on every call, so a caller can change the returned list
            // without touching this entity or any later result.
            var collection = new List<object>();
            collection.Add(this);
            return collection;
        }
        #endregion

        /// <summary>
        /// Intentionally empty. This entity keeps no detail collections that would need resetting.
        /// The method is virtual, so a subclass can put its own reset logic here.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Each private field below is the backing store of the matching public property. Except
        /// for _IdAtendimentoPgto, which its getter can also write, each one is written only by its
        /// own setter, after the equality guard and validation have passed.
        /// </summary>
        private string _Agencia;

        private string _Banco;

        private string _ChequeCartao;

        private string _ChequeDigito;

        private string _ContaCorrente;

        private System.Nullable<decimal> _Cotacao;

        private System.Nullable<System.DateTime> _DataHoraTef;

        private System.Nullable<short> _IdAdmCartao;

        /// <summary>
        /// Holds the parent attendance id. LoadParent filters on it, and the PosAtendimento
        /// association joins on it.
        /// </summary>
        private string _IdAtendimento;

        /// <summary>
        /// Backing store for the key property. Its getter may replace null with an empty string
        /// without raising any notification.
        /// </summary>
        private string _IdAtendimentoPgto;

        private string _IdAtendimentoPgtoDestino;

        private string _IdBandeiraTef;

        private System.Nullable<int> _IdCondicaoPagamento;

        private string _IdEcfOperacao;

        private System.Nullable<short> _IdMoedaIndicador;

        private string _IdRedeControladora;

        private string _LxCodTefRede;

        private string _LxHash;

        /// <summary>
        /// This field and _Parcela, _ParcelasCartao and _Vencimento are not nullable. Until they
        /// are assigned they hold 0 or DateTime.MinValue, and those values are what the entity
        /// carries if they are never set.
        /// </summary>
        private byte _LxIdTipoPgto;

        private string _NsuTef;

        private string _NumeroTitulo;

        private int _Parcela;

        private short _ParcelasCartao;

        private System.Nullable<decimal> _Troco;

        private System.Nullable<decimal> _Valor;

        private System.Nullable<decimal> _ValorMoeda;

        private System.DateTime _Vencimento;

        /// <summary>
        /// Holds the parent entity reference. No EdmEntityPropertydMap is created for it in
        /// CreateMetaDataMaps; only the scalar columns are mapped.
        /// </summary>
        private PosAtendimento _PosAtendimento;

        #region Propriedades

        /// <summary>
        /// Agencia is an optional text value: its metadata says IsNull true, and its data member
        /// has no IsRequired. It is shown first (Order 1) in an edit box. Its FilterDataKey, its
        /// publication EdmKey and the EdmKey of its map in CreateMetaDataMaps all use the string
        /// POS_ATENDIMENTO_PGTO.AGENCIA, so a rename has to update all three to keep them matching.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = true, Name = "Agencia")]
        [XmlAttributeAttribute()]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Agencia", Order = 1, ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.AGENCIA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "POS_ATENDIMENTO_PGTO.AGENCIA", IsSuggestion = false, LookUpInfo = "")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        public string Agencia
        {
            get { return _Agencia; }
            set
            {
                // The equality guard makes assigning the value already stored a no-op: no
                // validation runs and no event is raised. String != compares contents ordinally,
                // so assigning "0341" over "0341" does nothing, while assigning "" over null
                // counts as a change.
                if ((_Agencia != value))
                {
                    // Validation runs before the changing notification and before the write, so it
                    // always sees the old value still stored. If it throws, the field keeps its
                    // old value and no notification has been raised.
                    ValidateProperty("Agencia", value);
                    // Changing is raised while the old value is still in the field, and Changed is
                    // raised only after the write, so a listener can capture both the before and
                    // the after state. New properties should keep this same order.
                    RaiseDataMemberChanging("Agencia");
                    _Agencia = value;
                    RaiseDataMemberChanged("Agencia");
                }
            }
        }

        /// <summary>
        /// Banco is an optional string shown second (Order 2) in an edit box. It follows the same
        /// guard, validate, notify and write sequence as Agencia, and it maps to column BANCO.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = true, Name = "Banco")]
        [XmlAttributeAttribute()]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Banco", Order = 2, ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.BANCO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "POS_ATENDIMENTO_PGTO.BANCO", IsSuggestion = false, LookUpInfo = "")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        public string Banco
        {
            get { return _Banco; }
            set
            {
                if ((_Banco != value))
                {
                    ValidateProperty("Banco", value);
                    RaiseDataMemberChanging("Banco");
                    _Banco = value;
                    RaiseDataMemberChanged("Banco");
                }
            }
        }

        /// <summary>
        /// ChequeCartao is an optional string with display name "Cheque Cartao" and Order 3.
        /// Nothing in this class checks its content: any string, including null, passes the guard
        /// when it differs from the stored value.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = true, Name = "ChequeCartao")]
        [XmlAttributeAttribute()]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Cheque Cartao", Order = 3, ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.CHEQUE_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "POS_ATENDIMENTO_PGTO.CHEQUE_CARTAO", IsSuggestion = false, LookUpInfo = "")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        public string ChequeCartao
        {
            get { return _ChequeCartao; }
            set
            {
                if ((_ChequeCartao != value))
                {
                    ValidateProperty("ChequeCartao", value);
                    RaiseDataMemberChanging("ChequeCartao");
                    _ChequeCartao = value;
                    RaiseDataMemberChanged("ChequeCartao");
                }
            }
        }

        /// <summary>
        /// ChequeDigito is an optional string shown at Order 4. It is stored as text, so a leading
        /// zero such as "0" is kept exactly as given.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = true, Name = "ChequeDigito")]
        [XmlAttributeAttribute()]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Cheque Digito", Order = 4, ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.CHEQUE_DIGITO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "POS_ATENDIMENTO_PGTO.CHEQUE_DIGITO", IsSuggestion = false, LookUpInfo = "")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        public string ChequeDigito
        {
            get { return _ChequeDigito; }
            set
            {
                if ((_ChequeDigito != value))
                {
                    ValidateProperty("ChequeDigito", value);
                    RaiseDataMemberChanging("ChequeDigito");
                    _ChequeDigito = value;
                    RaiseDataMemberChanged("ChequeDigito");
                }
            }
        }

        /// <summary>
        /// ContaCorrente is an optional string shown at Order 5 with display name "Conta Corrente".
        /// It maps to column CONTA_CORRENTE.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = true, Name = "ContaCorrente")]
        [XmlAttributeAttribute()]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Conta Corrente", Order = 5, ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.CONTA_CORRENTE];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "POS_ATENDIMENTO_PGTO.CONTA_CORRENTE", IsSuggestion = false, LookUpInfo = "")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        public string ContaCorrente
        {
            get { return _ContaCorrente; }
            set
            {
                if ((_ContaCorrente != value))
                {
                    ValidateProperty("ContaCorrente", value);
                    RaiseDataMemberChanging("ContaCorrente");
                    _ContaCorrente = value;
                    RaiseDataMemberChanged("ContaCorrente");
                }
            }
        }

        /// <summary>
        /// Cotacao is an optional decimal. Its metadata gives precision 14:5, format N5 (five
        /// decimal places when that format is applied) and a numeric text box. The class does not
        /// compute it from any other property.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = true, Name = "Cotacao")]
        [XmlAttributeAttribute()]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Cotacao", Order = 6, ResourceType = null)]
        [FunctionalPoint("Precision[14:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.COTACAO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "POS_ATENDIMENTO_PGTO.COTACAO", IsSuggestion = false, LookUpInfo = "")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        public System.Nullable<decimal> Cotacao
        {
            get { return _Cotacao; }
            set
            {
                // The comparison on decimal? is lifted. Null against null is equal, and null
                // against 0 differs. Values are compared by number, not by scale, so assigning
                // 1.5000m over a stored 1.50m counts as equal: no events are raised and the field
                // keeps 1.50m.
                if ((_Cotacao != value))
                {
                    ValidateProperty("Cotacao", value);
                    RaiseDataMemberChanging("Cotacao");
                    _Cotacao = value;
                    RaiseDataMemberChanged("Cotacao");
                }
            }
        }

        /// <summary>
        /// DataHoraTef is an optional date and time shown in a date-time text box. Its display
        /// format "d" is the standard short-date pattern, so where that format is applied, the time
        /// of day is not shown even though it is stored.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = true, Name = "DataHoraTef")]
        [XmlAttributeAttribute()]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Data Hora Tef", Order = 7, ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.DATA_HORA_TEF];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "POS_ATENDIMENTO_PGTO.DATA_HORA_TEF", IsSuggestion = false, LookUpInfo = "")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        public System.Nullable<System.DateTime> DataHoraTef
        {
            get { return _DataHoraTef; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A Utc value and a Local
                // value with the same ticks count as equal, so changing only the Kind raises no
                // events and leaves the old Kind in the field.
                if ((_DataHoraTef != value))
                {
                    ValidateProperty("DataHoraTef", value);
                    RaiseDataMemberChanging("DataHoraTef");
                    _DataHoraTef = value;
                    RaiseDataMemberChanged("DataHoraTef");
                }
            }
        }

        /// <summary>
        /// IdAdmCartao is an optional short with metadata precision 6:0, shown in a numeric text
        /// box. No lookup to another entity is set up for it: its LookUpInfo is empty.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = true, Name = "IdAdmCartao")]
        [XmlAttributeAttribute()]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Adm Cartao", Order = 8, ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.ID_ADM_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "POS_ATENDIMENTO_PGTO.ID_ADM_CARTAO", IsSuggestion = false, LookUpInfo = "")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        public System.Nullable<short> IdAdmCartao
        {
            get { return _IdAdmCartao; }
            set
            {
                // Both sides are widened to int? before the comparison, and the result is the same
                // as comparing the short? values directly. Null against null is equal, null
                // against 3 differs, and 3 against 3 is equal, so no events are raised in that
                // last case.
                if ((((System.Nullable<int>) (_IdAdmCartao)) != ((System.Nullable<int>) (value))))
                {
                    ValidateProperty("IdAdmCartao", value);
                    RaiseDataMemberChanging("IdAdmCartao");
                    _IdAdmCartao = value;
                    RaiseDataMemberChanged("IdAdmCartao");
                }
            }
        }

        /// <summary>
        /// IdAtendimento is a required data member, and its metadata says IsNull false. It carries
        /// the parent attendance id that LoadParent searches on and that the PosAtendimento
        /// association uses on both sides.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = true, IsRequired = true, Name = "IdAtendimento")]
        [XmlAttributeAttribute()]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Atendimento", Order = 9, ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.ID_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "POS_ATENDIMENTO_PGTO.ID_ATENDIMENTO", IsSuggestion = false, LookUpInfo = "")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        public string IdAtendimento
        {
            get { return _IdAtendimento; }
            set
            {
                // Changing this id does not clear or reload PosAtendimento. Until LoadParent runs
                // again, the reference can point to an attendance whose id differs from the new
                // value.
                if ((_IdAtendimento != value))
                {
                    ValidateProperty("IdAtendimento", value);
                    RaiseDataMemberChanging("IdAtendimento");
                    _IdAtendimento = value;
                    RaiseDataMemberChanged("IdAtendimento");
                }
            }
        }

        /// <summary>
        /// IdAtendimentoPgto is the entity key: it has [Key], it is named in the class-level
        /// PrimaryKeys, and it is the only map with IsKey true. It is a required data member, and
        /// its metadata sets IsAutomaticSequency to true.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = true, IsRequired = true, Name = "IdAtendimentoPgto")]
        [XmlAttributeAttribute()]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Atendimento Pgto", Order = 10, ResourceType = null)]
        [KeyAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "POS_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO", IsSuggestion = false, LookUpInfo = "")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        public string IdAtendimentoPgto
        {
            get
            {
                // When the helper reports the field as null or empty, the getter writes
                // string.Empty into it before returning. Reading the key can therefore change the
                // stored value from null to "", and that change raises no notification.
                if ((_IdAtendimentoPgto.IsNullOrEmpty() == true))
                    _IdAtendimentoPgto = string.Empty;
                return _IdAtendimentoPgto;
            }
            set
            {
                // Because of the getter's replacement, the field may hold "" rather than null.
                // Assigning null to it then differs under ordinal comparison, so validation and
                // both notifications run.
                if ((_IdAtendimentoPgto != value))
                {
                    ValidateProperty("IdAtendimentoPgto", value);
                    RaiseDataMemberChanging("IdAtendimentoPgto");
                    _IdAtendimentoPgto = value;
                    RaiseDataMemberChanged("IdAtendimentoPgto");
                }
            }
        }

        /// <summary>
        /// IdAtendimentoPgtoDestino is an optional string separate from the key. Nothing in this
        /// class checks it against other payment rows, and it is mapped as a plain column with IsFK
        /// false.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = true, Name = "IdAtendimentoPgtoDestino")]
        [XmlAttributeAttribute()]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Atendimento Pgto Destino", Order = 11, ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO_DESTINO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "POS_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO_DESTINO", IsSuggestion = false, LookUpInfo = "")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        public string IdAtendimentoPgtoDestino
        {
            get { return _IdAtendimentoPgtoDestino; }
            set
            {
                if ((_IdAtendimentoPgtoDestino != value))
                {
                    ValidateProperty("IdAtendimentoPgtoDestino", value);
                    RaiseDataMemberChanging("IdAtendimentoPgtoDestino");
                    _IdAtendimentoPgtoDestino = value;
                    RaiseDataMemberChanged("IdAtendimentoPgtoDestino");
                }
            }
        }

        /// <summary>
        /// IdBandeiraTef is an optional string shown at Order 12. It goes through the same guarded
        /// setter and maps to column ID_BANDEIRA_TEF.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = true, Name = "IdBandeiraTef")]
        [XmlAttributeAttribute()]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Bandeira Tef", Order = 12, ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.ID_BANDEIRA_TEF];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "POS_ATENDIMENTO_PGTO.ID_BANDEIRA_TEF", IsSuggestion = false, LookUpInfo = "")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        public string IdBandeiraTef
        {
            get { return _IdBandeiraTef; }
            set
            {
                if ((_IdBandeiraTef != value))
                {
                    ValidateProperty("IdBandeiraTef", value);
                    RaiseDataMemberChanging("IdBandeiraTef");
                    _IdBandeiraTef = value;
                    RaiseDataMemberChanged("IdBandeiraTef");
                }
            }
        }

        /// <summary>
        /// IdCondicaoPagamento is an optional int with metadata precision 12:0, shown in a numeric
        /// text box. It has no lookup information and no foreign-key flag in its map.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = true, Name = "IdCondicaoPagamento")]
        [XmlAttributeAttribute()]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Condicao Pagamento", Order = 13, ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "POS_ATENDIMENTO_PGTO.ID_CONDICAO_PAGAMENTO", IsSuggestion = false, LookUpInfo = "")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        public System.Nullable<int> IdCondicaoPagamento
        {
            get { return _IdCondicaoPagamento; }
            set
            {
                // The lifted int? comparison treats null and 0 as different. Replacing null with 0
                // therefore validates and raises both notifications.
                if ((_IdCondicaoPagamento != value))
                {
                    ValidateProperty("IdCondicaoPagamento", value);
                    RaiseDataMemberChanging("IdCondicaoPagamento");
                    _IdCondicaoPagamento = value;
                    RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }

        /// <summary>
        /// IdEcfOperacao is an optional string shown at Order 14. It maps to column
        /// ID_ECF_OPERACAO.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = true, Name = "IdEcfOperacao")]
        [XmlAttributeAttribute()]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Ecf Operacao", Order = 14, ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.ID_ECF_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "POS_ATENDIMENTO_PGTO.ID_ECF_OPERACAO", IsSuggestion = false, LookUpInfo = "")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        public string IdEcfOperacao
        {
            get { return _IdEcfOperacao; }
            set
            {
                if ((_IdEcfOperacao != value))
                {
                    ValidateProperty("IdEcfOperacao", value);
                    RaiseDataMemberChanging("IdEcfOperacao");
                    _IdEcfOperacao = value;
                    RaiseDataMemberChanged("IdEcfOperacao");
                }
            }
        }

        /// <summary>
        /// IdMoedaIndicador is an optional short with precision 6:0. No conversion to or from
        /// Cotacao or ValorMoeda is done in this class.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = true, Name = "IdMoedaIndicador")]
        [XmlAttributeAttribute()]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Moeda Indicador", Order = 15, ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.ID_MOEDA_INDICADOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "POS_ATENDIMENTO_PGTO.ID_MOEDA_INDICADOR", IsSuggestion = false, LookUpInfo = "")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        public System.Nullable<short> IdMoedaIndicador
        {
            get { return _IdMoedaIndicador; }
            set
            {
                // As with IdAdmCartao, both sides are widened to int? before the comparison, which
                // does not change the result of the lifted comparison.
                if ((((System.Nullable<int>) (_IdMoedaIndicador)) != ((System.Nullable<int>) (value))))
                {
                    ValidateProperty("IdMoedaIndicador", value);
                    RaiseDataMemberChanging("IdMoedaIndicador");
                    _IdMoedaIndicador = value;
                    RaiseDataMemberChanged("IdMoedaIndicador");
                }
            }
        }

        /// <summary>
        /// IdRedeControladora is an optional string shown at Order 16. It maps to column
        /// ID_REDE_CONTROLADORA.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = true, Name = "IdRedeControladora")]
        [XmlAttributeAttribute()]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Rede Controladora", Order = 16, ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.ID_REDE_CONTROLADORA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "POS_ATENDIMENTO_PGTO.ID_REDE_CONTROLADORA", IsSuggestion = false, LookUpInfo = "")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        public string IdRedeControladora
        {
            get { return _IdRedeControladora; }
            set
            {
                if ((_IdRedeControladora != value))
                {
                    ValidateProperty("IdRedeControladora", value);
                    RaiseDataMemberChanging("IdRedeControladora");
                    _IdRedeControladora = value;
                    RaiseDataMemberChanged("IdRedeControladora");
                }
            }
        }

        /// <summary>
        /// LxCodTefRede is an optional string shown at Order 17. It maps to column LX_COD_TEF_REDE.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = true, Name = "LxCodTefRede")]
        [XmlAttributeAttribute()]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Lx Cod Tef Rede", Order = 17, ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.LX_COD_TEF_REDE];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "POS_ATENDIMENTO_PGTO.LX_COD_TEF_REDE", IsSuggestion = false, LookUpInfo = "")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        public string LxCodTefRede
        {
            get { return _LxCodTefRede; }
            set
            {
                if ((_LxCodTefRede != value))
                {
                    ValidateProperty("LxCodTefRede", value);
                    RaiseDataMemberChanging("LxCodTefRede");
                    _LxCodTefRede = value;
                    RaiseDataMemberChanged("LxCodTefRede");
                }
            }
        }

        /// <summary>
        /// LxHash is an optional string that is stored and compared exactly as given. This class
        /// neither computes nor checks any hash for it.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = true, Name = "LxHash")]
        [XmlAttributeAttribute()]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Lx Hash", Order = 18, ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.LX_HASH];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "POS_ATENDIMENTO_PGTO.LX_HASH", IsSuggestion = false, LookUpInfo = "")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        public string LxHash
        {
            get { return _LxHash; }
            set
            {
                if ((_LxHash != value))
                {
                    ValidateProperty("LxHash", value);
                    RaiseDataMemberChanging("LxHash");
                    _LxHash = value;
                    RaiseDataMemberChanged("LxHash");
                }
            }
        }

        /// <summary>
        /// LxIdTipoPgto is a required byte with precision 3:0. The byte type itself limits it to 0
        /// through 255. If it is never assigned, it stays 0, and that is the value the entity
        /// carries.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = true, IsRequired = true, Name = "LxIdTipoPgto")]
        [XmlAttributeAttribute()]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Lx Id Tipo Pgto", Order = 19, ResourceType = null)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.LX_ID_TIPO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "POS_ATENDIMENTO_PGTO.LX_ID_TIPO_PGTO", IsSuggestion = false, LookUpInfo = "")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        public byte LxIdTipoPgto
        {
            get { return _LxIdTipoPgto; }
            set
            {
                // Byte values are compared numerically. Assigning 0 to a new instance matches the
                // default 0, so no validation or event runs for that assignment.
                if ((_LxIdTipoPgto != value))
                {
                    ValidateProperty("LxIdTipoPgto", value);
                    RaiseDataMemberChanging("LxIdTipoPgto");
                    _LxIdTipoPgto = value;
                    RaiseDataMemberChanged("LxIdTipoPgto");
                }
            }
        }

        /// <summary>
        /// NsuTef is an optional string shown at Order 20. It is kept as text, so leading zeros
        /// survive.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = true, Name = "NsuTef")]
        [XmlAttributeAttribute()]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Nsu Tef", Order = 20, ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.NSU_TEF];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "POS_ATENDIMENTO_PGTO.NSU_TEF", IsSuggestion = false, LookUpInfo = "")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        public string NsuTef
        {
            get { return _NsuTef; }
            set
            {
                if ((_NsuTef != value))
                {
                    ValidateProperty("NsuTef", value);
                    RaiseDataMemberChanging("NsuTef");
                    _NsuTef = value;
                    RaiseDataMemberChanged("NsuTef");
                }
            }
        }

        /// <summary>
        /// NumeroTitulo is an optional string shown at Order 21. It maps to column NUMERO_TITULO.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = true, Name = "NumeroTitulo")]
        [XmlAttributeAttribute()]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Numero Titulo", Order = 21, ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.NUMERO_TITULO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "POS_ATENDIMENTO_PGTO.NUMERO_TITULO", IsSuggestion = false, LookUpInfo = "")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        public string NumeroTitulo
        {
            get { return _NumeroTitulo; }
            set
            {
                if ((_NumeroTitulo != value))
                {
                    ValidateProperty("NumeroTitulo", value);
                    RaiseDataMemberChanging("NumeroTitulo");
                    _NumeroTitulo = value;
                    RaiseDataMemberChanged("NumeroTitulo");
                }
            }
        }

        /// <summary>
        /// Parcela is a required int with precision 12:0. It defaults to 0, and the guard means
        /// that assigning 0 to a new instance raises nothing.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = true, IsRequired = true, Name = "Parcela")]
        [XmlAttributeAttribute()]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Parcela", Order = 22, ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.PARCELA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "POS_ATENDIMENTO_PGTO.PARCELA", IsSuggestion = false, LookUpInfo = "")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        public int Parcela
        {
            get { return _Parcela; }
            set
            {
                if ((_Parcela != value))
                {
                    ValidateProperty("Parcela", value);
                    RaiseDataMemberChanging("Parcela");
                    _Parcela = value;
                    RaiseDataMemberChanged("Parcela");
                }
            }
        }

        /// <summary>
        /// ParcelasCartao is a required short with precision 6:0. The type allows -32768 to 32767,
        /// and no narrower range is enforced in this class.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = true, IsRequired = true, Name = "ParcelasCartao")]
        [XmlAttributeAttribute()]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Parcelas Cartao", Order = 23, ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.PARCELAS_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "POS_ATENDIMENTO_PGTO.PARCELAS_CARTAO", IsSuggestion = false, LookUpInfo = "")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        public short ParcelasCartao
        {
            get { return _ParcelasCartao; }
            set
            {
                if ((_ParcelasCartao != value))
                {
                    ValidateProperty("ParcelasCartao", value);
                    RaiseDataMemberChanging("ParcelasCartao");
                    _ParcelasCartao = value;
                    RaiseDataMemberChanged("ParcelasCartao");
                }
            }
        }

        /// <summary>
        /// Troco is an optional decimal with precision 14:2 and display format N2. It is stored
        /// independently: this class does not derive it from Valor.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = true, Name = "Troco")]
        [XmlAttributeAttribute()]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Troco", Order = 24, ResourceType = null)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.TROCO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "POS_ATENDIMENTO_PGTO.TROCO", IsSuggestion = false, LookUpInfo = "")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        public System.Nullable<decimal> Troco
        {
            get { return _Troco; }
            set
            {
                if ((_Troco != value))
                {
                    ValidateProperty("Troco", value);
                    RaiseDataMemberChanging("Troco");
                    _Troco = value;
                    RaiseDataMemberChanged("Troco");
                }
            }
        }

        /// <summary>
        /// Valor is an optional decimal with the same precision 14:2 and format N2 as Troco. The
        /// guard compares by number, so assigning 10.0m over 10.00m changes nothing.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = true, Name = "Valor")]
        [XmlAttributeAttribute()]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Valor", Order = 25, ResourceType = null)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.VALOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "POS_ATENDIMENTO_PGTO.VALOR", IsSuggestion = false, LookUpInfo = "")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        public System.Nullable<decimal> Valor
        {
            get { return _Valor; }
            set
            {
                if ((_Valor != value))
                {
                    ValidateProperty("Valor", value);
                    RaiseDataMemberChanging("Valor");
                    _Valor = value;
                    RaiseDataMemberChanged("Valor");
                }
            }
        }

        /// <summary>
        /// ValorMoeda is an optional decimal with precision 14:2. This class does not compute it
        /// from Valor and Cotacao; each of these values is set separately.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = true, Name = "ValorMoeda")]
        [XmlAttributeAttribute()]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Valor Moeda", Order = 26, ResourceType = null)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.VALOR_MOEDA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "POS_ATENDIMENTO_PGTO.VALOR_MOEDA", IsSuggestion = false, LookUpInfo = "")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        public System.Nullable<decimal> ValorMoeda
        {
            get { return _ValorMoeda; }
            set
            {
                if ((_ValorMoeda != value))
                {
                    ValidateProperty("ValorMoeda", value);
                    RaiseDataMemberChanging("ValorMoeda");
                    _ValorMoeda = value;
                    RaiseDataMemberChanged("ValorMoeda");
                }
            }
        }

        /// <summary>
        /// Vencimento is a required DateTime with format "d". If it is never assigned, it holds
        /// DateTime.MinValue.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = true, IsRequired = true, Name = "Vencimento")]
        [XmlAttributeAttribute()]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Vencimento", Order = 27, ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.VENCIMENTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "POS_ATENDIMENTO_PGTO.VENCIMENTO", IsSuggestion = false, LookUpInfo = "")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        public System.DateTime Vencimento
        {
            get { return _Vencimento; }
            set
            {
                // Because the comparison ignores Kind, assigning the same ticks with a different
                // Kind leaves the field unchanged and raises no events.
                if ((_Vencimento != value))
                {
                    ValidateProperty("Vencimento", value);
                    RaiseDataMemberChanging("Vencimento");
                    _Vencimento = value;
                    RaiseDataMemberChanged("Vencimento");
                }
            }
        }

        /// <summary>
        /// Navigation to the parent attendance. The association joins IdAtendimento on this side to
        /// IdAtendimento on the parent, with IsForeignKey true, so this entity holds the key.
        /// Include marks it for sending with the entity, while XmlIgnore and SoapIgnore leave it
        /// out of XML and SOAP serialization. It is hidden from generated display fields.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = true, Name = "PosAtendimento")]
        [XmlAttributeAttribute()]
        [IncludeAttribute()]
        [DisplayAttribute(AutoGenerateField = false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [AssociationAttribute("FK_PosAtendimento_PosAtendimentoPgto", "IdAtendimento", "IdAtendimento", IsForeignKey = true)]
        public PosAtendimento PosAtendimento
        {
            get { return _PosAtendimento; }
            set
            {
                // Unlike the scalar setters, this one skips validation and the data-member
                // changing and changed notifications, and raises only RaisePropertyChanged.
                // IdAtendimento is not updated from the new parent, so the two can differ until
                // one of them is set to match the other.
                if ((_PosAtendimento != value))
                {
                    _PosAtendimento = value;
                    RaisePropertyChanged("PosAtendimento");
                }
            }
        }
        #endregion
        #region Subjects
        /// <summary>
        /// Starts from the base metadata list and finds or creates the entry for
        /// ConectorPOS.POS_ATENDIMENTO_PGTO. It then appends one property map per scalar property,
        /// linking the property name (Source) to the column name (Target) under its EdmKey, and
        /// returns the same list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData externalEntity = null;
            var list = base.CreateMetaDataMaps();
            // Searches by qualified set name. If the base list already has an entry for this set,
            // the maps are added to that entry, so the set never appears twice in the returned
            // list.
            externalEntity = list.Where(e => e.QualifiedEntitySetName == "ConectorPOS.POS_ATENDIMENTO_PGTO").FirstOrDefault();
            if (externalEntity == null)
            {
                // When no entry exists, a new one is created with CheckExistence false and the
                // generated POS_ATENDIMENTO_PGTO type as its EDM type. It is added to the list
                // before any map is attached.
                externalEntity = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(POS_ATENDIMENTO_PGTO), QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO" };
                list.Add(externalEntity);
            }
            // Each map has the same shape. EdmKey is table.column and matches the property's
            // FilterDataKey. Source is the exact property name, so it must follow any property
            // rename. Target is the column name. NoUpdatable, IsKey and IsFK are false, and the
            // set and relation names repeat the entity set. This one links Banco to column BANCO.
            externalEntity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.BANCO"
                           ,
                Source = "Banco"
                           ,
                Target = "BANCO"
                           ,
                NoUpdatable = false
                           ,
                IsKey = false
                           ,
                IsFK = false
                           ,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO"
                           ,
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });
            // Links Troco to column TROCO. The nullable decimal is mapped the same way as a text
            // column; no precision is given in the map itself.
            externalEntity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.TROCO"
                           ,
                Source = "Troco"
                           ,
                Target = "TROCO"
                           ,
                NoUpdatable = false
                           ,
                IsKey = false
                           ,
                IsFK = false
                           ,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO"
                           ,
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });
            // Links Valor to column VALOR, with the same flags as the other non-key columns.
            externalEntity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.VALOR"
                           ,
                Source = "Valor"
                           ,
                Target = "VALOR"
                           ,
                NoUpdatable = false
                           ,
                IsKey = false
                           ,
                IsFK = false
                           ,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO"
                           ,
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });
            // Links Agencia to column AGENCIA. The maps are added in an order different from the
            // property declarations, so matching is done by name, not by position.
            externalEntity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.AGENCIA"
                           ,
                Source = "Agencia"
                           ,
                Target = "AGENCIA"
                           ,
                NoUpdatable = false
                           ,
                IsKey = false
                           ,
                IsFK = false
                           ,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO"
                           ,
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });
            // Links Cotacao to column COTACAO, the decimal whose display metadata uses five
            // decimal places.
            externalEntity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.COTACAO"
                           ,
                Source = "Cotacao"
                           ,
                Target = "COTACAO"
                           ,
                NoUpdatable = false
                           ,
                IsKey = false
                           ,
                IsFK = false
                           ,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO"
                           ,
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });
            // Links LxHash to column LX_HASH as an updatable, non-key column.
            externalEntity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.LX_HASH"
                           ,
                Source = "LxHash"
                           ,
                Target = "LX_HASH"
                           ,
                NoUpdatable = false
                           ,
                IsKey = false
                           ,
                IsFK = false
                           ,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO"
                           ,
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });
            // Links NsuTef to column NSU_TEF.
            externalEntity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.NSU_TEF"
                           ,
                Source = "NsuTef"
                           ,
                Target = "NSU_TEF"
                           ,
                NoUpdatable = false
                           ,
                IsKey = false
                           ,
                IsFK = false
                           ,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO"
                           ,
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });
            // Links Parcela to column PARCELA. Because the property is a non-nullable int, an
            // unassigned instance supplies 0 for this column.
            externalEntity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.PARCELA"
                           ,
                Source = "Parcela"
                           ,
                Target = "PARCELA"
                           ,
                NoUpdatable = false
                           ,
                IsKey = false
                           ,
                IsFK = false
                           ,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO"
                           ,
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });
            // Links Vencimento to column VENCIMENTO. An unassigned instance supplies
            // DateTime.MinValue here.
            externalEntity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.VENCIMENTO"
                           ,
                Source = "Vencimento"
                           ,
                Target = "VENCIMENTO"
                           ,
                NoUpdatable = false
                           ,
                IsKey = false
                           ,
                IsFK = false
                           ,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO"
                           ,
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });
            // Links ValorMoeda to column VALOR_MOEDA.
            externalEntity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.VALOR_MOEDA"
                           ,
                Source = "ValorMoeda"
                           ,
                Target = "VALOR_MOEDA"
                           ,
                NoUpdatable = false
                           ,
                IsKey = false
                           ,
                IsFK = false
                           ,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO"
                           ,
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });
            // Links ChequeCartao to column CHEQUE_CARTAO.
            externalEntity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.CHEQUE_CARTAO"
                           ,
                Source = "ChequeCartao"
                           ,
                Target = "CHEQUE_CARTAO"
                           ,
                NoUpdatable = false
                           ,
                IsKey = false
                           ,
                IsFK = false
                           ,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO"
                           ,
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });
            // Links ChequeDigito to column CHEQUE_DIGITO.
            externalEntity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.CHEQUE_DIGITO"
                           ,
                Source = "ChequeDigito"
                           ,
                Target = "CHEQUE_DIGITO"
                           ,
                NoUpdatable = false
                           ,
                IsKey = false
                           ,
                IsFK = false
                           ,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO"
                           ,
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });
            // Links DataHoraTef to column DATA_HORA_TEF, the stored time included, whatever
            // display format is used.
            externalEntity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.DATA_HORA_TEF"
                           ,
                Source = "DataHoraTef"
                           ,
                Target = "DATA_HORA_TEF"
                           ,
                NoUpdatable = false
                           ,
                IsKey = false
                           ,
                IsFK = false
                           ,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO"
                           ,
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });
            // Links IdAdmCartao to column ID_ADM_CARTAO, with IsFK false.
            externalEntity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.ID_ADM_CARTAO"
                           ,
                Source = "IdAdmCartao"
                           ,
                Target = "ID_ADM_CARTAO"
                           ,
                NoUpdatable = false
                           ,
                IsKey = false
                           ,
                IsFK = false
                           ,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO"
                           ,
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });
            // Links NumeroTitulo to column NUMERO_TITULO.
            externalEntity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.NUMERO_TITULO"
                           ,
                Source = "NumeroTitulo"
                           ,
                Target = "NUMERO_TITULO"
                           ,
                NoUpdatable = false
                           ,
                IsKey = false
                           ,
                IsFK = false
                           ,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO"
                           ,
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });
            // Links ContaCorrente to column CONTA_CORRENTE.
            externalEntity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.CONTA_CORRENTE"
                           ,
                Source = "ContaCorrente"
                           ,
                Target = "CONTA_CORRENTE"
                           ,
                NoUpdatable = false
                           ,
                IsKey = false
                           ,
                IsFK = false
                           ,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO"
                           ,
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });
            // Links IdAtendimento to column ID_ATENDIMENTO. In this map it is flagged IsKey false
            // and IsFK false, although the PosAtendimento association declares it as the foreign
            // key; the two settings are kept separately.
            externalEntity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.ID_ATENDIMENTO"
                           ,
                Source = "IdAtendimento"
                           ,
                Target = "ID_ATENDIMENTO"
                           ,
                NoUpdatable = false
                           ,
                IsKey = false
                           ,
                IsFK = false
                           ,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO"
                           ,
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });
            // Links IdBandeiraTef to column ID_BANDEIRA_TEF.
            externalEntity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.ID_BANDEIRA_TEF"
                           ,
                Source = "IdBandeiraTef"
                           ,
                Target = "ID_BANDEIRA_TEF"
                           ,
                NoUpdatable = false
                           ,
                IsKey = false
                           ,
                IsFK = false
                           ,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO"
                           ,
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });
            // Links IdEcfOperacao to column ID_ECF_OPERACAO.
            externalEntity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.ID_ECF_OPERACAO"
                           ,
                Source = "IdEcfOperacao"
                           ,
                Target = "ID_ECF_OPERACAO"
                           ,
                NoUpdatable = false
                           ,
                IsKey = false
                           ,
                IsFK = false
                           ,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO"
                           ,
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });
            // Links LxCodTefRede to column LX_COD_TEF_REDE.
            externalEntity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.LX_COD_TEF_REDE"
                           ,
                Source = "LxCodTefRede"
                           ,
                Target = "LX_COD_TEF_REDE"
                           ,
                NoUpdatable = false
                           ,
                IsKey = false
                           ,
                IsFK = false
                           ,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO"
                           ,
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });
            // Links LxIdTipoPgto to column LX_ID_TIPO_PGTO. An unassigned byte supplies 0 here.
            externalEntity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.LX_ID_TIPO_PGTO"
                           ,
                Source = "LxIdTipoPgto"
                           ,
                Target = "LX_ID_TIPO_PGTO"
                           ,
                NoUpdatable = false
                           ,
                IsKey = false
                           ,
                IsFK = false
                           ,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO"
                           ,
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });
            // Links ParcelasCartao to column PARCELAS_CARTAO.
            externalEntity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.PARCELAS_CARTAO"
                           ,
                Source = "ParcelasCartao"
                           ,
                Target = "PARCELAS_CARTAO"
                           ,
                NoUpdatable = false
                           ,
                IsKey = false
                           ,
                IsFK = false
                           ,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO"
                           ,
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });
            // Links IdMoedaIndicador to column ID_MOEDA_INDICADOR.
            externalEntity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.ID_MOEDA_INDICADOR"
                           ,
                Source = "IdMoedaIndicador"
                           ,
                Target = "ID_MOEDA_INDICADOR"
                           ,
                NoUpdatable = false
                           ,
                IsKey = false
                           ,
                IsFK = false
                           ,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO"
                           ,
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });
            // The only map with IsKey true, linking IdAtendimentoPgto to ID_ATENDIMENTO_PGTO. It
            // is also the only map that sets TargetKeyName, here to an empty string. Its EdmKey
            // matches the class-level PrimaryKeys value.
            externalEntity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO"
                           ,
                Source = "IdAtendimentoPgto"
                           ,
                Target = "ID_ATENDIMENTO_PGTO"
                           ,
                TargetKeyName = ""
                           ,
                NoUpdatable = false
                           ,
                IsKey = true
                           ,
                IsFK = false
                           ,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO"
                           ,
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });
            // Links IdRedeControladora to column ID_REDE_CONTROLADORA.
            externalEntity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.ID_REDE_CONTROLADORA"
                           ,
                Source = "IdRedeControladora"
                           ,
                Target = "ID_REDE_CONTROLADORA"
                           ,
                NoUpdatable = false
                           ,
                IsKey = false
                           ,
                IsFK = false
                           ,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO"
                           ,
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });
            // Links IdCondicaoPagamento to column ID_CONDICAO_PAGAMENTO.
            externalEntity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.ID_CONDICAO_PAGAMENTO"
                           ,
                Source = "IdCondicaoPagamento"
                           ,
                Target = "ID_CONDICAO_PAGAMENTO"
                           ,
                NoUpdatable = false
                           ,
                IsKey = false
                           ,
                IsFK = false
                           ,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO"
                           ,
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });
            // The last map, linking IdAtendimentoPgtoDestino to ID_ATENDIMENTO_PGTO_DESTINO. With
            // it, all 27 scalar properties are mapped.
            externalEntity.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO_DESTINO"
                           ,
                Source = "IdAtendimentoPgtoDestino"
                           ,
                Target = "ID_ATENDIMENTO_PGTO_DESTINO"
                           ,
                NoUpdatable = false
                           ,
                IsKey = false
                           ,
                IsFK = false
                           ,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO"
                           ,
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });
            // Returns the list obtained from the base method, now holding the found or newly
            // created entry with its maps added.
            return list;
        }
        /// <summary>
        /// Calls only the base constructor. Every field keeps its type default: null for the
        /// strings and nullable values, 0 for the numbers, DateTime.MinValue for Vencimento, and no
        /// parent reference.
        /// </summary>
        public PosAtendimentoPgto()
            : base()
        {
        }
        #endregion
    }
}
