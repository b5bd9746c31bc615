/*
 * Adds two editable nullable money amounts and a reference to the parent LojaCompra to the
 * LojaCompraProduto entity. Both amount setters follow the same sequence: skip if unchanged,
 * validate, announce the change, store, then announce completion. The attributes carry the
 * serialization, display and publication metadata for each member.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    public partial class LojaCompraProduto : Entity
    {
        /// <summary>
        /// The metadata declares a nullable value of precision 14:2, displayed with the N2 format;
        /// for example, 1234.5 shows as 1,234.50 under an en-US culture.
        /// </summary>
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.VALOR_ENTREGUE]")]
        [XmlAttribute]
        [DataMember(Name="ValorEntregue", EmitDefaultValue=true)]
		[Display(Name = "Valor Entregue", Description = "", Order = 113, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.VALOR_ENTREGUE")]
        public decimal? ValorEntregue
        { 
			set
			{
				// Compares as decimal?. Assigning null over null, or 5 over 5, does nothing and
				// raises no events. Assigning 0 over null counts as a change.
				if (_ValorEntregue != value)
				{
                    // Validation runs on the incoming value before the changing notice, so
                    // listeners of the changing notice still read the old value from the backing
                    // field.
                    ValidateProperty("ValorEntregue", value);
                    RaiseDataMemberChanging("ValorEntregue");
					_ValorEntregue = value;
					RaiseDataMemberChanged("ValorEntregue");
				}
			}
            get { return _ValorEntregue; }
        }

        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.VALOR_ORIGINAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.VALOR_ORIGINAL")]
        [DataMember(Name="ValorOriginal", EmitDefaultValue=true)]
        [XmlAttribute]
		[Display(Name = "Valor Original", Description = "", Order = 114, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
		[RoundtripOriginal]
        public decimal? ValorOriginal
        { 
			set
			{
				// Follows the same null-aware comparison and the same validate, changing, assign,
				// changed order as ValorEntregue.
				if (_ValorOriginal != value)
				{
                    ValidateProperty("ValorOriginal", value);
                    RaiseDataMemberChanging("ValorOriginal");
					_ValorOriginal = value;
					RaiseDataMemberChanged("ValorOriginal");
				}
			}
            get { return _ValorOriginal; }
        }

        #region ViewReferences

        [XmlIgnore]
	[XmlAttribute]
	[DataMember(Name="LojaCompra", EmitDefaultValue=true)]
        [Include]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_LojaCompra_LojaCompraProduto", "Pedido", "Pedido", IsForeignKey = true)]
        public LojaCompra LojaCompra
        {
            get { return _LojaCompra; }
            set
            {
                // The comparison uses the operator available for LojaCompra. Unlike the amount
                // setters, this setter raises only RaisePropertyChanged, with no validation and no
                // changing notice.
                if (_LojaCompra != value)
                {
                    _LojaCompra = value;
                    RaisePropertyChanged("LojaCompra");
                }
            }
        }
        #endregion
    }
}
