/*
 * Adds a group of serializable, editable properties to the PosPedidoItemParentComposition entity,
 * combining item columns (keys under POS_PEDIDO_ITEM) with columns of the parent order (keys under
 * POS_PEDIDO). Each property reads and writes a private backing field. Every setter runs the same
 * guarded sequence: compare the incoming value with the stored one, and only on a difference call
 * ValidateProperty, then RaiseDataMemberChanging, then assign the field, then
 * RaiseDataMemberChanged. The attribute stacks carry the metadata that serializers, generated UI
 * and the Beltaro tooling read: member names, lengths, precision, captions, display order, editor
 * kind and filter keys. Strings are compared with the string inequality operator, while nullable
 * values compare both presence and value, so null and zero or false count as different.
 */
using System;
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.AppPedido.BV.Pedido
{
    public partial class PosPedidoItemParentComposition : global::Beltaro.Data.Entity
    {
        #region Properties

        #region Attributes

        /// <summary>
        /// Mapped to the item table under POS_PEDIDO_ITEM and the only member here marked
        /// IsRequired, so a serialized payload without it fails to deserialize. The FunctionalPoint
        /// Precision[25:0] matches the BeltaroStringLength of 25, and the two must be changed
        /// together. IsNull[false] agrees with the required flag.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = @"SubgrupoProduto", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Subgrupo Produto", Description = "", Order = 58, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(25)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.SUBGRUPO_PRODUTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = @"", EdmKey = @"POS_PEDIDO_ITEM.SUBGRUPO_PRODUTO", IsSuggestion = false)]
        public string SubgrupoProduto
        {
            // Returns the stored field as is; reading raises no events and runs no validation.
            get
            {
                return this._SubgrupoProduto;
            }

            // Only this setter triggers validation and change events, so code that writes
            // _SubgrupoProduto directly bypasses both and listeners never hear of the change.
            set
            {
                // String inequality compares by value, ordinally and case-sensitively: replacing
                // "abc" with "ABC" is a change, while assigning an equal string held in a
                // different instance is not. A null and a non-null value always differ, so
                // clearing the value still validates and raises both events.
                if ((this._SubgrupoProduto != value))
                {
                    // Validation comes before any event or assignment: if ValidateProperty throws,
                    // the exception leaves the setter before the field changes, so listeners never
                    // see a Changing without a matching Changed.
                    this.ValidateProperty("SubgrupoProduto", value);
                    // Changing is raised while the field still holds the old value, so a handler
                    // reading SubgrupoProduto here sees the previous string; moving the assignment
                    // above this call would hand handlers the new value too early.
                    this.RaiseDataMemberChanging("SubgrupoProduto");
                    this._SubgrupoProduto = value;
                    // Raised only after the assignment, so handlers and bindings that re-read the
                    // property get the new value. The literal passed to each Validate and Raise
                    // call must match the property name exactly, since nothing here ties the
                    // string to the member.
                    this.RaiseDataMemberChanged("SubgrupoProduto");
                }
            }
        }

        /// <summary>
        /// Nullable short stored in an item column; the NumericTextBox editor kind and
        /// Precision[6:0] describe a whole number with no decimal places. Display Order 0 puts it,
        /// with the other Order 0 members, ahead of CnpjIntermediador (3), UidDocumento (40) and
        /// SubgrupoProduto (58).
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = @"Tamanho", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Tamanho", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.TAMANHO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = @"", EdmKey = @"POS_PEDIDO_ITEM.TAMANHO", IsSuggestion = false)]
        public Nullable<short> Tamanho
        {
            get
            {
                return this._Tamanho;
            }

            set
            {
                // The change test needs both parts, since GetValueOrDefault alone would treat null
                // and 0 as equal. Example: field null, value 0 gives 0 == 0 true but HasValue
                // false against true, so the conjunction is false, negated to true, and the change
                // is recorded. Field 5, value 5 gives true and true, negated to false, so nothing
                // is raised.
                if ((((this._Tamanho.GetValueOrDefault() == value.GetValueOrDefault())
                            && (this._Tamanho.HasValue == value.HasValue)) == false))
                {
                    this.ValidateProperty("Tamanho", value);
                    this.RaiseDataMemberChanging("Tamanho");
                    this._Tamanho = value;
                    this.RaiseDataMemberChanged("Tamanho");
                }
            }
        }

        /// <summary>
        /// Item-level document identifier of up to 40 characters. The BeltaroStringLength and the
        /// Precision[40:0] in FunctionalPoint must agree. Display Order 40 puts it ahead of
        /// SubgrupoProduto (58) in generated layouts.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = @"UidDocumento", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Uid Documento", Description = "", Order = 40, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(40)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.UID_DOCUMENTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = @"", EdmKey = @"POS_PEDIDO_ITEM.UID_DOCUMENTO", IsSuggestion = false)]
        public string UidDocumento
        {
            get
            {
                return this._UidDocumento;
            }

            set
            {
                // Same ordinal test as the other strings. The setter itself applies no length
                // check, so the 40-character limit is left to ValidateProperty and to whatever
                // reads the attributes.
                if ((this._UidDocumento != value))
                {
                    this.ValidateProperty("UidDocumento", value);
                    this.RaiseDataMemberChanging("UidDocumento");
                    this._UidDocumento = value;
                    this.RaiseDataMemberChanged("UidDocumento");
                }
            }
        }

        /// <summary>
        /// Nullable decimal whose Precision[14:2] reads as precision 14, scale 2. DataFormatString
        /// N2 shows two decimals with group separators that follow the culture: 1234.5 appears as
        /// 1,234.50 in an en-US culture.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = @"ValorItem", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Valor Item", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.VALOR_ITEM];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = @"", EdmKey = @"POS_PEDIDO_ITEM.VALOR_ITEM", IsSuggestion = false)]
        public Nullable<decimal> ValorItem
        {
            get
            {
                return this._ValorItem;
            }

            set
            {
                // Decimal equality ignores trailing zeros, so replacing 1.5m with 1.50m counts as
                // no change and the stored value keeps scale 1. Null against 0m still counts as a
                // change through the HasValue check.
                if ((((this._ValorItem.GetValueOrDefault() == value.GetValueOrDefault())
                            && (this._ValorItem.HasValue == value.HasValue)) == false))
                {
                    this.ValidateProperty("ValorItem", value);
                    this.RaiseDataMemberChanging("ValorItem");
                    // The incoming decimal is stored as given, with its own scale; nothing here
                    // rounds to the two places of Precision[14:2], so 1.005m is kept unchanged.
                    this._ValorItem = value;
                    this.RaiseDataMemberChanged("ValorItem");
                }
            }
        }

        /// <summary>
        /// Order-level column (POS_PEDIDO key) exposed on this composition. ExcludedAsFilter is
        /// true here, as for every order-level member except CodVendedor and DataPedido. Length 14
        /// holds a CNPJ's 14 digits unformatted, but not its 18-character punctuated form. Display
        /// Order 3 places it after the Order 0 members.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = @"CnpjIntermediador", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Cnpj Intermediador", Description = "", Order = 3, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(14)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.CNPJ_INTERMEDIADOR];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = @"", EdmKey = @"POS_PEDIDO.CNPJ_INTERMEDIADOR", IsSuggestion = false)]
        public string CnpjIntermediador
        {
            get
            {
                return this._CnpjIntermediador;
            }

            set
            {
                if ((this._CnpjIntermediador != value))
                {
                    this.ValidateProperty("CnpjIntermediador", value);
                    this.RaiseDataMemberChanging("CnpjIntermediador");
                    this._CnpjIntermediador = value;
                    this.RaiseDataMemberChanged("CnpjIntermediador");
                }
            }
        }

        /// <summary>
        /// Two-character code (BeltaroStringLength 2, Precision[2:0]), the same limits as
        /// CodigoTabelaPreco. Its TextBox editor kind differs from the LookUpTextBox used by
        /// SubgrupoProduto, UidDocumento and CodVendedor.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = @"CodFormaPgto", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Cod Forma Pgto", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(2)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.COD_FORMA_PGTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = @"", EdmKey = @"POS_PEDIDO.COD_FORMA_PGTO", IsSuggestion = false)]
        public string CodFormaPgto
        {
            get
            {
                return this._CodFormaPgto;
            }

            set
            {
                if ((this._CodFormaPgto != value))
                {
                    this.ValidateProperty("CodFormaPgto", value);
                    this.RaiseDataMemberChanging("CodFormaPgto");
                    this._CodFormaPgto = value;
                    this.RaiseDataMemberChanged("CodFormaPgto");
                }
            }
        }

        /// <summary>
        /// Six-character code. As with the other strings, the setter accepts null, in line with
        /// IsNull[true], and EmitDefaultValue true means a null value is still written out by data
        /// contract serialization.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = @"CodigoFilialRetirada", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Codigo Filial Retirada", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(6)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.CODIGO_FILIAL_RETIRADA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = @"", EdmKey = @"POS_PEDIDO.CODIGO_FILIAL_RETIRADA", IsSuggestion = false)]
        public string CodigoFilialRetirada
        {
            get
            {
                return this._CodigoFilialRetirada;
            }

            set
            {
                if ((this._CodigoFilialRetirada != value))
                {
                    this.ValidateProperty("CodigoFilialRetirada", value);
                    this.RaiseDataMemberChanging("CodigoFilialRetirada");
                    this._CodigoFilialRetirada = value;
                    this.RaiseDataMemberChanged("CodigoFilialRetirada");
                }
            }
        }

        /// <summary>
        /// The Display caption is "Codigo Cliente" rather than the property name, so generated
        /// labels and the code name differ; a search for CodigoPfj in UI text will not find the
        /// field. The length of 14 matches CnpjIntermediador.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = @"CodigoPfj", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Codigo Cliente", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(14)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.CODIGO_PFJ];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = @"", EdmKey = @"POS_PEDIDO.CODIGO_PFJ", IsSuggestion = false)]
        public string CodigoPfj
        {
            get
            {
                return this._CodigoPfj;
            }

            set
            {
                if ((this._CodigoPfj != value))
                {
                    this.ValidateProperty("CodigoPfj", value);
                    this.RaiseDataMemberChanging("CodigoPfj");
                    this._CodigoPfj = value;
                    this.RaiseDataMemberChanged("CodigoPfj");
                }
            }
        }

        /// <summary>
        /// Two-character code with the same limits as CodFormaPgto; both are excluded as filters
        /// and use the TextBox editor kind.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = @"CodigoTabelaPreco", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Codigo Tabela Preco", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(2)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.CODIGO_TABELA_PRECO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = @"", EdmKey = @"POS_PEDIDO.CODIGO_TABELA_PRECO", IsSuggestion = false)]
        public string CodigoTabelaPreco
        {
            get
            {
                return this._CodigoTabelaPreco;
            }

            set
            {
                if ((this._CodigoTabelaPreco != value))
                {
                    this.ValidateProperty("CodigoTabelaPreco", value);
                    this.RaiseDataMemberChanging("CodigoTabelaPreco");
                    this._CodigoTabelaPreco = value;
                    this.RaiseDataMemberChanged("CodigoTabelaPreco");
                }
            }
        }

        /// <summary>
        /// Ten-character code. With DataPedido it is one of the two order-level members left usable
        /// as a filter (ExcludedAsFilter[false]), and it is the only order-level member using the
        /// LookUpTextBox editor kind.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = @"CodVendedor", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Cod Vendedor", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(10)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.COD_VENDEDOR];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = @"", EdmKey = @"POS_PEDIDO.COD_VENDEDOR", IsSuggestion = false)]
        public string CodVendedor
        {
            get
            {
                return this._CodVendedor;
            }

            set
            {
                if ((this._CodVendedor != value))
                {
                    this.ValidateProperty("CodVendedor", value);
                    this.RaiseDataMemberChanging("CodVendedor");
                    this._CodVendedor = value;
                    this.RaiseDataMemberChanged("CodVendedor");
                }
            }
        }

        /// <summary>
        /// This is the only string here without a BeltaroStringLength, and its Precision is 0:0, so
        /// no length limit comes from these attributes. The Display caption is "CPF" although the
        /// name covers both CPF and CNPJ.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = @"CpfCnpj", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "CPF", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.CPF_CNPJ];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = @"", EdmKey = @"POS_PEDIDO.CPF_CNPJ", IsSuggestion = false)]
        public string CpfCnpj
        {
            get
            {
                return this._CpfCnpj;
            }

            set
            {
                if ((this._CpfCnpj != value))
                {
                    this.ValidateProperty("CpfCnpj", value);
                    this.RaiseDataMemberChanging("CpfCnpj");
                    this._CpfCnpj = value;
                    this.RaiseDataMemberChanged("CpfCnpj");
                }
            }
        }

        /// <summary>
        /// DataFormatString d is the .NET short date pattern, so the time part is not shown,
        /// although the DateTime still stores it and takes part in the change test. Precision[10:0]
        /// differs from DataPedido's 23:3.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = @"DataParaTransferencia", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Data Para Transferencia", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.DATA_PARA_TRANSFERENCIA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = @"", EdmKey = @"POS_PEDIDO.DATA_PARA_TRANSFERENCIA", IsSuggestion = false)]
        public Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }

            set
            {
                // Written differently from the numeric setters but with the same result: a change
                // when presence differs, or when both have values and they are unequal. DateTime
                // equality compares ticks only, so a value with the same ticks but a different
                // Kind (Utc against Local) counts as unchanged and the stored Kind is kept.
                // Example: both null gives true && true, negated to false, so nothing happens.
                if (((this._DataParaTransferencia.HasValue == value.HasValue)
                            && ((this._DataParaTransferencia.HasValue == false)
                                || (this._DataParaTransferencia.GetValueOrDefault() == value.GetValueOrDefault()))) == false)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    // Raised once the new date is stored; a listener that needs the old date has
                    // to read it in the Changing handler, the last point where the field still
                    // holds it.
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// The only member here with OrderByOrientation Descending and a non-negative
        /// OrderBySequence (1); every other member has Ascending and -1. Precision[23:3] matches a
        /// SQL datetime's precision 23 and scale 3, which keeps milliseconds, while the d format
        /// shows only the date.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = @"DataPedido", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Data Pedido", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[23:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Descending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.DATA_PEDIDO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = @"", EdmKey = @"POS_PEDIDO.DATA_PEDIDO", IsSuggestion = false)]
        public Nullable<System.DateTime> DataPedido
        {
            get
            {
                return this._DataPedido;
            }

            set
            {
                // Same presence-then-value test as DataParaTransferencia. Moving a DataPedido from
                // 10:00 to 11:00 on the same day is a change, even though the d format shows the
                // same text before and after.
                if (((this._DataPedido.HasValue == value.HasValue)
                            && ((this._DataPedido.HasValue == false)
                                || (this._DataPedido.GetValueOrDefault() == value.GetValueOrDefault()))) == false)
                {
                    this.ValidateProperty("DataPedido", value);
                    this.RaiseDataMemberChanging("DataPedido");
                    this._DataPedido = value;
                    this.RaiseDataMemberChanged("DataPedido");
                }
            }
        }

        /// <summary>
        /// Three states: null, false and true. It uses the CheckBox editor kind, and Precision[0:0]
        /// carries no size.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = @"DigitacaoEncerrada", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Digitacao Encerrada", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.DIGITACAO_ENCERRADA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = @"", EdmKey = @"POS_PEDIDO.DIGITACAO_ENCERRADA", IsSuggestion = false)]
        public Nullable<bool> DigitacaoEncerrada
        {
            get
            {
                return this._DigitacaoEncerrada;
            }

            set
            {
                // Null to false is a change: GetValueOrDefault gives false for both, but HasValue
                // differs. Assigning true over true raises nothing.
                if ((((this._DigitacaoEncerrada.GetValueOrDefault() == value.GetValueOrDefault())
                            && (this._DigitacaoEncerrada.HasValue == value.HasValue)) == false))
                {
                    this.ValidateProperty("DigitacaoEncerrada", value);
                    this.RaiseDataMemberChanging("DigitacaoEncerrada");
                    this._DigitacaoEncerrada = value;
                    this.RaiseDataMemberChanged("DigitacaoEncerrada");
                }
            }
        }

        /// <summary>
        /// A nullable byte ranges from 0 to 255, which fits within the three digits of
        /// Precision[3:0]; the NumericTextBox editor kind matches the numeric type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = @"ExLxTipoPreVenda", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Ex Lx Tipo Pre Venda", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.EX_LX_TIPO_PRE_VENDA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = @"", EdmKey = @"POS_PEDIDO.EX_LX_TIPO_PRE_VENDA", IsSuggestion = false)]
        public Nullable<byte> ExLxTipoPreVenda
        {
            get
            {
                return this._ExLxTipoPreVenda;
            }

            set
            {
                // Same presence-and-value test as Tamanho, so null to 0 is a change and 0 to 0 is
                // not.
                if ((((this._ExLxTipoPreVenda.GetValueOrDefault() == value.GetValueOrDefault())
                            && (this._ExLxTipoPreVenda.HasValue == value.HasValue)) == false))
                {
                    this.ValidateProperty("ExLxTipoPreVenda", value);
                    this.RaiseDataMemberChanging("ExLxTipoPreVenda");
                    this._ExLxTipoPreVenda = value;
                    this.RaiseDataMemberChanged("ExLxTipoPreVenda");
                }
            }
        }

        /// <summary>
        /// Three-character string, while ExLxTipoPreVenda above is numeric with the same
        /// Precision[3:0]; the two share a precision but not a type, so values cannot pass between
        /// them without conversion.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = @"ExOperacaoVenda", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Ex Operacao Venda", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(3)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.EX_OPERACAO_VENDA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = @"", EdmKey = @"POS_PEDIDO.EX_OPERACAO_VENDA", IsSuggestion = false)]
        public string ExOperacaoVenda
        {
            get
            {
                return this._ExOperacaoVenda;
            }

            set
            {
                if ((this._ExOperacaoVenda != value))
                {
                    this.ValidateProperty("ExOperacaoVenda", value);
                    this.RaiseDataMemberChanging("ExOperacaoVenda");
                    this._ExOperacaoVenda = value;
                    this.RaiseDataMemberChanged("ExOperacaoVenda");
                }
            }
        }

        /// <summary>
        /// A 13-character value held as text, so leading zeros survive, and any ordering by the
        /// string is lexical rather than numeric: "10" sorts before "9".
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = @"ExSequencialPreVenda", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Ex Sequencial Pre Venda", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(13)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[13:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.EX_SEQUENCIAL_PRE_VENDA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = @"", EdmKey = @"POS_PEDIDO.EX_SEQUENCIAL_PRE_VENDA", IsSuggestion = false)]
        public string ExSequencialPreVenda
        {
            get
            {
                return this._ExSequencialPreVenda;
            }

            set
            {
                // Writing the same string twice raises events only on the first write; the second
                // assignment fails this test and returns without validating.
                if ((this._ExSequencialPreVenda != value))
                {
                    this.ValidateProperty("ExSequencialPreVenda", value);
                    this.RaiseDataMemberChanging("ExSequencialPreVenda");
                    this._ExSequencialPreVenda = value;
                    this.RaiseDataMemberChanged("ExSequencialPreVenda");
                }
            }
        }

        #endregion
        #endregion

    }
}
