/*
 * Represents one LOJA_PGTO_CLIENTE row as a serializable, change-notifying entity keyed by four
 * strings (ChequeCartao, CodigoFilial, LancamentoCaixa, Terminal), with a reference to a parent
 * LojaCaixaLancamentos row and a composed list of LojaPgtoClienteQuitados children. Every scalar
 * setter runs the same sequence: equality test, ValidateProperty, changing notice, assignment,
 * changed notice. The four key getters swap a backing value that ObjectExtension.IsNullOrEmpty
 * flags for String.Empty before returning it. FillDetails loads children through the domain
 * service and keeps those whose four key parts equal this row's. AdjustHierarchyForSaving does the
 * same matching inside a ChangeSet and links unlinked child entries to this parent by writing
 * index-based association maps on both sides. CreateMetaDataMaps maps all 25 scalar properties to
 * their columns, and a block of non-serialized VisualStateRule properties carries per-field
 * display state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.ETL9002.BO;
using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{    
    /// <summary>
    /// The publication-view attribute names the same four columns as the KeyAttribute properties
    /// below and marks the view as not updatable. The injected GetIdentity text repeats, for the
    /// client side, the null-to-String.Empty coercion that the key getters do here, so both sides
    /// build identities from non-null strings. SubQueryInfo ties each row to a
    /// LOJA_CAIXA_LANCAMENTOS parent through CODIGO_FILIAL, TERMINAL and LANCAMENTO_CAIXA. These
    /// are the same three columns the LojaCaixaLancamentos association uses, and CHEQUE_CARTAO is
    /// not among them.
    /// </summary>
    [BeltaroPublicationViewAttribute(PrimaryKeys="LOJA_PGTO_CLIENTE.CHEQUE_CARTAO,LOJA_PGTO_CLIENTE.CODIGO_FILIAL,LOJA_PGTO_CLIENTE.LANCAMENTO_CAIXA,LOJA_PGTO_CLIENTE.TERMINAL", IsUpdatable = false, EdmName="Beltaro.POS9502.EDM.POS9502")]
    [System.Runtime.Serialization.DataContract(IsReference=false, Name="LojaPgtoCliente")]
    [System.Serializable()]
    [InjectClientsideCodeAttribute("GetIdentity", "\r\n            if (_chequeCartao == null) _chequeCartao =  String.Empty;\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;\r\n            if (_lancamentoCaixa == null) _lancamentoCaixa =  String.Empty;\r\n            if (_terminal == null) _terminal =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_PGTO_CLIENTE as #Alias#  where #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.TERMINAL == #ParentAlias#.TERMINAL && #Alias#.LANCAMENTO_CAIXA == #ParentAlias#.LANCAMENTO_CAIXA];EdmEntityName[LOJA_PGTO_CLIENTE];EdmParentEntityName[LOJA_CAIXA_LANCAMENTOS];IsIQueryable[true]")]
    public class LojaPgtoCliente : Beltaro.Data.Entity
    {
        /// <summary>
        /// Replaces LojaPgtoClienteQuitadosList with the children that belong to this row. The
        /// search string goes to GetLojaPgtoClienteQuitadosByEntitySearchNoAssociations unchanged,
        /// including when it is null. The result is then narrowed in memory, so calling this once
        /// per parent repeats the whole fetch for each parent. Key properties must be set before
        /// the call, because the filter reads them at the time it runs.
        /// </summary>
        public virtual void FillDetails(LjEtlLojaCaixaLancamentosDomainService context, string serializedEntitySearch = null)
        {
            //copy the child

            this.LojaPgtoClienteQuitadosList = context.GetLojaPgtoClienteQuitadosByEntitySearchNoAssociations(serializedEntitySearch)
				.Where(r => r.LancamentoCaixa == this.LancamentoCaixa
					&& r.Terminal == this.Terminal
					&& r.CodigoFilial == this.CodigoFilial
					&& r.ChequeCartao == this.ChequeCartao)
                                        .ToArray();
        }

        //because of problems with Associations, we need to check deeply the offline changeset searching for new childs
        //the back home problem is: we have to insert this and the child also in parallel
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Stays false unless the linking branch runs, so callers can tell whether the
            // ChangeSet was modified and needs to be reprocessed.
            bool updateChangeSet = false;
            // Candidate children must meet every one of these conditions. The entry holds a
            // LojaPgtoClienteQuitados, that child has no LojaPgtoCliente back-reference yet, and
            // the entry carries neither Associations nor OriginalAssociations. Its four key parts
            // must also equal this row's. Entries already linked by the client or by an earlier
            // call fail these checks, which is why a second call on the same ChangeSet finds
            // nothing and returns false.
            List<ChangeSetEntry> childs = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaPgtoClienteQuitados && (e.Entity as LojaPgtoClienteQuitados).LojaPgtoCliente == null && e.Associations == null && e.OriginalAssociations == null && (e.Entity as LojaPgtoClienteQuitados).LancamentoCaixa == this.LancamentoCaixa && (e.Entity as LojaPgtoClienteQuitados).Terminal == this.Terminal && (e.Entity as LojaPgtoClienteQuitados).CodigoFilial == this.CodigoFilial && (e.Entity as LojaPgtoClienteQuitados).ChequeCartao == this.ChequeCartao).ToList();

            // Linking happens only when matching entries exist and this parent's list is empty.
            // Count() is safe because the list getter substitutes an empty List for null. A parent
            // that already holds any children, even unrelated ones, is left untouched and its
            // matching entries stay unlinked.
            if (childs.Count > 0 && this.LojaPgtoClienteQuitadosList.Count() == 0)
            {
                    // The parent's list becomes exactly the matched child entities, in ChangeSet
                    // order, and replaces the empty list it held before.
                    this.LojaPgtoClienteQuitadosList = childs.Select(e => e.Entity as LojaPgtoClienteQuitados).ToList();
                    // Collects each child's position in ChangeSetEntries, to be stored on the
                    // parent's association map after the loop.
                    List<int> referencies = new List<int>();

                    // Position of the parent entry in ChangeSetEntries. The integers written into
                    // both association maps are these list positions from IndexOf. The caller must
                    // pass the entry that holds this object, since children will point at whatever
                    // position it occupies; IndexOf yields -1 when the entry is not in the list.
                    Int32 parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                    // Worked example: with entries [0: this parent, 1: unrelated, 2: child A, 3:
                    // child B], parentIndex is 0 and referencies ends as [2, 3]. Each child gets
                    // the map {"LojaPgtoCliente": [0]} and the parent gets
                    // {"LojaPgtoClienteQuitadosList": [2, 3]}.
                    foreach (ChangeSetEntry child in childs)
                    {
                        // IndexOf scans the list on each child, so the cost grows with ChangeSet
                        // size times number of children. Positions match the order in which childs
                        // was built.
                        referencies.Add(changeSet.ChangeSetEntries.IndexOf(child));
                        (child.Entity as LojaPgtoClienteQuitados).LojaPgtoCliente = this;
                        // The child's Associations was null, as the filter above requires, so a
                        // fresh dictionary is created rather than merged. The key string matches
                        // the back-reference property name, LojaPgtoCliente.
                        child.Associations = new Dictionary<string, int[]>();
                        child.Associations.Add("LojaPgtoCliente",  new int[] { parentIndex });
                    }

                    // Set once the children are wired; the parent-side map below is part of the
                    // same change.
                    updateChangeSet = true;

                    // The parent entry may already carry associations to other members, for
                    // example its LojaCaixaLancamentos parent, so the dictionary is created only
                    // when missing and otherwise kept and extended.
                    if (entity.Associations == null)
                    {
                        entity.Associations  = new Dictionary<string, int[]>();
                    }

                    // The key matches the child-list property name. Dictionary.Add throws
                    // ArgumentException if the parent entry already carries this key, so the
                    // method relies on the empty-list check above to run at most once per parent.
                    entity.Associations.Add("LojaPgtoClienteQuitadosList", referencies.ToArray());
            }

            // True only when child entries were linked to this parent during this call; false when
            // no unlinked matches existed or the parent already had children.
            return updateChangeSet;
        }


        /// <summary>
        /// Optional text column AGENCIA. BeltaroStringLengthAttribute(4) and Precision[4:0] agree
        /// on a four-character limit, and IsNull[true] allows the column to be empty; the getter
        /// returns the field as stored, null included.
        /// </summary>
        private string _Agencia;
        [System.Runtime.Serialization.DataMemberAttribute(Name="Agencia", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"Agencia", Description=@"", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PGTO_CLIENTE.AGENCIA")]
        [BeltaroStringLengthAttribute(4)]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE.AGENCIA]")]
        public string Agencia
        {
            get
            {
                return this._Agencia;
            }
            set
            {
                // Setter pattern shared by every scalar property below. An assignment equal to the
                // current value does nothing at all: no validation and no events. This keeps
                // repeated binding writes from marking the entity changed.
                if ((this._Agencia != value))
                {
                    // Validation runs before the changing notice and before the field is written,
                    // so validators see the incoming value while the entity still holds the old
                    // one.
                    this.ValidateProperty("Agencia", value);
                    // The changing and changed notices bracket the assignment, so listeners on the
                    // first see the old value and listeners on the second see the new one.
                    // Reordering them would give change tracking the wrong original value.
                    this.RaiseDataMemberChanging("Agencia");
                    this._Agencia = value;
                    this.RaiseDataMemberChanged("Agencia");
                }
            }
        }
        
        /// <summary>
        /// Optional text column BANCO limited to five characters by both the length attribute and
        /// Precision[5:0]. Its Display Order of 11 places it just ahead of Agencia at 12.
        /// </summary>
        private string _Banco;
        [System.Runtime.Serialization.DataMemberAttribute(Name="Banco", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"Banco", Description=@"", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PGTO_CLIENTE.BANCO")]
        [BeltaroStringLengthAttribute(5)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE.BANCO]")]
        public string Banco
        {
            get
            {
                return this._Banco;
            }
            set
            {
                // String != compares contents ordinally, so "001" and "1" count as different and a
                // case-only change such as "abc" to "ABC" also raises events.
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
        /// First of the four key parts: required on the wire (IsRequired=true), required by
        /// validation, at most 35 characters. Its FunctionalPoint marks IsAutomaticSequency[true],
        /// the only key part shown with that flag. Its value takes part in both child filters above
        /// and in the child-list association, but not in the parent association.
        /// </summary>
        private string _ChequeCartao;
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="ChequeCartao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [KeyAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"Cheque Cartao", Description=@"", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PGTO_CLIENTE.CHEQUE_CARTAO")]
        [BeltaroStringLengthAttribute(35)]
        [FunctionalPoint("Precision[35:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE.CHEQUE_CARTAO]")]
        public string ChequeCartao
        {
            get {
                // Lazy coercion: a backing value that ObjectExtension.IsNullOrEmpty flags is
                // overwritten with String.Empty. Callers, including the key comparisons in
                // FillDetails and AdjustHierarchyForSaving, therefore get an empty string rather
                // than null. Because the getter writes the field directly, reading the key can
                // change stored state without any changing or changed event.
                if (ObjectExtension.IsNullOrEmpty(this._ChequeCartao)) {
                    this._ChequeCartao =  String.Empty;
                    }
                return this._ChequeCartao;
            }
            set
            {
                // The setter compares against the raw field, not the coerced getter result.
                // Assigning null when the field holds null is a no-op, while assigning
                // String.Empty over a null field raises both events even though the getter already
                // reported String.Empty.
                if ((this._ChequeCartao != value))
                {
                    this.ValidateProperty("ChequeCartao", value);
                    this.RaiseDataMemberChanging("ChequeCartao");
                    this._ChequeCartao = value;
                    this.RaiseDataMemberChanged("ChequeCartao");
                }
            }
        }
        
        /// <summary>
        /// Optional two-character text column CODIGO_ADMINISTRADORA. It is not part of any key or
        /// association, so changing it does not affect child matching.
        /// </summary>
        private string _CodigoAdministradora;
        [System.Runtime.Serialization.DataMemberAttribute(Name="CodigoAdministradora", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"Codigo Administradora", Description=@"", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PGTO_CLIENTE.CODIGO_ADMINISTRADORA")]
        [BeltaroStringLengthAttribute(2)]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE.CODIGO_ADMINISTRADORA]")]
        public string CodigoAdministradora
        {
            get
            {
                return this._CodigoAdministradora;
            }
            set
            {
                if ((this._CodigoAdministradora != value))
                {
                    this.ValidateProperty("CodigoAdministradora", value);
                    this.RaiseDataMemberChanging("CodigoAdministradora");
                    this._CodigoAdministradora = value;
                    this.RaiseDataMemberChanged("CodigoAdministradora");
                }
            }
        }
        
        /// <summary>
        /// Optional text column CODIGO_CLIENTE of up to 14 characters; Display Order 5 puts it near
        /// the top of generated field lists.
        /// </summary>
        private string _CodigoCliente;
        [System.Runtime.Serialization.DataMemberAttribute(Name="CodigoCliente", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"Codigo Cliente", Description=@"", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PGTO_CLIENTE.CODIGO_CLIENTE")]
        [BeltaroStringLengthAttribute(14)]
        [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE.CODIGO_CLIENTE]")]
        public string CodigoCliente
        {
            get
            {
                return this._CodigoCliente;
            }
            set
            {
                if ((this._CodigoCliente != value))
                {
                    this.ValidateProperty("CodigoCliente", value);
                    this.RaiseDataMemberChanging("CodigoCliente");
                    this._CodigoCliente = value;
                    this.RaiseDataMemberChanged("CodigoCliente");
                }
            }
        }
        
        /// <summary>
        /// Key part shared with both the parent association and the child association, required and
        /// limited to six characters. Changing it after children are loaded does not rewrite their
        /// CodigoFilial, so they would no longer match on a later FillDetails.
        /// </summary>
        private string _CodigoFilial;
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
        [XmlAttribute()]
        [KeyAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"Codigo Filial", Description=@"", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PGTO_CLIENTE.CODIGO_FILIAL")]
        [BeltaroStringLengthAttribute(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE.CODIGO_FILIAL]")]
        public string CodigoFilial
        {
            get {
                // Same coercion as ChequeCartao: a flagged backing value is replaced by
                // String.Empty on read, without notification.
                if (ObjectExtension.IsNullOrEmpty(this._CodigoFilial)) {
                    this._CodigoFilial =  String.Empty;
                    }
                return this._CodigoFilial;
            }
            set
            {
                if ((this._CodigoFilial != value))
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        
        /// <summary>
        /// Optional text column CONTA_CORRENTE, up to 15 characters per both the length attribute
        /// and Precision[15:0].
        /// </summary>
        private string _ContaCorrente;
        [System.Runtime.Serialization.DataMemberAttribute(Name="ContaCorrente", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"Conta Corrente", Description=@"", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PGTO_CLIENTE.CONTA_CORRENTE")]
        [BeltaroStringLengthAttribute(15)]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE.CONTA_CORRENTE]")]
        public string ContaCorrente
        {
            get
            {
                return this._ContaCorrente;
            }
            set
            {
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
        /// Non-nullable decimal mapped to COTACAO with Precision[14:5] and the N5 display format,
        /// so 1.5 shows as 1.50000. As a value type it starts at 0m, and the required attribute
        /// sees that 0 as a present value, not a missing one.
        /// </summary>
        private decimal _Cotacao;
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Cotacao", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"Cotacao", Description=@"", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PGTO_CLIENTE.COTACAO")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[14:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE.COTACAO]")]
        public decimal Cotacao
        {
            get
            {
                return this._Cotacao;
            }
            set
            {
                // decimal != ignores trailing zeros, so assigning 1.50m over a stored 1.5m is
                // treated as no change. No events fire and the old scale is kept.
                if ((this._Cotacao != value))
                {
                    this.ValidateProperty("Cotacao", value);
                    this.RaiseDataMemberChanging("Cotacao");
                    this._Cotacao = value;
                    this.RaiseDataMemberChanged("Cotacao");
                }
            }
        }
        
        /// <summary>
        /// Nullable timestamp for DATA_HORA_TEF. Its DataFormatString "d" is the short-date
        /// pattern, so generated displays drop the time part even though the full DateTime is
        /// stored and mapped.
        /// </summary>
        private Nullable<DateTime> _DataHoraTef;
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataHoraTef", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"Data Hora Tef", Description=@"", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PGTO_CLIENTE.DATA_HORA_TEF")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE.DATA_HORA_TEF]")]
        public Nullable<DateTime> DataHoraTef
        {
            get
            {
                return this._DataHoraTef;
            }
            set
            {
                // Lifted comparison on Nullable<DateTime>: null to null is equal and raises
                // nothing, while null to any date, or any date to null, raises both events.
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
        /// Optional date for DATA_PARA_TRANSFERENCIA. Display Order 3 is among the lowest, so it
        /// appears early in generated layouts.
        /// </summary>
        private Nullable<DateTime> _DataParaTransferencia;
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"Data Para Transferencia", Description=@"", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PGTO_CLIENTE.DATA_PARA_TRANSFERENCIA")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE.DATA_PARA_TRANSFERENCIA]")]
        public Nullable<DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                if ((this._DataParaTransferencia != value))
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        /// <summary>
        /// Optional text column FINALIZACAO, up to 20 characters, shown late with Display Order 25.
        /// </summary>
        private string _Finalizacao;
        [System.Runtime.Serialization.DataMemberAttribute(Name="Finalizacao", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"Finalizacao", Description=@"", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PGTO_CLIENTE.FINALIZACAO")]
        [BeltaroStringLengthAttribute(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE.FINALIZACAO]")]
        public string Finalizacao
        {
            get
            {
                return this._Finalizacao;
            }
            set
            {
                if ((this._Finalizacao != value))
                {
                    this.ValidateProperty("Finalizacao", value);
                    this.RaiseDataMemberChanging("Finalizacao");
                    this._Finalizacao = value;
                    this.RaiseDataMemberChanged("Finalizacao");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal for JUROS_DESCONTO_TOTAL with Precision[14:2] and N2 formatting. Null
        /// and 0m are different values here, so setting 0 on a null field raises change events.
        /// </summary>
        private Nullable<Decimal> _JurosDescontoTotal;
        [System.Runtime.Serialization.DataMemberAttribute(Name="JurosDescontoTotal", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"Juros Desconto Total", Description=@"", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PGTO_CLIENTE.JUROS_DESCONTO_TOTAL")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE.JUROS_DESCONTO_TOTAL]")]
        public Nullable<Decimal> JurosDescontoTotal
        {
            get
            {
                return this._JurosDescontoTotal;
            }
            set
            {
                if ((this._JurosDescontoTotal != value))
                {
                    this.ValidateProperty("JurosDescontoTotal", value);
                    this.RaiseDataMemberChanging("JurosDescontoTotal");
                    this._JurosDescontoTotal = value;
                    this.RaiseDataMemberChanged("JurosDescontoTotal");
                }
            }
        }
        
        /// <summary>
        /// Key part shared by both associations, required and limited to seven characters. Together
        /// with CodigoFilial and Terminal it identifies the parent LojaCaixaLancamentos row, and
        /// with ChequeCartao added it identifies this row.
        /// </summary>
        private string _LancamentoCaixa;
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LancamentoCaixa", EmitDefaultValue=true)]
        [XmlAttribute()]
        [KeyAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"Lancamento Caixa", Description=@"", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PGTO_CLIENTE.LANCAMENTO_CAIXA")]
        [BeltaroStringLengthAttribute(7)]
        [FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE.LANCAMENTO_CAIXA]")]
        public string LancamentoCaixa
        {
            get {
                // Flagged backing values are replaced by String.Empty on read, so the key filters
                // compare against an empty string when the column was never filled.
                if (ObjectExtension.IsNullOrEmpty(this._LancamentoCaixa)) {
                    this._LancamentoCaixa =  String.Empty;
                    }
                return this._LancamentoCaixa;
            }
            set
            {
                if ((this._LancamentoCaixa != value))
                {
                    this.ValidateProperty("LancamentoCaixa", value);
                    this.RaiseDataMemberChanging("LancamentoCaixa");
                    this._LancamentoCaixa = value;
                    this.RaiseDataMemberChanged("LancamentoCaixa");
                }
            }
        }
        
        /// <summary>
        /// Optional six-character text column MOEDA. Nothing in this class links it to Cotacao or
        /// ValorPagoTotalMoeda; any conversion between them happens elsewhere.
        /// </summary>
        private string _Moeda;
        [System.Runtime.Serialization.DataMemberAttribute(Name="Moeda", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"Moeda", Description=@"", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PGTO_CLIENTE.MOEDA")]
        [BeltaroStringLengthAttribute(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE.MOEDA]")]
        public string Moeda
        {
            get
            {
                return this._Moeda;
            }
            set
            {
                if ((this._Moeda != value))
                {
                    this.ValidateProperty("Moeda", value);
                    this.RaiseDataMemberChanging("Moeda");
                    this._Moeda = value;
                    this.RaiseDataMemberChanged("Moeda");
                }
            }
        }
        
        /// <summary>
        /// Optional text column NUMERO_APROVACAO_CARTAO, up to 12 characters, shown last with
        /// Display Order 26.
        /// </summary>
        private string _NumeroAprovacaoCartao;
        [System.Runtime.Serialization.DataMemberAttribute(Name="NumeroAprovacaoCartao", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"Numero Aprovacao Cartao", Description=@"", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PGTO_CLIENTE.NUMERO_APROVACAO_CARTAO")]
        [BeltaroStringLengthAttribute(12)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE.NUMERO_APROVACAO_CARTAO]")]
        public string NumeroAprovacaoCartao
        {
            get
            {
                return this._NumeroAprovacaoCartao;
            }
            set
            {
                if ((this._NumeroAprovacaoCartao != value))
                {
                    this.ValidateProperty("NumeroAprovacaoCartao", value);
                    this.RaiseDataMemberChanging("NumeroAprovacaoCartao");
                    this._NumeroAprovacaoCartao = value;
                    this.RaiseDataMemberChanged("NumeroAprovacaoCartao");
                }
            }
        }
        
        /// <summary>
        /// Optional text column NUMERO_LOTE, up to ten characters per both the length attribute and
        /// Precision[10:0].
        /// </summary>
        private string _NumeroLote;
        [System.Runtime.Serialization.DataMemberAttribute(Name="NumeroLote", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"Numero Lote", Description=@"", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PGTO_CLIENTE.NUMERO_LOTE")]
        [BeltaroStringLengthAttribute(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE.NUMERO_LOTE]")]
        public string NumeroLote
        {
            get
            {
                return this._NumeroLote;
            }
            set
            {
                if ((this._NumeroLote != value))
                {
                    this.ValidateProperty("NumeroLote", value);
                    this.RaiseDataMemberChanging("NumeroLote");
                    this._NumeroLote = value;
                    this.RaiseDataMemberChanged("NumeroLote");
                }
            }
        }
        
        /// <summary>
        /// Optional text column NUMERO_TITULO, up to 12 characters; Display Order 13 places it
        /// right after Agencia.
        /// </summary>
        private string _NumeroTitulo;
        [System.Runtime.Serialization.DataMemberAttribute(Name="NumeroTitulo", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"Numero Titulo", Description=@"", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PGTO_CLIENTE.NUMERO_TITULO")]
        [BeltaroStringLengthAttribute(12)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE.NUMERO_TITULO]")]
        public string NumeroTitulo
        {
            get
            {
                return this._NumeroTitulo;
            }
            set
            {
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
        /// Nullable Int16 for PARCELAS_CARTAO, so values outside -32768 to 32767 cannot be held.
        /// The FunctionalPoint precision of six digits is wider than that, and the NumericTextBox
        /// object class drives how generated editors present it.
        /// </summary>
        private Nullable<Int16> _ParcelasCartao;
        [System.Runtime.Serialization.DataMemberAttribute(Name="ParcelasCartao", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"Parcelas Cartao", Description=@"", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PGTO_CLIENTE.PARCELAS_CARTAO")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE.PARCELAS_CARTAO]")]
        public Nullable<Int16> ParcelasCartao
        {
            get
            {
                return this._ParcelasCartao;
            }
            set
            {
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
        /// Optional text column REDE_CONTROLADORA, up to eight characters.
        /// </summary>
        private string _RedeControladora;
        [System.Runtime.Serialization.DataMemberAttribute(Name="RedeControladora", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"Rede Controladora", Description=@"", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PGTO_CLIENTE.REDE_CONTROLADORA")]
        [BeltaroStringLengthAttribute(8)]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE.REDE_CONTROLADORA]")]
        public string RedeControladora
        {
            get
            {
                return this._RedeControladora;
            }
            set
            {
                if ((this._RedeControladora != value))
                {
                    this.ValidateProperty("RedeControladora", value);
                    this.RaiseDataMemberChanging("RedeControladora");
                    this._RedeControladora = value;
                    this.RaiseDataMemberChanged("RedeControladora");
                }
            }
        }
        
        /// <summary>
        /// Fourth key part, required and at most three characters. It is shared by both
        /// associations, so it must match the parent cash-entry row and every child row.
        /// </summary>
        private string _Terminal;
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Terminal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [KeyAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"Terminal", Description=@"", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PGTO_CLIENTE.TERMINAL")]
        [BeltaroStringLengthAttribute(3)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE.TERMINAL]")]
        public string Terminal
        {
            get {
                // Flagged backing values are replaced by String.Empty on read, with no change
                // events raised for that write.
                if (ObjectExtension.IsNullOrEmpty(this._Terminal)) {
                    this._Terminal =  String.Empty;
                    }
                return this._Terminal;
            }
            set
            {
                if ((this._Terminal != value))
                {
                    this.ValidateProperty("Terminal", value);
                    this.RaiseDataMemberChanging("Terminal");
                    this._Terminal = value;
                    this.RaiseDataMemberChanged("Terminal");
                }
            }
        }
        
        /// <summary>
        /// Nullable Int16 for TIPO_CREDIARIO, edited as a NumericTextBox. No range beyond the Int16
        /// type is enforced in this class.
        /// </summary>
        private Nullable<Int16> _TipoCrediario;
        [System.Runtime.Serialization.DataMemberAttribute(Name="TipoCrediario", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"Tipo Crediario", Description=@"", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PGTO_CLIENTE.TIPO_CREDIARIO")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE.TIPO_CREDIARIO]")]
        public Nullable<Int16> TipoCrediario
        {
            get
            {
                return this._TipoCrediario;
            }
            set
            {
                if ((this._TipoCrediario != value))
                {
                    this.ValidateProperty("TipoCrediario", value);
                    this.RaiseDataMemberChanging("TipoCrediario");
                    this._TipoCrediario = value;
                    this.RaiseDataMemberChanged("TipoCrediario");
                }
            }
        }
        
        /// <summary>
        /// Optional one-character text column TIPO_PGTO; both the length attribute and
        /// Precision[1:0] cap it at a single character.
        /// </summary>
        private string _TipoPgto;
        [System.Runtime.Serialization.DataMemberAttribute(Name="TipoPgto", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"Tipo Pgto", Description=@"", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PGTO_CLIENTE.TIPO_PGTO")]
        [BeltaroStringLengthAttribute(1)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE.TIPO_PGTO]")]
        public string TipoPgto
        {
            get
            {
                return this._TipoPgto;
            }
            set
            {
                if ((this._TipoPgto != value))
                {
                    this.ValidateProperty("TipoPgto", value);
                    this.RaiseDataMemberChanging("TipoPgto");
                    this._TipoPgto = value;
                    this.RaiseDataMemberChanged("TipoPgto");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal total for VALOR_PAGO_TOTAL with two decimal places. Display Order 1
        /// makes it the first generated field.
        /// </summary>
        private Nullable<Decimal> _ValorPagoTotal;
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValorPagoTotal", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"Valor Pago Total", Description=@"", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PGTO_CLIENTE.VALOR_PAGO_TOTAL")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE.VALOR_PAGO_TOTAL]")]
        public Nullable<Decimal> ValorPagoTotal
        {
            get
            {
                return this._ValorPagoTotal;
            }
            set
            {
                if ((this._ValorPagoTotal != value))
                {
                    this.ValidateProperty("ValorPagoTotal", value);
                    this.RaiseDataMemberChanging("ValorPagoTotal");
                    this._ValorPagoTotal = value;
                    this.RaiseDataMemberChanged("ValorPagoTotal");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable decimal for VALOR_PAGO_TOTAL_MOEDA, required and formatted N2. Like Cotacao
        /// it defaults to 0m, so a row never assigned a value still passes a presence check with
        /// zero.
        /// </summary>
        private Decimal _ValorPagoTotalMoeda;
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="ValorPagoTotalMoeda", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"Valor Pago Total Moeda", Description=@"", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PGTO_CLIENTE.VALOR_PAGO_TOTAL_MOEDA")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE.VALOR_PAGO_TOTAL_MOEDA]")]
        public Decimal ValorPagoTotalMoeda
        {
            get
            {
                return this._ValorPagoTotalMoeda;
            }
            set
            {
                if ((this._ValorPagoTotalMoeda != value))
                {
                    this.ValidateProperty("ValorPagoTotalMoeda", value);
                    this.RaiseDataMemberChanging("ValorPagoTotalMoeda");
                    this._ValorPagoTotalMoeda = value;
                    this.RaiseDataMemberChanged("ValorPagoTotalMoeda");
                }
            }
        }
        
        /// <summary>
        /// Optional due date for VENCIMENTO, displayed with the short-date pattern and Display
        /// Order 2.
        /// </summary>
        private Nullable<DateTime> _Vencimento;
        [System.Runtime.Serialization.DataMemberAttribute(Name="Vencimento", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"Vencimento", Description=@"", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PGTO_CLIENTE.VENCIMENTO")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE.VENCIMENTO]")]
        public Nullable<DateTime> Vencimento
        {
            get
            {
                return this._Vencimento;
            }
            set
            {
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
        /// Reference to the parent cash-entry row. The association marks this side as the foreign
        /// key over CodigoFilial, Terminal and LancamentoCaixa, in that order on both ends.
        /// IncludeAttribute lets the parent travel with query results, while the XML serializers
        /// skip it.
        /// </summary>
        private LojaCaixaLancamentos _LojaCaixaLancamentos;
        [System.Runtime.Serialization.DataMemberAttribute(Name="LojaCaixaLancamentos", EmitDefaultValue=true)]
        [SoapIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [DisplayAttribute(AutoGenerateField=false)]
        [IncludeAttribute()]
        [XmlAttribute()]
        [AssociationAttribute("FK_LojaCaixaLancamentos_LojaPgtoCliente", "CodigoFilial,Terminal,LancamentoCaixa", "CodigoFilial,Terminal,LancamentoCaixa", IsForeignKey=true)]
        public LojaCaixaLancamentos LojaCaixaLancamentos
        {
            get
            {
                return this._LojaCaixaLancamentos;
            }
            set
            {
                // Comparison is by reference, so assigning a different instance with equal keys
                // still counts as a change.
                if ((this._LojaCaixaLancamentos != value))
                {
                    // Unlike the scalar setters there is no ValidateProperty and no data-member
                    // changing pair, only RaisePropertyChanged after the assignment. Change
                    // tracking for scalar values is therefore not triggered by linking a parent.
                    this._LojaCaixaLancamentos = value;
                    this.RaisePropertyChanged("LojaCaixaLancamentos");
                }
            }
        }
        
        /// <summary>
        /// Child rows matched on all four key parts, in the order LancamentoCaixa, Terminal,
        /// CodigoFilial, ChequeCartao on both ends. CompositionAttribute makes the children part of
        /// this entity, which is the relationship AdjustHierarchyForSaving reconstructs in offline
        /// ChangeSets.
        /// </summary>
        private IEnumerable<LojaPgtoClienteQuitados> _LojaPgtoClienteQuitadosList;
        [System.Runtime.Serialization.DataMemberAttribute(Name="LojaPgtoClienteQuitadosList", EmitDefaultValue=true)]
        [SoapIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [DisplayAttribute(AutoGenerateField=false)]
        [IncludeAttribute()]
        [XmlAttribute()]
        [AssociationAttribute("FK_LojaPgtoCliente_LojaPgtoClienteQuitados", "LancamentoCaixa,Terminal,CodigoFilial,ChequeCartao", "LancamentoCaixa,Terminal,CodigoFilial,ChequeCartao")]
        [CompositionAttribute()]
        public IEnumerable<LojaPgtoClienteQuitados> LojaPgtoClienteQuitadosList
        {
            get
            {
                // Lazy creation: a null backing field becomes an empty List on first read, so the
                // getter never returns null. AdjustHierarchyForSaving depends on this for its
                // Count() test.
                if ((this._LojaPgtoClienteQuitadosList == null))
                {
                    this._LojaPgtoClienteQuitadosList = new List<LojaPgtoClienteQuitados>();
                }
                return this._LojaPgtoClienteQuitadosList;
            }
            set
            {
                // Reference comparison; assigning a new array or list, even with the same
                // contents, replaces the field and raises PropertyChanged without validation.
                if ((this._LojaPgtoClienteQuitadosList != value))
                {
                    this._LojaPgtoClienteQuitadosList = value;
                    this.RaisePropertyChanged("LojaPgtoClienteQuitadosList");
                }
            }
        }
        
        /// <summary>
        /// Adds this entity's column mapping to the list returned by the base implementation and
        /// returns that same list. Overriders further down the hierarchy can call this and extend
        /// the result in turn.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Get or create the EntityRegion
            var metaDataRegion = base.CreateMetaDataMaps();
            // Looks up an existing entry for the LOJA_PGTO_CLIENTE entity set by its qualified
            // name. FirstOrDefault keeps the first one if the base list contains more than one.
            EdmEntityMetaData metaData = metaDataRegion.Where(
                e => e.QualifiedEntitySetName == "POS9502.LOJA_PGTO_CLIENTE").FirstOrDefault();

            // If it does not exist, create one metadata instance
            if (metaData == null)
            {
                // Built only when the base list has no entry for this set. CheckExistence is set
                // to true and the EDM type is LOJA_PGTO_CLIENTE; the new instance is appended to
                // the list so later lookups find it.
                metaData = new EdmEntityMetaData()
                {
                    CheckExistence = true,
                    EdmEntityType = typeof(LOJA_PGTO_CLIENTE),
                    QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE"
                };

                // Add metadata at the region
                metaDataRegion.Add(metaData);
            }

            #region [ PropertiesMap ]

            // Each map pairs an entity property (Source) with its column (Target). The adds do not
            // look for existing entries, so a found instance ends up with whatever maps it already
            // held plus these 25. The order of adds here is independent of the property order
            // above.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Banco",
                Target = "BANCO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE",
                RelationPropertyName = "LOJA_PGTO_CLIENTE"
            });

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Moeda",
                Target = "MOEDA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE",
                RelationPropertyName = "LOJA_PGTO_CLIENTE"
            });

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Agencia",
                Target = "AGENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE",
                RelationPropertyName = "LOJA_PGTO_CLIENTE"
            });

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Cotacao",
                Target = "COTACAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE",
                RelationPropertyName = "LOJA_PGTO_CLIENTE"
            });

            // Terminal is one of the four maps with IsKey true and an empty TargetKeyName. These
            // four flags must agree with the KeyAttribute properties and the view's PrimaryKeys
            // list, or the key used for saving would differ from the one used for identity.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Terminal",
                Target = "TERMINAL",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE",
                RelationPropertyName = "LOJA_PGTO_CLIENTE"
            });

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "TipoPgto",
                Target = "TIPO_PGTO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE",
                RelationPropertyName = "LOJA_PGTO_CLIENTE"
            });

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Vencimento",
                Target = "VENCIMENTO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE",
                RelationPropertyName = "LOJA_PGTO_CLIENTE"
            });

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Finalizacao",
                Target = "FINALIZACAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE",
                RelationPropertyName = "LOJA_PGTO_CLIENTE"
            });

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "NumeroLote",
                Target = "NUMERO_LOTE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE",
                RelationPropertyName = "LOJA_PGTO_CLIENTE"
            });

            // Second key map; ChequeCartao maps to CHEQUE_CARTAO with IsKey true and IsFK false,
            // even though it participates in the child association.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ChequeCartao",
                Target = "CHEQUE_CARTAO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE",
                RelationPropertyName = "LOJA_PGTO_CLIENTE"
            });

            // Third key map. CodigoFilial is also the parent-association column, yet IsFK stays
            // false here, so the foreign-key role is expressed only by the AssociationAttribute.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CodigoFilial",
                Target = "CODIGO_FILIAL",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE",
                RelationPropertyName = "LOJA_PGTO_CLIENTE"
            });

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DataHoraTef",
                Target = "DATA_HORA_TEF",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE",
                RelationPropertyName = "LOJA_PGTO_CLIENTE"
            });

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "NumeroTitulo",
                Target = "NUMERO_TITULO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE",
                RelationPropertyName = "LOJA_PGTO_CLIENTE"
            });

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CodigoCliente",
                Target = "CODIGO_CLIENTE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE",
                RelationPropertyName = "LOJA_PGTO_CLIENTE"
            });

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ContaCorrente",
                Target = "CONTA_CORRENTE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE",
                RelationPropertyName = "LOJA_PGTO_CLIENTE"
            });

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "TipoCrediario",
                Target = "TIPO_CREDIARIO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE",
                RelationPropertyName = "LOJA_PGTO_CLIENTE"
            });

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ParcelasCartao",
                Target = "PARCELAS_CARTAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE",
                RelationPropertyName = "LOJA_PGTO_CLIENTE"
            });

            // Fourth and last key map, LancamentoCaixa to LANCAMENTO_CAIXA.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "LancamentoCaixa",
                Target = "LANCAMENTO_CAIXA",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE",
                RelationPropertyName = "LOJA_PGTO_CLIENTE"
            });

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ValorPagoTotal",
                Target = "VALOR_PAGO_TOTAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE",
                RelationPropertyName = "LOJA_PGTO_CLIENTE"
            });

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "RedeControladora",
                Target = "REDE_CONTROLADORA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE",
                RelationPropertyName = "LOJA_PGTO_CLIENTE"
            });

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "JurosDescontoTotal",
                Target = "JUROS_DESCONTO_TOTAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE",
                RelationPropertyName = "LOJA_PGTO_CLIENTE"
            });

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CodigoAdministradora",
                Target = "CODIGO_ADMINISTRADORA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE",
                RelationPropertyName = "LOJA_PGTO_CLIENTE"
            });

            // Both currency-related decimals are mapped as plain non-key columns; nothing here
            // converts between ValorPagoTotal and ValorPagoTotalMoeda.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ValorPagoTotalMoeda",
                Target = "VALOR_PAGO_TOTAL_MOEDA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE",
                RelationPropertyName = "LOJA_PGTO_CLIENTE"
            });

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DataParaTransferencia",
                Target = "DATA_PARA_TRANSFERENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE",
                RelationPropertyName = "LOJA_PGTO_CLIENTE"
            });

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "NumeroAprovacaoCartao",
                Target = "NUMERO_APROVACAO_CARTAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE",
                RelationPropertyName = "LOJA_PGTO_CLIENTE"
            });

            #endregion [ PropertiesMap ]

            // Returns the base list itself, now holding the new or extended entry for this entity
            // set.
            return metaDataRegion; // return all the updated or new metadata created
        }

        public void OnAfterAdd()
        {
        }

        public void OnBeforeDelete()
        {
        }

        #region Visual State

        /// <summary>
        /// Excluded from both XML and data-contract serialization. The getter returns null in this
        /// class, so callers must handle a missing business control.
        /// </summary>
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }


        /// <summary>
        /// Per-field display rules for the 25 scalar properties, one rule object each. All are
        /// excluded from serialization, start as null, and raise PropertyChanged only when a
        /// different instance is assigned. Like the navigation properties, they skip validation and
        /// change tracking.
        /// </summary>
        private VisualStateRule _AgenciaStateRule;
        // entity StateRules
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule AgenciaStateRule
        {
            get { return _AgenciaStateRule; }
            set
            {
                // Reference comparison on the rule object; mutating the existing rule in place
                // raises nothing here, so bindings that need a refresh must assign a new instance.
                if (_AgenciaStateRule != value)
                {
                    _AgenciaStateRule = value;
                    RaisePropertyChanged("AgenciaStateRule");
                }
            }
        }

        private VisualStateRule _BancoStateRule;
        // entity StateRules
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule BancoStateRule
        {
            get { return _BancoStateRule; }
            set
            {
                if (_BancoStateRule != value)
                {
                    _BancoStateRule = value;
                    RaisePropertyChanged("BancoStateRule");
                }
            }
        }

        private VisualStateRule _ChequeCartaoStateRule;
        // entity StateRules
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule ChequeCartaoStateRule
        {
            // Key fields have rule properties like any other field; nothing in this class stops a
            // rule from presenting a key part as editable.
            get { return _ChequeCartaoStateRule; }
            set
            {
                if (_ChequeCartaoStateRule != value)
                {
                    _ChequeCartaoStateRule = value;
                    RaisePropertyChanged("ChequeCartaoStateRule");
                }
            }
        }

        private VisualStateRule _CodigoAdministradoraStateRule;
        // entity StateRules
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule CodigoAdministradoraStateRule
        {
            get { return _CodigoAdministradoraStateRule; }
            set
            {
                if (_CodigoAdministradoraStateRule != value)
                {
                    _CodigoAdministradoraStateRule = value;
                    RaisePropertyChanged("CodigoAdministradoraStateRule");
                }
            }
        }

        private VisualStateRule _CodigoClienteStateRule;
        // entity StateRules
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule CodigoClienteStateRule
        {
            get { return _CodigoClienteStateRule; }
            set
            {
                if (_CodigoClienteStateRule != value)
                {
                    _CodigoClienteStateRule = value;
                    RaisePropertyChanged("CodigoClienteStateRule");
                }
            }
        }

        private VisualStateRule _CodigoFilialStateRule;
        // entity StateRules
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule CodigoFilialStateRule
        {
            get { return _CodigoFilialStateRule; }
            set
            {
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        private VisualStateRule _ContaCorrenteStateRule;
        // entity StateRules
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule ContaCorrenteStateRule
        {
            get { return _ContaCorrenteStateRule; }
            set
            {
                if (_ContaCorrenteStateRule != value)
                {
                    _ContaCorrenteStateRule = value;
                    RaisePropertyChanged("ContaCorrenteStateRule");
                }
            }
        }

        private VisualStateRule _CotacaoStateRule;
        // entity StateRules
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule CotacaoStateRule
        {
            get { return _CotacaoStateRule; }
            set
            {
                if (_CotacaoStateRule != value)
                {
                    _CotacaoStateRule = value;
                    RaisePropertyChanged("CotacaoStateRule");
                }
            }
        }

        private VisualStateRule _DataHoraTefStateRule;
        // entity StateRules
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule DataHoraTefStateRule
        {
            get { return _DataHoraTefStateRule; }
            set
            {
                if (_DataHoraTefStateRule != value)
                {
                    _DataHoraTefStateRule = value;
                    RaisePropertyChanged("DataHoraTefStateRule");
                }
            }
        }

        private VisualStateRule _DataParaTransferenciaStateRule;
        // entity StateRules
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get { return _DataParaTransferenciaStateRule; }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        private VisualStateRule _FinalizacaoStateRule;
        // entity StateRules
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule FinalizacaoStateRule
        {
            get { return _FinalizacaoStateRule; }
            set
            {
                if (_FinalizacaoStateRule != value)
                {
                    _FinalizacaoStateRule = value;
                    RaisePropertyChanged("FinalizacaoStateRule");
                }
            }
        }

        private VisualStateRule _JurosDescontoTotalStateRule;
        // entity StateRules
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule JurosDescontoTotalStateRule
        {
            get { return _JurosDescontoTotalStateRule; }
            set
            {
                if (_JurosDescontoTotalStateRule != value)
                {
                    _JurosDescontoTotalStateRule = value;
                    RaisePropertyChanged("JurosDescontoTotalStateRule");
                }
            }
        }

        private VisualStateRule _LancamentoCaixaStateRule;
        // entity StateRules
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule LancamentoCaixaStateRule
        {
            get { return _LancamentoCaixaStateRule; }
            set
            {
                if (_LancamentoCaixaStateRule != value)
                {
                    _LancamentoCaixaStateRule = value;
                    RaisePropertyChanged("LancamentoCaixaStateRule");
                }
            }
        }

        private VisualStateRule _MoedaStateRule;
        // entity StateRules
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule MoedaStateRule
        {
            get { return _MoedaStateRule; }
            set
            {
                if (_MoedaStateRule != value)
                {
                    _MoedaStateRule = value;
                    RaisePropertyChanged("MoedaStateRule");
                }
            }
        }

        private VisualStateRule _NumeroAprovacaoCartaoStateRule;
        // entity StateRules
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule NumeroAprovacaoCartaoStateRule
        {
            get { return _NumeroAprovacaoCartaoStateRule; }
            set
            {
                if (_NumeroAprovacaoCartaoStateRule != value)
                {
                    _NumeroAprovacaoCartaoStateRule = value;
                    RaisePropertyChanged("NumeroAprovacaoCartaoStateRule");
                }
            }
        }

        private VisualStateRule _NumeroLoteStateRule;
        // entity StateRules
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule NumeroLoteStateRule
        {
            get { return _NumeroLoteStateRule; }
            set
            {
                if (_NumeroLoteStateRule != value)
                {
                    _NumeroLoteStateRule = value;
                    RaisePropertyChanged("NumeroLoteStateRule");
                }
            }
        }

        private VisualStateRule _NumeroTituloStateRule;
        // entity StateRules
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule NumeroTituloStateRule
        {
            get { return _NumeroTituloStateRule; }
            set
            {
                if (_NumeroTituloStateRule != value)
                {
                    _NumeroTituloStateRule = value;
                    RaisePropertyChanged("NumeroTituloStateRule");
                }
            }
        }

        private VisualStateRule _ParcelasCartaoStateRule;
        // entity StateRules
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule ParcelasCartaoStateRule
        {
            get { return _ParcelasCartaoStateRule; }
            set
            {
                if (_ParcelasCartaoStateRule != value)
                {
                    _ParcelasCartaoStateRule = value;
                    RaisePropertyChanged("ParcelasCartaoStateRule");
                }
            }
        }

        private VisualStateRule _RedeControladoraStateRule;
        // entity StateRules
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule RedeControladoraStateRule
        {
            get { return _RedeControladoraStateRule; }
            set
            {
                if (_RedeControladoraStateRule != value)
                {
                    _RedeControladoraStateRule = value;
                    RaisePropertyChanged("RedeControladoraStateRule");
                }
            }
        }

        private VisualStateRule _TerminalStateRule;
        // entity StateRules
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule TerminalStateRule
        {
            get { return _TerminalStateRule; }
            set
            {
                if (_TerminalStateRule != value)
                {
                    _TerminalStateRule = value;
                    RaisePropertyChanged("TerminalStateRule");
                }
            }
        }

        private VisualStateRule _TipoCrediarioStateRule;
        // entity StateRules
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule TipoCrediarioStateRule
        {
            get { return _TipoCrediarioStateRule; }
            set
            {
                if (_TipoCrediarioStateRule != value)
                {
                    _TipoCrediarioStateRule = value;
                    RaisePropertyChanged("TipoCrediarioStateRule");
                }
            }
        }

        private VisualStateRule _TipoPgtoStateRule;
        // entity StateRules
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule TipoPgtoStateRule
        {
            get { return _TipoPgtoStateRule; }
            set
            {
                if (_TipoPgtoStateRule != value)
                {
                    _TipoPgtoStateRule = value;
                    RaisePropertyChanged("TipoPgtoStateRule");
                }
            }
        }

        private VisualStateRule _ValorPagoTotalStateRule;
        // entity StateRules
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule ValorPagoTotalStateRule
        {
            get { return _ValorPagoTotalStateRule; }
            set
            {
                if (_ValorPagoTotalStateRule != value)
                {
                    _ValorPagoTotalStateRule = value;
                    RaisePropertyChanged("ValorPagoTotalStateRule");
                }
            }
        }

        private VisualStateRule _ValorPagoTotalMoedaStateRule;
        // entity StateRules
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule ValorPagoTotalMoedaStateRule
        {
            get { return _ValorPagoTotalMoedaStateRule; }
            set
            {
                if (_ValorPagoTotalMoedaStateRule != value)
                {
                    _ValorPagoTotalMoedaStateRule = value;
                    RaisePropertyChanged("ValorPagoTotalMoedaStateRule");
                }
            }
        }

        private VisualStateRule _VencimentoStateRule;
        // entity StateRules
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule VencimentoStateRule
        {
            get { return _VencimentoStateRule; }
            set
            {
                if (_VencimentoStateRule != value)
                {
                    _VencimentoStateRule = value;
                    RaisePropertyChanged("VencimentoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule set for the child list as a whole. It has a getter only, so the instance can be
        /// reconfigured but never replaced or cleared.
        /// </summary>
        private LojaPgtoClienteQuitadosVisualStateRule _LojaPgtoClienteQuitadosListStateRule;
        // one to many collection StateRule
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public LojaPgtoClienteQuitadosVisualStateRule LojaPgtoClienteQuitadosListStateRule
        {
          get 
          {
             // Created on first read, so the getter never returns null and bindings can reach its
             // members without a null check.
             if (_LojaPgtoClienteQuitadosListStateRule == null)
             {
                _LojaPgtoClienteQuitadosListStateRule = new LojaPgtoClienteQuitadosVisualStateRule();
             }
             return _LojaPgtoClienteQuitadosListStateRule;
            }
        }
        #endregion
        /// <summary>
        /// Helper class to reference VisualStateRule
        /// </summary>
        public class LojaPgtoClienteQuitadosVisualStateRule : INotifyPropertyChanged
        {
            #region INotifyPropertyChanged Members

            /// <summary>
            /// The nested type implements INotifyPropertyChanged on its own because it is not an
            /// entity and cannot use the entity's RaisePropertyChanged.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // The handler is invoked only when the IsNull() extension reports the event as
                // set, which keeps a rule set with no subscribers from throwing on change.
                if (!PropertyChanged.IsNull())
                    PropertyChanged(this, e);
            }

            /// <summary>
            /// Wraps the name in PropertyChangedEventArgs and goes through the virtual
            /// OnPropertyChanged, so a subclass can intercept every notification from the setters
            /// below.
            /// </summary>
            protected void RaisePropertyChanged(String propertyName)
            {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

            #endregion

            /// <summary>
            /// A rule meant for the whole child list, held beside the per-column rules. Nothing
            /// here combines it with the others; any precedence between them is decided by whoever
            /// reads them.
            /// </summary>
            private VisualStateRule _All;
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule All
            {
              get { return _All; } 
              set
              { 
                // Same reference-change test as the other rule setters: an equal instance raises
                // nothing.
                if (_All != value) 
                 {
                    _All = value;
                    RaisePropertyChanged("All");
                }
            }
            }

            /// <summary>
            /// Rules for individual child columns. The names follow the child rows rather than this
            /// class, and several of them (ChequeCartaoQuitado, Documento, Emissao,
            /// ParcelamentoNaVenda, ValorPago) have no property on LojaPgtoCliente.
            /// </summary>
            private VisualStateRule _ChequeCartao;
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule ChequeCartao
            {
              get { return _ChequeCartao; } 
              set
              { 
                if (_ChequeCartao != value) 
                 {
                    _ChequeCartao = value;
                    RaisePropertyChanged("ChequeCartao");
                }
            }
            }

            /// <summary>
            /// Distinct from ChequeCartao above; the notification uses its own name, so a binding
            /// on one rule is not refreshed by a change to the other.
            /// </summary>
            private VisualStateRule _ChequeCartaoQuitado;
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule ChequeCartaoQuitado
            {
              get { return _ChequeCartaoQuitado; } 
              set
              { 
                if (_ChequeCartaoQuitado != value) 
                 {
                    _ChequeCartaoQuitado = value;
                    RaisePropertyChanged("ChequeCartaoQuitado");
                }
            }
            }

            private VisualStateRule _CodigoAdministradora;
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule CodigoAdministradora
            {
              get { return _CodigoAdministradora; } 
              set
              { 
                if (_CodigoAdministradora != value) 
                 {
                    _CodigoAdministradora = value;
                    RaisePropertyChanged("CodigoAdministradora");
                }
            }
            }

            private VisualStateRule _CodigoFilial;
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule CodigoFilial
            {
              get { return _CodigoFilial; } 
              set
              { 
                if (_CodigoFilial != value) 
                 {
                    _CodigoFilial = value;
                    RaisePropertyChanged("CodigoFilial");
                }
            }
            }

            private VisualStateRule _DataHoraTef;
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule DataHoraTef
            {
              get { return _DataHoraTef; } 
              set
              { 
                if (_DataHoraTef != value) 
                 {
                    _DataHoraTef = value;
                    RaisePropertyChanged("DataHoraTef");
                }
            }
            }

            private VisualStateRule _DataParaTransferencia;
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule DataParaTransferencia
            {
              get { return _DataParaTransferencia; } 
              set
              { 
                if (_DataParaTransferencia != value) 
                 {
                    _DataParaTransferencia = value;
                    RaisePropertyChanged("DataParaTransferencia");
                }
            }
            }

            /// <summary>
            /// No Documento property exists on LojaPgtoCliente, so this rule cannot be mapped back
            /// to a parent field by name.
            /// </summary>
            private VisualStateRule _Documento;
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule Documento
            {
              get { return _Documento; } 
              set
              { 
                if (_Documento != value) 
                 {
                    _Documento = value;
                    RaisePropertyChanged("Documento");
                }
            }
            }

            /// <summary>
            /// Like Documento, Emissao has no property on the parent entity; it is a rule for a
            /// child column only.
            /// </summary>
            private VisualStateRule _Emissao;
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule Emissao
            {
              get { return _Emissao; } 
              set
              { 
                if (_Emissao != value) 
                 {
                    _Emissao = value;
                    RaisePropertyChanged("Emissao");
                }
            }
            }

            private VisualStateRule _Finalizacao;
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule Finalizacao
            {
              get { return _Finalizacao; } 
              set
              { 
                if (_Finalizacao != value) 
                 {
                    _Finalizacao = value;
                    RaisePropertyChanged("Finalizacao");
                }
            }
            }

            /// <summary>
            /// JurosDesconto here is separate from the parent-level JurosDescontoTotalStateRule;
            /// setting one does not affect the other.
            /// </summary>
            private VisualStateRule _JurosDesconto;
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule JurosDesconto
            {
              get { return _JurosDesconto; } 
              set
              { 
                if (_JurosDesconto != value) 
                 {
                    _JurosDesconto = value;
                    RaisePropertyChanged("JurosDesconto");
                }
            }
            }

            private VisualStateRule _LancamentoCaixa;
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule LancamentoCaixa
            {
              get { return _LancamentoCaixa; } 
              set
              { 
                if (_LancamentoCaixa != value) 
                 {
                    _LancamentoCaixa = value;
                    RaisePropertyChanged("LancamentoCaixa");
                }
            }
            }

            private VisualStateRule _NumeroAprovacaoCartao;
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule NumeroAprovacaoCartao
            {
              get { return _NumeroAprovacaoCartao; } 
              set
              { 
                if (_NumeroAprovacaoCartao != value) 
                 {
                    _NumeroAprovacaoCartao = value;
                    RaisePropertyChanged("NumeroAprovacaoCartao");
                }
            }
            }

            private VisualStateRule _NumeroLote;
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule NumeroLote
            {
              get { return _NumeroLote; } 
              set
              { 
                if (_NumeroLote != value) 
                 {
                    _NumeroLote = value;
                    RaisePropertyChanged("NumeroLote");
                }
            }
            }

            /// <summary>
            /// ParcelamentoNaVenda has no property on the parent entity, so this rule applies to a
            /// child column only.
            /// </summary>
            private VisualStateRule _ParcelamentoNaVenda;
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule ParcelamentoNaVenda
            {
              get { return _ParcelamentoNaVenda; } 
              set
              { 
                if (_ParcelamentoNaVenda != value) 
                 {
                    _ParcelamentoNaVenda = value;
                    RaisePropertyChanged("ParcelamentoNaVenda");
                }
            }
            }

            private VisualStateRule _RedeControladora;
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule RedeControladora
            {
              get { return _RedeControladora; } 
              set
              { 
                if (_RedeControladora != value) 
                 {
                    _RedeControladora = value;
                    RaisePropertyChanged("RedeControladora");
                }
            }
            }

            private VisualStateRule _Terminal;
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule Terminal
            {
              get { return _Terminal; } 
              set
              { 
                if (_Terminal != value) 
                 {
                    _Terminal = value;
                    RaisePropertyChanged("Terminal");
                }
            }
            }

            /// <summary>
            /// ValorPago and ValorPagoMoeda are rules for child columns and are separate from the
            /// parent's ValorPagoTotal and ValorPagoTotalMoeda rules, which raise notifications on
            /// the entity rather than on this nested object.
            /// </summary>
            private VisualStateRule _ValorPago;
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule ValorPago
            {
              get { return _ValorPago; } 
              set
              { 
                if (_ValorPago != value) 
                 {
                    _ValorPago = value;
                    RaisePropertyChanged("ValorPago");
                }
            }
            }

            private VisualStateRule _ValorPagoMoeda;
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule ValorPagoMoeda
            {
              get { return _ValorPagoMoeda; } 
              set
              { 
                if (_ValorPagoMoeda != value) 
                 {
                    _ValorPagoMoeda = value;
                    RaisePropertyChanged("ValorPagoMoeda");
                }
            }
            }

            /// <summary>
            /// Last of the 19 per-column child rules, not counting All. Each one reports through
            /// this object's PropertyChanged using the rule's own name.
            /// </summary>
            private VisualStateRule _Vencimento;
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule Vencimento
            {
              get { return _Vencimento; } 
              set
              { 
                if (_Vencimento != value) 
                 {
                    _Vencimento = value;
                    RaisePropertyChanged("Vencimento");
                }
            }
            }

        }

    }
}
