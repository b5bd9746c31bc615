/*
 * Defines a data entity for rows of the LOJA_VENDA_PARCELAS table. The entity is keyed by
 * CodigoFilial, LancamentoCaixa, Parcela and Terminal. It holds a parent LojaVendaPgto reference
 * and two child collections, LojaVendaDadosCartao and LojaVendaParcelasMfe, which are matched on
 * those same four keys. Each scalar property validates and raises changing/changed notifications
 * through base-class hooks, but only when the new value differs from the stored one. FillDetails
 * loads the child collections on demand from a domain service. AdjustHierarchyForSaving links
 * loose child entries of a change set to this parent by setting back-references and index-based
 * Associations in both directions, and CreateMetaDataMaps registers how each property maps to a
 * table column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.POS9508.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    /// <summary>
    /// Entity for one row of LOJA_VENDA_PARCELAS. The FunctionalPoint string names LOJA_VENDA_PGTO
    /// as the parent entity and sets LoadDetailsOnDemand[true], so children are filled by
    /// FillDetails rather than up front. Its SubQueryInfo correlates this table to the parent on
    /// CODIGO_FILIAL, TERMINAL and LANCAMENTO_CAIXA only. BeltaroPublicationView lists the four
    /// primary-key columns and marks the view IsUpdatable = false. The injected GetIdentity code
    /// turns null key fields into String.Empty on the client, matching the normalization done by
    /// the key getters below.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LojaVendaParcelas")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_VENDA_PARCELAS as #Alias#  where #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.TERMINAL == #ParentAlias#.TERMINAL && #Alias#.LANCAMENTO_CAIXA == #ParentAlias#.LANCAMENTO_CAIXA];EdmEntityName[LOJA_VENDA_PARCELAS];EdmParentEntityName[LOJA_VENDA_PGTO];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_VENDA_PARCELAS.CODIGO_FILIAL,LOJA_VENDA_PARCELAS.LANCAMENTO_CAIXA,LOJA_VENDA_PARCELAS.PARCELA,LOJA_VENDA_PARCELAS.TERMINAL", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_lancamentoCaixa == null) _lancamentoCaixa =  String.Empty;
            if (_parcela == null) _parcela =  String.Empty;
            if (_terminal == null) _terminal =  String.Empty;")]
    public class LojaVendaParcelas : Beltaro.Data.Entity
    {
        #region Fields
        /// <summary>
        /// Backing stores for the 27 scalar columns. Inside this class each one is written only by
        /// its property setter, so validation and change events accompany every write. The one
        /// exception is the four key getters, which may overwrite a null with String.Empty on read.
        /// Every nullable value type here belongs to a column that its FunctionalPoint marks
        /// IsNull[true].
        /// </summary>
        private string _Agencia;
        private System.Nullable<System.Int16> _Baixa;
        private string _Banco;
        private string _ChequeCartao;
        private string _CodigoAdministradora;
        /// <summary>
        /// _CodigoFilial, _LancamentoCaixa, _Parcela and _Terminal start null. The first read of
        /// the matching property replaces a null with String.Empty, so code touching these fields
        /// directly, before any property read, can still see null.
        /// </summary>
        private string _CodigoFilial;
        private string _ContaCorrente;
        /// <summary>
        /// The decimal fields (_Cotacao, _Troco, _Valor, _ValorCancelado, _ValorMoeda) are
        /// nullable, so an absent amount and a zero amount stay distinct: null means no value, 0m
        /// means an explicit zero.
        /// </summary>
        private System.Nullable<System.Decimal> _Cotacao;
        /// <summary>
        /// _DataHoraTef, _DataParaTransferencia and _Vencimento are nullable DateTime values. Unset
        /// dates therefore read as null rather than DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _DataHoraTef;
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        private string _Finalizacao;
        private System.Nullable<System.Int32> _IdDocumentoEcf;
        private string _LancamentoCaixa;
        /// <summary>
        /// _Moeda and _TipoPgto back required columns but, unlike the keys, are never normalized.
        /// They can still be null whenever nothing has been assigned.
        /// </summary>
        private string _Moeda;
        private string _NumeroAprovacaoCartao;
        private string _NumeroLote;
        private string _NumeroTitulo;
        private string _Parcela;
        /// <summary>
        /// _ParcelasCartao is a plain int. An object that was never assigned reads 0 here rather
        /// than null, unlike every other numeric column of this entity.
        /// </summary>
        private int _ParcelasCartao;
        private string _RedeControladora;
        private string _Terminal;
        private string _TipoPgto;
        private System.Nullable<System.Decimal> _Troco;
        private System.Nullable<System.Decimal> _Valor;
        private System.Nullable<System.Decimal> _ValorCancelado;
        private System.Nullable<System.Decimal> _ValorMoeda;
        private System.Nullable<System.DateTime> _Vencimento;
        /// <summary>
        /// Owning LojaVendaPgto row. Its association uses only CodigoFilial, Terminal and
        /// LancamentoCaixa, so several rows of this type that differ only in Parcela can share one
        /// parent.
        /// </summary>
        private LojaVendaPgto _LojaVendaPgto;
        /// <summary>
        /// Card-data children. The field is null until the first read or assignment, after which
        /// the getter keeps it non-null. FillDetails stores arrays here and
        /// AdjustHierarchyForSaving stores Lists, so code must not assume one concrete collection
        /// type.
        /// </summary>
        private IEnumerable<LojaVendaDadosCartao> _LojaVendaDadosCartaoList;
        /// <summary>
        /// LojaVendaParcelasMfe children, under the same lazy non-null rule as the card list.
        /// FillDetails and AdjustHierarchyForSaving both write it through the
        /// LojaVendaParcelasMfeList property.
        /// </summary>
        private IEnumerable<LojaVendaParcelasMfe> _LojaVendaParcelasMfeList;
        #endregion Fields

		/// <summary>
		/// Loads both child collections for this row. Each context query receives the same
		/// serializedEntitySearch, which is null by default. Its result is narrowed to rows whose
		/// Terminal, LancamentoCaixa, CodigoFilial and Parcela equal this row's values, and ToArray
		/// materializes it at once, so later changes to the source are not reflected. Example: for
		/// this row at Terminal "001" and Parcela "02", a card row with Parcela "01" is dropped
		/// even if the other three keys match.
		/// </summary>
		public virtual void FillDetails(LorveRexLojaVendaPgtoDomainService context, string serializedEntitySearch = null)
        {
			// Details are being Loaded on demand        
            LojaVendaDadosCartaoList               = context.GetLojaVendaDadosCartaoByEntitySearchNoAssociations(serializedEntitySearch)
                                                            .Where(r => r.Terminal == this.Terminal && r.LancamentoCaixa == this.LancamentoCaixa && r.CodigoFilial == this.CodigoFilial && r.Parcela == this.Parcela)                                                            
                                                            .ToArray();
            // Runs after the card query. If the card query throws, neither list is assigned and
            // both keep their earlier contents. Assigning through the property raises
            // PropertyChanged whenever the new array is a different reference from the stored one.
            LojaVendaParcelasMfeList               = context.GetLojaVendaParcelasMfeByEntitySearchNoAssociations(serializedEntitySearch)
                                                            .Where(r => r.Terminal == this.Terminal && r.LancamentoCaixa == this.LancamentoCaixa && r.CodigoFilial == this.CodigoFilial && r.Parcela == this.Parcela)                                                            
                                                            .ToArray();
		}

        /// <summary>
        /// Links child entries of a change set to this parent before the save runs. `entity` must
        /// be the change-set entry that holds this object, because its index is what each child
        /// records as its parent. For each child type the method picks entries that have no parent
        /// reference, no current or original Associations, and the same four keys as this row. If
        /// any exist and the matching list here is empty, it wires parent and children to each
        /// other in both directions.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {    
            // Stays false unless one of the two blocks below runs. The caller can use this to tell
            // whether any association was added.
            var returnValue = false;
 
            // A candidate must meet all of these: no LojaVendaParcelas back-reference, null
            // Associations, null OriginalAssociations, and the same four key values as this row.
            // Requiring null Associations makes an entry linked by an earlier call drop out,
            // because the loop below gives each linked child an Associations dictionary. Keys
            // compare with string ==, which is ordinal and case-sensitive, so "a01" does not match
            // "A01".
            var LojaVendaDadosCartaoChangeEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaVendaDadosCartao
                                        && ((LojaVendaDadosCartao)e.Entity).LojaVendaParcelas == null
                                        && e.Associations == null
                                        && e.OriginalAssociations == null
                                        && ((LojaVendaDadosCartao)e.Entity).Terminal == this.Terminal
                                        && ((LojaVendaDadosCartao)e.Entity).LancamentoCaixa == this.LancamentoCaixa
                                        && ((LojaVendaDadosCartao)e.Entity).CodigoFilial == this.CodigoFilial
                                        && ((LojaVendaDadosCartao)e.Entity).Parcela == this.Parcela
                                    ).ToList(); 
            
            // Linking happens only when this row has no card children yet. Count() is safe to call
            // because the getter never returns null. If the list already holds items, the
            // candidates are left as they are and no LojaVendaDadosCartaoList key is added to the
            // parent's Associations.
            if ((LojaVendaDadosCartaoChangeEntries.Count > 0) && (this.LojaVendaDadosCartaoList.Count() == 0))
            {
                //Maintain Hierarchy before call people                
                this.LojaVendaDadosCartaoList = LojaVendaDadosCartaoChangeEntries.Select(e => (LojaVendaDadosCartao)e.Entity).ToList();
                

                //Get Child Indexs
                var indexes = new List<int>();

                //Get Current Index
                var currentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                //Define ParentReference in hierarchy before call people
                foreach (var child in LojaVendaDadosCartaoChangeEntries)
                {
                    // Worked example with entries [0: this row, 1: card A, 2: Mfe B, 3: card C].
                    // The card loop builds indexes [1, 3], and card A and card C each receive the
                    // association LojaVendaParcelas → [0].
                    indexes.Add(changeSet.ChangeSetEntries.IndexOf(child));                                        
                    ((LojaVendaDadosCartao)child.Entity).LojaVendaParcelas = this;
                    // A new dictionary is created because the filter accepted only entries whose
                    // Associations was null. The single Add below therefore cannot collide with an
                    // existing key.
                    child.Associations = new Dictionary<string, int[]>();
                    child.Associations.Add("LojaVendaParcelas", new[] { currentIndex });
                    
                }
                // Set only after every card child has been wired. If a cast or Add above throws,
                // the method exits without returning true.
                returnValue = true;

                //Save Children Indexes
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                // Stores the child positions on the parent under the navigation property's name,
                // for example LojaVendaDadosCartaoList → [1, 3]. Dictionary.Add throws if that key
                // is already present, so the parent entry must not already carry a
                // LojaVendaDadosCartaoList association when this block runs.
                entity.Associations.Add("LojaVendaDadosCartaoList", indexes.ToArray());
            }
            
            // Mfe children are selected with the same rules as the card children. This runs
            // whether or not the card block linked anything, so both child types can be linked in
            // one call.
            var LojaVendaParcelasMfeChangeEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaVendaParcelasMfe
                                        && ((LojaVendaParcelasMfe)e.Entity).LojaVendaParcelas == null
                                        && e.Associations == null
                                        && e.OriginalAssociations == null
                                        && ((LojaVendaParcelasMfe)e.Entity).Terminal == this.Terminal
                                        && ((LojaVendaParcelasMfe)e.Entity).LancamentoCaixa == this.LancamentoCaixa
                                        && ((LojaVendaParcelasMfe)e.Entity).CodigoFilial == this.CodigoFilial
                                        && ((LojaVendaParcelasMfe)e.Entity).Parcela == this.Parcela
                                    ).ToList(); 
            
            // As with the card children, linking runs only while the Mfe list is still empty.
            if ((LojaVendaParcelasMfeChangeEntries.Count > 0) && (this.LojaVendaParcelasMfeList.Count() == 0))
            {
                //Maintain Hierarchy before call people                
                this.LojaVendaParcelasMfeList = LojaVendaParcelasMfeChangeEntries.Select(e => (LojaVendaParcelasMfe)e.Entity).ToList();
                

                //Get Child Indexs
                var indexes = new List<int>();

                //Get Current Index
                var currentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                //Define ParentReference in hierarchy before call people
                foreach (var child in LojaVendaParcelasMfeChangeEntries)
                {
                    // Continuing the example, Mfe B at position 2 gives indexes [2] and receives
                    // LojaVendaParcelas → [0].
                    indexes.Add(changeSet.ChangeSetEntries.IndexOf(child));                                        
                    ((LojaVendaParcelasMfe)child.Entity).LojaVendaParcelas = this;
                    // The child's association holds only the parent's index, under the key
                    // LojaVendaParcelas. This matches the entry the card loop writes for card
                    // children.
                    child.Associations = new Dictionary<string, int[]>();
                    child.Associations.Add("LojaVendaParcelas", new[] { currentIndex });
                    
                }
                // Also sets the flag when the card block already did, so the result is true
                // whenever at least one child type was linked.
                returnValue = true;

                //Save Children Indexes
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                // If the card block already created entity.Associations, this adds a second key to
                // the same dictionary rather than replacing it. In the example the parent ends
                // with LojaVendaDadosCartaoList → [1, 3] and LojaVendaParcelasMfeList → [2].
                entity.Associations.Add("LojaVendaParcelasMfeList", indexes.ToArray());
            }
            // An empty change set, no key matches, or child lists that are already populated all
            // give false.
            return returnValue;
        } 

        #region Properties

        /// <summary>
        /// Optional text limited to 4 characters by BeltaroStringLength, which agrees with
        /// Precision[4:0]. EdmKey ties it to column AGENCIA. RoundtripOriginal sends the original
        /// value back with updates, so the service can compare it with the new one on save.
        /// </summary>
        [DataMember(Name = "Agencia", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.AGENCIA")]
        [XmlAttribute]		
        [Editable(true)]
        [Display(Name = "Agencia", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
		[BeltaroStringLength(4)]
		[FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.AGENCIA]")]	
		public string Agencia
		{
			get
			{
				// Optional text columns are returned exactly as stored and are not normalized, so
				// an unset value reads as null.
				return this._Agencia;
			}
			set
			{
				// The setter does nothing when the value is unchanged, and string != compares
				// contents. Assigning equal text therefore skips validation and raises no events.
				if (this._Agencia != value)
				{
					// Validation runs before the changing notification and before the write. If
					// ValidateProperty throws, the field keeps its old value and neither event is
					// raised.
					this.ValidateProperty("Agencia", value);
					// Changing is raised while the field still holds the old value.
					this.RaiseDataMemberChanging("Agencia");
					this._Agencia = value;
					// Changed is raised after the new value is stored, so handlers that read
					// Agencia see the new text. Every other scalar setter in this class follows
					// this same guard, validate, notify, write, notify order.
					this.RaiseDataMemberChanged("Agencia");
				}
			}
		}

        /// <summary>
        /// Optional nullable Int16 column BAIXA, edited as a numeric text box. It has no
        /// string-length rule, so at the type level only the Int16 range of -32768 to 32767 bounds
        /// it.
        /// </summary>
        [DataMember(Name = "Baixa", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.BAIXA")]
        [XmlAttribute]		
        [Editable(true)]
        [Display(Name = "Baixa", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.BAIXA]")]	
		public System.Nullable<System.Int16> Baixa
		{
			get
			{
				return this._Baixa;
			}
			set
			{
				// The nullable comparison is lifted. Null to null counts as unchanged, while null
				// to 0 or 0 to null counts as a change, so clearing a value to null validates and
				// raises both events.
				if (this._Baixa != value)
				{
					this.ValidateProperty("Baixa", value);
					this.RaiseDataMemberChanging("Baixa");
					this._Baixa = value;
					this.RaiseDataMemberChanged("Baixa");
				}
			}
		}

        /// <summary>
        /// Optional text of at most 5 characters, column BANCO, shown third in generated forms
        /// (Display Order 3).
        /// </summary>
        [DataMember(Name = "Banco", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.BANCO")]
        [XmlAttribute]		
        [Editable(true)]
        [Display(Name = "Banco", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
		[BeltaroStringLength(5)]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.BANCO]")]	
		public string Banco
		{
			get
			{
				return this._Banco;
			}
			set
			{
				// A null assigned over existing text counts as a change and is validated like any
				// other value, so the validation rules decide whether an optional column may be
				// cleared.
				if (this._Banco != value)
				{
					this.ValidateProperty("Banco", value);
					this.RaiseDataMemberChanging("Banco");
					this._Banco = value;
					this.RaiseDataMemberChanged("Banco");
				}
			}
		}

        /// <summary>
        /// Optional text of up to 36 characters, column CHEQUE_CARTAO. The Display name puts a
        /// space between the two words for generated labels.
        /// </summary>
        [DataMember(Name = "ChequeCartao", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.CHEQUE_CARTAO")]
        [XmlAttribute]		
        [Editable(true)]
        [Display(Name = "Cheque Cartao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
		[BeltaroStringLength(36)]
		[FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.CHEQUE_CARTAO]")]	
		public string ChequeCartao
		{
			get
			{
				return this._ChequeCartao;
			}
			set
			{
				if (this._ChequeCartao != value)
				{
					this.ValidateProperty("ChequeCartao", value);
					this.RaiseDataMemberChanging("ChequeCartao");
					this._ChequeCartao = value;
					this.RaiseDataMemberChanged("ChequeCartao");
				}
			}
		}

        /// <summary>
        /// Optional 2-character text, column CODIGO_ADMINISTRADORA.
        /// </summary>
        [DataMember(Name = "CodigoAdministradora", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.CODIGO_ADMINISTRADORA")]
        [XmlAttribute]		
        [Editable(true)]
        [Display(Name = "Codigo Administradora", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
		[BeltaroStringLength(2)]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.CODIGO_ADMINISTRADORA]")]	
		public string CodigoAdministradora
		{
			get
			{
				return this._CodigoAdministradora;
			}
			set
			{
				if (this._CodigoAdministradora != value)
				{
					this.ValidateProperty("CodigoAdministradora", value);
					this.RaiseDataMemberChanging("CodigoAdministradora");
					this._CodigoAdministradora = value;
					this.RaiseDataMemberChanged("CodigoAdministradora");
				}
			}
		}

        /// <summary>
        /// One of the four key properties. It carries [Key], IsRequired in the DataMember and
        /// BeltaroRequired, is limited to 6 characters, and its FunctionalPoint has IsNull[false].
        /// It is among the three columns the LojaVendaPgto association joins on and the four that
        /// both child associations join on.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.CODIGO_FILIAL")]
        [XmlAttribute]		
        [Editable(true)]
        [Display(Name = "Codigo Filial", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [RoundtripOriginal]
		[BeltaroStringLength(6)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.CODIGO_FILIAL]")]	
		public string CodigoFilial
		{
            get
            {
                // Reading a null key stores String.Empty in the field, so the key comparisons in
                // FillDetails and AdjustHierarchyForSaving see "" rather than null on this side.
                // The write bypasses the setter, so no validation or change events occur. An empty
                // string is simply reassigned an equal value.
                if (_CodigoFilial.IsNullOrEmpty()) _CodigoFilial = String.Empty;
                return this._CodigoFilial;
            }
			set
			{
				// The comparison uses the raw field, not the getter. A field that is still null
				// therefore differs from an assigned String.Empty, and that set goes through with
				// validation and events.
				if (this._CodigoFilial != value)
				{
					// Key changes are validated like any other property. Child lists already
					// loaded, and the parent reference, are not re-matched here: they keep the
					// rows selected under the old key until FillDetails runs again or they are
					// reassigned.
					this.ValidateProperty("CodigoFilial", value);
					this.RaiseDataMemberChanging("CodigoFilial");
					this._CodigoFilial = value;
					this.RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}

        /// <summary>
        /// Optional text of up to 15 characters, column CONTA_CORRENTE.
        /// </summary>
        [DataMember(Name = "ContaCorrente", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.CONTA_CORRENTE")]
        [XmlAttribute]		
        [Editable(true)]
        [Display(Name = "Conta Corrente", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
		[BeltaroStringLength(15)]
		[FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.CONTA_CORRENTE]")]	
		public string ContaCorrente
		{
			get
			{
				return this._ContaCorrente;
			}
			set
			{
				if (this._ContaCorrente != value)
				{
					this.ValidateProperty("ContaCorrente", value);
					this.RaiseDataMemberChanging("ContaCorrente");
					this._ContaCorrente = value;
					this.RaiseDataMemberChanged("ContaCorrente");
				}
			}
		}

        /// <summary>
        /// Optional decimal column COTACAO, displayed with the standard N5 format, which shows five
        /// decimal places. For example, 5.2 displays as 5.20000 under the invariant culture. The 5
        /// in Precision[14:5] agrees with that display scale.
        /// </summary>
        [DataMember(Name = "Cotacao", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.COTACAO")]
        [XmlAttribute]		
        [Editable(true)]
        [Display(Name = "Cotacao", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
		[FunctionalPoint("Precision[14:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.COTACAO]")]	
		public System.Nullable<System.Decimal> Cotacao
		{
			get
			{
				return this._Cotacao;
			}
			set
			{
				// Decimal equality ignores trailing zeros. Assigning 1.50m over a stored 1.5m
				// counts as unchanged, so the old value and its scale are kept and no events fire.
				if (this._Cotacao != value)
				{
					this.ValidateProperty("Cotacao", value);
					this.RaiseDataMemberChanging("Cotacao");
					this._Cotacao = value;
					this.RaiseDataMemberChanged("Cotacao");
				}
			}
		}

        /// <summary>
        /// Optional date-time column DATA_HORA_TEF, displayed with the standard short-date pattern
        /// d. The time of day is hidden on display but is still kept in the value.
        /// </summary>
        [DataMember(Name = "DataHoraTef", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.DATA_HORA_TEF")]
        [XmlAttribute]		
        [Editable(true)]
        [Display(Name = "Data Hora Tef", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.DATA_HORA_TEF]")]	
		public System.Nullable<System.DateTime> DataHoraTef
		{
			get
			{
				return this._DataHoraTef;
			}
			set
			{
				// DateTime equality compares ticks and ignores Kind. A new value that differs from
				// the stored one only in Kind is treated as unchanged and is not stored.
				if (this._DataHoraTef != value)
				{
					this.ValidateProperty("DataHoraTef", value);
					this.RaiseDataMemberChanging("DataHoraTef");
					this._DataHoraTef = value;
					this.RaiseDataMemberChanged("DataHoraTef");
				}
			}
		}

        /// <summary>
        /// Optional date column DATA_PARA_TRANSFERENCIA, short-date formatted like DataHoraTef.
        /// Both nested rule holders further down have a rule with the same name, which applies to
        /// their child rows and not to this column.
        /// </summary>
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.DATA_PARA_TRANSFERENCIA")]
        [XmlAttribute]		
        [Editable(true)]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.DATA_PARA_TRANSFERENCIA]")]	
		public System.Nullable<System.DateTime> DataParaTransferencia
		{
			get
			{
				return this._DataParaTransferencia;
			}
			set
			{
				if (this._DataParaTransferencia != value)
				{
					this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}

        /// <summary>
        /// Optional text of at most 20 characters, column FINALIZACAO.
        /// </summary>
        [DataMember(Name = "Finalizacao", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.FINALIZACAO")]
        [XmlAttribute]		
        [Editable(true)]
        [Display(Name = "Finalizacao", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.FINALIZACAO]")]	
		public string Finalizacao
		{
			get
			{
				return this._Finalizacao;
			}
			set
			{
				if (this._Finalizacao != value)
				{
					this.ValidateProperty("Finalizacao", value);
					this.RaiseDataMemberChanging("Finalizacao");
					this._Finalizacao = value;
					this.RaiseDataMemberChanged("Finalizacao");
				}
			}
		}

        /// <summary>
        /// Optional Int32 column ID_DOCUMENTO_ECF, edited as a numeric text box and with no display
        /// format string.
        /// </summary>
        [DataMember(Name = "IdDocumentoEcf", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.ID_DOCUMENTO_ECF")]
        [XmlAttribute]		
        [Editable(true)]
        [Display(Name = "Id Documento Ecf", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.ID_DOCUMENTO_ECF]")]	
		public System.Nullable<System.Int32> IdDocumentoEcf
		{
			get
			{
				return this._IdDocumentoEcf;
			}
			set
			{
				if (this._IdDocumentoEcf != value)
				{
					this.ValidateProperty("IdDocumentoEcf", value);
					this.RaiseDataMemberChanging("IdDocumentoEcf");
					this._IdDocumentoEcf = value;
					this.RaiseDataMemberChanged("IdDocumentoEcf");
				}
			}
		}

        /// <summary>
        /// Key property, required and limited to 7 characters. It appears in all three associations
        /// and in the SubQueryInfo correlation with the parent table.
        /// </summary>
        [DataMember(IsRequired = true, Name = "LancamentoCaixa", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.LANCAMENTO_CAIXA")]
        [XmlAttribute]		
        [Editable(true)]
        [Display(Name = "Lancamento Caixa", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [RoundtripOriginal]
		[BeltaroStringLength(7)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.LANCAMENTO_CAIXA]")]	
		public string LancamentoCaixa
		{
            get
            {
                // Same silent null-to-empty normalization on read as CodigoFilial, with no
                // validation or events.
                if (_LancamentoCaixa.IsNullOrEmpty()) _LancamentoCaixa = String.Empty;
                return this._LancamentoCaixa;
            }
			set
			{
				if (this._LancamentoCaixa != value)
				{
					this.ValidateProperty("LancamentoCaixa", value);
					this.RaiseDataMemberChanging("LancamentoCaixa");
					this._LancamentoCaixa = value;
					this.RaiseDataMemberChanged("LancamentoCaixa");
				}
			}
		}

        /// <summary>
        /// Required and limited to 6 characters, column MOEDA, but not part of the key.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Moeda", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.MOEDA")]
        [XmlAttribute]		
        [Editable(true)]
        [Display(Name = "Moeda", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
		[BeltaroStringLength(6)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.MOEDA]")]	
		public string Moeda
		{
			get
			{
				// Unlike the key getters, this returns null for an unset value even though the
				// column is required.
				return this._Moeda;
			}
			set
			{
				if (this._Moeda != value)
				{
					this.ValidateProperty("Moeda", value);
					this.RaiseDataMemberChanging("Moeda");
					this._Moeda = value;
					this.RaiseDataMemberChanged("Moeda");
				}
			}
		}

        /// <summary>
        /// Optional text of up to 35 characters, column NUMERO_APROVACAO_CARTAO.
        /// </summary>
        [DataMember(Name = "NumeroAprovacaoCartao", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.NUMERO_APROVACAO_CARTAO")]
        [XmlAttribute]		
        [Editable(true)]
        [Display(Name = "Numero Aprovacao Cartao", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
		[BeltaroStringLength(35)]
		[FunctionalPoint("Precision[35:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.NUMERO_APROVACAO_CARTAO]")]	
		public string NumeroAprovacaoCartao
		{
			get
			{
				return this._NumeroAprovacaoCartao;
			}
			set
			{
				if (this._NumeroAprovacaoCartao != value)
				{
					this.ValidateProperty("NumeroAprovacaoCartao", value);
					this.RaiseDataMemberChanging("NumeroAprovacaoCartao");
					this._NumeroAprovacaoCartao = value;
					this.RaiseDataMemberChanged("NumeroAprovacaoCartao");
				}
			}
		}

        /// <summary>
        /// Optional text of up to 10 characters, column NUMERO_LOTE.
        /// </summary>
        [DataMember(Name = "NumeroLote", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.NUMERO_LOTE")]
        [XmlAttribute]		
        [Editable(true)]
        [Display(Name = "Numero Lote", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
		[BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.NUMERO_LOTE]")]	
		public string NumeroLote
		{
			get
			{
				return this._NumeroLote;
			}
			set
			{
				if (this._NumeroLote != value)
				{
					this.ValidateProperty("NumeroLote", value);
					this.RaiseDataMemberChanging("NumeroLote");
					this._NumeroLote = value;
					this.RaiseDataMemberChanged("NumeroLote");
				}
			}
		}

        /// <summary>
        /// Optional text of up to 36 characters, column NUMERO_TITULO.
        /// </summary>
        [DataMember(Name = "NumeroTitulo", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.NUMERO_TITULO")]
        [XmlAttribute]		
        [Editable(true)]
        [Display(Name = "Numero Titulo", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
		[BeltaroStringLength(36)]
		[FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.NUMERO_TITULO]")]	
		public string NumeroTitulo
		{
			get
			{
				return this._NumeroTitulo;
			}
			set
			{
				if (this._NumeroTitulo != value)
				{
					this.ValidateProperty("NumeroTitulo", value);
					this.RaiseDataMemberChanging("NumeroTitulo");
					this._NumeroTitulo = value;
					this.RaiseDataMemberChanged("NumeroTitulo");
				}
			}
		}

        /// <summary>
        /// Key property of at most 2 characters, and the only key whose FunctionalPoint sets
        /// IsAutomaticSequency[true]. The parent association leaves it out, so it tells apart
        /// sibling rows of one LojaVendaPgto. Both child associations include it.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Parcela", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.PARCELA")]
        [XmlAttribute]		
        [Editable(true)]
        [Display(Name = "Parcela", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [RoundtripOriginal]
		[BeltaroStringLength(2)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.PARCELA]")]	
		public string Parcela
		{
            get
            {
                // Null becomes String.Empty on read, so the == comparisons against child rows
                // compare with "" rather than null.
                if (_Parcela.IsNullOrEmpty()) _Parcela = String.Empty;
                return this._Parcela;
            }
			set
			{
				if (this._Parcela != value)
				{
					this.ValidateProperty("Parcela", value);
					this.RaiseDataMemberChanging("Parcela");
					this._Parcela = value;
					this.RaiseDataMemberChanged("Parcela");
				}
			}
		}

        /// <summary>
        /// Required int column PARCELAS_CARTAO. Being a value type, it holds 0 rather than null
        /// until assigned.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ParcelasCartao", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.PARCELAS_CARTAO")]
        [XmlAttribute]		
        [Editable(true)]
        [Display(Name = "Parcelas Cartao", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.PARCELAS_CARTAO]")]	
		public int ParcelasCartao
		{
			get
			{
				return this._ParcelasCartao;
			}
			set
			{
				// Plain int comparison. Setting 0 on a new object is no change and raises nothing,
				// while any other value validates and notifies.
				if (this._ParcelasCartao != value)
				{
					this.ValidateProperty("ParcelasCartao", value);
					this.RaiseDataMemberChanging("ParcelasCartao");
					this._ParcelasCartao = value;
					this.RaiseDataMemberChanged("ParcelasCartao");
				}
			}
		}

        /// <summary>
        /// Optional text of up to 8 characters, column REDE_CONTROLADORA.
        /// </summary>
        [DataMember(Name = "RedeControladora", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.REDE_CONTROLADORA")]
        [XmlAttribute]		
        [Editable(true)]
        [Display(Name = "Rede Controladora", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
		[BeltaroStringLength(8)]
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.REDE_CONTROLADORA]")]	
		public string RedeControladora
		{
			get
			{
				return this._RedeControladora;
			}
			set
			{
				if (this._RedeControladora != value)
				{
					this.ValidateProperty("RedeControladora", value);
					this.RaiseDataMemberChanging("RedeControladora");
					this._RedeControladora = value;
					this.RaiseDataMemberChanged("RedeControladora");
				}
			}
		}

        /// <summary>
        /// Key property, required and limited to 3 characters. It comes first in both child
        /// associations' key lists and in the FillDetails filters.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Terminal", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.TERMINAL")]
        [XmlAttribute]		
        [Editable(true)]
        [Display(Name = "Terminal", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [RoundtripOriginal]
		[BeltaroStringLength(3)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.TERMINAL]")]	
		public string Terminal
		{
            get
            {
                // Same read-time null-to-empty rule as the other three keys.
                if (_Terminal.IsNullOrEmpty()) _Terminal = String.Empty;
                return this._Terminal;
            }
			set
			{
				if (this._Terminal != value)
				{
					this.ValidateProperty("Terminal", value);
					this.RaiseDataMemberChanging("Terminal");
					this._Terminal = value;
					this.RaiseDataMemberChanged("Terminal");
				}
			}
		}

        /// <summary>
        /// Required one-character text, column TIPO_PGTO.
        /// </summary>
        [DataMember(IsRequired = true, Name = "TipoPgto", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.TIPO_PGTO")]
        [XmlAttribute]		
        [Editable(true)]
        [Display(Name = "Tipo Pgto", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
		[BeltaroStringLength(1)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.TIPO_PGTO]")]	
		public string TipoPgto
		{
			get
			{
				// Like Moeda, this column is required but not a key, so the getter returns null
				// when nothing was assigned.
				return this._TipoPgto;
			}
			set
			{
				if (this._TipoPgto != value)
				{
					this.ValidateProperty("TipoPgto", value);
					this.RaiseDataMemberChanging("TipoPgto");
					this._TipoPgto = value;
					this.RaiseDataMemberChanged("TipoPgto");
				}
			}
		}

        /// <summary>
        /// Optional decimal column TROCO, displayed with N2, which shows two decimals. For example,
        /// 3.456 displays as 3.46 under the invariant culture while the stored value keeps all its
        /// digits.
        /// </summary>
        [DataMember(Name = "Troco", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.TROCO")]
        [XmlAttribute]		
        [Editable(true)]
        [Display(Name = "Troco", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.TROCO]")]	
		public System.Nullable<System.Decimal> Troco
		{
			get
			{
				return this._Troco;
			}
			set
			{
				if (this._Troco != value)
				{
					this.ValidateProperty("Troco", value);
					this.RaiseDataMemberChanging("Troco");
					this._Troco = value;
					this.RaiseDataMemberChanged("Troco");
				}
			}
		}

        /// <summary>
        /// Optional decimal column VALOR, N2-formatted like Troco. Like the other decimal setters,
        /// it treats values that differ only in trailing zeros as equal.
        /// </summary>
        [DataMember(Name = "Valor", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.VALOR")]
        [XmlAttribute]		
        [Editable(true)]
        [Display(Name = "Valor", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.VALOR]")]	
		public System.Nullable<System.Decimal> Valor
		{
			get
			{
				return this._Valor;
			}
			set
			{
				if (this._Valor != value)
				{
					this.ValidateProperty("Valor", value);
					this.RaiseDataMemberChanging("Valor");
					this._Valor = value;
					this.RaiseDataMemberChanged("Valor");
				}
			}
		}

        /// <summary>
        /// Optional decimal column VALOR_CANCELADO, N2-formatted. Null and 0m are different values
        /// and switching between them raises both events.
        /// </summary>
        [DataMember(Name = "ValorCancelado", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.VALOR_CANCELADO")]
        [XmlAttribute]		
        [Editable(true)]
        [Display(Name = "Valor Cancelado", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.VALOR_CANCELADO]")]	
		public System.Nullable<System.Decimal> ValorCancelado
		{
			get
			{
				return this._ValorCancelado;
			}
			set
			{
				if (this._ValorCancelado != value)
				{
					this.ValidateProperty("ValorCancelado", value);
					this.RaiseDataMemberChanging("ValorCancelado");
					this._ValorCancelado = value;
					this.RaiseDataMemberChanged("ValorCancelado");
				}
			}
		}

        /// <summary>
        /// Optional decimal column VALOR_MOEDA, N2-formatted, in contrast to Cotacao's five
        /// displayed decimals.
        /// </summary>
        [DataMember(Name = "ValorMoeda", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.VALOR_MOEDA")]
        [XmlAttribute]		
        [Editable(true)]
        [Display(Name = "Valor Moeda", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.VALOR_MOEDA]")]	
		public System.Nullable<System.Decimal> ValorMoeda
		{
			get
			{
				return this._ValorMoeda;
			}
			set
			{
				if (this._ValorMoeda != value)
				{
					this.ValidateProperty("ValorMoeda", value);
					this.RaiseDataMemberChanging("ValorMoeda");
					this._ValorMoeda = value;
					this.RaiseDataMemberChanged("ValorMoeda");
				}
			}
		}

        /// <summary>
        /// Optional date column VENCIMENTO, short-date formatted. Its Display Order of 34 is the
        /// highest in this entity, so generated forms place it after all the other fields.
        /// </summary>
        [DataMember(Name = "Vencimento", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.VENCIMENTO")]
        [XmlAttribute]		
        [Editable(true)]
        [Display(Name = "Vencimento", Description = "", Order = 34, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.VENCIMENTO]")]	
		public System.Nullable<System.DateTime> Vencimento
		{
			get
			{
				return this._Vencimento;
			}
			set
			{
				if (this._Vencimento != value)
				{
					this.ValidateProperty("Vencimento", value);
					this.RaiseDataMemberChanging("Vencimento");
					this._Vencimento = value;
					this.RaiseDataMemberChanged("Vencimento");
				}
			}
		}

		/// <summary>
		/// Navigation to the parent row. Include makes the domain service able to send it along
		/// with this entity. The Association marks this side as holding the foreign key on
		/// CodigoFilial, Terminal and LancamentoCaixa. Display(AutoGenerateField = false) keeps it
		/// out of generated forms.
		/// </summary>
		[DataMember(Name="LojaVendaPgto", EmitDefaultValue = true)]
		[XmlAttribute]
		[Include]
		[Association("FK_LojaVendaPgto_LojaVendaParcelas", "CodigoFilial,Terminal,LancamentoCaixa", "CodigoFilial,Terminal,LancamentoCaixa", IsForeignKey = true)]
		[Display(AutoGenerateField = false)]
		[XmlIgnore]
		[SoapIgnore]		
		public LojaVendaPgto LojaVendaPgto
		{
			get
			{
				// Returns the stored reference, which is null when no parent has been attached.
				return this._LojaVendaPgto;
			}
			set
			{
				// Reference comparison: a different object with identical keys still counts as a
				// change. Unlike the scalar setters, this runs no validation and no DataMember
				// changing/changed events; it raises only PropertyChanged.
				if (((this._LojaVendaPgto != value)))
				{
					this._LojaVendaPgto = value;
					this.RaisePropertyChanged("LojaVendaPgto");
				}
			}
		}

		/// <summary>
		/// Child collection of card-data rows. Composition makes the children part of this entity's
		/// unit of change. The Association joins on all four keys in the order Terminal,
		/// LancamentoCaixa, CodigoFilial, Parcela, and IsForeignKey = false places the key on the
		/// child side.
		/// </summary>
		[DataMember(Name="LojaVendaDadosCartaoList", EmitDefaultValue = true)]
		[XmlAttribute]
		[Include()]		
		[Composition]
		[Display(AutoGenerateField = false)]
		[XmlIgnore]
		[SoapIgnore]
		[Association("FK_LojaVendaParcelas_LojaVendaDadosCartao", "Terminal,LancamentoCaixa,CodigoFilial,Parcela", "Terminal,LancamentoCaixa,CodigoFilial,Parcela", IsForeignKey = false)]	
		public IEnumerable<LojaVendaDadosCartao> LojaVendaDadosCartaoList
		{
			get
			{
                // Lazy creation keeps this sequence non-null; AdjustHierarchyForSaving relies on
                // that when it calls Count(). The first read stores an empty
                // List<LojaVendaDadosCartao> without raising PropertyChanged.
                if (_LojaVendaDadosCartaoList == null) 
                     _LojaVendaDadosCartaoList = new List<LojaVendaDadosCartao>();
				return this._LojaVendaDadosCartaoList;                                
			}
			set
			{
				// Reference comparison: assigning the same collection object again raises nothing,
				// even if its contents changed in between. Assigning null is accepted, and the
				// next read replaces it with an empty list.
				if (((this._LojaVendaDadosCartaoList != value)))
				{
					this._LojaVendaDadosCartaoList = value;
					this.RaisePropertyChanged("LojaVendaDadosCartaoList");
				}
			}
		}

		/// <summary>
		/// Child collection of LojaVendaParcelasMfe rows. It is also a composition and is
		/// associated on the same four keys in the same order as the card list.
		/// </summary>
		[DataMember(Name="LojaVendaParcelasMfeList", EmitDefaultValue = true)]
		[XmlAttribute]
		[Include()]		
		[Composition]
		[Display(AutoGenerateField = false)]
		[XmlIgnore]
		[SoapIgnore]
		[Association("FK_LojaVendaParcelas_LojaVendaParcelasMfe", "Terminal,LancamentoCaixa,CodigoFilial,Parcela", "Terminal,LancamentoCaixa,CodigoFilial,Parcela", IsForeignKey = false)]	
		public IEnumerable<LojaVendaParcelasMfe> LojaVendaParcelasMfeList
		{
			get
			{
                // Same lazy empty-list rule as the card list, so Count() in
                // AdjustHierarchyForSaving is safe here too.
                if (_LojaVendaParcelasMfeList == null) 
                     _LojaVendaParcelasMfeList = new List<LojaVendaParcelasMfe>();
				return this._LojaVendaParcelasMfeList;                                
			}
			set
			{
				if (((this._LojaVendaParcelasMfeList != value)))
				{
					this._LojaVendaParcelasMfeList = value;
					this.RaisePropertyChanged("LojaVendaParcelasMfeList");
				}
			}
		}

        #endregion Properties

        #region Metadata
        /// <summary>
        /// Extends the base class's entity-to-table maps with this entity's columns. It looks up
        /// the map whose QualifiedEntitySetName is POS9508.LOJA_VENDA_PARCELAS and creates one only
        /// when none is found. The entries below are therefore appended to an existing map rather
        /// than to a second one.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var maps = base.CreateMetaDataMaps();
            // FirstOrDefault returns null when no map matches, which leads to the creation branch.
            // If several maps matched, only the first receives the property maps.
            var entityMap = maps.Where(e => e.QualifiedEntitySetName == "POS9508.LOJA_VENDA_PARCELAS").FirstOrDefault();
            if (entityMap == null)
            {
                // CheckExistence = false and the EDM type are set only on a map created here. A
                // map supplied by the base keeps whatever settings it already had.
                entityMap = new EdmEntityMetaData() {CheckExistence=false, EdmEntityType = typeof(Beltaro.POS9508.EDM.LOJA_VENDA_PARCELAS), QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS" };
                // Adding the new map to the list is what makes it part of the returned result.
                maps.Add(entityMap);
            }

        	// Each entry maps a property name (Source) to its column (Target), and each of the 27
        	// scalar properties appears exactly once. The navigation and child-list properties
        	// have no entry. Renaming a property or a column requires the matching Source or
        	// Target string here to change with it.
        	entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Baixa", Target = "BAIXA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
        	entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Banco", Target = "BANCO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
        	entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Moeda", Target = "MOEDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
        	entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Troco", Target = "TROCO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
        	entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Valor", Target = "VALOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
        	entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Agencia", Target = "AGENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
        	entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Cotacao", Target = "COTACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
        	// Key columns carry IsKey = true and an empty TargetKeyName. There are four of them,
        	// Parcela, Terminal, CodigoFilial and LancamentoCaixa, matching the [Key] attributes
        	// above. No entry sets IsFK, including the three key columns that the parent
        	// association uses.
        	entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Parcela", Target = "PARCELA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
        	entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Terminal", Target = "TERMINAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
        	entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoPgto", Target = "TIPO_PGTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
        	entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Vencimento", Target = "VENCIMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
        	entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Finalizacao", Target = "FINALIZACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
        	entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NumeroLote", Target = "NUMERO_LOTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
        	entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorMoeda", Target = "VALOR_MOEDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
        	entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ChequeCartao", Target = "CHEQUE_CARTAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
        	entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
        	entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataHoraTef", Target = "DATA_HORA_TEF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
        	entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NumeroTitulo", Target = "NUMERO_TITULO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
        	entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ContaCorrente", Target = "CONTA_CORRENTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
        	entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ParcelasCartao", Target = "PARCELAS_CARTAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
        	entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorCancelado", Target = "VALOR_CANCELADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
        	entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdDocumentoEcf", Target = "ID_DOCUMENTO_ECF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
        	entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LancamentoCaixa", Target = "LANCAMENTO_CAIXA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
        	entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RedeControladora", Target = "REDE_CONTROLADORA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
        	entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoAdministradora", Target = "CODIGO_ADMINISTRADORA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
        	entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
        	entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NumeroAprovacaoCartao", Target = "NUMERO_APROVACAO_CARTAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
            // Returns the same list instance received from the base, now holding this entity's map
            // entries.
            return maps;
        }
        #endregion METADATA

        public void OnAfterAdd()
        {
        }

        public void OnBeforeDelete()
        {
        }

		/// <summary>
		/// Every read yields null. IgnoreDataMember and XmlIgnore keep it out of both the
		/// data-contract and XML serializers.
		/// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.IBusinessContextControl BusinessControl { get { return null; } }

        #region Visual Rules Helpers

        #region Fields
        /// <summary>
        /// One VisualStateRule slot per scalar property, 27 in all. The nested holders further down
        /// add further slots for the child collections. Each slot starts null and is set only
        /// through its matching property.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _AgenciaStateRule;
        
        private Beltaro.Tools.VisualStateRule _BaixaStateRule;
        
        private Beltaro.Tools.VisualStateRule _BancoStateRule;
        
        private Beltaro.Tools.VisualStateRule _ChequeCartaoStateRule;
        
        private Beltaro.Tools.VisualStateRule _CodigoAdministradoraStateRule;
        
        private Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;
        
        private Beltaro.Tools.VisualStateRule _ContaCorrenteStateRule;
        
        private Beltaro.Tools.VisualStateRule _CotacaoStateRule;
        
        private Beltaro.Tools.VisualStateRule _DataHoraTefStateRule;
        
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        
        private Beltaro.Tools.VisualStateRule _FinalizacaoStateRule;
        
        private Beltaro.Tools.VisualStateRule _IdDocumentoEcfStateRule;
        
        private Beltaro.Tools.VisualStateRule _LancamentoCaixaStateRule;
        
        private Beltaro.Tools.VisualStateRule _MoedaStateRule;
        
        private Beltaro.Tools.VisualStateRule _NumeroAprovacaoCartaoStateRule;
        
        private Beltaro.Tools.VisualStateRule _NumeroLoteStateRule;
        
        private Beltaro.Tools.VisualStateRule _NumeroTituloStateRule;
        
        private Beltaro.Tools.VisualStateRule _ParcelaStateRule;
        
        private Beltaro.Tools.VisualStateRule _ParcelasCartaoStateRule;
        
        private Beltaro.Tools.VisualStateRule _RedeControladoraStateRule;
        
        private Beltaro.Tools.VisualStateRule _TerminalStateRule;
        
        private Beltaro.Tools.VisualStateRule _TipoPgtoStateRule;
        
        private Beltaro.Tools.VisualStateRule _TrocoStateRule;
        
        private Beltaro.Tools.VisualStateRule _ValorStateRule;
        
        private Beltaro.Tools.VisualStateRule _ValorCanceladoStateRule;
        
        private Beltaro.Tools.VisualStateRule _ValorMoedaStateRule;
        
        private Beltaro.Tools.VisualStateRule _VencimentoStateRule;
        #endregion

        #region Properties

        /// <summary>
        /// Rule slot for Agencia. XmlIgnore and IgnoreDataMember keep it from travelling with the
        /// entity over either serializer.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule AgenciaStateRule
        {
            get
            {
                return this._AgenciaStateRule;
            }
            set
            {
                // Reference comparison: assigning the same rule object again raises nothing.
                // Unlike the data properties, no validation or DataMember events run, only
                // PropertyChanged.
                if ((this._AgenciaStateRule != value))
                {
                    this._AgenciaStateRule = value;
                    this.RaisePropertyChanged("AgenciaStateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule BaixaStateRule
        {
            get
            {
                return this._BaixaStateRule;
            }
            set
            {
                // The event name passed is the property name including the StateRule suffix.
                // Bindings must therefore listen for "BaixaStateRule", not "Baixa", and the same
                // holds for every slot in this block.
                if ((this._BaixaStateRule != value))
                {
                    this._BaixaStateRule = value;
                    this.RaisePropertyChanged("BaixaStateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule BancoStateRule
        {
            get
            {
                return this._BancoStateRule;
            }
            set
            {
                if ((this._BancoStateRule != value))
                {
                    this._BancoStateRule = value;
                    this.RaisePropertyChanged("BancoStateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ChequeCartaoStateRule
        {
            get
            {
                return this._ChequeCartaoStateRule;
            }
            set
            {
                if ((this._ChequeCartaoStateRule != value))
                {
                    this._ChequeCartaoStateRule = value;
                    this.RaisePropertyChanged("ChequeCartaoStateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CodigoAdministradoraStateRule
        {
            get
            {
                return this._CodigoAdministradoraStateRule;
            }
            set
            {
                if ((this._CodigoAdministradoraStateRule != value))
                {
                    this._CodigoAdministradoraStateRule = value;
                    this.RaisePropertyChanged("CodigoAdministradoraStateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CodigoFilialStateRule
        {
            get
            {
                // Rule slot for the CodigoFilial key. It is independent of the key's read-time
                // normalization, so reading the key never creates or changes this rule.
                return this._CodigoFilialStateRule;
            }
            set
            {
                if ((this._CodigoFilialStateRule != value))
                {
                    this._CodigoFilialStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ContaCorrenteStateRule
        {
            get
            {
                return this._ContaCorrenteStateRule;
            }
            set
            {
                if ((this._ContaCorrenteStateRule != value))
                {
                    this._ContaCorrenteStateRule = value;
                    this.RaisePropertyChanged("ContaCorrenteStateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CotacaoStateRule
        {
            get
            {
                return this._CotacaoStateRule;
            }
            set
            {
                if ((this._CotacaoStateRule != value))
                {
                    this._CotacaoStateRule = value;
                    this.RaisePropertyChanged("CotacaoStateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataHoraTefStateRule
        {
            get
            {
                return this._DataHoraTefStateRule;
            }
            set
            {
                if ((this._DataHoraTefStateRule != value))
                {
                    this._DataHoraTefStateRule = value;
                    this.RaisePropertyChanged("DataHoraTefStateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                if ((this._DataParaTransferenciaStateRule != value))
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule FinalizacaoStateRule
        {
            get
            {
                return this._FinalizacaoStateRule;
            }
            set
            {
                if ((this._FinalizacaoStateRule != value))
                {
                    this._FinalizacaoStateRule = value;
                    this.RaisePropertyChanged("FinalizacaoStateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdDocumentoEcfStateRule
        {
            get
            {
                return this._IdDocumentoEcfStateRule;
            }
            set
            {
                if ((this._IdDocumentoEcfStateRule != value))
                {
                    this._IdDocumentoEcfStateRule = value;
                    this.RaisePropertyChanged("IdDocumentoEcfStateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule LancamentoCaixaStateRule
        {
            get
            {
                return this._LancamentoCaixaStateRule;
            }
            set
            {
                if ((this._LancamentoCaixaStateRule != value))
                {
                    this._LancamentoCaixaStateRule = value;
                    this.RaisePropertyChanged("LancamentoCaixaStateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule MoedaStateRule
        {
            get
            {
                return this._MoedaStateRule;
            }
            set
            {
                if ((this._MoedaStateRule != value))
                {
                    this._MoedaStateRule = value;
                    this.RaisePropertyChanged("MoedaStateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule NumeroAprovacaoCartaoStateRule
        {
            get
            {
                return this._NumeroAprovacaoCartaoStateRule;
            }
            set
            {
                if ((this._NumeroAprovacaoCartaoStateRule != value))
                {
                    this._NumeroAprovacaoCartaoStateRule = value;
                    this.RaisePropertyChanged("NumeroAprovacaoCartaoStateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule NumeroLoteStateRule
        {
            get
            {
                return this._NumeroLoteStateRule;
            }
            set
            {
                if ((this._NumeroLoteStateRule != value))
                {
                    this._NumeroLoteStateRule = value;
                    this.RaisePropertyChanged("NumeroLoteStateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule NumeroTituloStateRule
        {
            get
            {
                return this._NumeroTituloStateRule;
            }
            set
            {
                if ((this._NumeroTituloStateRule != value))
                {
                    this._NumeroTituloStateRule = value;
                    this.RaisePropertyChanged("NumeroTituloStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for this row's Parcela key. It is separate from the Parcela rules inside both
        /// nested holders, which belong to the child rows.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ParcelaStateRule
        {
            get
            {
                return this._ParcelaStateRule;
            }
            set
            {
                if ((this._ParcelaStateRule != value))
                {
                    this._ParcelaStateRule = value;
                    this.RaisePropertyChanged("ParcelaStateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ParcelasCartaoStateRule
        {
            get
            {
                return this._ParcelasCartaoStateRule;
            }
            set
            {
                if ((this._ParcelasCartaoStateRule != value))
                {
                    this._ParcelasCartaoStateRule = value;
                    this.RaisePropertyChanged("ParcelasCartaoStateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule RedeControladoraStateRule
        {
            get
            {
                return this._RedeControladoraStateRule;
            }
            set
            {
                if ((this._RedeControladoraStateRule != value))
                {
                    this._RedeControladoraStateRule = value;
                    this.RaisePropertyChanged("RedeControladoraStateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule TerminalStateRule
        {
            get
            {
                return this._TerminalStateRule;
            }
            set
            {
                if ((this._TerminalStateRule != value))
                {
                    this._TerminalStateRule = value;
                    this.RaisePropertyChanged("TerminalStateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule TipoPgtoStateRule
        {
            get
            {
                return this._TipoPgtoStateRule;
            }
            set
            {
                if ((this._TipoPgtoStateRule != value))
                {
                    this._TipoPgtoStateRule = value;
                    this.RaisePropertyChanged("TipoPgtoStateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule TrocoStateRule
        {
            get
            {
                return this._TrocoStateRule;
            }
            set
            {
                if ((this._TrocoStateRule != value))
                {
                    this._TrocoStateRule = value;
                    this.RaisePropertyChanged("TrocoStateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ValorStateRule
        {
            get
            {
                return this._ValorStateRule;
            }
            set
            {
                if ((this._ValorStateRule != value))
                {
                    this._ValorStateRule = value;
                    this.RaisePropertyChanged("ValorStateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ValorCanceladoStateRule
        {
            get
            {
                return this._ValorCanceladoStateRule;
            }
            set
            {
                if ((this._ValorCanceladoStateRule != value))
                {
                    this._ValorCanceladoStateRule = value;
                    this.RaisePropertyChanged("ValorCanceladoStateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ValorMoedaStateRule
        {
            get
            {
                return this._ValorMoedaStateRule;
            }
            set
            {
                if ((this._ValorMoedaStateRule != value))
                {
                    this._ValorMoedaStateRule = value;
                    this.RaisePropertyChanged("ValorMoedaStateRule");
                }
            }
        }

        /// <summary>
        /// Last per-field slot, for Vencimento. Its guard and event pattern are the same as
        /// AgenciaStateRule.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule VencimentoStateRule
        {
            get
            {
                return this._VencimentoStateRule;
            }
            set
            {
                if ((this._VencimentoStateRule != value))
                {
                    this._VencimentoStateRule = value;
                    this.RaisePropertyChanged("VencimentoStateRule");
                }
            }
        }

        #endregion

        #region LojaVendaDadosCartao
        /// <summary>
        /// Created on the first read of LojaVendaDadosCartaoListStateRule and reused afterwards, so
        /// one holder serves the whole card child list of this row.
        /// </summary>
        private LojaVendaDadosCartaoVisualStateRule _LojaVendaDadosCartaoListStateRule;

        /// <summary>
        /// Groups UI rules for the card children: All plus nine slots named after card fields. It
        /// raises its own PropertyChanged, separate from the owning entity's, so listeners must
        /// subscribe on the holder instance.
        /// </summary>
        public class LojaVendaDadosCartaoVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {

            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
            // The event fires only when the IsNull check finds subscribers. With no handler
            // attached, raising is a no-op.
            if (!PropertyChanged.IsNull()) 
                        PropertyChanged(this, e);
            }

            /// <summary>
            /// Wraps the name in PropertyChangedEventArgs and routes it through the virtual
            /// OnPropertyChanged, so subclasses can intercept every notification in one place.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            #region Fields

            /// <summary>
            /// The All slot is stored and reported like the per-field slots; this class never
            /// combines it with them.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _All;

            private Beltaro.Tools.VisualStateRule _CodigoFilial;

            private Beltaro.Tools.VisualStateRule _DataExpiracaoCartao;

            private Beltaro.Tools.VisualStateRule _DataParaTransferencia;

            private Beltaro.Tools.VisualStateRule _LancamentoCaixa;

            private Beltaro.Tools.VisualStateRule _NumeroFinalCartao;

            private Beltaro.Tools.VisualStateRule _NumeroInicialCartao;

            private Beltaro.Tools.VisualStateRule _Parcela;

            private Beltaro.Tools.VisualStateRule _Terminal;

            private Beltaro.Tools.VisualStateRule _TitularCartao;
   
            #endregion

            #region Properties

            /// <summary>
            /// Setting All changes only this slot; the per-field rules keep their own values and
            /// raise no events.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            
            [System.Xml.Serialization.XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule CodigoFilial
            {
                get
                {
                    return this._CodigoFilial;
                }
                set
                {
                    if ((this._CodigoFilial != value))
                    {
                        this._CodigoFilial = value;
                        // Event names inside this holder are bare field names such as
                        // "CodigoFilial", unlike the outer entity's names with the StateRule
                        // suffix.
                        this.RaisePropertyChanged("CodigoFilial");
                    }
                }
            }

            
            [System.Xml.Serialization.XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule DataExpiracaoCartao
            {
                get
                {
                    return this._DataExpiracaoCartao;
                }
                set
                {
                    if ((this._DataExpiracaoCartao != value))
                    {
                        this._DataExpiracaoCartao = value;
                        this.RaisePropertyChanged("DataExpiracaoCartao");
                    }
                }
            }

            
            [System.Xml.Serialization.XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule DataParaTransferencia
            {
                get
                {
                    return this._DataParaTransferencia;
                }
                set
                {
                    if ((this._DataParaTransferencia != value))
                    {
                        this._DataParaTransferencia = value;
                        this.RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }

            
            [System.Xml.Serialization.XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule LancamentoCaixa
            {
                get
                {
                    return this._LancamentoCaixa;
                }
                set
                {
                    if ((this._LancamentoCaixa != value))
                    {
                        this._LancamentoCaixa = value;
                        this.RaisePropertyChanged("LancamentoCaixa");
                    }
                }
            }

            
            [System.Xml.Serialization.XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule NumeroFinalCartao
            {
                get
                {
                    return this._NumeroFinalCartao;
                }
                set
                {
                    if ((this._NumeroFinalCartao != value))
                    {
                        this._NumeroFinalCartao = value;
                        this.RaisePropertyChanged("NumeroFinalCartao");
                    }
                }
            }

            
            [System.Xml.Serialization.XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule NumeroInicialCartao
            {
                get
                {
                    return this._NumeroInicialCartao;
                }
                set
                {
                    if ((this._NumeroInicialCartao != value))
                    {
                        this._NumeroInicialCartao = value;
                        this.RaisePropertyChanged("NumeroInicialCartao");
                    }
                }
            }

            
            [System.Xml.Serialization.XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule Parcela
            {
                get
                {
                    return this._Parcela;
                }
                set
                {
                    if ((this._Parcela != value))
                    {
                        this._Parcela = value;
                        this.RaisePropertyChanged("Parcela");
                    }
                }
            }

            
            [System.Xml.Serialization.XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule Terminal
            {
                get
                {
                    return this._Terminal;
                }
                set
                {
                    if ((this._Terminal != value))
                    {
                        this._Terminal = value;
                        this.RaisePropertyChanged("Terminal");
                    }
                }
            }

            
            [System.Xml.Serialization.XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule TitularCartao
            {
                get
                {
                    return this._TitularCartao;
                }
                set
                {
                    if ((this._TitularCartao != value))
                    {
                        this._TitularCartao = value;
                        this.RaisePropertyChanged("TitularCartao");
                    }
                }
            }

            #endregion


            
        }

        /// <summary>
        /// Getter-only: callers cannot replace the holder, only set rules on it. The first read
        /// creates it without raising PropertyChanged on the entity.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public LojaVendaDadosCartaoVisualStateRule LojaVendaDadosCartaoListStateRule
        {
            get
            {
                // Whenever the field is null at read time, a new holder is created and kept.
                if (this._LojaVendaDadosCartaoListStateRule == null)
                    this._LojaVendaDadosCartaoListStateRule = new LojaVendaDadosCartaoVisualStateRule();
                return this._LojaVendaDadosCartaoListStateRule;
            }
        }

        #endregion

        #region LojaVendaParcelasMfe
        /// <summary>
        /// Holder for the Mfe child rules, created lazily by LojaVendaParcelasMfeListStateRule
        /// exactly like the card holder.
        /// </summary>
        private LojaVendaParcelasMfeVisualStateRule _LojaVendaParcelasMfeListStateRule;

        /// <summary>
        /// Rule holder for the LojaVendaParcelasMfe children. It is built like the card holder but
        /// has All plus fourteen slots named after Mfe fields, and raises its own PropertyChanged.
        /// </summary>
        public class LojaVendaParcelasMfeVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {

            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
            // As in the card holder, notification happens only when at least one handler is
            // attached.
            if (!PropertyChanged.IsNull()) 
                        PropertyChanged(this, e);
            }

            protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            #region Fields

            private Beltaro.Tools.VisualStateRule _All;

            private Beltaro.Tools.VisualStateRule _CodigoFilial;

            private Beltaro.Tools.VisualStateRule _Cstat;

            private Beltaro.Tools.VisualStateRule _DataParaTransferencia;

            private Beltaro.Tools.VisualStateRule _IdFila;

            private Beltaro.Tools.VisualStateRule _IdPagamento;

            private Beltaro.Tools.VisualStateRule _IdPagamentoFinal;

            private Beltaro.Tools.VisualStateRule _IdReferenciaClient;

            private Beltaro.Tools.VisualStateRule _IdReferenciaClientInicial;

            private Beltaro.Tools.VisualStateRule _IndicaCartaoConciliado;

            private Beltaro.Tools.VisualStateRule _LancamentoCaixa;

            private Beltaro.Tools.VisualStateRule _Parcela;

            private Beltaro.Tools.VisualStateRule _Pendente;

            private Beltaro.Tools.VisualStateRule _Retorno;

            private Beltaro.Tools.VisualStateRule _Terminal;

            #endregion

            #region Properties

            [System.Xml.Serialization.XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            
            [System.Xml.Serialization.XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule CodigoFilial
            {
                get
                {
                    return this._CodigoFilial;
                }
                set
                {
                    if ((this._CodigoFilial != value))
                    {
                        this._CodigoFilial = value;
                        this.RaisePropertyChanged("CodigoFilial");
                    }
                }
            }

            
            [System.Xml.Serialization.XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule Cstat
            {
                get
                {
                    return this._Cstat;
                }
                set
                {
                    if ((this._Cstat != value))
                    {
                        this._Cstat = value;
                        this.RaisePropertyChanged("Cstat");
                    }
                }
            }

            
            [System.Xml.Serialization.XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule DataParaTransferencia
            {
                get
                {
                    return this._DataParaTransferencia;
                }
                set
                {
                    if ((this._DataParaTransferencia != value))
                    {
                        this._DataParaTransferencia = value;
                        this.RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }

            
            [System.Xml.Serialization.XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule IdFila
            {
                get
                {
                    return this._IdFila;
                }
                set
                {
                    if ((this._IdFila != value))
                    {
                        this._IdFila = value;
                        this.RaisePropertyChanged("IdFila");
                    }
                }
            }

            
            [System.Xml.Serialization.XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule IdPagamento
            {
                get
                {
                    return this._IdPagamento;
                }
                set
                {
                    if ((this._IdPagamento != value))
                    {
                        this._IdPagamento = value;
                        this.RaisePropertyChanged("IdPagamento");
                    }
                }
            }

            
            [System.Xml.Serialization.XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule IdPagamentoFinal
            {
                get
                {
                    return this._IdPagamentoFinal;
                }
                set
                {
                    if ((this._IdPagamentoFinal != value))
                    {
                        this._IdPagamentoFinal = value;
                        this.RaisePropertyChanged("IdPagamentoFinal");
                    }
                }
            }

            
            [System.Xml.Serialization.XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule IdReferenciaClient
            {
                get
                {
                    return this._IdReferenciaClient;
                }
                set
                {
                    if ((this._IdReferenciaClient != value))
                    {
                        this._IdReferenciaClient = value;
                        this.RaisePropertyChanged("IdReferenciaClient");
                    }
                }
            }

            
            [System.Xml.Serialization.XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule IdReferenciaClientInicial
            {
                get
                {
                    return this._IdReferenciaClientInicial;
                }
                set
                {
                    if ((this._IdReferenciaClientInicial != value))
                    {
                        this._IdReferenciaClientInicial = value;
                        this.RaisePropertyChanged("IdReferenciaClientInicial");
                    }
                }
            }

            
            [System.Xml.Serialization.XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule IndicaCartaoConciliado
            {
                get
                {
                    return this._IndicaCartaoConciliado;
                }
                set
                {
                    if ((this._IndicaCartaoConciliado != value))
                    {
                        this._IndicaCartaoConciliado = value;
                        this.RaisePropertyChanged("IndicaCartaoConciliado");
                    }
                }
            }

            
            [System.Xml.Serialization.XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule LancamentoCaixa
            {
                get
                {
                    return this._LancamentoCaixa;
                }
                set
                {
                    if ((this._LancamentoCaixa != value))
                    {
                        this._LancamentoCaixa = value;
                        this.RaisePropertyChanged("LancamentoCaixa");
                    }
                }
            }

            
            [System.Xml.Serialization.XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule Parcela
            {
                get
                {
                    return this._Parcela;
                }
                set
                {
                    if ((this._Parcela != value))
                    {
                        this._Parcela = value;
                        this.RaisePropertyChanged("Parcela");
                    }
                }
            }

            
            [System.Xml.Serialization.XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule Pendente
            {
                get
                {
                    return this._Pendente;
                }
                set
                {
                    if ((this._Pendente != value))
                    {
                        this._Pendente = value;
                        this.RaisePropertyChanged("Pendente");
                    }
                }
            }

            
            [System.Xml.Serialization.XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule Retorno
            {
                get
                {
                    return this._Retorno;
                }
                set
                {
                    if ((this._Retorno != value))
                    {
                        this._Retorno = value;
                        this.RaisePropertyChanged("Retorno");
                    }
                }
            }

            
            [System.Xml.Serialization.XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule Terminal
            {
                get
                {
                    return this._Terminal;
                }
                set
                {
                    if ((this._Terminal != value))
                    {
                        this._Terminal = value;
                        this.RaisePropertyChanged("Terminal");
                    }
                }
            }

            #endregion


            
        }

        /// <summary>
        /// Same lazy, getter-only pattern as LojaVendaDadosCartaoListStateRule, so each
        /// LojaVendaParcelas instance keeps its own Mfe holder.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public LojaVendaParcelasMfeVisualStateRule LojaVendaParcelasMfeListStateRule
        {
            get
            {
                // A null field at read time yields a new holder, which is stored and returned on
                // every later read.
                if (this._LojaVendaParcelasMfeListStateRule == null)
                    this._LojaVendaParcelasMfeListStateRule = new LojaVendaParcelasMfeVisualStateRule();
                return this._LojaVendaParcelasMfeListStateRule;
            }
        }

        #endregion

        #endregion
    }
}
