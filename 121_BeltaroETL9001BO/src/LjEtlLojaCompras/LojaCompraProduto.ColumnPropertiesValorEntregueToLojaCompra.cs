/*
 * Adds to the LojaCompraProduto entity two nullable decimal values, ValorEntregue and
 * ValorOriginal, plus a LojaCompra navigation reference. Their attributes carry serialization,
 * display order and field metadata, including precision 14:2 and N2 format. The two scalar setters
 * follow the same sequence: compare, validate, raise changing, store, raise changed. They act only
 * when the new value differs from the stored one.
 */
using Beltaro.Tools;
using System.Xml.Serialization;
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Linq.Expressions;
using Beltaro.Data;


namespace Beltaro.ETL9001.BO.LjEtlLojaCompras {
    public partial class LojaCompraProduto : Beltaro.Data.Entity {

        [Display(Name = "Valor Entregue", Description = "", Order = 113, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "ValorEntregue", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroPublicationFieldAttribute(EdmKey = "LOJA_COMPRA_PRODUTO.VALOR_ENTREGUE", IsSuggestion = false, LookUpInfo = ""), RoundtripOriginal(), Editable(true), FunctionalPointAttribute("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.VALOR_ENTREGUE]")]
        public Nullable<decimal> ValorEntregue {
            get {
                return this._ValorEntregue;
            }
            set {
                // The lifted decimal? comparison treats null and a number as different but null
                // and null as equal. Assigning null over null, or 10.50m over 10.5m (decimal
                // equality ignores scale), therefore skips validation and raises no events.
                if ((this._ValorEntregue != value)) {
                    // Validation runs before anything is raised or stored, so if it throws, the
                    // field keeps its old value and no change events fire.
                    this.ValidateProperty("ValorEntregue", value);
                    this.RaiseDataMemberChanging("ValorEntregue");
                    // The store sits between the changing and changed notifications, so handlers
                    // of the first still see the old value and handlers of the second see the new
                    // one.
                    this._ValorEntregue = value;
                    this.RaiseDataMemberChanged("ValorEntregue");
                }
            }
        }


        [DataMember(Name = "ValorOriginal", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true), Display(Name = "Valor Original", Description = "", Order = 114, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal(), FunctionalPointAttribute("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.VALOR_ORIGINAL]"), BeltaroPublicationFieldAttribute(EdmKey = "LOJA_COMPRA_PRODUTO.VALOR_ORIGINAL", IsSuggestion = false, LookUpInfo = "")]
        public Nullable<decimal> ValorOriginal {
            get {
                return this._ValorOriginal;
            }
            set {
                // Same guard as ValorEntregue: an equal value, including null over null, leaves
                // the field and events untouched.
                if ((this._ValorOriginal != value)) {
                    this.ValidateProperty("ValorOriginal", value);
                    this.RaiseDataMemberChanging("ValorOriginal");
                    this._ValorOriginal = value;
                    this.RaiseDataMemberChanged("ValorOriginal");
                }
            }
        }


        /// <summary>
        /// Referência de navegação
        /// </summary>
        [DataMember(Name = "LojaCompra", EmitDefaultValue = true)]
        [XmlIgnore, XmlAttribute, Include, DisplayAttribute(AutoGenerateField = false), SoapIgnore(), Association("FK_LojaCompra_LojaCompraProduto", "Pedido", "Pedido", IsForeignKey = true)]
        public LojaCompra LojaCompra {
            get {
                return _LojaCompra;
            }
            // Unlike the scalar setters, this one skips ValidateProperty and the changing/changed
            // pair and announces "LojaCompra".
            set {
                // Assigning the instance already held skips the store and raises no notification.
                if ((_LojaCompra != value)) {
                    _LojaCompra = value;
                    this.RaisePropertyChanged("LojaCompra");
                }
            }
        }
    }
}
