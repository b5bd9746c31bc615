/*
 * Holds one LojaNotaFiscal row, identified by CodigoFilial, NfNumero and SerieNf, together with
 * its two child collections of LojaNotaFiscalItem and LojaNotaFiscalReferenciadaItem. Each mapped
 * column has a private backing field and a property whose setter runs only when the value really
 * changes, then validates and raises changing and changed notifications around the write.
 * FillDetails loads the children from the domain service by matching that three-part key and
 * recurses into each item. AdjustHierarchyForSaving does the reverse when saving: it finds
 * matching child entries in a ChangeSet that have no parent and no association data, and links
 * them to this entry through object references and change-set index maps. The injected client-side
 * GetIdentity code replaces null key parts with empty strings before the identity is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal
{
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaNotaFiscalDomainService:LxStatusNotaFiscal];CompositionHierarchy[LojaNotaFiscal,LojaNotaFiscal.LojaNotaFiscalItem,LojaNotaFiscalItem.LojaNotaFiscalImposto,LojaNotaFiscal.LojaNotaFiscalReferenciadaItem];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_NOTA_FISCAL];EdmParentEntityName[];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_nfNumero == null) _nfNumero =  String.Empty;
            if (_serieNf == null) _serieNf =  String.Empty;")]
    public partial class LojaNotaFiscal : Entity
    {

        /// <summary>
        /// Backing fields hold the raw column values; the properties further down read them and
        /// assign them, and nullable types mark columns that may be null while plain value types
        /// always hold a value.
        /// </summary>
        private string _ChaveNfe;

        private string _CodClifor;

        private string _CodigoCliente;

        private string _CodigoClienteFk;

        private string _CodigoFilial;

        private Nullable<DateTime> _DataAutorizacaoNfe;

        private Nullable<DateTime> _DataCancelamento;

        private Nullable<DateTime> _DataContingencia;

        private Nullable<DateTime> _DataHoraEmissao;

        private Nullable<DateTime> _DataHoraSaida;

        private Nullable<DateTime> _DataParaTransferencia;

        private Nullable<DateTime> _DataRegistroDpec;

        private Nullable<DateTime> _DataSaida;

        private Nullable<decimal> _Desconto;

        private Nullable<DateTime> _Emissao;

        private Nullable<int> _Empresa;

        private Nullable<decimal> _Encargo;

        private string _Filial;

        private Nullable<byte> _FinEmissaoNfe;

        private Nullable<decimal> _Frete;

        private byte _FreteAPagar;

        private bool _GerarAutomatico;

        private Nullable<int> _IdIntermediador;

        private bool _IndicaConsumidorFinal;

        private byte _IndicaPresencaComprador;

        private string _InformacaoComplementar;

        private string _JustificativaContingencia;

        private Nullable<short> _LogStatusNfe;

        private string _MarcaVolume;

        private string _MotivoCancelamentoNfe;

        private string _NaturezaOperacaoCodigo;

        private string _NfNumero;

        private string _NfNumeroReferenciada;

        private bool _NotaCancelada;

        private bool _NotaImpressa;

        private string _Obs;

        private string _ObsInteresseFisco;

        private Nullable<decimal> _PesoBruto;

        private Nullable<decimal> _PesoLiquido;

        private Nullable<bool> _PgtoIntermediador;

        private string _Pin;

        private bool _Priorizacao;

        private string _ProtocoloAutorizacaoNfe;

        private string _ProtocoloCancelamentoNfe;

        private decimal _QtdeCancelada;

        private Nullable<decimal> _QtdeTotal;

        private bool _Recebimento;

        private Nullable<decimal> _RedutorCompraGoverno;

        private string _RegistroDpec;

        private Nullable<decimal> _Seguro;

        private Nullable<int> _SequencialUnico;

        private string _SerieNf;

        private string _SerieNfReferenciada;

        private Nullable<short> _StatusNfe;

        private Nullable<byte> _TipoEmissaoNfe;

        private byte _TipoOrigem;

        private string _TipoVolume;

        private Nullable<byte> _TpEnteGoverno;

        private Nullable<byte> _TpNfCredito;

        private Nullable<byte> _TpNfDebito;

        private Nullable<byte> _TpOperGoverno;

        private string _TranspCgc;

        private string _TranspCidade;

        private string _TranspEndereco;

        private string _TranspInscricao;

        private string _Transportadora;

        private bool _TranspPfPj;

        private string _TranspRazaoSocial;

        private string _TranspUf;

        private byte _UtcDataAutorizacaoNfe;

        private byte _UtcDataSaida;

        private byte _UtcEmissao;

        private Nullable<decimal> _ValorAproxImpostos;

        private Nullable<decimal> _ValorCancelado;

        private decimal _ValorImpostoAgregar;

        private Nullable<decimal> _ValorTotal;

        private Nullable<decimal> _ValorTotalItens;

        private Nullable<int> _Volumes;

        private string _FiltroRep;

        private string _TabelaRep;

        /// <summary>
        /// Child items of this entity. FillDetails assigns it an array of items whose key matches
        /// this entity, and AdjustHierarchyForSaving may replace it with a list built from
        /// change-set entries.
        /// </summary>
        private IEnumerable<LojaNotaFiscalItem> _LojaNotaFiscalItemList;

        /// <summary>
        /// Referenced-item children, filled and replaced the same way as the item list above,
        /// through the same two methods.
        /// </summary>
        private IEnumerable<LojaNotaFiscalReferenciadaItem> _LojaNotaFiscalReferenciadaItemList;

        /// <summary>
        /// One VisualStateRule per data member, each named after the member it pairs with.
        /// </summary>
        private VisualStateRule _ChaveNfeStateRule;

        private VisualStateRule _CodCliforStateRule;

        private VisualStateRule _CodigoClienteStateRule;

        private VisualStateRule _CodigoClienteFkStateRule;

        private VisualStateRule _CodigoFilialStateRule;

        private VisualStateRule _DataAutorizacaoNfeStateRule;

        private VisualStateRule _DataCancelamentoStateRule;

        private VisualStateRule _DataContingenciaStateRule;

        private VisualStateRule _DataHoraEmissaoStateRule;

        private VisualStateRule _DataHoraSaidaStateRule;

        private VisualStateRule _DataParaTransferenciaStateRule;

        private VisualStateRule _DataRegistroDpecStateRule;

        private VisualStateRule _DataSaidaStateRule;

        private VisualStateRule _DescontoStateRule;

        private VisualStateRule _EmissaoStateRule;

        private VisualStateRule _EmpresaStateRule;

        private VisualStateRule _EncargoStateRule;

        private VisualStateRule _FilialStateRule;

        private VisualStateRule _FinEmissaoNfeStateRule;

        private VisualStateRule _FreteStateRule;

        private VisualStateRule _FreteAPagarStateRule;

        private VisualStateRule _GerarAutomaticoStateRule;

        private VisualStateRule _IdIntermediadorStateRule;

        private VisualStateRule _IndicaConsumidorFinalStateRule;

        private VisualStateRule _IndicaPresencaCompradorStateRule;

        private VisualStateRule _InformacaoComplementarStateRule;

        private VisualStateRule _JustificativaContingenciaStateRule;

        private VisualStateRule _LogStatusNfeStateRule;

        private VisualStateRule _MarcaVolumeStateRule;

        private VisualStateRule _MotivoCancelamentoNfeStateRule;

        private VisualStateRule _NaturezaOperacaoCodigoStateRule;

        private VisualStateRule _NfNumeroStateRule;

        private VisualStateRule _NfNumeroReferenciadaStateRule;

        private VisualStateRule _NotaCanceladaStateRule;

        private VisualStateRule _NotaImpressaStateRule;

        private VisualStateRule _ObsStateRule;

        private VisualStateRule _ObsInteresseFiscoStateRule;

        private VisualStateRule _PesoBrutoStateRule;

        private VisualStateRule _PesoLiquidoStateRule;

        private VisualStateRule _PgtoIntermediadorStateRule;

        private VisualStateRule _PinStateRule;

        private VisualStateRule _PriorizacaoStateRule;

        private VisualStateRule _ProtocoloAutorizacaoNfeStateRule;

        private VisualStateRule _ProtocoloCancelamentoNfeStateRule;

        private VisualStateRule _QtdeCanceladaStateRule;

        private VisualStateRule _QtdeTotalStateRule;

        private VisualStateRule _RecebimentoStateRule;

        private VisualStateRule _RedutorCompraGovernoStateRule;

        private VisualStateRule _RegistroDpecStateRule;

        private VisualStateRule _SeguroStateRule;

        private VisualStateRule _SequencialUnicoStateRule;

        private VisualStateRule _SerieNfStateRule;

        private VisualStateRule _SerieNfReferenciadaStateRule;

        private VisualStateRule _StatusNfeStateRule;

        private VisualStateRule _TipoEmissaoNfeStateRule;

        private VisualStateRule _TipoOrigemStateRule;

        private VisualStateRule _TipoVolumeStateRule;

        private VisualStateRule _TpEnteGovernoStateRule;

        private VisualStateRule _TpNfCreditoStateRule;

        private VisualStateRule _TpNfDebitoStateRule;

        private VisualStateRule _TpOperGovernoStateRule;

        private VisualStateRule _TranspCgcStateRule;

        private VisualStateRule _TranspCidadeStateRule;

        private VisualStateRule _TranspEnderecoStateRule;

        private VisualStateRule _TranspInscricaoStateRule;

        private VisualStateRule _TransportadoraStateRule;

        private VisualStateRule _TranspPfPjStateRule;

        private VisualStateRule _TranspRazaoSocialStateRule;

        private VisualStateRule _TranspUfStateRule;

        private VisualStateRule _UtcDataAutorizacaoNfeStateRule;

        private VisualStateRule _UtcDataSaidaStateRule;

        private VisualStateRule _UtcEmissaoStateRule;

        private VisualStateRule _ValorAproxImpostosStateRule;

        private VisualStateRule _ValorCanceladoStateRule;

        private VisualStateRule _ValorImpostoAgregarStateRule;

        private VisualStateRule _ValorTotalStateRule;

        private VisualStateRule _ValorTotalItensStateRule;

        private VisualStateRule _VolumesStateRule;

        private VisualStateRule _FiltroRepStateRule;

        private VisualStateRule _TabelaRepStateRule;

        /// <summary>
        /// The two child collections use rule types nested in LojaNotaFiscal rather than the plain
        /// VisualStateRule used for scalar members.
        /// </summary>
        private LojaNotaFiscal.LojaNotaFiscalItemVisualStateRule _LojaNotaFiscalItemListStateRule;

        private LojaNotaFiscal.LojaNotaFiscalReferenciadaItemVisualStateRule _LojaNotaFiscalReferenciadaItemListStateRule;



        /// <summary>
        /// Loads both child collections for this entity and, through the items, their own children.
        /// The same serializedEntitySearch is handed to every level, so each level is fetched with
        /// the same search and then narrowed by key.
        /// </summary>
        public virtual void FillDetails(LjEtlLojaNotaFiscalDomainService context, string serializedEntitySearch = null)
        {

            // Fetches items for the search, then keeps only rows whose CodigoFilial, NfNumero and
            // SerieNf all equal this entity's. For example, a parent keyed ("01","123","1") keeps
            // an item ("01","123","1") and drops ("01","123","2"). ToArray stores a fixed array,
            // so the loop below and later reads use the same result instead of running the query
            // again.
            this.LojaNotaFiscalItemList = context.GetLojaNotaFiscalItemByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.CodigoFilial == this.CodigoFilial && r.NfNumero == this.NfNumero && r.SerieNf == this.SerieNf).ToArray();

            foreach (var r in this.LojaNotaFiscalItemList)
            {
                // Each item fills its own details, which brings in the next level of the
                // composition hierarchy declared on the class.
                r.FillDetails(context, serializedEntitySearch);
            }

            // Referenced items are matched by the same three key fields. They have no children in
            // the declared hierarchy, so nothing recurses into them.
            this.LojaNotaFiscalReferenciadaItemList = context.GetLojaNotaFiscalReferenciadaItemByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.CodigoFilial == this.CodigoFilial && r.NfNumero == this.NfNumero && r.SerieNf == this.SerieNf).ToArray();

        }

        /// <summary>
        /// Links loose child entries in the change set to this parent and returns true if either
        /// collection was linked. Both child lists must already hold a value, because Count() is
        /// called on them. Entries are referred to by their index in ChangeSetEntries, so the index
        /// maps built here stay valid only while that list keeps its order.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Either block below may set this, so the result reports a change in items, referenced
            // items, or both.
            var hierarchyAdjustmentOccurred = false;

            // Runs only when at least one LojaNotaFiscalItem entry matches this key, has no
            // LojaNotaFiscal reference and has neither Associations nor OriginalAssociations, and
            // when this entity has no items yet. A parent that already has children is left as it
            // is.
            if (changeSet.ChangeSetEntries.Where(e => e.Entity is LojaNotaFiscalItem &&
                                   ((LojaNotaFiscalItem)e.Entity).LojaNotaFiscal == null &&
                                   e.Associations == null && e.OriginalAssociations == null &&
                                   ((LojaNotaFiscalItem)e.Entity).CodigoFilial == this.CodigoFilial &&
                                   ((LojaNotaFiscalItem)e.Entity).NfNumero == this.NfNumero &&
                                   ((LojaNotaFiscalItem)e.Entity).SerieNf == this.SerieNf).ToList().Count > 0 && this.LojaNotaFiscalItemList.Count() == 0)
            {
                // Runs the same filter again to keep the matching entries themselves, since the
                // test above only counted them.
                var items = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaNotaFiscalItem &&
                                    ((LojaNotaFiscalItem)e.Entity).LojaNotaFiscal == null &&
                                    e.Associations == null && e.OriginalAssociations == null &&
                                    ((LojaNotaFiscalItem)e.Entity).CodigoFilial == this.CodigoFilial &&
                                    ((LojaNotaFiscalItem)e.Entity).NfNumero == this.NfNumero &&
                                    ((LojaNotaFiscalItem)e.Entity).SerieNf == this.SerieNf).ToList();

                // The parent's item list becomes exactly the matched entities, in change-set
                // order.
                this.LojaNotaFiscalItemList = items.Select(e => e.Entity as LojaNotaFiscalItem).ToList();

                // Collects the change-set index of each linked item for the parent's association
                // map.
                List<int> ids = new List<int>();
                // Position of this parent's own entry in ChangeSetEntries. Each child's
                // association points back to this index. IndexOf returns -1 when the entry is not
                // in the list.
                var mySelfPosition = changeSet.ChangeSetEntries.IndexOf(entity);

                foreach (var item in items)
                {
                    // Example: parent at index 0 and matching items at indexes 2 and 5 give ids
                    // [2,5]. Each item then gets {"LojaNotaFiscal": [0]}, and the parent gets
                    // {"LojaNotaFiscalItemList": [2,5]}.
                    ids.Add(changeSet.ChangeSetEntries.IndexOf(item));
                    ((LojaNotaFiscalItem)item.Entity).LojaNotaFiscal = this;
                    // The filter accepted only entries with null Associations, so a fresh
                    // dictionary is created here and the Add that follows cannot hit an existing
                    // key.
                    item.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)item.Associations).Add("LojaNotaFiscal", new int[] { mySelfPosition });
                    ((LojaNotaFiscalItem)item.Entity).AdjustHierarchyForSaving(item, changeSet);
                }


                // Set after the loop, so the flag is true whenever this block ran.
                hierarchyAdjustmentOccurred = true;
                // The parent may already carry associations, for example from the referenced-item
                // block on a different key. It is created only when missing. An existing map must
                // be a Dictionary<string, int[]> for the cast below to succeed, and Add throws if
                // "LojaNotaFiscalItemList" is already present.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                ((Dictionary<string, int[]>)entity.Associations).Add("LojaNotaFiscalItemList", ids.ToArray());
            }

            // Same test as for items, applied to LojaNotaFiscalReferenciadaItem entries: it needs
            // an unlinked, key-matching entry and an empty referenced-item list on this parent.
            if (changeSet.ChangeSetEntries.Where(e => e.Entity is LojaNotaFiscalReferenciadaItem
                        && ((LojaNotaFiscalReferenciadaItem)e.Entity).LojaNotaFiscal == null
                        && e.Associations == null && e.OriginalAssociations == null
                        && ((LojaNotaFiscalReferenciadaItem)e.Entity).CodigoFilial == this.CodigoFilial
                        && ((LojaNotaFiscalReferenciadaItem)e.Entity).NfNumero == this.NfNumero
                        && ((LojaNotaFiscalReferenciadaItem)e.Entity).SerieNf == this.SerieNf).ToList().Count > 0
                        && this.LojaNotaFiscalReferenciadaItemList.Count() == 0)
            {
                // Repeats the filter to keep the matching referenced-item entries.
                var items = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaNotaFiscalReferenciadaItem
                                    && ((LojaNotaFiscalReferenciadaItem)e.Entity).LojaNotaFiscal == null
                                    && e.Associations == null && e.OriginalAssociations == null
                                    && ((LojaNotaFiscalReferenciadaItem)e.Entity).CodigoFilial == this.CodigoFilial
                                    && ((LojaNotaFiscalReferenciadaItem)e.Entity).NfNumero == this.NfNumero
                                    && ((LojaNotaFiscalReferenciadaItem)e.Entity).SerieNf == this.SerieNf).ToList();

                // The matched referenced items replace the parent's list, in change-set order.
                this.LojaNotaFiscalReferenciadaItemList = items.Select(e => e.Entity as LojaNotaFiscalReferenciadaItem).ToList();

                List<int> ids = new List<int>();
                // Index of this parent's entry, written into each referenced item's association
                // below.
                var mySelfPosition = changeSet.ChangeSetEntries.IndexOf(entity);

                foreach (var item in items)
                {
                    // Each referenced item gets its parent reference and a fresh association map
                    // pointing at the parent's index. No recursive call follows, because these
                    // entries have no children of their own.
                    ids.Add(changeSet.ChangeSetEntries.IndexOf(item));
                    ((LojaNotaFiscalReferenciadaItem)item.Entity).LojaNotaFiscal = this;
                    // These entries had null Associations when filtered, so a new map is always
                    // created here.
                    item.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)item.Associations).Add("LojaNotaFiscal", new int[] { mySelfPosition });
                }

                // Marks that a referenced-item link took place, whether or not the item block
                // above also ran.
                hierarchyAdjustmentOccurred = true;
                // Reuses the parent's association map if the item block already created one, so
                // both keys end up in the same dictionary.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                ((Dictionary<string, int[]>)entity.Associations).Add("LojaNotaFiscalReferenciadaItemList", ids.ToArray());
            }
            // False only when neither collection found loose matching entries, or when both lists
            // already had children.
            return hierarchyAdjustmentOccurred;

        }


        /// <summary>
        /// Mapped to LOJA_NOTA_FISCAL.CHAVE_NFE with a 44-character limit and nullable.
        /// RoundtripOriginal sends the original value back with updates.
        /// </summary>
        [XmlAttribute()]
    	[BeltaroStringLength(44)]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.CHAVE_NFE", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "ChaveNfe")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Chave Nfe", Order = 27, ResourceType = null)]
        [Editable(true)]
    	[FunctionalPoint("Precision[44:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL.CHAVE_NFE]")] 
        [RoundtripOriginal()]
        public string ChaveNfe
        {
            // Returns the stored value with no conversion or default.
            get
            {
                return this._ChaveNfe;
            }
            set
            {
                // Assigning the current value again does nothing: it skips validation and both
                // notifications.
                if ((this._ChaveNfe != value))
                {
                    // Validation runs before the field is written, so it sees the incoming value,
                    // not the stored one.
                    ValidateProperty("ChaveNfe", value);
                    // Changing and changed notifications surround the assignment, so listeners see
                    // the old value first and the new one afterwards.
                    this.RaiseDataMemberChanging("ChaveNfe");
                    this._ChaveNfe = value;
                    this.RaiseDataMemberChanged("ChaveNfe");
                }
            }
        }

        /// <summary>
        /// Mapped to LOJA_NOTA_FISCAL.COD_CLIFOR with a limit of six characters and nullable.
        /// </summary>
        [XmlAttribute()]
    	[BeltaroStringLength(6)]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.COD_CLIFOR", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "CodClifor")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Cod Clifor", Order = 53, ResourceType = null)]
        [Editable(true)]
    	[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL.COD_CLIFOR]")] 
        [RoundtripOriginal()]
        public string CodClifor
        {
            get
            {
                return this._CodClifor;
            }
            set
            {
                // A setter that repeats the current value raises nothing.
                if ((this._CodClifor != value))
                {
                    // Validate, notify changing, write, notify changed: the same order as every
                    // other setter in this class.
                    ValidateProperty("CodClifor", value);
                    this.RaiseDataMemberChanging("CodClifor");
                    this._CodClifor = value;
                    this.RaiseDataMemberChanged("CodClifor");
                }
            }
        }

        /// <summary>
        /// Published under the key path LOJA_NOTA_FISCAL.CLIENTES_VAREJO.CODIGO_CLIENTE and shown
        /// as a LookUpTextBox rather than a plain TextBox, with a 14-character limit.
        /// </summary>
        [XmlAttribute()]
    	[BeltaroStringLength(14)]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.CLIENTES_VAREJO.CODIGO_CLIENTE", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "CodigoCliente")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Codigo Cliente", Order = 1, ResourceType = null)]
        [Editable(true)]
    	[FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL.CLIENTES_VAREJO.CODIGO_CLIENTE]")] 
        [RoundtripOriginal()]
        public string CodigoCliente
        {
            get
            {
                return this._CodigoCliente;
            }
            set
            {
                // An equal value skips validation and change notification.
                if ((this._CodigoCliente != value))
                {
                    // Checked against the property's attributes before the write, in the same
                    // sequence as the other setters.
                    ValidateProperty("CodigoCliente", value);
                    this.RaiseDataMemberChanging("CodigoCliente");
                    this._CodigoCliente = value;
                    this.RaiseDataMemberChanged("CodigoCliente");
                }
            }
        }

        /// <summary>
        /// Mapped to LOJA_NOTA_FISCAL.CODIGO_CLIENTE_FK with a 14-character limit and nullable. Its
        /// setter is the only one shown that also calls a change hook.
        /// </summary>
        [XmlAttribute()]
    	[BeltaroStringLength(14)]
        [BeltaroPublicationField(EdmKey = "LOJA_NOTA_FISCAL.CODIGO_CLIENTE_FK", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "CodigoClienteFk")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Codigo Cliente Fk", Order = 2, ResourceType = null)]
        [Editable(true)]
    	[FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL.CODIGO_CLIENTE_FK]")] 
        [RoundtripOriginal()]
        public string CodigoClienteFk
        {
            get
            {
                return this._CodigoClienteFk;
            }
            set
            {
                // Skips everything, including the hook, when the value is unchanged.
                if ((this._CodigoClienteFk != value))
                {
                    // Validation comes first, then the notifications wrap the assignment.
                    ValidateProperty("CodigoClienteFk", value);
                    this.RaiseDataMemberChanging("CodigoClienteFk");
                    this._CodigoClienteFk = value;
                    this.RaiseDataMemberChanged("CodigoClienteFk");
                    // The hook runs after the changed notification, so anything it does sees the
                    // new value already stored and already announced.
                    this.OnCodigoClienteFkChanged();
                }
            }
        }

        /// <summary>
        /// Partial method with no body here. If no other part of the class supplies one, the call
        /// in the setter does nothing.
        /// </summary>
        partial void OnCodigoClienteFkChanged();

    }
}
