/*
 * Defines LojaEntregaFuturaHst, an entity over the LOJA_ENTREGA_FUTURA_HST table of the POS9502
 * model, keyed by five columns. Each data property's setter validates a new value and raises
 * changing and changed notices around the assignment. The two string key parts read back as empty
 * instead of null. CreateMetaDataMaps links 21 properties to their columns. OnSearching narrows a
 * query to rows listed in LJ_ETL_REPOSITORIO when an Exporting search has CARGA false, and the
 * computed FiltroRep and TabelaRep values are what that join matches. OnAfterAdd fills the integer
 * key parts of a new entity, and a set of VisualStateRule properties sits outside serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Beltaro.Tools;

using Beltaro.Data;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9002.BO
{
    namespace LjEtlLojaEntregaFuturaHst
    {
        #region LojaEntregaFuturaHst

        /// <summary>
        /// The publication view names five primary-key columns, matching the five properties marked
        /// Key below and the five maps flagged IsKey in CreateMetaDataMaps, so a change to the key
        /// set has to be kept consistent in all three places. IsUpdatable is false on the view. The
        /// injected GetIdentity snippet turns null into String.Empty for its two fields, the same
        /// rule the CodigoFilialOrigem and RomaneioProduto getters apply on this side.
        /// </summary>
        [Serializable]
        [global::System.Runtime.Serialization.DataContractAttribute(Name = "LojaEntregaFuturaHst", IsReference = false)]
        [InjectClientsideCodeAttribute("GetIdentity", @"
            if (_codigoFilialOrigem == null) _codigoFilialOrigem =  String.Empty;
            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]
        [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaEntregaFuturaHstDomainService:LxStatusEntrega];CompositionHierarchy[LojaEntregaFuturaHst];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_ENTREGA_FUTURA_HST];EdmParentEntityName[];IsIQueryable[true]")]
        [BeltaroPublicationView(PrimaryKeys="LOJA_ENTREGA_FUTURA_HST.CODIGO_FILIAL_ORIGEM,LOJA_ENTREGA_FUTURA_HST.ID_HST,LOJA_ENTREGA_FUTURA_HST.ITEM,LOJA_ENTREGA_FUTURA_HST.PEDIDO,LOJA_ENTREGA_FUTURA_HST.ROMANEIO_PRODUTO", IsUpdatable=false, EdmName="Beltaro.POS9502.EDM.POS9502")]
        public class LojaEntregaFuturaHst : Entity
        {
            
            #region Properties
            /// <summary>
            /// Backing field for the first string key part. It starts as null, and the getter only
            /// ever replaces it with String.Empty; nothing here trims or pads it.
            /// BeltaroStringLength caps values at 6 characters, the same width FiltroRep pads this
            /// column to.
            /// </summary>
            private String _CodigoFilialOrigem;
            /// <summary>
            /// XmlAttribute makes XML serialization write this member as an attribute rather than a
            /// child element, as it does for every data member here. IsRequired=true on the
            /// DataMember means data-contract deserialization rejects input that lacks this member.
            /// </summary>
            [global::System.Xml.Serialization.XmlAttribute()]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTREGA_FUTURA_HST.CODIGO_FILIAL_ORIGEM")]
            [global::System.Runtime.Serialization.DataMember(IsRequired=true, Name="CodigoFilialOrigem", EmitDefaultValue=true)]
            [global::System.ComponentModel.DataAnnotations.Editable(true)]
            [global::System.ComponentModel.DataAnnotations.Display(Name="Codigo Filial Origem", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::System.ComponentModel.DataAnnotations.Key()]
            [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
            [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
            [BeltaroStringLength(6)]
            [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTREGA_FUTURA_HST.CODIGO_FILIAL_ORIGEM]")]
            public String CodigoFilialOrigem
            {
                get
                {
					// Reading normalizes the stored value: when IsNullOrEmpty reports true, the
					// field is overwritten with String.Empty and that is returned, so callers see
					// an empty string rather than null. This write goes straight to the field, so
					// it skips ValidateProperty and raises no changing or changed notice.
					if (this._CodigoFilialOrigem.IsNullOrEmpty())
						this._CodigoFilialOrigem = String.Empty;

                    return this._CodigoFilialOrigem;
                }
                // The setter compares against the raw field, not the normalized getter value.
                // Worked case: the field is null, a read stores String.Empty silently, and a later
                // assignment of String.Empty is then equal and raises nothing. The same assignment
                // before any read would have validated and raised both notices.
                set
                {
                    // String inequality is an ordinal value comparison, so only a real change in
                    // text passes. Setting the same text again does nothing: no validation and no
                    // notices.
                    if (this._CodigoFilialOrigem != value)
                    {
                        // Validation runs first, while the field still holds the old value, so
                        // ValidateProperty sees the candidate before it has been stored.
                        this.ValidateProperty("CodigoFilialOrigem", value);
                        // The changing notice goes out before the assignment and the changed
                        // notice after it, so handlers of the first still read the old value and
                        // handlers of the second read the new one.
                        this.RaiseDataMemberChanging("CodigoFilialOrigem");
                        this._CodigoFilialOrigem = value;
                        this.RaiseDataMemberChanged("CodigoFilialOrigem");
                    }
                }
            }

            /// <summary>
            /// Optional date mapped to DATA_HST. Null is a legitimate value and the getter returns
            /// it as is, unlike the two string key parts. The FunctionalPoint format d selects the
            /// standard short date pattern for display.
            /// </summary>
            private System.Nullable<DateTime> _DataHst;
            /// <summary>
            /// Its DataMember has no IsRequired, so incoming data may omit this member; the same
            /// holds for every non-key data member except FiltroRep and TabelaRep.
            /// </summary>
            [global::System.Xml.Serialization.XmlAttribute()]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTREGA_FUTURA_HST.DATA_HST")]
            [global::System.Runtime.Serialization.DataMember(Name="DataHst", EmitDefaultValue=true)]
            [global::System.ComponentModel.DataAnnotations.Editable(true)]
            [global::System.ComponentModel.DataAnnotations.Display(Name="Data Hst", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
            [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTREGA_FUTURA_HST.DATA_HST]")]
            public System.Nullable<DateTime> DataHst
            {
                get
                {
                    return this._DataHst;
                }
                set
                {
					// Nullable.Equals treats two nulls as equal and null against any date as
					// different. Clearing a set date, or setting a date where there was none, both
					// count as changes, while assigning null over null is silent.
					if (!Nullable.Equals(this._DataHst, value)) {
						this.ValidateProperty("DataHst", value);
						this.RaiseDataMemberChanging("DataHst");
						this._DataHst = value;
						this.RaiseDataMemberChanged("DataHst");
					}
                }
            }

            /// <summary>
            /// Second optional date, declared and handled like DataHst. It maps to
            /// DATA_PARA_TRANSFERENCIA and has no part in the key or in FiltroRep.
            /// </summary>
            private System.Nullable<DateTime> _DataParaTransferencia;
            [global::System.Xml.Serialization.XmlAttribute()]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTREGA_FUTURA_HST.DATA_PARA_TRANSFERENCIA")]
            [global::System.Runtime.Serialization.DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
            [global::System.ComponentModel.DataAnnotations.Editable(true)]
            [global::System.ComponentModel.DataAnnotations.Display(Name="Data Para Transferencia", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
            [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTREGA_FUTURA_HST.DATA_PARA_TRANSFERENCIA]")]
            public System.Nullable<DateTime> DataParaTransferencia
            {
                get
                {
                    return this._DataParaTransferencia;
                }
                set
                {
					// Nullable.Equals compares the full DateTime values, so two dates that differ
					// by a single tick count as a change and go through validation and both
					// notices.
					if (!Nullable.Equals(this._DataParaTransferencia, value)) {
						this.ValidateProperty("DataParaTransferencia", value);
						this.RaiseDataMemberChanging("DataParaTransferencia");
						this._DataParaTransferencia = value;
						this.RaiseDataMemberChanged("DataParaTransferencia");
					}
                }
            }

            /// <summary>
            /// Integer key part, 0 until OnAfterAdd or a caller assigns it. In FiltroRep it forms
            /// the ID_HST= segment, converted to text without padding, so 42 gives ID_HST=42.
            /// </summary>
            private Int32 _IdHst;
            [global::System.Xml.Serialization.XmlAttribute()]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTREGA_FUTURA_HST.ID_HST")]
            [global::System.Runtime.Serialization.DataMember(IsRequired=true, Name="IdHst", EmitDefaultValue=true)]
            [global::System.ComponentModel.DataAnnotations.Editable(true)]
            [global::System.ComponentModel.DataAnnotations.Display(Name="Id Hst", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::System.ComponentModel.DataAnnotations.Key()]
            [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
            [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
            [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTREGA_FUTURA_HST.ID_HST]")]
            public Int32 IdHst
            {
                get
                {
                    return this._IdHst;
                }
                set
                {
                    // Int32 has no null state, so a plain value comparison decides. Assigning 0 to
                    // a fresh entity equals the default and raises nothing.
                    if (this._IdHst != value)
                    {
                        this.ValidateProperty("IdHst", value);
                        this.RaiseDataMemberChanging("IdHst");
                        this._IdHst = value;
                        this.RaiseDataMemberChanged("IdHst");
                    }
                }
            }

            /// <summary>
            /// Integer key part that ends the FiltroRep text as ITEM=&lt;n&gt;. The three integer
            /// parts use the same unpadded conversion, so FiltroRep segments grow and shrink with
            /// the number of digits.
            /// </summary>
            private Int32 _Item;
            [global::System.Xml.Serialization.XmlAttribute()]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTREGA_FUTURA_HST.ITEM")]
            [global::System.Runtime.Serialization.DataMember(IsRequired=true, Name="Item", EmitDefaultValue=true)]
            [global::System.ComponentModel.DataAnnotations.Editable(true)]
            [global::System.ComponentModel.DataAnnotations.Display(Name="Item", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::System.ComponentModel.DataAnnotations.Key()]
            [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
            [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
            [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTREGA_FUTURA_HST.ITEM]")]
            public Int32 Item
            {
                get
                {
                    return this._Item;
                }
                set
                {
                    // Only a different number passes. For example, setting Item from 3 to 3 does
                    // nothing, while 3 to 4 validates and raises both notices.
                    if (this._Item != value)
                    {
                        this.ValidateProperty("Item", value);
                        this.RaiseDataMemberChanging("Item");
                        this._Item = value;
                        this.RaiseDataMemberChanged("Item");
                    }
                }
            }

            /// <summary>
            /// Optional text of at most 4 characters and not part of the key. Unlike the key
            /// strings, its getter does no normalization, so an unset value reads back as null.
            /// </summary>
            private String _ItemImpressaoCancelamento;
            [global::System.Xml.Serialization.XmlAttribute()]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTREGA_FUTURA_HST.ITEM_IMPRESSAO_CANCELAMENTO")]
            [global::System.Runtime.Serialization.DataMember(Name="ItemImpressaoCancelamento", EmitDefaultValue=true)]
            [global::System.ComponentModel.DataAnnotations.Editable(true)]
            [global::System.ComponentModel.DataAnnotations.Display(Name="Item Impressao Cancelamento", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
            [BeltaroStringLength(4)]
            [FunctionalPoint(@"Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTREGA_FUTURA_HST.ITEM_IMPRESSAO_CANCELAMENTO]")]
            public String ItemImpressaoCancelamento
            {
                get
                {
                    return this._ItemImpressaoCancelamento;
                }
                set
                {
                    // Assigning null over a stored empty string, or the reverse, counts as a
                    // change here, since null and String.Empty are unequal under string
                    // comparison.
                    if (this._ItemImpressaoCancelamento != value)
                    {
                        this.ValidateProperty("ItemImpressaoCancelamento", value);
                        this.RaiseDataMemberChanging("ItemImpressaoCancelamento");
                        this._ItemImpressaoCancelamento = value;
                        this.RaiseDataMemberChanged("ItemImpressaoCancelamento");
                    }
                }
            }

            /// <summary>
            /// Counterpart of ItemImpressaoCancelamento with the same 4-character limit and no
            /// normalization. It maps to ITEM_IMPRESSAO_REMESSA.
            /// </summary>
            private String _ItemImpressaoRemessa;
            [global::System.Xml.Serialization.XmlAttribute()]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTREGA_FUTURA_HST.ITEM_IMPRESSAO_REMESSA")]
            [global::System.Runtime.Serialization.DataMember(Name="ItemImpressaoRemessa", EmitDefaultValue=true)]
            [global::System.ComponentModel.DataAnnotations.Editable(true)]
            [global::System.ComponentModel.DataAnnotations.Display(Name="Item Impressao Remessa", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
            [BeltaroStringLength(4)]
            [FunctionalPoint(@"Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTREGA_FUTURA_HST.ITEM_IMPRESSAO_REMESSA]")]
            public String ItemImpressaoRemessa
            {
                get
                {
                    return this._ItemImpressaoRemessa;
                }
                set
                {
                    // Every data setter keeps the same order: compare, validate, announce
                    // changing, store, announce changed. Keeping that order in edits means the
                    // changing notice never sees a value that has not been validated.
                    if (this._ItemImpressaoRemessa != value)
                    {
                        this.ValidateProperty("ItemImpressaoRemessa", value);
                        this.RaiseDataMemberChanging("ItemImpressaoRemessa");
                        this._ItemImpressaoRemessa = value;
                        this.RaiseDataMemberChanged("ItemImpressaoRemessa");
                    }
                }
            }

            /// <summary>
            /// Free text up to 255 characters, nullable in the column. The setter itself never
            /// truncates: a longer value is passed as is to ValidateProperty.
            /// </summary>
            private String _MotivoCancelamentoItem;
            [global::System.Xml.Serialization.XmlAttribute()]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTREGA_FUTURA_HST.MOTIVO_CANCELAMENTO_ITEM")]
            [global::System.Runtime.Serialization.DataMember(Name="MotivoCancelamentoItem", EmitDefaultValue=true)]
            [global::System.ComponentModel.DataAnnotations.Editable(true)]
            [global::System.ComponentModel.DataAnnotations.Display(Name="Motivo Cancelamento Item", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
            [BeltaroStringLength(255)]
            [FunctionalPoint(@"Precision[255:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTREGA_FUTURA_HST.MOTIVO_CANCELAMENTO_ITEM]")]
            public String MotivoCancelamentoItem
            {
                get
                {
                    return this._MotivoCancelamentoItem;
                }
                set
                {
                    // Whitespace counts in this comparison: "x" and "x " differ, so trailing
                    // spaces produce a change and are stored as given.
                    if (this._MotivoCancelamentoItem != value)
                    {
                        this.ValidateProperty("MotivoCancelamentoItem", value);
                        this.RaiseDataMemberChanging("MotivoCancelamentoItem");
                        this._MotivoCancelamentoItem = value;
                        this.RaiseDataMemberChanged("MotivoCancelamentoItem");
                    }
                }
            }

            /// <summary>
            /// Second 255-character text, mapped to MOTIVO_CANCELAMENTO_PEDIDO. It follows the same
            /// unnormalized string rules as MotivoCancelamentoItem.
            /// </summary>
            private String _MotivoCancelamentoPedido;
            [global::System.Xml.Serialization.XmlAttribute()]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTREGA_FUTURA_HST.MOTIVO_CANCELAMENTO_PEDIDO")]
            [global::System.Runtime.Serialization.DataMember(Name="MotivoCancelamentoPedido", EmitDefaultValue=true)]
            [global::System.ComponentModel.DataAnnotations.Editable(true)]
            [global::System.ComponentModel.DataAnnotations.Display(Name="Motivo Cancelamento Pedido", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
            [BeltaroStringLength(255)]
            [FunctionalPoint(@"Precision[255:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTREGA_FUTURA_HST.MOTIVO_CANCELAMENTO_PEDIDO]")]
            public String MotivoCancelamentoPedido
            {
                // An unset value reads as null here. Only the two string key parts have the
                // empty-string guarantee.
                get
                {
                    return this._MotivoCancelamentoPedido;
                }
                set
                {
                    if (this._MotivoCancelamentoPedido != value)
                    {
                        this.ValidateProperty("MotivoCancelamentoPedido", value);
                        this.RaiseDataMemberChanging("MotivoCancelamentoPedido");
                        this._MotivoCancelamentoPedido = value;
                        this.RaiseDataMemberChanged("MotivoCancelamentoPedido");
                    }
                }
            }

            /// <summary>
            /// Up to 15 characters, nullable, and mapped to NF_CANCELAMENTO. It is one of the
            /// non-key string columns and plays no role in FiltroRep or in OnSearching.
            /// </summary>
            private String _NfCancelamento;
            [global::System.Xml.Serialization.XmlAttribute()]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTREGA_FUTURA_HST.NF_CANCELAMENTO")]
            [global::System.Runtime.Serialization.DataMember(Name="NfCancelamento", EmitDefaultValue=true)]
            [global::System.ComponentModel.DataAnnotations.Editable(true)]
            [global::System.ComponentModel.DataAnnotations.Display(Name="Nf Cancelamento", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
            [BeltaroStringLength(15)]
            [FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTREGA_FUTURA_HST.NF_CANCELAMENTO]")]
            public String NfCancelamento
            {
                get
                {
                    return this._NfCancelamento;
                }
                set
                {
                    if (this._NfCancelamento != value)
                    {
                        this.ValidateProperty("NfCancelamento", value);
                        this.RaiseDataMemberChanging("NfCancelamento");
                        this._NfCancelamento = value;
                        this.RaiseDataMemberChanged("NfCancelamento");
                    }
                }
            }

            /// <summary>
            /// Same shape as NfCancelamento: a 15-character limit, nullable, non-key, and mapped
            /// one to one to NF_REMESSA.
            /// </summary>
            private String _NfRemessa;
            [global::System.Xml.Serialization.XmlAttribute()]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTREGA_FUTURA_HST.NF_REMESSA")]
            [global::System.Runtime.Serialization.DataMember(Name="NfRemessa", EmitDefaultValue=true)]
            [global::System.ComponentModel.DataAnnotations.Editable(true)]
            [global::System.ComponentModel.DataAnnotations.Display(Name="Nf Remessa", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
            [BeltaroStringLength(15)]
            [FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTREGA_FUTURA_HST.NF_REMESSA]")]
            public String NfRemessa
            {
                get
                {
                    return this._NfRemessa;
                }
                set
                {
                    if (this._NfRemessa != value)
                    {
                        this.ValidateProperty("NfRemessa", value);
                        this.RaiseDataMemberChanging("NfRemessa");
                        this._NfRemessa = value;
                        this.RaiseDataMemberChanged("NfRemessa");
                    }
                }
            }

            /// <summary>
            /// Third integer key part. In the FiltroRep expression, the row's PEDIDO value forms
            /// the PEDIDO=&lt;n&gt; segment between CODIGO_FILIAL_ORIGEM and ROMANEIO_PRODUTO.
            /// </summary>
            private Int32 _Pedido;
            [global::System.Xml.Serialization.XmlAttribute()]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTREGA_FUTURA_HST.PEDIDO")]
            [global::System.Runtime.Serialization.DataMember(IsRequired=true, Name="Pedido", EmitDefaultValue=true)]
            [global::System.ComponentModel.DataAnnotations.Editable(true)]
            [global::System.ComponentModel.DataAnnotations.Display(Name="Pedido", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::System.ComponentModel.DataAnnotations.Key()]
            [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
            [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
            [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTREGA_FUTURA_HST.PEDIDO]")]
            public Int32 Pedido
            {
                get
                {
                    return this._Pedido;
                }
                set
                {
                    // A plain Int32 comparison guards the validate-and-notify sequence; there is
                    // no null case to handle.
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
            /// Optional count mapped to QTDE_CANCELADA. Null and 0 are distinct: setting 0 on a
            /// null field is a change, and so is setting null on 0, because Nullable.Equals(null,
            /// 0) is false.
            /// </summary>
            private System.Nullable<Int32> _QtdeCancelada;
            [global::System.Xml.Serialization.XmlAttribute()]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTREGA_FUTURA_HST.QTDE_CANCELADA")]
            [global::System.Runtime.Serialization.DataMember(Name="QtdeCancelada", EmitDefaultValue=true)]
            [global::System.ComponentModel.DataAnnotations.Editable(true)]
            [global::System.ComponentModel.DataAnnotations.Display(Name="Qtde Cancelada", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
            [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTREGA_FUTURA_HST.QTDE_CANCELADA]")]
            public System.Nullable<Int32> QtdeCancelada
            {
                get
                {
                    return this._QtdeCancelada;
                }
                set
                {
					if (!Nullable.Equals(this._QtdeCancelada, value)) {
						this.ValidateProperty("QtdeCancelada", value);
						this.RaiseDataMemberChanging("QtdeCancelada");
						this._QtdeCancelada = value;
						this.RaiseDataMemberChanged("QtdeCancelada");
					}
                }
            }

            /// <summary>
            /// Optional count mapped to QTDE_ENTREGUE and handled like QtdeCancelada. Nothing here
            /// relates the two quantities or checks either one for negative values.
            /// </summary>
            private System.Nullable<Int32> _QtdeEntregue;
            [global::System.Xml.Serialization.XmlAttribute()]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTREGA_FUTURA_HST.QTDE_ENTREGUE")]
            [global::System.Runtime.Serialization.DataMember(Name="QtdeEntregue", EmitDefaultValue=true)]
            [global::System.ComponentModel.DataAnnotations.Editable(true)]
            [global::System.ComponentModel.DataAnnotations.Display(Name="Qtde Entregue", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
            [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTREGA_FUTURA_HST.QTDE_ENTREGUE]")]
            public System.Nullable<Int32> QtdeEntregue
            {
                get
                {
                    return this._QtdeEntregue;
                }
                set
                {
					if (!Nullable.Equals(this._QtdeEntregue, value)) {
						this.ValidateProperty("QtdeEntregue", value);
						this.RaiseDataMemberChanging("QtdeEntregue");
						this._QtdeEntregue = value;
						this.RaiseDataMemberChanged("QtdeEntregue");
					}
                }
            }

            /// <summary>
            /// Second string key part, capped at 15 characters. In FiltroRep this column is padded
            /// with spaces and cut to 15, so a short value such as R9 appears followed by spaces.
            /// </summary>
            private String _RomaneioProduto;
            [global::System.Xml.Serialization.XmlAttribute()]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTREGA_FUTURA_HST.ROMANEIO_PRODUTO")]
            [global::System.Runtime.Serialization.DataMember(IsRequired=true, Name="RomaneioProduto", EmitDefaultValue=true)]
            [global::System.ComponentModel.DataAnnotations.Editable(true)]
            [global::System.ComponentModel.DataAnnotations.Display(Name="Romaneio Produto", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::System.ComponentModel.DataAnnotations.Key()]
            [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
            [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
            [BeltaroStringLength(15)]
            [FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTREGA_FUTURA_HST.ROMANEIO_PRODUTO]")]
            public String RomaneioProduto
            {
                get
                {
					// Same normalization as CodigoFilialOrigem. Two entities whose value was never
					// set both read as String.Empty rather than one null and one empty, which
					// keeps key comparisons consistent.
					if (this._RomaneioProduto.IsNullOrEmpty())
						this._RomaneioProduto = String.Empty;

                    return this._RomaneioProduto;
                }
                set
                {
                    // The raw field is compared, so assigning String.Empty to an entity that was
                    // never read still raises both notices.
                    if (this._RomaneioProduto != value)
                    {
                        this.ValidateProperty("RomaneioProduto", value);
                        this.RaiseDataMemberChanging("RomaneioProduto");
                        this._RomaneioProduto = value;
                        this.RaiseDataMemberChanged("RomaneioProduto");
                    }
                }
            }

            /// <summary>
            /// Optional text of six characters, mapped to SERIE_NF_CANCELAMENTO. It has no
            /// normalization and is null when unset.
            /// </summary>
            private String _SerieNfCancelamento;
            [global::System.Xml.Serialization.XmlAttribute()]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTREGA_FUTURA_HST.SERIE_NF_CANCELAMENTO")]
            [global::System.Runtime.Serialization.DataMember(Name="SerieNfCancelamento", EmitDefaultValue=true)]
            [global::System.ComponentModel.DataAnnotations.Editable(true)]
            [global::System.ComponentModel.DataAnnotations.Display(Name="Serie Nf Cancelamento", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
            [BeltaroStringLength(6)]
            [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTREGA_FUTURA_HST.SERIE_NF_CANCELAMENTO]")]
            public String SerieNfCancelamento
            {
                get
                {
                    return this._SerieNfCancelamento;
                }
                set
                {
                    if (this._SerieNfCancelamento != value)
                    {
                        this.ValidateProperty("SerieNfCancelamento", value);
                        this.RaiseDataMemberChanging("SerieNfCancelamento");
                        this._SerieNfCancelamento = value;
                        this.RaiseDataMemberChanged("SerieNfCancelamento");
                    }
                }
            }

            /// <summary>
            /// Optional text of six characters, mapped to SERIE_NF_REMESSA. It is the counterpart
            /// of SerieNfCancelamento and follows the same rules.
            /// </summary>
            private String _SerieNfRemessa;
            [global::System.Xml.Serialization.XmlAttribute()]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTREGA_FUTURA_HST.SERIE_NF_REMESSA")]
            [global::System.Runtime.Serialization.DataMember(Name="SerieNfRemessa", EmitDefaultValue=true)]
            [global::System.ComponentModel.DataAnnotations.Editable(true)]
            [global::System.ComponentModel.DataAnnotations.Display(Name="Serie Nf Remessa", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
            [BeltaroStringLength(6)]
            [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTREGA_FUTURA_HST.SERIE_NF_REMESSA]")]
            public String SerieNfRemessa
            {
                get
                {
                    return this._SerieNfRemessa;
                }
                set
                {
                    if (this._SerieNfRemessa != value)
                    {
                        this.ValidateProperty("SerieNfRemessa", value);
                        this.RaiseDataMemberChanging("SerieNfRemessa");
                        this._SerieNfRemessa = value;
                        this.RaiseDataMemberChanged("SerieNfRemessa");
                    }
                }
            }

            /// <summary>
            /// Optional integer mapped to STATUS_PEDIDO. The entity accepts any Int32 or null; no
            /// range or set of allowed values is checked here.
            /// </summary>
            private System.Nullable<Int32> _StatusPedido;
            [global::System.Xml.Serialization.XmlAttribute()]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTREGA_FUTURA_HST.STATUS_PEDIDO")]
            [global::System.Runtime.Serialization.DataMember(Name="StatusPedido", EmitDefaultValue=true)]
            [global::System.ComponentModel.DataAnnotations.Editable(true)]
            [global::System.ComponentModel.DataAnnotations.Display(Name="Status Pedido", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
            [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTREGA_FUTURA_HST.STATUS_PEDIDO]")]
            public System.Nullable<Int32> StatusPedido
            {
                get
                {
                    return this._StatusPedido;
                }
                set
                {
					if (!Nullable.Equals(this._StatusPedido, value)) {
						this.ValidateProperty("StatusPedido", value);
						this.RaiseDataMemberChanging("StatusPedido");
						this._StatusPedido = value;
						this.RaiseDataMemberChanged("StatusPedido");
					}
                }
            }

            /// <summary>
            /// Optional integer mapped to SUB_ITEM_TAMANHO_CANCELAMENTO, handled by the same
            /// null-aware setter as the other Nullable&lt;Int32&gt; members.
            /// </summary>
            private System.Nullable<Int32> _SubItemTamanhoCancelamento;
            [global::System.Xml.Serialization.XmlAttribute()]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTREGA_FUTURA_HST.SUB_ITEM_TAMANHO_CANCELAMENTO")]
            [global::System.Runtime.Serialization.DataMember(Name="SubItemTamanhoCancelamento", EmitDefaultValue=true)]
            [global::System.ComponentModel.DataAnnotations.Editable(true)]
            [global::System.ComponentModel.DataAnnotations.Display(Name="Sub Item Tamanho Cancelamento", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
            [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTREGA_FUTURA_HST.SUB_ITEM_TAMANHO_CANCELAMENTO]")]
            public System.Nullable<Int32> SubItemTamanhoCancelamento
            {
                get
                {
                    return this._SubItemTamanhoCancelamento;
                }
                set
                {
					if (!Nullable.Equals(this._SubItemTamanhoCancelamento, value)) {
						this.ValidateProperty("SubItemTamanhoCancelamento", value);
						this.RaiseDataMemberChanging("SubItemTamanhoCancelamento");
						this._SubItemTamanhoCancelamento = value;
						this.RaiseDataMemberChanged("SubItemTamanhoCancelamento");
					}
                }
            }

            /// <summary>
            /// Counterpart of SubItemTamanhoCancelamento, mapped to SUB_ITEM_TAMANHO_REMESSA. Null
            /// and 0 are kept apart by Nullable.Equals.
            /// </summary>
            private System.Nullable<Int32> _SubItemTamanhoRemessa;
            [global::System.Xml.Serialization.XmlAttribute()]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTREGA_FUTURA_HST.SUB_ITEM_TAMANHO_REMESSA")]
            [global::System.Runtime.Serialization.DataMember(Name="SubItemTamanhoRemessa", EmitDefaultValue=true)]
            [global::System.ComponentModel.DataAnnotations.Editable(true)]
            [global::System.ComponentModel.DataAnnotations.Display(Name="Sub Item Tamanho Remessa", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
            [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTREGA_FUTURA_HST.SUB_ITEM_TAMANHO_REMESSA]")]
            public System.Nullable<Int32> SubItemTamanhoRemessa
            {
                get
                {
                    return this._SubItemTamanhoRemessa;
                }
                set
                {
					if (!Nullable.Equals(this._SubItemTamanhoRemessa, value)) {
						this.ValidateProperty("SubItemTamanhoRemessa", value);
						this.RaiseDataMemberChanging("SubItemTamanhoRemessa");
						this._SubItemTamanhoRemessa = value;
						this.RaiseDataMemberChanged("SubItemTamanhoRemessa");
					}
                }
            }

            /// <summary>
            /// Text of up to 100 characters mapped to USUARIO_HST. Like the other optional strings,
            /// it reads back as null until assigned.
            /// </summary>
            private String _UsuarioHst;
            [global::System.Xml.Serialization.XmlAttribute()]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTREGA_FUTURA_HST.USUARIO_HST")]
            [global::System.Runtime.Serialization.DataMember(Name="UsuarioHst", EmitDefaultValue=true)]
            [global::System.ComponentModel.DataAnnotations.Editable(true)]
            [global::System.ComponentModel.DataAnnotations.Display(Name="Usuario Hst", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
            [BeltaroStringLength(100)]
            [FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTREGA_FUTURA_HST.USUARIO_HST]")]
            public String UsuarioHst
            {
                get
                {
                    return this._UsuarioHst;
                }
                set
                {
                    if (this._UsuarioHst != value)
                    {
                        this.ValidateProperty("UsuarioHst", value);
                        this.RaiseDataMemberChanging("UsuarioHst");
                        this._UsuarioHst = value;
                        this.RaiseDataMemberChanged("UsuarioHst");
                    }
                }
            }

            /// <summary>
            /// This is not a table column. Its EdmKey is an expression that joins the five key
            /// columns into one text with {#} separators. Worked: ID_HST 42, CODIGO_FILIAL_ORIGEM
            /// A1, PEDIDO 7, ROMANEIO_PRODUTO R9 and ITEM 3 give
            /// ID_HST=42{#}CODIGO_FILIAL_ORIGEM=A1 padded with spaces to six characters, then
            /// {#}PEDIDO=7{#}ROMANEIO_PRODUTO=R9 padded to fifteen, then {#}ITEM=3. Numbers go
            /// through StringConvert and Trim, and strings through Left after padding. OnSearching
            /// matches this text to FILTRO, so any repository entry must use exactly this format.
            /// </summary>
            private String _FiltroRep;
            [global::System.Xml.Serialization.XmlAttribute()]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"""ID_HST="" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_ENTREGA_FUTURA_HST.ID_HST)).Trim() + ""{#}CODIGO_FILIAL_ORIGEM="" + System.Data.Objects.EntityFunctions.Left(LOJA_ENTREGA_FUTURA_HST.CODIGO_FILIAL_ORIGEM + ""      "",6) + ""{#}PEDIDO="" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_ENTREGA_FUTURA_HST.PEDIDO)).Trim() + ""{#}ROMANEIO_PRODUTO="" + System.Data.Objects.EntityFunctions.Left(LOJA_ENTREGA_FUTURA_HST.ROMANEIO_PRODUTO + ""              "",15) + ""{#}ITEM="" +  (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_ENTREGA_FUTURA_HST.ITEM)).Trim()")]
            [global::System.Runtime.Serialization.DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
            [global::System.ComponentModel.DataAnnotations.Editable(true)]
            [global::System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
            [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
            [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID_HST=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_ENTREGA_FUTURA_HST.ID_HST)).Trim() + '{#}CODIGO_FILIAL_ORIGEM=' + System.Data.Objects.EntityFunctions.Left(LOJA_ENTREGA_FUTURA_HST.CODIGO_FILIAL_ORIGEM + '      ',6) + '{#}PEDIDO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_ENTREGA_FUTURA_HST.PEDIDO)).Trim() + '{#}ROMANEIO_PRODUTO=' + System.Data.Objects.EntityFunctions.Left(LOJA_ENTREGA_FUTURA_HST.ROMANEIO_PRODUTO + '              ',15) + '{#}ITEM=' +  (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_ENTREGA_FUTURA_HST.ITEM)).Trim()]")]
            public String FiltroRep
            {
                // The getter returns whatever was loaded or assigned; the entity never builds this
                // text itself.
                get
                {
                    return this._FiltroRep;
                }
                set
                {
                    // Its FunctionalPoint marks it not editable and excluded as a filter, yet the
                    // setter still validates and notifies like any other data member.
                    if (this._FiltroRep != value)
                    {
                        this.ValidateProperty("FiltroRep", value);
                        this.RaiseDataMemberChanging("FiltroRep");
                        this._FiltroRep = value;
                        this.RaiseDataMemberChanged("FiltroRep");
                    }
                }
            }

            /// <summary>
            /// Also not a column: its EdmKey is the quoted literal LOJA_ENTREGA_FUTURA_HST, so
            /// every row of this view carries that table name. OnSearching matches it to TABELA
            /// alongside FiltroRep.
            /// </summary>
            private String _TabelaRep;
            [global::System.Xml.Serialization.XmlAttribute()]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"LOJA_ENTREGA_FUTURA_HST\"")]
            [global::System.Runtime.Serialization.DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
            [global::System.ComponentModel.DataAnnotations.Editable(true)]
            [global::System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
            [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
            [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_ENTREGA_FUTURA_HST']")]
            public String TabelaRep
            {
                get
                {
                    return this._TabelaRep;
                }
                set
                {
                    // FiltroRep and TabelaRep are the only data members without an entry in
                    // CreateMetaDataMaps, which maps the other 21.
                    if (this._TabelaRep != value)
                    {
                        this.ValidateProperty("TabelaRep", value);
                        this.RaiseDataMemberChanging("TabelaRep");
                        this._TabelaRep = value;
                        this.RaiseDataMemberChanged("TabelaRep");
                    }
                }
            }

            #endregion

            #region EDM

            #region CreateMetaDataMaps

            /// <summary>
            /// Extends the base metadata list with this entity's column mappings and returns the
            /// same list. It reuses an entry already registered under
            /// POS9502.LOJA_ENTREGA_FUTURA_HST or creates one, then adds one property map per
            /// mapped data member.
            /// </summary>
            public override List<EdmEntityMetaData> CreateMetaDataMaps()
            {
                // The base list is changed in place and returned. A new entry is appended, so
                // entries from the base stay ahead of it.
                List<EdmEntityMetaData> mdm = base.CreateMetaDataMaps();
				// The lookup is by the exact qualified set name string; a different spelling would
				// create a second entry instead of extending the existing one. The new property
				// maps are added to whatever PropertiesMap the found entry already holds.
				var itemMap = mdm.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_ENTREGA_FUTURA_HST").FirstOrDefault();
				if (itemMap == null)
				{
					// CheckExistence is false, and the CLR type is the EDM class
					// LOJA_ENTREGA_FUTURA_HST. The set name is the same string the lookup uses, so
					// a later lookup on this list finds this entry.
					itemMap = new EdmEntityMetaData
					{
						CheckExistence = false,
						EdmEntityType = typeof(Beltaro.POS9502.EDM.LOJA_ENTREGA_FUTURA_HST),
						QualifiedEntitySetName = "POS9502.LOJA_ENTREGA_FUTURA_HST"
					};

					// itemMap is the same object that now sits in the list, so the property maps
					// added below land on the listed entry.
					mdm.Add(itemMap);
				}
				// Five entries carry IsKey true: Item, IdHst, Pedido, RomaneioProduto and
				// CodigoFilialOrigem. They are also the only entries that set TargetKeyName to an
				// empty string, and they match the five Key properties.
				itemMap.PropertiesMap.Add(new EdmEntityPropertydMap {   Source = "Item", Target ="ITEM", TargetKeyName = "", IsKey = true, IsFK = false , QualifiedEntitySetName = "POS9502.LOJA_ENTREGA_FUTURA_HST", RelationPropertyName = "LOJA_ENTREGA_FUTURA_HST" });
				itemMap.PropertiesMap.Add(new EdmEntityPropertydMap {   Source = "IdHst", Target ="ID_HST", TargetKeyName = "", IsKey = true, IsFK = false , QualifiedEntitySetName = "POS9502.LOJA_ENTREGA_FUTURA_HST", RelationPropertyName = "LOJA_ENTREGA_FUTURA_HST" });
				itemMap.PropertiesMap.Add(new EdmEntityPropertydMap {   Source = "Pedido", Target ="PEDIDO", TargetKeyName = "", IsKey = true, IsFK = false , QualifiedEntitySetName = "POS9502.LOJA_ENTREGA_FUTURA_HST", RelationPropertyName = "LOJA_ENTREGA_FUTURA_HST" });
				// Non-key maps leave TargetKeyName unset and carry IsKey false. None of the 21
				// maps is marked IsFK, and all use the same RelationPropertyName.
				itemMap.PropertiesMap.Add(new EdmEntityPropertydMap {   Source = "DataHst", Target ="DATA_HST", IsKey = false, IsFK = false , QualifiedEntitySetName = "POS9502.LOJA_ENTREGA_FUTURA_HST", RelationPropertyName = "LOJA_ENTREGA_FUTURA_HST" });
				itemMap.PropertiesMap.Add(new EdmEntityPropertydMap {   Source = "NfRemessa", Target ="NF_REMESSA", IsKey = false, IsFK = false , QualifiedEntitySetName = "POS9502.LOJA_ENTREGA_FUTURA_HST", RelationPropertyName = "LOJA_ENTREGA_FUTURA_HST" });
				itemMap.PropertiesMap.Add(new EdmEntityPropertydMap {   Source = "UsuarioHst", Target ="USUARIO_HST", IsKey = false, IsFK = false , QualifiedEntitySetName = "POS9502.LOJA_ENTREGA_FUTURA_HST", RelationPropertyName = "LOJA_ENTREGA_FUTURA_HST" });
				itemMap.PropertiesMap.Add(new EdmEntityPropertydMap {   Source = "QtdeEntregue", Target ="QTDE_ENTREGUE", IsKey = false, IsFK = false , QualifiedEntitySetName = "POS9502.LOJA_ENTREGA_FUTURA_HST", RelationPropertyName = "LOJA_ENTREGA_FUTURA_HST" });
				itemMap.PropertiesMap.Add(new EdmEntityPropertydMap {   Source = "StatusPedido", Target ="STATUS_PEDIDO", IsKey = false, IsFK = false , QualifiedEntitySetName = "POS9502.LOJA_ENTREGA_FUTURA_HST", RelationPropertyName = "LOJA_ENTREGA_FUTURA_HST" });
				itemMap.PropertiesMap.Add(new EdmEntityPropertydMap {   Source = "QtdeCancelada", Target ="QTDE_CANCELADA", IsKey = false, IsFK = false , QualifiedEntitySetName = "POS9502.LOJA_ENTREGA_FUTURA_HST", RelationPropertyName = "LOJA_ENTREGA_FUTURA_HST" });
				itemMap.PropertiesMap.Add(new EdmEntityPropertydMap {   Source = "NfCancelamento", Target ="NF_CANCELAMENTO", IsKey = false, IsFK = false , QualifiedEntitySetName = "POS9502.LOJA_ENTREGA_FUTURA_HST", RelationPropertyName = "LOJA_ENTREGA_FUTURA_HST" });
				// Key maps also appear among the non-key ones. Source is the property name and
				// Target is the column, spelled as in the EdmKey of the matching
				// BeltaroPublicationField.
				itemMap.PropertiesMap.Add(new EdmEntityPropertydMap {   Source = "RomaneioProduto", Target ="ROMANEIO_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false , QualifiedEntitySetName = "POS9502.LOJA_ENTREGA_FUTURA_HST", RelationPropertyName = "LOJA_ENTREGA_FUTURA_HST" });
				itemMap.PropertiesMap.Add(new EdmEntityPropertydMap {   Source = "SerieNfRemessa", Target ="SERIE_NF_REMESSA", IsKey = false, IsFK = false , QualifiedEntitySetName = "POS9502.LOJA_ENTREGA_FUTURA_HST", RelationPropertyName = "LOJA_ENTREGA_FUTURA_HST" });
				itemMap.PropertiesMap.Add(new EdmEntityPropertydMap {   Source = "CodigoFilialOrigem", Target ="CODIGO_FILIAL_ORIGEM", TargetKeyName = "", IsKey = true, IsFK = false , QualifiedEntitySetName = "POS9502.LOJA_ENTREGA_FUTURA_HST", RelationPropertyName = "LOJA_ENTREGA_FUTURA_HST" });
				itemMap.PropertiesMap.Add(new EdmEntityPropertydMap {   Source = "SerieNfCancelamento", Target ="SERIE_NF_CANCELAMENTO", IsKey = false, IsFK = false , QualifiedEntitySetName = "POS9502.LOJA_ENTREGA_FUTURA_HST", RelationPropertyName = "LOJA_ENTREGA_FUTURA_HST" });
				itemMap.PropertiesMap.Add(new EdmEntityPropertydMap {   Source = "ItemImpressaoRemessa", Target ="ITEM_IMPRESSAO_REMESSA", IsKey = false, IsFK = false , QualifiedEntitySetName = "POS9502.LOJA_ENTREGA_FUTURA_HST", RelationPropertyName = "LOJA_ENTREGA_FUTURA_HST" });
				itemMap.PropertiesMap.Add(new EdmEntityPropertydMap {   Source = "DataParaTransferencia", Target ="DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false , QualifiedEntitySetName = "POS9502.LOJA_ENTREGA_FUTURA_HST", RelationPropertyName = "LOJA_ENTREGA_FUTURA_HST" });
				itemMap.PropertiesMap.Add(new EdmEntityPropertydMap {   Source = "MotivoCancelamentoItem", Target ="MOTIVO_CANCELAMENTO_ITEM", IsKey = false, IsFK = false , QualifiedEntitySetName = "POS9502.LOJA_ENTREGA_FUTURA_HST", RelationPropertyName = "LOJA_ENTREGA_FUTURA_HST" });
				itemMap.PropertiesMap.Add(new EdmEntityPropertydMap {   Source = "SubItemTamanhoRemessa", Target ="SUB_ITEM_TAMANHO_REMESSA", IsKey = false, IsFK = false , QualifiedEntitySetName = "POS9502.LOJA_ENTREGA_FUTURA_HST", RelationPropertyName = "LOJA_ENTREGA_FUTURA_HST" });
				itemMap.PropertiesMap.Add(new EdmEntityPropertydMap {   Source = "MotivoCancelamentoPedido", Target ="MOTIVO_CANCELAMENTO_PEDIDO", IsKey = false, IsFK = false , QualifiedEntitySetName = "POS9502.LOJA_ENTREGA_FUTURA_HST", RelationPropertyName = "LOJA_ENTREGA_FUTURA_HST" });
				itemMap.PropertiesMap.Add(new EdmEntityPropertydMap {   Source = "ItemImpressaoCancelamento", Target ="ITEM_IMPRESSAO_CANCELAMENTO", IsKey = false, IsFK = false , QualifiedEntitySetName = "POS9502.LOJA_ENTREGA_FUTURA_HST", RelationPropertyName = "LOJA_ENTREGA_FUTURA_HST" });
				// Last of the 21 maps. A new data property needs its own line here, with Source
				// equal to the property name and Target equal to its column.
				itemMap.PropertiesMap.Add(new EdmEntityPropertydMap {   Source = "SubItemTamanhoCancelamento", Target ="SUB_ITEM_TAMANHO_CANCELAMENTO", IsKey = false, IsFK = false , QualifiedEntitySetName = "POS9502.LOJA_ENTREGA_FUTURA_HST", RelationPropertyName = "LOJA_ENTREGA_FUTURA_HST" });
                return mdm;
            }

            #endregion CreateMetaDataMaps

            #endregion EDM

            #region Property changed
            
            /// <summary>
            /// This override only forwards to the base handler.
            /// </summary>
            protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                base.OnPropertyChanged(e);
            }
            
            #endregion

            #region OnSearchingReplication

            /// <summary>
            /// Adjusts a query over this entity before it runs. Because searchDefinition is passed
            /// by ref, the caller receives the replaced query. With no Exporting entry, or one
            /// whose CARGA is true, the query stays as given; only CARGA false applies the
            /// repository join.
            /// </summary>
            public static void OnSearching(ref IQueryable<LojaEntregaFuturaHst> searchDefinition, bool noAssociations, List<EntitySearch> searchList) 
            { 
			
					// Context is read from the query by property name and cast with as, so context
					// is null unless it is an ExtendedPOS9502. It is used only inside the join
					// branch.
					var context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9502;
					/*Carga Delta*/
					var carga = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
					// These defaults stand when there is no Exporting entry: isCarga false and
					// takePaginacao 0. The check below keeps them from reaching the join.
					bool isCarga = false;
					int takePaginacao = 0;

					// Both values are read whenever an Exporting entry is present, so
					// PAGINACAO_TAKE has to be supplied even when CARGA is true. The explicit
					// casts need a bool and an int.
					if (!carga.IsNullOrEmpty())
					{
						isCarga = (bool)carga.GetExpressionValue("CARGA");
						takePaginacao = (int)carga.GetExpressionValue("PAGINACAO_TAKE");					
					}

					// Three outcomes: with no entry the query is left alone; with CARGA true it is
					// also left unfiltered; only CARGA false reaches the join. For example, CARGA
					// false with PAGINACAO_TAKE 500 returns rows for at most 500 distinct
					// repository keys.
					if (!carga.IsNullOrEmpty() && !isCarga)
					{
						#region Carga Delta
						// This is the cutoff for repository entries: only entries with
						// DATA_HORA_CRIACAO at or before this value are joined, and entries
						// created later are left out of this call.
						var dtHrInicioConsultaRepositorio = (DateTime) carga.GetExpressionValue("DATA_HORA_CRIACAO");
						// VERSAO is compared for exact equality with this text. A value that
						// differs in any character matches no entries, and the join then returns
						// nothing.
						var versao = (string) carga.GetExpressionValue("VERSAO");
						// Inner join on the pair (FiltroRep, TabelaRep) against (FILTRO, TABELA).
						// A history row is returned only if a queued entry carries its exact key
						// text. The repository side first keeps this table, the cutoff and the
						// version. It then groups by FILTRO and TABELA, so the same
						// key queued several times, under any ID_ETL_TIPO, counts once.
						// Take then caps the count at takePaginacao. For example, 3
						// entries for one key become 1 group. With a page of 500, at
						// most 500 groups are joined. The final Where repeats the table
						// match on the joined pair and leaves only the history entity, so the
						// result type stays IQueryable<LojaEntregaFuturaHst>.
						searchDefinition = searchDefinition
							.Join(context.LJ_ETL_REPOSITORIO.Where(entityA0 => entityA0.TABELA == "LOJA_ENTREGA_FUTURA_HST" && entityA0.DATA_HORA_CRIACAO <= dtHrInicioConsultaRepositorio && entityA0.VERSAO == versao)
								.OrderBy(entityA0 => entityA0.ID)
								.GroupBy(entityA0 => new { entityA0.FILTRO, entityA0.TABELA })
								.Select(rg0 => new { rg0.Key.FILTRO,rg0.Key.TABELA}).Take(takePaginacao)
								, entity0 => new { entity0.FiltroRep,entity0.TabelaRep }
								, entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA}
								, (entity0, entity1) => new { entity0 = entity0, entity1 = entity1 })
							.Where(pair => pair.entity1.TABELA == pair.entity0.TabelaRep)
							.Select(pair => pair.entity0);
						#endregion
					}				
            }

            #endregion

            #region Add/Delete

            /// <summary>
            /// Gives a new entity random values for the three integer key parts. The first four
            /// bytes of a fresh Guid are read as Int32, and masking off the sign bit makes the
            /// result non-negative, for example -5 becomes 2147483643. Each part is drawn from
            /// its own Guid. The two string key parts are not set here and read as empty until
            /// assigned.
            /// </summary>
            public void OnAfterAdd()
			{
				// These assignments go through the property setters, so each is validated and
				// raises its own changing and changed notices, three rounds for a fresh entity.
				// Each result lies between 0 and Int32.MaxValue.
				this.IdHst = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;this.Item = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;this.Pedido = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;}

            public void OnBeforeDelete() { } 
            #endregion


			#region IgnoredFields

			/// <summary>
			/// This property always returns null and has no setter. Its two ignore attributes keep
			/// it out of data-contract and XML serialization.
			/// </summary>
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public IBusinessContextControl BusinessControl
			{
				get { return null; } 
			}
			/// <summary>
			/// One VisualStateRule holder follows for each of the 23 data members. Unlike the data
			/// members, they skip ValidateProperty and the changing notice and only call
			/// RaisePropertyChanged after storing. Both ignore attributes keep them out of
			/// serialized data.
			/// </summary>
			private VisualStateRule _CodigoFilialOrigemStateRule;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore] 
			public VisualStateRule CodigoFilialOrigemStateRule
			{
				get { return _CodigoFilialOrigemStateRule; }
				set
				{
					// != compares VisualStateRule by reference unless that type overloads the
					// operator, so assigning the same instance again raises nothing.
					if (_CodigoFilialOrigemStateRule != value)
					{
						_CodigoFilialOrigemStateRule = value;
						// The string passed must equal the property name exactly; renaming the
						// property means changing this literal too.
						RaisePropertyChanged("CodigoFilialOrigemStateRule");
					}
				}
			}
			/// <summary>
			/// Holder for DataHst's rule, built like the other holders; a null value is allowed and
			/// is stored like any other.
			/// </summary>
			private VisualStateRule _DataHstStateRule;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore] 
			public VisualStateRule DataHstStateRule
			{
				get { return _DataHstStateRule; }
				set
				{
					if (_DataHstStateRule != value)
					{
						_DataHstStateRule = value;
						// The notice names DataHstStateRule itself, not DataHst, so handlers of
						// the data member are not triggered by a rule change.
						RaisePropertyChanged("DataHstStateRule");
					}
				}
			}
			/// <summary>
			/// Holder for DataParaTransferencia's rule, with the same compare, store and notify
			/// steps.
			/// </summary>
			private VisualStateRule _DataParaTransferenciaStateRule;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore] 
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
			/// <summary>
			/// Holder for the IdHst rule. It is independent of the random key that OnAfterAdd
			/// assigns: setting a rule never touches IdHst.
			/// </summary>
			private VisualStateRule _IdHstStateRule;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore] 
			public VisualStateRule IdHstStateRule
			{
				get { return _IdHstStateRule; }
				set
				{
					if (_IdHstStateRule != value)
					{
						_IdHstStateRule = value;
						RaisePropertyChanged("IdHstStateRule");
					}
				}
			}
			/// <summary>
			/// Holder for the Item rule, built like the other holders.
			/// </summary>
			private VisualStateRule _ItemStateRule;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore] 
			public VisualStateRule ItemStateRule
			{
				get { return _ItemStateRule; }
				set
				{
					if (_ItemStateRule != value)
					{
						_ItemStateRule = value;
						RaisePropertyChanged("ItemStateRule");
					}
				}
			}
			/// <summary>
			/// Holder for the ItemImpressaoCancelamento rule; only a different instance raises
			/// ItemImpressaoCancelamentoStateRule.
			/// </summary>
			private VisualStateRule _ItemImpressaoCancelamentoStateRule;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore] 
			public VisualStateRule ItemImpressaoCancelamentoStateRule
			{
				get { return _ItemImpressaoCancelamentoStateRule; }
				set
				{
					if (_ItemImpressaoCancelamentoStateRule != value)
					{
						_ItemImpressaoCancelamentoStateRule = value;
						RaisePropertyChanged("ItemImpressaoCancelamentoStateRule");
					}
				}
			}
			/// <summary>
			/// Holder for the ItemImpressaoRemessa rule, built like the other holders.
			/// </summary>
			private VisualStateRule _ItemImpressaoRemessaStateRule;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore] 
			public VisualStateRule ItemImpressaoRemessaStateRule
			{
				get { return _ItemImpressaoRemessaStateRule; }
				set
				{
					if (_ItemImpressaoRemessaStateRule != value)
					{
						_ItemImpressaoRemessaStateRule = value;
						RaisePropertyChanged("ItemImpressaoRemessaStateRule");
					}
				}
			}
			/// <summary>
			/// Holder for the MotivoCancelamentoItem rule; nothing is validated before storing.
			/// </summary>
			private VisualStateRule _MotivoCancelamentoItemStateRule;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore] 
			public VisualStateRule MotivoCancelamentoItemStateRule
			{
				get { return _MotivoCancelamentoItemStateRule; }
				set
				{
					if (_MotivoCancelamentoItemStateRule != value)
					{
						_MotivoCancelamentoItemStateRule = value;
						RaisePropertyChanged("MotivoCancelamentoItemStateRule");
					}
				}
			}
			/// <summary>
			/// Holder for the MotivoCancelamentoPedido rule, built like the other holders.
			/// </summary>
			private VisualStateRule _MotivoCancelamentoPedidoStateRule;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore] 
			public VisualStateRule MotivoCancelamentoPedidoStateRule
			{
				get { return _MotivoCancelamentoPedidoStateRule; }
				set
				{
					if (_MotivoCancelamentoPedidoStateRule != value)
					{
						_MotivoCancelamentoPedidoStateRule = value;
						RaisePropertyChanged("MotivoCancelamentoPedidoStateRule");
					}
				}
			}
			/// <summary>
			/// Holder for the NfCancelamento rule, built like the other holders.
			/// </summary>
			private VisualStateRule _NfCancelamentoStateRule;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore] 
			public VisualStateRule NfCancelamentoStateRule
			{
				get { return _NfCancelamentoStateRule; }
				set
				{
					if (_NfCancelamentoStateRule != value)
					{
						_NfCancelamentoStateRule = value;
						RaisePropertyChanged("NfCancelamentoStateRule");
					}
				}
			}
			/// <summary>
			/// Holder for the NfRemessa rule, built like the other holders.
			/// </summary>
			private VisualStateRule _NfRemessaStateRule;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore] 
			public VisualStateRule NfRemessaStateRule
			{
				get { return _NfRemessaStateRule; }
				set
				{
					if (_NfRemessaStateRule != value)
					{
						_NfRemessaStateRule = value;
						RaisePropertyChanged("NfRemessaStateRule");
					}
				}
			}
			/// <summary>
			/// Holder for the Pedido rule; like the other key-part holders, it does not touch the
			/// key value.
			/// </summary>
			private VisualStateRule _PedidoStateRule;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore] 
			public VisualStateRule PedidoStateRule
			{
				get { return _PedidoStateRule; }
				set
				{
					if (_PedidoStateRule != value)
					{
						_PedidoStateRule = value;
						RaisePropertyChanged("PedidoStateRule");
					}
				}
			}
			/// <summary>
			/// Holder for the QtdeCancelada rule, built like the other holders.
			/// </summary>
			private VisualStateRule _QtdeCanceladaStateRule;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore] 
			public VisualStateRule QtdeCanceladaStateRule
			{
				get { return _QtdeCanceladaStateRule; }
				set
				{
					if (_QtdeCanceladaStateRule != value)
					{
						_QtdeCanceladaStateRule = value;
						RaisePropertyChanged("QtdeCanceladaStateRule");
					}
				}
			}
			/// <summary>
			/// Holder for the QtdeEntregue rule, built like the other holders.
			/// </summary>
			private VisualStateRule _QtdeEntregueStateRule;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore] 
			public VisualStateRule QtdeEntregueStateRule
			{
				get { return _QtdeEntregueStateRule; }
				set
				{
					if (_QtdeEntregueStateRule != value)
					{
						_QtdeEntregueStateRule = value;
						RaisePropertyChanged("QtdeEntregueStateRule");
					}
				}
			}
			/// <summary>
			/// Holder for the RomaneioProduto rule; unlike that property's getter, this getter does
			/// no normalization and may return null.
			/// </summary>
			private VisualStateRule _RomaneioProdutoStateRule;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore] 
			public VisualStateRule RomaneioProdutoStateRule
			{
				get { return _RomaneioProdutoStateRule; }
				set
				{
					if (_RomaneioProdutoStateRule != value)
					{
						_RomaneioProdutoStateRule = value;
						RaisePropertyChanged("RomaneioProdutoStateRule");
					}
				}
			}
			/// <summary>
			/// Holder for the SerieNfCancelamento rule, built like the other holders.
			/// </summary>
			private VisualStateRule _SerieNfCancelamentoStateRule;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore] 
			public VisualStateRule SerieNfCancelamentoStateRule
			{
				get { return _SerieNfCancelamentoStateRule; }
				set
				{
					if (_SerieNfCancelamentoStateRule != value)
					{
						_SerieNfCancelamentoStateRule = value;
						RaisePropertyChanged("SerieNfCancelamentoStateRule");
					}
				}
			}
			/// <summary>
			/// Holder for the SerieNfRemessa rule, built like the other holders.
			/// </summary>
			private VisualStateRule _SerieNfRemessaStateRule;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore] 
			public VisualStateRule SerieNfRemessaStateRule
			{
				get { return _SerieNfRemessaStateRule; }
				set
				{
					if (_SerieNfRemessaStateRule != value)
					{
						_SerieNfRemessaStateRule = value;
						RaisePropertyChanged("SerieNfRemessaStateRule");
					}
				}
			}
			/// <summary>
			/// Holder for the StatusPedido rule, built like the other holders.
			/// </summary>
			private VisualStateRule _StatusPedidoStateRule;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore] 
			public VisualStateRule StatusPedidoStateRule
			{
				get { return _StatusPedidoStateRule; }
				set
				{
					if (_StatusPedidoStateRule != value)
					{
						_StatusPedidoStateRule = value;
						RaisePropertyChanged("StatusPedidoStateRule");
					}
				}
			}
			/// <summary>
			/// Holder for the SubItemTamanhoCancelamento rule, built like the other holders.
			/// </summary>
			private VisualStateRule _SubItemTamanhoCancelamentoStateRule;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore] 
			public VisualStateRule SubItemTamanhoCancelamentoStateRule
			{
				get { return _SubItemTamanhoCancelamentoStateRule; }
				set
				{
					if (_SubItemTamanhoCancelamentoStateRule != value)
					{
						_SubItemTamanhoCancelamentoStateRule = value;
						RaisePropertyChanged("SubItemTamanhoCancelamentoStateRule");
					}
				}
			}
			/// <summary>
			/// Holder for the SubItemTamanhoRemessa rule, built like the other holders.
			/// </summary>
			private VisualStateRule _SubItemTamanhoRemessaStateRule;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore] 
			public VisualStateRule SubItemTamanhoRemessaStateRule
			{
				get { return _SubItemTamanhoRemessaStateRule; }
				set
				{
					if (_SubItemTamanhoRemessaStateRule != value)
					{
						_SubItemTamanhoRemessaStateRule = value;
						RaisePropertyChanged("SubItemTamanhoRemessaStateRule");
					}
				}
			}
			/// <summary>
			/// Holder for the UsuarioHst rule, built like the other holders.
			/// </summary>
			private VisualStateRule _UsuarioHstStateRule;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore] 
			public VisualStateRule UsuarioHstStateRule
			{
				get { return _UsuarioHstStateRule; }
				set
				{
					if (_UsuarioHstStateRule != value)
					{
						_UsuarioHstStateRule = value;
						RaisePropertyChanged("UsuarioHstStateRule");
					}
				}
			}
			/// <summary>
			/// Holder for the FiltroRep rule, even though FiltroRep is marked not editable in its
			/// FunctionalPoint.
			/// </summary>
			private VisualStateRule _FiltroRepStateRule;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore] 
			public VisualStateRule FiltroRepStateRule
			{
				get { return _FiltroRepStateRule; }
				set
				{
					if (_FiltroRepStateRule != value)
					{
						_FiltroRepStateRule = value;
						RaisePropertyChanged("FiltroRepStateRule");
					}
				}
			}
			/// <summary>
			/// Last holder, for TabelaRep. Like the rest, it exists only in memory and is not part
			/// of serialized data.
			/// </summary>
			private VisualStateRule _TabelaRepStateRule;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore] 
			public VisualStateRule TabelaRepStateRule
			{
				get { return _TabelaRepStateRule; }
				set
				{
					if (_TabelaRepStateRule != value)
					{
						_TabelaRepStateRule = value;
						RaisePropertyChanged("TabelaRepStateRule");
					}
				}
			}
			#endregion
            
        }    
        #endregion
    }
}
