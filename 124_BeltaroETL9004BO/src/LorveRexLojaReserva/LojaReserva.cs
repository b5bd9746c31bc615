/*
 * Implements the reservation header stored in POS9508.LOJA_RESERVA as a serializable domain
 * entity. It holds twenty directly mapped columns, two computed replication columns, its child
 * LojaReservaProduto list and one visual state rule per property. Reads pass through OnSearching,
 * which for an incremental export narrows the query to reservations listed in LJ_ETL_REPOSITORIO,
 * and through FillDetails, which loads the children sharing the header's Filial and NumeroReserva.
 * On save, AdjustHierarchyForSaving links loose child entries in the change set to the header by
 * change-set position, and CreateMetaDataMaps maps each property to its column. Every data setter
 * validates and notifies only when the value differs; state rule setters raise plain
 * property-changed events and are never serialized.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using Beltaro;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9508.EDM;
using SolsaDex.EDM;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data.Objects;
using Beltaro.POS9503.EDM;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaReserva
{
    #region LojaReserva

    /// <summary>
    /// The attributes declare FILIAL plus NUMERO_RESERVA as the identity, matching the two Key
    /// properties and the two IsKey maps in CreateMetaDataMaps, and mark the publication view as
    /// not updatable. The injected GetIdentity code replaces null _filial and _numeroReserva with
    /// empty strings on the client, the same normalization the Filial and NumeroReserva getters
    /// apply here. The FunctionalPoint string lists LojaReserva.LojaReservaProduto in its
    /// composition hierarchy and sets LoadDetailsOnDemand to true.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LojaReserva")]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_RESERVA.FILIAL,LOJA_RESERVA.NUMERO_RESERVA", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
    [InjectClientsideCode("GetIdentity", @"
            if (_filial == null) _filial =  String.Empty;
            if (_numeroReserva == null) _numeroReserva =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LorveRexLojaReservaDomainService:LxStatusReserva];CompositionHierarchy[LojaReserva,LojaReserva.LojaReservaProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_RESERVA];EdmParentEntityName[];IsIQueryable[true]")]
    public class LojaReserva : Beltaro.Data.Entity
    {
        #region Metodos de estado

        /// <summary>
        /// Loads this header's children. It asks the domain service for LojaReservaProduto rows
        /// matching the serialized search without associations, keeps only those whose Filial and
        /// NumeroReserva equal this header's, and replaces LojaReservaProdutoList with the result.
        /// Both keys are read through their getters, so an unset key takes part in the filter as an
        /// empty string, not null. Set the keys before calling, because whatever the list held
        /// before is discarded.
        /// </summary>
        public virtual void FillDetails(Beltaro.ETL9004.BO.LorveRexLojaReserva.LorveRexLojaReservaDomainService context, string serializedEntitySearch = null)
        {
            // The result stays an IQueryable until ToArray below, so the key filter is added to
            // the query before any rows are read.
            System.Linq.IQueryable<LojaReservaProduto> res;
            // The search string is passed through unchanged. Null is the default, and what it
            // selects is decided by the domain service method.
            res = context.GetLojaReservaProdutoByEntitySearchNoAssociations(serializedEntitySearch);
            // ToArray runs the query once at this point and stores an array, so later reads of
            // LojaReservaProdutoList do not query again. The lambda captures this header, and its
            // keys become part of the filter.
            this.LojaReservaProdutoList = res.Where(r => r.Filial == this.Filial && r.NumeroReserva == this.NumeroReserva).ToArray();
        }


        /// <summary>
        /// Ajusta análise/exclusão de repositórios na entidade resultado e origem dos vínculos na operação de salvar de acordo com a expressão de filtro da entidade atual
        /// </summary>
        /// <param name="entity">Entidade a ser salva</param>
        /// <param name="changeSet">Contexto</param>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Stays false unless this call links children. An entry counts as a loose child only
            // if all of these hold: it holds a LojaReservaProduto, it has no LojaReserva
            // reference, it has null Associations and OriginalAssociations, and it has the same
            // Filial and NumeroReserva as this header. Entries already linked are skipped, so a
            // second call after a successful one finds no candidates and returns false.
            var _ret = false;

            // Procura entidades LojaReservaProduto hierarquicamente ligadas a LojaReserva atual (filhas sem vínculo ao pai e com a mesma filial/reserva e sem outras associações)
            var _childEntitiesToSaved = changeSet.ChangeSetEntries.Where(e =>
                            e.Entity is LojaReservaProduto
                            && ((LojaReservaProduto)e.Entity).LojaReserva == null
                            && e.Associations == null
                            && e.OriginalAssociations == null
                            && ((LojaReservaProduto)e.Entity).Filial == this.Filial
                            && ((LojaReservaProduto)e.Entity).NumeroReserva == this.NumeroReserva).ToList();

            // Se tiver repositórios filhos e não existir as entidades para mostrar no cliente incluir no array resultado da entidade pai
            if (_childEntitiesToSaved.Count > 0 && this.LojaReservaProdutoList.Count() == 0)
            {
                // Reached only when loose children exist and the header's list is empty, so
                // children already in the list are never replaced. The list becomes the candidate
                // entities in their change-set order.
                this.LojaReservaProdutoList = _childEntitiesToSaved.Select(e => (LojaReservaProduto)e.Entity).ToList();
                // Collects the children's positions in the same order as the list above, so the
                // parent's association array lines up one to one with LojaReservaProdutoList.
                var _childEntitiesIndex = new List<int>();
                // Associations refer to entries by their position in ChangeSetEntries. Example:
                // [0] header F1/R1, [1] product F1/R1, [2] product F1/R2, [3] product F1/R1. With
                // this header at 0, the children are 1 and 3. Each child gets LojaReserva -> [0],
                // and the header gets LojaReservaProdutoList -> [1, 3]. Entry 2 is left alone
                // because its reservation number differs.
                var _thisEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                // Each child is linked two ways: the object reference back to this header, and an
                // association entry that points at the header's position.
                foreach (var childEntity in _childEntitiesToSaved)
                {
                    // The candidates were taken from this same collection, so IndexOf finds each
                    // one at its own position.
                    _childEntitiesIndex.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((LojaReservaProduto)childEntity.Entity).LojaReserva = this;

                    // Creating a new dictionary discards nothing, because the selection above
                    // required the child's Associations to be null.
                    childEntity.Associations = new Dictionary<string, int[]>();
                    // The key names the child's navigation property. The array holds the single
                    // parent position found before the loop.
                    childEntity.Associations.Add("LojaReserva", new int[] { _thisEntityIndex });
                }
                _ret = true;
                // The header may already carry associations for other relationships, so an
                // existing dictionary is kept and a new one is created only when none exists.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                // Dictionary.Add throws on a duplicate key, so the header must not already hold a
                // LojaReservaProdutoList entry. A repeat call never gets here, because the
                // children are linked by then and the list is no longer empty.
                entity.Associations.Add("LojaReservaProdutoList", _childEntitiesIndex.ToArray());
            }

            // False also covers a header whose list already had items, even when matching loose
            // entries exist in the change set.
            return _ret;
        }

        #endregion



        #region Propriedades

        /// <summary>
        /// Backs CodigoCliente (CODIGO_CLIENTE). It is optional, being nullable in the
        /// FunctionalPoint data and not required by DataMember, and BeltaroStringLength limits it
        /// to 14 characters, matching Precision[14:0].
        /// </summary>
        private string _CodigoCliente;

        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA.CODIGO_CLIENTE")]
        [Beltaro.Tools.FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];" +
            "KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.CODIGO_CLIENTE]")]

        [Beltaro.Tools.BeltaroStringLength(14)]
        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(IsRequired = false, EmitDefaultValue = true)]
        [Display(Name = "Codigo Cliente", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        public string CodigoCliente
        {
            // Returns the field as stored, so an unset code reads as null. Only the key getters
            // Filial and NumeroReserva turn null into an empty string.
            get
            {
                return this._CodigoCliente;
            }

            set
            {
                // String != compares contents ordinally. Assigning an equal string skips
                // validation and both notifications, but a change of case alone, such as ab to AB,
                // counts as a change.
                if (this._CodigoCliente != value)
                {

                    // Validate value against business model
                    this.ValidateProperty("CodigoCliente", value);

                    // Raise Data Model change event
                    this.RaiseDataMemberChanging("CodigoCliente");

                    // Update the value
                    this._CodigoCliente = value;

                    // Raise Data Model change events
                    this.RaiseDataMemberChanged("CodigoCliente");
                }
            }
        }

        /// <summary>
        /// Backs CodigoReserva (CODIGO_RESERVA), at most 2 characters and required twice: by
        /// BeltaroRequired with the RequiredMessage key, and by DataMember IsRequired. The second
        /// makes DataContract deserialization fail when the member is missing from the payload.
        /// </summary>
        private string _CodigoReserva;

        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA.CODIGO_RESERVA")]
        [Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];" +
            "KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.CODIGO_RESERVA]")]

        [Beltaro.Tools.BeltaroStringLength(2)]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [Display(Name = "Codigo Reserva", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        public string CodigoReserva
        {
            // There is no normalization, so a new entity reports null here until a value is
            // assigned, even though the property is required.
            get
            {
                return this._CodigoReserva;
            }

            set
            {
                // Validation receives the incoming value while the field still holds the old one.
                // The assignment happens only after validation and the changing event.
                if (this._CodigoReserva != value)
                {

                    // Validate value against business model
                    this.ValidateProperty("CodigoReserva", value);

                    // Raise Data Model change event
                    this.RaiseDataMemberChanging("CodigoReserva");

                    // Update the value
                    this._CodigoReserva = value;

                    // Raise Data Model change events
                    this.RaiseDataMemberChanged("CodigoReserva");
                }
            }
        }

        /// <summary>
        /// Backs CodigoTabPreco (CODIGO_TAB_PRECO). It is optional and limited to 2 characters, the
        /// same limit as CodigoReserva.
        /// </summary>
        private string _CodigoTabPreco;

        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA.CODIGO_TAB_PRECO")]
        [Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];" +
            "KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.CODIGO_TAB_PRECO]")]

        [Beltaro.Tools.BeltaroStringLength(2)]
        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(IsRequired = false, EmitDefaultValue = true)]
        [Display(Name = "Codigo Tab Preco", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        public string CodigoTabPreco
        {
            get
            {
                return this._CodigoTabPreco;
            }

            set
            {
                // The changing event is raised before the assignment and the changed event after
                // it. A handler of the changing event that reads the getter therefore still sees
                // the old value.
                if (this._CodigoTabPreco != value)
                {

                    // Validate value against business model
                    this.ValidateProperty("CodigoTabPreco", value);

                    // Raise Data Model change event
                    this.RaiseDataMemberChanging("CodigoTabPreco");

                    // Update the value
                    this._CodigoTabPreco = value;

                    // Raise Data Model change events
                    this.RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }

        /// <summary>
        /// Backs DataParaTransferencia (DATA_PARA_TRANSFERENCIA), a nullable date shown with the
        /// short date format d. Null means no date is stored.
        /// </summary>
        private DateTime? _DataParaTransferencia;

        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA.DATA_PARA_TRANSFERENCIA")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];" +
            "KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.DATA_PARA_TRANSFERENCIA]")]

        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(IsRequired = false, EmitDefaultValue = true)]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        public DateTime? DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }

            set
            {
                // Lifted comparison on DateTime?: null to null is no change, and null to a date or
                // a date to null is a change. Two dates are compared by ticks only, so a value
                // differing only in DateTimeKind raises nothing.
                if (this._DataParaTransferencia != value)
                {

                    // Validate value against business model
                    this.ValidateProperty("DataParaTransferencia", value);

                    // Raise Data Model change event
                    this.RaiseDataMemberChanging("DataParaTransferencia");

                    // Update the value
                    this._DataParaTransferencia = value;

                    // Raise Data Model change events
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// Backs Emissao (EMISSAO), required and non-nullable. A new entity holds
        /// default(DateTime), which is DateTime.MinValue, until it is assigned, because this field
        /// can never be null.
        /// </summary>
        private DateTime _Emissao;

        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA.EMISSAO")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];" +
            "KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.EMISSAO]")]

        [Beltaro.Tools.BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [Display(Name = "Emissao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        public DateTime Emissao
        {
            get
            {
                return this._Emissao;
            }

            set
            {
                // Plain DateTime comparison. Assigning DateTime.MinValue to a new entity is not a
                // change and raises nothing.
                if (this._Emissao != value)
                {

                    // Validate value against business model
                    this.ValidateProperty("Emissao", value);

                    // Raise Data Model change event
                    this.RaiseDataMemberChanging("Emissao");

                    // Update the value
                    this._Emissao = value;

                    // Raise Data Model change events
                    this.RaiseDataMemberChanged("Emissao");
                }
            }
        }

        /// <summary>
        /// Backs Encerramento (ENCERRAMENTO), an optional date in the short date format.
        /// </summary>
        private DateTime? _Encerramento;

        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA.ENCERRAMENTO")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];" +
            "KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.ENCERRAMENTO]")]

        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(IsRequired = false, EmitDefaultValue = true)]
        [Display(Name = "Encerramento", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        public DateTime? Encerramento
        {
            get
            {
                return this._Encerramento;
            }

            set
            {
                // Clearing a stored date by assigning null counts as a change, so validation runs
                // with a null value before the field is cleared.
                if (this._Encerramento != value)
                {

                    // Validate value against business model
                    this.ValidateProperty("Encerramento", value);

                    // Raise Data Model change event
                    this.RaiseDataMemberChanging("Encerramento");

                    // Update the value
                    this._Encerramento = value;

                    // Raise Data Model change events
                    this.RaiseDataMemberChanged("Encerramento");
                }
            }
        }

        /// <summary>
        /// Backs FatorPreco (FATOR_PRECO), a nullable decimal declared Precision[5:2] and displayed
        /// with N2. For example, 1.5 is shown as 1.50.
        /// </summary>
        private decimal? _FatorPreco;

        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA.FATOR_PRECO")]
        [Beltaro.Tools.FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];" +
            "KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.FATOR_PRECO]")]

        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(IsRequired = false, EmitDefaultValue = true)]
        [Display(Name = "Fator Preco", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        public Nullable<decimal> FatorPreco
        {
            get
            {
                return this._FatorPreco;
            }

            set
            {
                // Decimal equality ignores scale: 1.5 and 1.50 compare equal. Assigning 1.50 over
                // 1.5 therefore runs no validation or notification, and the stored value keeps its
                // old scale.
                if (this._FatorPreco != value)
                {

                    // Validate value against business model
                    this.ValidateProperty("FatorPreco", value);

                    // Raise Data Model change event
                    this.RaiseDataMemberChanging("FatorPreco");

                    // Update the value
                    this._FatorPreco = value;

                    // Raise Data Model change events
                    this.RaiseDataMemberChanged("FatorPreco");
                }
            }
        }

        /// <summary>
        /// Backs Filial, the first key column (FILIAL), required and at most 25 characters.
        /// Together with NumeroReserva it is the header side of the match in FillDetails, in
        /// AdjustHierarchyForSaving and in the FiltroRep text.
        /// </summary>
        private string _Filial;

        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA.FILIAL")]
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];" +
            "KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.FILIAL]")]

        [Beltaro.Tools.BeltaroStringLength(25)]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [Display(Name = "Filial", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [Key()]
        [XmlAttribute()]
        public string Filial
        {
            get
            {
                // Replaces null or empty with string.Empty and stores it, so the getter never
                // returns null. That first read writes the field with no validation and no
                // notifications.
                if (this._Filial.IsNullOrEmpty())
                {
                    this._Filial = string.Empty;
                }
                return this._Filial;
            }

            set
            {
                // The comparison uses the raw field, not the getter. Assigning null to a fresh
                // entity is no change, but assigning an empty string to one runs the full
                // sequence, because the field is still null.
                if (this._Filial != value)
                {

                    // Validate value against business model
                    this.ValidateProperty("Filial", value);

                    // Raise Data Model change event
                    this.RaiseDataMemberChanging("Filial");

                    // Update the value
                    this._Filial = value;

                    // Raise Data Model change events
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }

        /// <summary>
        /// Backs LxStatusReserva (LX_STATUS_RESERVA), a required byte in the range 0 to 255. A new
        /// entity holds 0. The class-level ReplicationKey entry names this property.
        /// </summary>
        private byte _LxStatusReserva;

        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA.LX_STATUS_RESERVA")]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];" +
            "KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.LX_STATUS_RESERVA]")]

        [Beltaro.Tools.BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [Display(Name = "Lx Status Reserva", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        public byte LxStatusReserva
        {
            get
            {
                return this._LxStatusReserva;
            }

            set
            {
                // Byte comparison. Setting 0 on a new entity raises nothing, since 0 is already
                // the default.
                if (this._LxStatusReserva != value)
                {

                    // Validate value against business model
                    this.ValidateProperty("LxStatusReserva", value);

                    // Raise Data Model change event
                    this.RaiseDataMemberChanging("LxStatusReserva");

                    // Update the value
                    this._LxStatusReserva = value;

                    // Raise Data Model change events
                    this.RaiseDataMemberChanged("LxStatusReserva");
                }
            }
        }

        /// <summary>
        /// Backs NumeroNf (NUMERO_NF), optional and at most 15 characters. It reads as null when
        /// unset.
        /// </summary>
        private string _NumeroNf;

        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA.NUMERO_NF")]
        [Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];" +
            "KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.NUMERO_NF]")]

        [Beltaro.Tools.BeltaroStringLength(15)]
        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(IsRequired = false, EmitDefaultValue = true)]
        [Display(Name = "Numero Nf", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        public string NumeroNf
        {
            get
            {
                return this._NumeroNf;
            }

            set
            {
                // Assigning null over a stored number clears it and counts as a change, so
                // validation and both events run.
                if (this._NumeroNf != value)
                {

                    // Validate value against business model
                    this.ValidateProperty("NumeroNf", value);

                    // Raise Data Model change event
                    this.RaiseDataMemberChanging("NumeroNf");

                    // Update the value
                    this._NumeroNf = value;

                    // Raise Data Model change events
                    this.RaiseDataMemberChanged("NumeroNf");
                }
            }
        }

        /// <summary>
        /// Backs NumeroNfRetorno (NUMERO_NF_RETORNO), optional, with the same 15-character limit as
        /// NumeroNf.
        /// </summary>
        private string _NumeroNfRetorno;

        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA.NUMERO_NF_RETORNO")]
        [Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];" +
            "KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.NUMERO_NF_RETORNO]")]

        [Beltaro.Tools.BeltaroStringLength(15)]
        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(IsRequired = false, EmitDefaultValue = true)]
        [Display(Name = "Numero Nf Retorno", Description = "", Order = 11, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        public string NumeroNfRetorno
        {
            get
            {
                return this._NumeroNfRetorno;
            }

            set
            {
                if (this._NumeroNfRetorno != value)
                {

                    // Validate value against business model
                    this.ValidateProperty("NumeroNfRetorno", value);

                    // Raise Data Model change event
                    this.RaiseDataMemberChanging("NumeroNfRetorno");

                    // Update the value
                    this._NumeroNfRetorno = value;

                    // Raise Data Model change events
                    this.RaiseDataMemberChanged("NumeroNfRetorno");
                }
            }
        }

        /// <summary>
        /// Backs NumeroReserva, the second key column (NUMERO_RESERVA), required and at most 8
        /// characters. Its FunctionalPoint data sets IsAutomaticSequency to true, as for Filial.
        /// </summary>
        private string _NumeroReserva;

        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA.NUMERO_RESERVA")]
        [Beltaro.Tools.FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];" +
            "KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.NUMERO_RESERVA]")]

        [Beltaro.Tools.BeltaroStringLength(8)]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [Display(Name = "Numero Reserva", Description = "", Order = 12, AutoGenerateField = true, GroupName = "")]
        [Key()]
        [XmlAttribute()]
        public string NumeroReserva
        {
            get
            {
                // Same null-to-empty normalization as Filial, so every key comparison on the
                // header side works on a string.
                if (this._NumeroReserva.IsNullOrEmpty())
                {
                    this._NumeroReserva = string.Empty;
                }
                return this._NumeroReserva;
            }

            set
            {
                // As with Filial, the raw field is compared. An unset key given an empty string
                // goes through validation and both events, while the same key given null does not.
                if (this._NumeroReserva != value)
                {

                    // Validate value against business model
                    this.ValidateProperty("NumeroReserva", value);

                    // Raise Data Model change event
                    this.RaiseDataMemberChanging("NumeroReserva");

                    // Update the value
                    this._NumeroReserva = value;

                    // Raise Data Model change events
                    this.RaiseDataMemberChanged("NumeroReserva");
                }
            }
        }

        /// <summary>
        /// Backs Obs (OBS), free text using the EditBox control class with Precision[0:0]. No
        /// BeltaroStringLength attribute is applied to it, and it is optional.
        /// </summary>
        private string _Obs;

        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA.OBS")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];" +
            "KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.OBS]")]

        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(IsRequired = false, EmitDefaultValue = true)]
        [Display(Name = "Obs", Description = "", Order = 13, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        public string Obs
        {
            get
            {
                return this._Obs;
            }

            set
            {
                // With no length attribute on the property, text of any length is passed to
                // ValidateProperty.
                if (this._Obs != value)
                {

                    // Validate value against business model
                    this.ValidateProperty("Obs", value);

                    // Raise Data Model change event
                    this.RaiseDataMemberChanging("Obs");

                    // Update the value
                    this._Obs = value;

                    // Raise Data Model change events
                    this.RaiseDataMemberChanged("Obs");
                }
            }
        }

        /// <summary>
        /// Backs PrevisaoRetorno (PREVISAO_RETORNO), an optional date in the short date format.
        /// </summary>
        private DateTime? _PrevisaoRetorno;

        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA.PREVISAO_RETORNO")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];" +
            "KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.PREVISAO_RETORNO]")]

        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(IsRequired = false, EmitDefaultValue = true)]
        [Display(Name = "Previsao Retorno", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        public DateTime? PrevisaoRetorno
        {
            get
            {
                return this._PrevisaoRetorno;
            }

            set
            {
                // Null and dates compare with the same lifted rules as DataParaTransferencia.
                if (this._PrevisaoRetorno != value)
                {

                    // Validate value against business model
                    this.ValidateProperty("PrevisaoRetorno", value);

                    // Raise Data Model change event
                    this.RaiseDataMemberChanging("PrevisaoRetorno");

                    // Update the value
                    this._PrevisaoRetorno = value;

                    // Raise Data Model change events
                    this.RaiseDataMemberChanged("PrevisaoRetorno");
                }
            }
        }

        /// <summary>
        /// Backs QtdeTotal (QTDE_TOTAL), a nullable decimal declared Precision[10:3] and displayed
        /// with N3. For example, 12.5 is shown as 12.500.
        /// </summary>
        private decimal? _QtdeTotal;

        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA.QTDE_TOTAL")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];" +
            "KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.QTDE_TOTAL]")]

        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(IsRequired = false, EmitDefaultValue = true)]
        [Display(Name = "Qtde Total", Description = "", Order = 15, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        public Nullable<decimal> QtdeTotal
        {
            get
            {
                return this._QtdeTotal;
            }

            set
            {
                // As with FatorPreco, values that differ only in scale, such as 12.5 and 12.500,
                // compare equal and raise nothing.
                if (this._QtdeTotal != value)
                {

                    // Validate value against business model
                    this.ValidateProperty("QtdeTotal", value);

                    // Raise Data Model change event
                    this.RaiseDataMemberChanging("QtdeTotal");

                    // Update the value
                    this._QtdeTotal = value;

                    // Raise Data Model change events
                    this.RaiseDataMemberChanged("QtdeTotal");
                }
            }
        }

        /// <summary>
        /// Backs SerieNf (SERIE_NF), optional and at most 6 characters.
        /// </summary>
        private string _SerieNf;

        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA.SERIE_NF")]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];" +
            "KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.SERIE_NF]")]

        [Beltaro.Tools.BeltaroStringLength(6)]
        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(IsRequired = false, EmitDefaultValue = true)]
        [Display(Name = "Serie Nf", Description = "", Order = 16, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        public string SerieNf
        {
            get
            {
                return this._SerieNf;
            }

            set
            {
                if (this._SerieNf != value)
                {

                    // Validate value against business model
                    this.ValidateProperty("SerieNf", value);

                    // Raise Data Model change event
                    this.RaiseDataMemberChanging("SerieNf");

                    // Update the value
                    this._SerieNf = value;

                    // Raise Data Model change events
                    this.RaiseDataMemberChanged("SerieNf");
                }
            }
        }

        /// <summary>
        /// Backs SerieNfRetorno (SERIE_NF_RETORNO), optional, with the same 6-character limit as
        /// SerieNf.
        /// </summary>
        private string _SerieNfRetorno;

        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA.SERIE_NF_RETORNO")]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];" +
            "KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.SERIE_NF_RETORNO]")]

        [Beltaro.Tools.BeltaroStringLength(6)]
        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(IsRequired = false, EmitDefaultValue = true)]
        [Display(Name = "Serie Nf Retorno", Description = "", Order = 17, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        public string SerieNfRetorno
        {
            get
            {
                return this._SerieNfRetorno;
            }

            set
            {
                if (this._SerieNfRetorno != value)
                {

                    // Validate value against business model
                    this.ValidateProperty("SerieNfRetorno", value);

                    // Raise Data Model change event
                    this.RaiseDataMemberChanging("SerieNfRetorno");

                    // Update the value
                    this._SerieNfRetorno = value;

                    // Raise Data Model change events
                    this.RaiseDataMemberChanged("SerieNfRetorno");
                }
            }
        }

        /// <summary>
        /// Backs Timestamp (TIMESTAMP), a byte array. RoundtripOriginal sends its original value
        /// back with the entity on updates.
        /// </summary>
        private byte[] _Timestamp;

        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA.TIMESTAMP")]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];" +
            "KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.TIMESTAMP]")]

        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(IsRequired = false, EmitDefaultValue = true)]
        [Display(Name = "Timestamp", Description = "", Order = 18, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        public byte[] Timestamp
        {
            get
            {
                return this._Timestamp;
            }

            set
            {
                // Array != compares references, not contents. A new array with identical bytes
                // counts as a change and runs validation and both events. Changing bytes inside
                // the stored array raises nothing, because the reference stays the same.
                if (this._Timestamp != value)
                {

                    // Validate value against business model
                    this.ValidateProperty("Timestamp", value);

                    // Raise Data Model change event
                    this.RaiseDataMemberChanging("Timestamp");

                    // Update the value
                    this._Timestamp = value;

                    // Raise Data Model change events
                    this.RaiseDataMemberChanged("Timestamp");
                }
            }
        }

        /// <summary>
        /// Backs ValorTotal (VALOR_TOTAL), a nullable decimal declared Precision[14:2] and
        /// displayed with N2.
        /// </summary>
        private decimal? _ValorTotal;

        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA.VALOR_TOTAL")]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];" +
            "KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.VALOR_TOTAL]")]

        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(IsRequired = false, EmitDefaultValue = true)]
        [Display(Name = "Valor Total", Description = "", Order = 19, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        public Nullable<decimal> ValorTotal
        {
            get
            {
                return this._ValorTotal;
            }

            set
            {
                // Assigning null over a stored total is a change. Assigning a value that differs
                // only in scale is not.
                if (this._ValorTotal != value)
                {

                    // Validate value against business model
                    this.ValidateProperty("ValorTotal", value);

                    // Raise Data Model change event
                    this.RaiseDataMemberChanging("ValorTotal");

                    // Update the value
                    this._ValorTotal = value;

                    // Raise Data Model change events
                    this.RaiseDataMemberChanged("ValorTotal");
                }
            }
        }

        /// <summary>
        /// Backs Vendedor (VENDEDOR), required and at most 4 characters. Unlike the key getters, an
        /// unset value reads as null.
        /// </summary>
        private string _Vendedor;

        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA.VENDEDOR")]
        [Beltaro.Tools.FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];" +
            "KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.VENDEDOR]")]

        [Beltaro.Tools.BeltaroStringLength(4)]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [Display(Name = "Vendedor", Description = "", Order = 20, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        public string Vendedor
        {
            get
            {
                return this._Vendedor;
            }

            set
            {
                // Same ordinal comparison as the other string setters. Changing case alone counts
                // as a change.
                if (this._Vendedor != value)
                {

                    // Validate value against business model
                    this.ValidateProperty("Vendedor", value);

                    // Raise Data Model change event
                    this.RaiseDataMemberChanging("Vendedor");

                    // Update the value
                    this._Vendedor = value;

                    // Raise Data Model change events
                    this.RaiseDataMemberChanged("Vendedor");
                }
            }
        }

        /// <summary>
        /// A computed column with no table column of its own. Its EdmKey builds
        /// FILIAL=&lt;Filial&gt;{#}NUMERO_RESERVA=&lt;NumeroReserva&gt;, for example
        /// FILIAL=01{#}NUMERO_RESERVA=00000042. OnSearching joins this text against
        /// LJ_ETL_REPOSITORIO.FILTRO, so a repository row must hold exactly this text for the
        /// reservation to match. ExcludedAsFilter is true, and CreateMetaDataMaps has no entry for
        /// it.
        /// </summary>
        private string _FiltroRep;

        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"FILIAL=\" + LOJA_RESERVA.FILIAL + \"{#}NUMERO_RESERVA=\" + LOJA_RESERVA.NUMERO_RESERVA")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];" +
            "KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['FILIAL=' + LOJA_RESERVA.FILIAL + '{#}NUMERO_RESERVA=' + LOJA_RESERVA.NUMERO_RESERVA]")]

        [Beltaro.Tools.BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        public string FiltroRep
        {
            get
            {
                return this._FiltroRep;
            }

            set
            {
                // The usual validate-and-notify sequence applies, even though the FunctionalPoint
                // data marks the property as not editable.
                if (this._FiltroRep != value)
                {

                    // Validate value against business model
                    this.ValidateProperty("FiltroRep", value);

                    // Raise Data Model change event
                    this.RaiseDataMemberChanging("FiltroRep");

                    // Update the value
                    this._FiltroRep = value;

                    // Raise Data Model change events
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        /// <summary>
        /// A computed constant: its EdmKey is the literal LOJA_RESERVA, so every row carries the
        /// same value. OnSearching uses it as the second join key against
        /// LJ_ETL_REPOSITORIO.TABELA.
        /// </summary>
        private string _TabelaRep;

        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LOJA_RESERVA\"")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];" +
            "KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_RESERVA']")]

        [Beltaro.Tools.BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [Editable(true)]
        [RoundtripOriginal()]
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        public string TabelaRep
        {
            get
            {
                return this._TabelaRep;
            }

            set
            {
                // Same sequence as the other setters. Any value assigned here is only held in
                // memory, since CreateMetaDataMaps has no entry for TabelaRep.
                if (this._TabelaRep != value)
                {

                    // Validate value against business model
                    this.ValidateProperty("TabelaRep", value);

                    // Raise Data Model change event
                    this.RaiseDataMemberChanging("TabelaRep");

                    // Update the value
                    this._TabelaRep = value;

                    // Raise Data Model change events
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }


        /// <summary>
        /// Backs the child product lines. The Association links Filial and NumeroReserva on both
        /// sides. Composition treats the children as part of this header, and Include sends them
        /// along with it. The field accepts any IEnumerable: FillDetails stores an array and
        /// AdjustHierarchyForSaving stores a List.
        /// </summary>
        private IEnumerable<LojaReservaProduto> _LojaReservaProdutoList;
        /// <summary>
        /// Propriedade que identifica o vinculo LojaReservaProduto da Entidade para a Entidade LojaReserva
        /// </summary>
        [Association("FK_LojaReserva_LojaReservaProduto", "Filial,NumeroReserva", "Filial,NumeroReserva", IsForeignKey = false)]
        [XmlAttribute()]
        [XmlIgnore()]
        [Display(AutoGenerateField = false)]
        [Composition()]
        [Include()]
        [DataMember(EmitDefaultValue = true)]
        [SoapIgnore()]
        public IEnumerable<LojaReservaProduto> LojaReservaProdutoList
        {
            get
            {
                // Creates an empty list on first read, so the getter never returns null, and the
                // Count() call in AdjustHierarchyForSaving needs no null check on a new header.
                if (_LojaReservaProdutoList == null)
                {
                    _LojaReservaProdutoList = new List<LojaReservaProduto>();
                }

                return _LojaReservaProdutoList;
            }
            set
            {
                // Reference comparison: assigning a new collection always raises the event, even
                // with the same items. Unlike the data setters, this one skips validation and the
                // data-member events and raises only RaisePropertyChanged.
                if ((_LojaReservaProdutoList != value))
                {
                    _LojaReservaProdutoList = value;
                    this.RaisePropertyChanged("LojaReservaProdutoList");
                }
            }
        }

        #endregion

        /// <summary>
        /// Adds this class's column map to the list built by the base class. It finds or creates
        /// the entry for POS9508.LOJA_RESERVA and appends one property map for each of the twenty
        /// directly mapped properties, marking FILIAL and NUMERO_RESERVA as keys. FiltroRep,
        /// TabelaRep and the child list get no map.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var _metaDataMaps = base.CreateMetaDataMaps();

            // Looked up by qualified set name. FirstOrDefault returns null when the base list has
            // no entry for this table, which leads to the creation below.
            var _map = _metaDataMaps.Where(e => e.QualifiedEntitySetName == "POS9508.LOJA_RESERVA").FirstOrDefault();
            if (_map == null)
            {
                // A new entry points at the LOJA_RESERVA EDM type and has CheckExistence turned
                // off.
                _map = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9508.EDM.LOJA_RESERVA), QualifiedEntitySetName = "POS9508.LOJA_RESERVA" };
                // Added to the list that is returned, so a created entry is part of the result.
                _metaDataMaps.Add(_map);
            }
            // Each map pairs an entity property (Source) with a column (Target). Maps are appended
            // to the found entry, so any maps the base already put there stay ahead of these.
            _map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Obs", Target = "OBS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA", RelationPropertyName = "LOJA_RESERVA" });
            // One of the two key maps. The other is NumeroReserva, and together they match the
            // class's PrimaryKeys.
            _map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA", RelationPropertyName = "LOJA_RESERVA" });
            _map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Emissao", Target = "EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA", RelationPropertyName = "LOJA_RESERVA" });
            _map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SerieNf", Target = "SERIE_NF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA", RelationPropertyName = "LOJA_RESERVA" });
            _map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Vendedor", Target = "VENDEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA", RelationPropertyName = "LOJA_RESERVA" });
            _map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NumeroNf", Target = "NUMERO_NF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA", RelationPropertyName = "LOJA_RESERVA" });
            _map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Timestamp", Target = "TIMESTAMP", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA", RelationPropertyName = "LOJA_RESERVA" });
            _map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeTotal", Target = "QTDE_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA", RelationPropertyName = "LOJA_RESERVA" });
            _map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FatorPreco", Target = "FATOR_PRECO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA", RelationPropertyName = "LOJA_RESERVA" });
            _map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorTotal", Target = "VALOR_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA", RelationPropertyName = "LOJA_RESERVA" });
            _map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Encerramento", Target = "ENCERRAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA", RelationPropertyName = "LOJA_RESERVA" });
            _map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoCliente", Target = "CODIGO_CLIENTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA", RelationPropertyName = "LOJA_RESERVA" });
            _map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoReserva", Target = "CODIGO_RESERVA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA", RelationPropertyName = "LOJA_RESERVA" });
            // The second key map. An empty TargetKeyName is passed, as for Filial.
            _map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NumeroReserva", Target = "NUMERO_RESERVA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA", RelationPropertyName = "LOJA_RESERVA" });
            _map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA", RelationPropertyName = "LOJA_RESERVA" });
            _map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrevisaoRetorno", Target = "PREVISAO_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA", RelationPropertyName = "LOJA_RESERVA" });
            _map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SerieNfRetorno", Target = "SERIE_NF_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA", RelationPropertyName = "LOJA_RESERVA" });
            // The map records names only. The byte type of LxStatusReserva is not part of it.
            _map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LxStatusReserva", Target = "LX_STATUS_RESERVA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA", RelationPropertyName = "LOJA_RESERVA" });
            _map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NumeroNfRetorno", Target = "NUMERO_NF_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA", RelationPropertyName = "LOJA_RESERVA" });
            _map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA", RelationPropertyName = "LOJA_RESERVA" });
            // Returns the whole base list with this entry included, not just the LOJA_RESERVA
            // entry.
            return _metaDataMaps;
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Rewrites the reservation query before it runs. The query is passed by ref, so any
        /// replacement made here is what the caller executes. There are three outcomes: with no
        /// Exporting entry the query is unchanged; with CARGA true it is unchanged; with CARGA
        /// false it is replaced by the incremental join below.
        /// </summary>
        public static void OnSearching(ref IQueryable<LojaReserva> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // Busca objeto Exporting do EdmContext
            var _edmContext = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9508.EDM.ExtendedPOS9508;
            // A null search list is treated as empty. Only the first entry named Exporting is
            // used, and any others are ignored.
            var _exporting = (searchList ?? new List<EntitySearch>()).Where(e => e.EntityName == "Exporting").FirstOrDefault();

            // These defaults stay in place when there is no Exporting entry, and in that case the
            // branch below does not run.
            var _isExport = false;
            var _take = 0;

            if (!_exporting.IsNullOrEmpty())
            {
                // CARGA and PAGINACAO_TAKE come from the same entry. The unboxing casts need a
                // bool and an int respectively.
                _isExport = (bool)_exporting.GetExpressionValue("CARGA");
                _take = (int)_exporting.GetExpressionValue("PAGINACAO_TAKE");
            }

            // Runs only for an Exporting entry with CARGA false. DATA_HORA_CRIACAO and VERSAO are
            // cast to DateTime and string and copied into an anonymous object, so the query
            // captures plain values. The join source is taken from the EDM context read above, so
            // this path needs the query's Context to be an ExtendedPOS9508.
            if (!_exporting.IsNullOrEmpty() && _isExport == false)
            {
                //Filtra pelos dados posteriores a data passada de parametro para a data da ultima leitura da tabela (alterações ou inclusões)
                var dt = new
                {
                    dtHrLeituraRepositorio = (DateTime)_exporting.GetExpressionValue("DATA_HORA_CRIACAO"),
                    versao = (string)_exporting.GetExpressionValue("VERSAO")
                };

                // Incremental export only: keeps each reservation whose FiltroRep and TabelaRep
                // match a LOJA_RESERVA repository row of the same VERSAO created up to
                // DATA_HORA_CRIACAO. Grouping by FILTRO and TABELA collapses repeated
                // rows for one reservation to one, so it joins at most once. Take(_take)
                // caps how many grouped rows are used per call, so the caller pages by
                // PAGINACAO_TAKE. A take of 0 yields no rows.
                searchDefinition =
                      searchDefinition.Join(

                          // Filtra pelos último IDs dos repositórios para ETL GERAL FILTRO REPOSITORIO
                          _edmContext.LJ_ETL_REPOSITORIO
                            .Where(entity => entity.TABELA == "LOJA_RESERVA" && entity.DATA_HORA_CRIACAO <= dt.dtHrLeituraRepositorio && entity.VERSAO == dt.versao)
                            .OrderBy(entityA => entityA.ID)
                              .GroupBy(r => new { FiltroRep = r.FILTRO, TabelaRep = r.TABELA })
                                .Select(e => new { FILTRO = e.Key.FiltroRep, TABELA = e.Key.TabelaRep }).Take(_take),
                          entity => new { FiltroRep = entity.FiltroRep, TabelaRep = entity.TabelaRep },
                          entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
                          (entity0, entity1) => new { entity0 = entity0, entity1 = entity1 }
                      ).Where(joined => joined.entity1.TABELA == joined.entity0.TabelaRep).Select(joined => joined.entity0);
            }
        }

        public void OnAfterAdd()
        {
        }

        public void OnBeforeDelete()
        {
        }


        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// Visual state rule for CodigoCliente. Each of the 22 data properties, from CodigoCliente
        /// to TabelaRep, has one. XmlIgnore and IgnoreDataMember keep these rules out of XML and
        /// DataContract payloads.
        /// </summary>
        private VisualStateRule _CodigoClienteStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoClienteStateRule
        {
            get
            {
                return this._CodigoClienteStateRule;
            }
            set
            {
                // Only a value that compares unequal to the stored rule raises an event, and the
                // event carries the rule's own name, CodigoClienteStateRule, not CodigoCliente.
                if (this._CodigoClienteStateRule != value)
                {
                    this._CodigoClienteStateRule = value;
                    this.RaisePropertyChanged("CodigoClienteStateRule");
                }
            }
        }
                
        /// <summary>
        /// Rule for CodigoReserva. Because neither serializer carries it, a deserialized header has
        /// this rule unset.
        /// </summary>
        private VisualStateRule _CodigoReservaStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoReservaStateRule
        {
            get
            {
                return this._CodigoReservaStateRule;
            }
            set
            {
                // Unlike the CodigoReserva setter, this one calls no validation and raises no
                // data-member events.
                if (this._CodigoReservaStateRule != value)
                {
                    this._CodigoReservaStateRule = value;
                    this.RaisePropertyChanged("CodigoReservaStateRule");
                }
            }
        }
                
        /// <summary>
        /// Rule for CodigoTabPreco. It is held in memory and is independent of the column's value.
        /// </summary>
        private VisualStateRule _CodigoTabPrecoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoTabPrecoStateRule
        {
            get
            {
                return this._CodigoTabPrecoStateRule;
            }
            set
            {
                if (this._CodigoTabPrecoStateRule != value)
                {
                    this._CodigoTabPrecoStateRule = value;
                    this.RaisePropertyChanged("CodigoTabPrecoStateRule");
                }
            }
        }
                
        private VisualStateRule _DataParaTransferenciaStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                if (this._DataParaTransferenciaStateRule != value)
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
                
        /// <summary>
        /// Rule for the required Emissao date. Setting it never touches the date or its validation.
        /// </summary>
        private VisualStateRule _EmissaoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EmissaoStateRule
        {
            get
            {
                return this._EmissaoStateRule;
            }
            set
            {
                if (this._EmissaoStateRule != value)
                {
                    this._EmissaoStateRule = value;
                    this.RaisePropertyChanged("EmissaoStateRule");
                }
            }
        }
                
        private VisualStateRule _EncerramentoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EncerramentoStateRule
        {
            get
            {
                return this._EncerramentoStateRule;
            }
            set
            {
                if (this._EncerramentoStateRule != value)
                {
                    this._EncerramentoStateRule = value;
                    this.RaisePropertyChanged("EncerramentoStateRule");
                }
            }
        }
                
        private VisualStateRule _FatorPrecoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule FatorPrecoStateRule
        {
            get
            {
                return this._FatorPrecoStateRule;
            }
            set
            {
                if (this._FatorPrecoStateRule != value)
                {
                    this._FatorPrecoStateRule = value;
                    this.RaisePropertyChanged("FatorPrecoStateRule");
                }
            }
        }
                
        /// <summary>
        /// Rule for the key column Filial. Changing it raises FilialStateRule only, so listeners
        /// for Filial are not notified.
        /// </summary>
        private VisualStateRule _FilialStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule FilialStateRule
        {
            get
            {
                return this._FilialStateRule;
            }
            set
            {
                if (this._FilialStateRule != value)
                {
                    this._FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }
        }
                
        /// <summary>
        /// Rule for LxStatusReserva. It is stored and notified like the other rules.
        /// </summary>
        private VisualStateRule _LxStatusReservaStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LxStatusReservaStateRule
        {
            get
            {
                return this._LxStatusReservaStateRule;
            }
            set
            {
                if (this._LxStatusReservaStateRule != value)
                {
                    this._LxStatusReservaStateRule = value;
                    this.RaisePropertyChanged("LxStatusReservaStateRule");
                }
            }
        }
                
        private VisualStateRule _NumeroNfStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NumeroNfStateRule
        {
            get
            {
                return this._NumeroNfStateRule;
            }
            set
            {
                if (this._NumeroNfStateRule != value)
                {
                    this._NumeroNfStateRule = value;
                    this.RaisePropertyChanged("NumeroNfStateRule");
                }
            }
        }
                
        private VisualStateRule _NumeroNfRetornoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NumeroNfRetornoStateRule
        {
            get
            {
                return this._NumeroNfRetornoStateRule;
            }
            set
            {
                if (this._NumeroNfRetornoStateRule != value)
                {
                    this._NumeroNfRetornoStateRule = value;
                    this.RaisePropertyChanged("NumeroNfRetornoStateRule");
                }
            }
        }
                
        /// <summary>
        /// Rule for the second key column NumeroReserva.
        /// </summary>
        private VisualStateRule _NumeroReservaStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NumeroReservaStateRule
        {
            get
            {
                return this._NumeroReservaStateRule;
            }
            set
            {
                if (this._NumeroReservaStateRule != value)
                {
                    this._NumeroReservaStateRule = value;
                    this.RaisePropertyChanged("NumeroReservaStateRule");
                }
            }
        }
                
        private VisualStateRule _ObsStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ObsStateRule
        {
            get
            {
                return this._ObsStateRule;
            }
            set
            {
                if (this._ObsStateRule != value)
                {
                    this._ObsStateRule = value;
                    this.RaisePropertyChanged("ObsStateRule");
                }
            }
        }
                
        private VisualStateRule _PrevisaoRetornoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PrevisaoRetornoStateRule
        {
            get
            {
                return this._PrevisaoRetornoStateRule;
            }
            set
            {
                if (this._PrevisaoRetornoStateRule != value)
                {
                    this._PrevisaoRetornoStateRule = value;
                    this.RaisePropertyChanged("PrevisaoRetornoStateRule");
                }
            }
        }
                
        private VisualStateRule _QtdeTotalStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule QtdeTotalStateRule
        {
            get
            {
                return this._QtdeTotalStateRule;
            }
            set
            {
                if (this._QtdeTotalStateRule != value)
                {
                    this._QtdeTotalStateRule = value;
                    this.RaisePropertyChanged("QtdeTotalStateRule");
                }
            }
        }
                
        private VisualStateRule _SerieNfStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule SerieNfStateRule
        {
            get
            {
                return this._SerieNfStateRule;
            }
            set
            {
                if (this._SerieNfStateRule != value)
                {
                    this._SerieNfStateRule = value;
                    this.RaisePropertyChanged("SerieNfStateRule");
                }
            }
        }
                
        private VisualStateRule _SerieNfRetornoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule SerieNfRetornoStateRule
        {
            get
            {
                return this._SerieNfRetornoStateRule;
            }
            set
            {
                if (this._SerieNfRetornoStateRule != value)
                {
                    this._SerieNfRetornoStateRule = value;
                    this.RaisePropertyChanged("SerieNfRetornoStateRule");
                }
            }
        }
                
        /// <summary>
        /// Rule for the Timestamp column. The rule is an object reference, separate from the byte
        /// array it is named after.
        /// </summary>
        private VisualStateRule _TimestampStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TimestampStateRule
        {
            get
            {
                return this._TimestampStateRule;
            }
            set
            {
                if (this._TimestampStateRule != value)
                {
                    this._TimestampStateRule = value;
                    this.RaisePropertyChanged("TimestampStateRule");
                }
            }
        }
                
        private VisualStateRule _ValorTotalStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ValorTotalStateRule
        {
            get
            {
                return this._ValorTotalStateRule;
            }
            set
            {
                if (this._ValorTotalStateRule != value)
                {
                    this._ValorTotalStateRule = value;
                    this.RaisePropertyChanged("ValorTotalStateRule");
                }
            }
        }
                
        private VisualStateRule _VendedorStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule VendedorStateRule
        {
            get
            {
                return this._VendedorStateRule;
            }
            set
            {
                if (this._VendedorStateRule != value)
                {
                    this._VendedorStateRule = value;
                    this.RaisePropertyChanged("VendedorStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the computed FiltroRep column. It has the same shape as the rules for mapped
        /// columns.
        /// </summary>
        private VisualStateRule _FiltroRepStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return this._FiltroRepStateRule;
            }
            set
            {
                if (this._FiltroRepStateRule != value)
                {
                    this._FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the computed TabelaRep column, the last of the 22 header rules.
        /// </summary>
        private VisualStateRule _TabelaRepStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return this._TabelaRepStateRule;
            }
            set
            {
                if (this._TabelaRepStateRule != value)
                {
                    this._TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the visual state rules for the child rows as one set shared by the whole list,
        /// with member names such as Produto, CorProduto, QtdeSaida, Preco1 to Preco4 and All. It
        /// does not derive from Entity, so it implements INotifyPropertyChanged itself, and its
        /// events are separate from the header's.
        /// </summary>
        public class LojaReservaProdutoVisualStateRule : INotifyPropertyChanged
        {
            #region INotifyPropertyChanged
            public event PropertyChangedEventHandler PropertyChanged;

            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // The handler is copied to a local before the check, so a subscriber removed
                // between the check and the call cannot leave the invocation with a null delegate.
                var handler = PropertyChanged;
                if (!handler.IsNull())
                {
                    handler(this, e);
                }
            }

            /// <summary>
            /// Wraps the name in event args and passes them to OnPropertyChanged, which is
            /// protected and virtual and can be overridden in a subclass.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
            #endregion

            /// <summary>
            /// Rule stored under the name All. Like every member here, it is excluded from XML and
            /// DataContract serialization and exists only in memory.
            /// </summary>
            private VisualStateRule _All;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    // A notification named All is raised only when the value differs. It does not
                    // notify the other members.
                    if (this._All != value)
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            /// <summary>
            /// Rule named CorProduto. Setting it raises PropertyChanged with that name on this
            /// nested object only.
            /// </summary>
            private VisualStateRule _CorProduto;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule CorProduto
            {
                get
                {
                    return this._CorProduto;
                }
                set
                {
                    if (this._CorProduto != value)
                    {
                        this._CorProduto = value;
                        this.RaisePropertyChanged("CorProduto");
                    }
                }
            }
            /// <summary>
            /// Rule named DataParaTransferencia, separate from the header's rule of the same name,
            /// DataParaTransferenciaStateRule.
            /// </summary>
            private VisualStateRule _DataParaTransferencia;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule DataParaTransferencia
            {
                get
                {
                    return this._DataParaTransferencia;
                }
                set
                {
                    if (this._DataParaTransferencia != value)
                    {
                        this._DataParaTransferencia = value;
                        this.RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }
            /// <summary>
            /// The En members run from En1 to En48 and are declared in string order (En1, En10 to
            /// En19, En2, En20 and so on), not numeric order. Each raises PropertyChanged with its
            /// own name.
            /// </summary>
            private VisualStateRule _En1;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En1
            {
                get
                {
                    return this._En1;
                }
                set
                {
                    if (this._En1 != value)
                    {
                        this._En1 = value;
                        this.RaisePropertyChanged("En1");
                    }
                }
            }
            /// <summary>
            /// Same get-compare-set-notify pattern as En1. Setting one En member never raises an
            /// event for another.
            /// </summary>
            private VisualStateRule _En10;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En10
            {
                get
                {
                    return this._En10;
                }
                set
                {
                    if (this._En10 != value)
                    {
                        this._En10 = value;
                        this.RaisePropertyChanged("En10");
                    }
                }
            }
            private VisualStateRule _En11;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En11
            {
                get
                {
                    return this._En11;
                }
                set
                {
                    if (this._En11 != value)
                    {
                        this._En11 = value;
                        this.RaisePropertyChanged("En11");
                    }
                }
            }
            private VisualStateRule _En12;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En12
            {
                get
                {
                    return this._En12;
                }
                set
                {
                    if (this._En12 != value)
                    {
                        this._En12 = value;
                        this.RaisePropertyChanged("En12");
                    }
                }
            }
            private VisualStateRule _En13;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En13
            {
                get
                {
                    return this._En13;
                }
                set
                {
                    if (this._En13 != value)
                    {
                        this._En13 = value;
                        this.RaisePropertyChanged("En13");
                    }
                }
            }
            private VisualStateRule _En14;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En14
            {
                get
                {
                    return this._En14;
                }
                set
                {
                    if (this._En14 != value)
                    {
                        this._En14 = value;
                        this.RaisePropertyChanged("En14");
                    }
                }
            }
            private VisualStateRule _En15;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En15
            {
                get
                {
                    return this._En15;
                }
                set
                {
                    if (this._En15 != value)
                    {
                        this._En15 = value;
                        this.RaisePropertyChanged("En15");
                    }
                }
            }
            private VisualStateRule _En16;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En16
            {
                get
                {
                    return this._En16;
                }
                set
                {
                    if (this._En16 != value)
                    {
                        this._En16 = value;
                        this.RaisePropertyChanged("En16");
                    }
                }
            }
            private VisualStateRule _En17;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En17
            {
                get
                {
                    return this._En17;
                }
                set
                {
                    if (this._En17 != value)
                    {
                        this._En17 = value;
                        this.RaisePropertyChanged("En17");
                    }
                }
            }
            private VisualStateRule _En18;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En18
            {
                get
                {
                    return this._En18;
                }
                set
                {
                    if (this._En18 != value)
                    {
                        this._En18 = value;
                        this.RaisePropertyChanged("En18");
                    }
                }
            }
            private VisualStateRule _En19;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En19
            {
                get
                {
                    return this._En19;
                }
                set
                {
                    if (this._En19 != value)
                    {
                        this._En19 = value;
                        this.RaisePropertyChanged("En19");
                    }
                }
            }
            /// <summary>
            /// En2 follows En19 in declaration order because the members are sorted as strings.
            /// </summary>
            private VisualStateRule _En2;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En2
            {
                get
                {
                    return this._En2;
                }
                set
                {
                    if (this._En2 != value)
                    {
                        this._En2 = value;
                        this.RaisePropertyChanged("En2");
                    }
                }
            }
            private VisualStateRule _En20;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En20
            {
                get
                {
                    return this._En20;
                }
                set
                {
                    if (this._En20 != value)
                    {
                        this._En20 = value;
                        this.RaisePropertyChanged("En20");
                    }
                }
            }
            private VisualStateRule _En21;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En21
            {
                get
                {
                    return this._En21;
                }
                set
                {
                    if (this._En21 != value)
                    {
                        this._En21 = value;
                        this.RaisePropertyChanged("En21");
                    }
                }
            }
            private VisualStateRule _En22;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En22
            {
                get
                {
                    return this._En22;
                }
                set
                {
                    if (this._En22 != value)
                    {
                        this._En22 = value;
                        this.RaisePropertyChanged("En22");
                    }
                }
            }
            private VisualStateRule _En23;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En23
            {
                get
                {
                    return this._En23;
                }
                set
                {
                    if (this._En23 != value)
                    {
                        this._En23 = value;
                        this.RaisePropertyChanged("En23");
                    }
                }
            }
            private VisualStateRule _En24;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En24
            {
                get
                {
                    return this._En24;
                }
                set
                {
                    if (this._En24 != value)
                    {
                        this._En24 = value;
                        this.RaisePropertyChanged("En24");
                    }
                }
            }
            private VisualStateRule _En25;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En25
            {
                get
                {
                    return this._En25;
                }
                set
                {
                    if (this._En25 != value)
                    {
                        this._En25 = value;
                        this.RaisePropertyChanged("En25");
                    }
                }
            }
            private VisualStateRule _En26;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En26
            {
                get
                {
                    return this._En26;
                }
                set
                {
                    if (this._En26 != value)
                    {
                        this._En26 = value;
                        this.RaisePropertyChanged("En26");
                    }
                }
            }
            private VisualStateRule _En27;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En27
            {
                get
                {
                    return this._En27;
                }
                set
                {
                    if (this._En27 != value)
                    {
                        this._En27 = value;
                        this.RaisePropertyChanged("En27");
                    }
                }
            }
            private VisualStateRule _En28;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En28
            {
                get
                {
                    return this._En28;
                }
                set
                {
                    if (this._En28 != value)
                    {
                        this._En28 = value;
                        this.RaisePropertyChanged("En28");
                    }
                }
            }
            private VisualStateRule _En29;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En29
            {
                get
                {
                    return this._En29;
                }
                set
                {
                    if (this._En29 != value)
                    {
                        this._En29 = value;
                        this.RaisePropertyChanged("En29");
                    }
                }
            }
            /// <summary>
            /// En3 follows En29, continuing the string ordering.
            /// </summary>
            private VisualStateRule _En3;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En3
            {
                get
                {
                    return this._En3;
                }
                set
                {
                    if (this._En3 != value)
                    {
                        this._En3 = value;
                        this.RaisePropertyChanged("En3");
                    }
                }
            }
            private VisualStateRule _En30;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En30
            {
                get
                {
                    return this._En30;
                }
                set
                {
                    if (this._En30 != value)
                    {
                        this._En30 = value;
                        this.RaisePropertyChanged("En30");
                    }
                }
            }
            private VisualStateRule _En31;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En31
            {
                get
                {
                    return this._En31;
                }
                set
                {
                    if (this._En31 != value)
                    {
                        this._En31 = value;
                        this.RaisePropertyChanged("En31");
                    }
                }
            }
            private VisualStateRule _En32;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En32
            {
                get
                {
                    return this._En32;
                }
                set
                {
                    if (this._En32 != value)
                    {
                        this._En32 = value;
                        this.RaisePropertyChanged("En32");
                    }
                }
            }
            private VisualStateRule _En33;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En33
            {
                get
                {
                    return this._En33;
                }
                set
                {
                    if (this._En33 != value)
                    {
                        this._En33 = value;
                        this.RaisePropertyChanged("En33");
                    }
                }
            }
            private VisualStateRule _En34;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En34
            {
                get
                {
                    return this._En34;
                }
                set
                {
                    if (this._En34 != value)
                    {
                        this._En34 = value;
                        this.RaisePropertyChanged("En34");
                    }
                }
            }
            private VisualStateRule _En35;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En35
            {
                get
                {
                    return this._En35;
                }
                set
                {
                    if (this._En35 != value)
                    {
                        this._En35 = value;
                        this.RaisePropertyChanged("En35");
                    }
                }
            }
            private VisualStateRule _En36;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En36
            {
                get
                {
                    return this._En36;
                }
                set
                {
                    if (this._En36 != value)
                    {
                        this._En36 = value;
                        this.RaisePropertyChanged("En36");
                    }
                }
            }
            private VisualStateRule _En37;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En37
            {
                get
                {
                    return this._En37;
                }
                set
                {
                    if (this._En37 != value)
                    {
                        this._En37 = value;
                        this.RaisePropertyChanged("En37");
                    }
                }
            }
            private VisualStateRule _En38;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En38
            {
                get
                {
                    return this._En38;
                }
                set
                {
                    if (this._En38 != value)
                    {
                        this._En38 = value;
                        this.RaisePropertyChanged("En38");
                    }
                }
            }
            private VisualStateRule _En39;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En39
            {
                get
                {
                    return this._En39;
                }
                set
                {
                    if (this._En39 != value)
                    {
                        this._En39 = value;
                        this.RaisePropertyChanged("En39");
                    }
                }
            }
            /// <summary>
            /// En4 follows En39. The remaining En members keep the same order and pattern.
            /// </summary>
            private VisualStateRule _En4;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En4
            {
                get
                {
                    return this._En4;
                }
                set
                {
                    if (this._En4 != value)
                    {
                        this._En4 = value;
                        this.RaisePropertyChanged("En4");
                    }
                }
            }
            private VisualStateRule _En40;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En40
            {
                get
                {
                    return this._En40;
                }
                set
                {
                    if (this._En40 != value)
                    {
                        this._En40 = value;
                        this.RaisePropertyChanged("En40");
                    }
                }
            }
            private VisualStateRule _En41;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En41
            {
                get
                {
                    return this._En41;
                }
                set
                {
                    if (this._En41 != value)
                    {
                        this._En41 = value;
                        this.RaisePropertyChanged("En41");
                    }
                }
            }
            private VisualStateRule _En42;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En42
            {
                get
                {
                    return this._En42;
                }
                set
                {
                    if (this._En42 != value)
                    {
                        this._En42 = value;
                        this.RaisePropertyChanged("En42");
                    }
                }
            }
            private VisualStateRule _En43;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En43
            {
                get
                {
                    return this._En43;
                }
                set
                {
                    if (this._En43 != value)
                    {
                        this._En43 = value;
                        this.RaisePropertyChanged("En43");
                    }
                }
            }
            private VisualStateRule _En44;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En44
            {
                get
                {
                    return this._En44;
                }
                set
                {
                    if (this._En44 != value)
                    {
                        this._En44 = value;
                        this.RaisePropertyChanged("En44");
                    }
                }
            }
            private VisualStateRule _En45;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En45
            {
                get
                {
                    return this._En45;
                }
                set
                {
                    if (this._En45 != value)
                    {
                        this._En45 = value;
                        this.RaisePropertyChanged("En45");
                    }
                }
            }
            private VisualStateRule _En46;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En46
            {
                get
                {
                    return this._En46;
                }
                set
                {
                    if (this._En46 != value)
                    {
                        this._En46 = value;
                        this.RaisePropertyChanged("En46");
                    }
                }
            }
            private VisualStateRule _En47;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En47
            {
                get
                {
                    return this._En47;
                }
                set
                {
                    if (this._En47 != value)
                    {
                        this._En47 = value;
                        this.RaisePropertyChanged("En47");
                    }
                }
            }
            private VisualStateRule _En48;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En48
            {
                get
                {
                    return this._En48;
                }
                set
                {
                    if (this._En48 != value)
                    {
                        this._En48 = value;
                        this.RaisePropertyChanged("En48");
                    }
                }
            }
            private VisualStateRule _En5;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En5
            {
                get
                {
                    return this._En5;
                }
                set
                {
                    if (this._En5 != value)
                    {
                        this._En5 = value;
                        this.RaisePropertyChanged("En5");
                    }
                }
            }
            private VisualStateRule _En6;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En6
            {
                get
                {
                    return this._En6;
                }
                set
                {
                    if (this._En6 != value)
                    {
                        this._En6 = value;
                        this.RaisePropertyChanged("En6");
                    }
                }
            }
            private VisualStateRule _En7;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En7
            {
                get
                {
                    return this._En7;
                }
                set
                {
                    if (this._En7 != value)
                    {
                        this._En7 = value;
                        this.RaisePropertyChanged("En7");
                    }
                }
            }
            private VisualStateRule _En8;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En8
            {
                get
                {
                    return this._En8;
                }
                set
                {
                    if (this._En8 != value)
                    {
                        this._En8 = value;
                        this.RaisePropertyChanged("En8");
                    }
                }
            }
            private VisualStateRule _En9;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule En9
            {
                get
                {
                    return this._En9;
                }
                set
                {
                    if (this._En9 != value)
                    {
                        this._En9 = value;
                        this.RaisePropertyChanged("En9");
                    }
                }
            }
            /// <summary>
            /// Shares its name with the header's Filial column but is a separate rule on this
            /// nested object. Header listeners see its changes only through this object's
            /// PropertyChanged.
            /// </summary>
            private VisualStateRule _Filial;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Filial
            {
                get
                {
                    return this._Filial;
                }
                set
                {
                    if (this._Filial != value)
                    {
                        this._Filial = value;
                        this.RaisePropertyChanged("Filial");
                    }
                }
            }
            /// <summary>
            /// Rule named NumeroReserva for the child rows, the second key name next to Filial.
            /// </summary>
            private VisualStateRule _NumeroReserva;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule NumeroReserva
            {
                get
                {
                    return this._NumeroReserva;
                }
                set
                {
                    if (this._NumeroReserva != value)
                    {
                        this._NumeroReserva = value;
                        this.RaisePropertyChanged("NumeroReserva");
                    }
                }
            }
            /// <summary>
            /// Preco1 to Preco4 are four independent rules. Setting one raises a notification for
            /// that name only.
            /// </summary>
            private VisualStateRule _Preco1;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Preco1
            {
                get
                {
                    return this._Preco1;
                }
                set
                {
                    if (this._Preco1 != value)
                    {
                        this._Preco1 = value;
                        this.RaisePropertyChanged("Preco1");
                    }
                }
            }
            private VisualStateRule _Preco2;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Preco2
            {
                get
                {
                    return this._Preco2;
                }
                set
                {
                    if (this._Preco2 != value)
                    {
                        this._Preco2 = value;
                        this.RaisePropertyChanged("Preco2");
                    }
                }
            }
            private VisualStateRule _Preco3;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Preco3
            {
                get
                {
                    return this._Preco3;
                }
                set
                {
                    if (this._Preco3 != value)
                    {
                        this._Preco3 = value;
                        this.RaisePropertyChanged("Preco3");
                    }
                }
            }
            private VisualStateRule _Preco4;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Preco4
            {
                get
                {
                    return this._Preco4;
                }
                set
                {
                    if (this._Preco4 != value)
                    {
                        this._Preco4 = value;
                        this.RaisePropertyChanged("Preco4");
                    }
                }
            }
            /// <summary>
            /// Rule named Produto. It raises PropertyChanged with the name Produto when it changes.
            /// </summary>
            private VisualStateRule _Produto;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Produto
            {
                get
                {
                    return this._Produto;
                }
                set
                {
                    if (this._Produto != value)
                    {
                        this._Produto = value;
                        this.RaisePropertyChanged("Produto");
                    }
                }
            }
            /// <summary>
            /// Rule named QtdeSaida, stored and notified like the others.
            /// </summary>
            private VisualStateRule _QtdeSaida;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule QtdeSaida
            {
                get
                {
                    return this._QtdeSaida;
                }
                set
                {
                    if (this._QtdeSaida != value)
                    {
                        this._QtdeSaida = value;
                        this.RaisePropertyChanged("QtdeSaida");
                    }
                }
            }
            /// <summary>
            /// Same name as the header's Timestamp column. Here it is a VisualStateRule reference,
            /// not bytes.
            /// </summary>
            private VisualStateRule _Timestamp;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Timestamp
            {
                get
                {
                    return this._Timestamp;
                }
                set
                {
                    if (this._Timestamp != value)
                    {
                        this._Timestamp = value;
                        this.RaisePropertyChanged("Timestamp");
                    }
                }
            }
            /// <summary>
            /// Rule named Valor, the last member of the nested set.
            /// </summary>
            private VisualStateRule _Valor;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Valor
            {
                get
                {
                    return this._Valor;
                }
                set
                {
                    if (this._Valor != value)
                    {
                        this._Valor = value;
                        this.RaisePropertyChanged("Valor");
                    }
                }
            }
        }
        /// <summary>
        /// Created on first read. The property has no setter, so the instance is never replaced and
        /// subscriptions to its PropertyChanged stay attached for the life of the header.
        /// </summary>
        private LojaReservaProdutoVisualStateRule _LojaReservaProdutoListStateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public LojaReservaProdutoVisualStateRule LojaReservaProdutoListStateRule
        {
            get
            {
                // A header whose child rule set is never read never allocates one. After the first
                // read, every caller gets the same instance.
                if (_LojaReservaProdutoListStateRule == null)
                {
                    _LojaReservaProdutoListStateRule = new LojaReservaProdutoVisualStateRule();
                }
                return _LojaReservaProdutoListStateRule;
            }
        }
    }
    #endregion
}
