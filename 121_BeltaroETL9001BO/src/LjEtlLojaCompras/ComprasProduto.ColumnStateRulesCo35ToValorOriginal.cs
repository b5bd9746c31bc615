/*
 * Adds to the ComprasProduto entity a set of VisualStateRule properties, one per data member name,
 * each reading and writing a private field named after it with a leading underscore. Every setter
 * stores the new rule and calls RaisePropertyChanged with its own name only when the rule differs
 * from the stored one, so repeated assignments of the same rule raise nothing. Both attributes on
 * each property keep these rules out of data-contract and XML serialization, so they live only on
 * the in-memory object. A private static predicate tests whether entity metadata names the
 * POS9503.COMPRAS_PRODUTO entity set.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Beltaro.Data;

	using System.Runtime.Serialization;
	using Beltaro.Tools;

	using Beltaro.POS9503.EDM;
	using Beltaro.POS9502.EDM;
	using Beltaro.ETL9001.BO;


	public partial class ComprasProduto : Beltaro.Data.Entity
	{

	
		/// <summary>
		/// Rule for Co35. Both attributes keep it out of DataContract and XmlSerializer output, so
		/// a deserialized entity carries only the field's default until code sets it again.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Co35StateRule
		{
			get
			{
				return _Co35StateRule;
			}
			set
			{
				// Only a value that differs under VisualStateRule's != operator is stored.
				// Assigning the same rule again leaves the field as it is and raises no event.
				if ((_Co35StateRule != value))
				{
					_Co35StateRule = value;
					// Raised after the field is written, so a handler that reads Co35StateRule
					// sees the new rule. The string must match the property name exactly, because
					// nothing ties the literal to the name.
					this.RaisePropertyChanged("Co35StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Co36, with the same compare, store, then notify order as Co35StateRule.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()] 
		public VisualStateRule Co36StateRule
		{
			get
			{
				return _Co36StateRule;
			}
			set
			{
				// For example, if the field holds rule A and A is assigned again, this test is
				// false and nothing happens. Assigning B stores B and raises "Co36StateRule" once.
				if ((_Co36StateRule != value))
				{
					_Co36StateRule = value;
					this.RaisePropertyChanged("Co36StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Co37. It is excluded from both serializers like the other rules here.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Co37StateRule
		{
			get
			{
				return _Co37StateRule;
			}
			set
			{
				if ((_Co37StateRule != value))
				{
					_Co37StateRule = value;
					this.RaisePropertyChanged("Co37StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Co38. It follows the same pattern.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()] 
		public VisualStateRule Co38StateRule
		{
			get
			{
				return _Co38StateRule;
			}
			set
			{
				if ((_Co38StateRule != value))
				{
					_Co38StateRule = value;
					this.RaisePropertyChanged("Co38StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Co39. The properties are sorted by name as text, so Co4 comes after Co39 rather
		/// than after Co3.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Co39StateRule
		{
			get
			{
				return _Co39StateRule;
			}
			set
			{
				if ((_Co39StateRule != value))
				{
					_Co39StateRule = value;
					this.RaisePropertyChanged("Co39StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Co4. It sits in text order between Co39 and Co40, which is where a new member
		/// in this sequence must go to keep the order.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Co4StateRule
		{
			get
			{
				return _Co4StateRule;
			}
			set
			{
				if ((_Co4StateRule != value))
				{
					_Co4StateRule = value;
					this.RaisePropertyChanged("Co4StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Co40, with the same guarded setter.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()] 
		public VisualStateRule Co40StateRule
		{
			get
			{
				return _Co40StateRule;
			}
			set
			{
				if ((_Co40StateRule != value))
				{
					_Co40StateRule = value;
					this.RaisePropertyChanged("Co40StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Co41. A change raises "Co41StateRule".
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Co41StateRule
		{
			get
			{
				return _Co41StateRule;
			}
			set
			{
				if ((_Co41StateRule != value))
				{
					_Co41StateRule = value;
					this.RaisePropertyChanged("Co41StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Co42, with the same guarded setter.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Co42StateRule
		{
			get
			{
				return _Co42StateRule;
			}
			set
			{
				if ((_Co42StateRule != value))
				{
					_Co42StateRule = value;
					this.RaisePropertyChanged("Co42StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Co43. It is not serialized.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()] 
		public VisualStateRule Co43StateRule
		{
			get
			{
				return _Co43StateRule;
			}
			set
			{
				if ((_Co43StateRule != value))
				{
					_Co43StateRule = value;
					this.RaisePropertyChanged("Co43StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Co44, with the same guarded setter.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Co44StateRule
		{
			get
			{
				return _Co44StateRule;
			}
			set
			{
				if ((_Co44StateRule != value))
				{
					_Co44StateRule = value;
					this.RaisePropertyChanged("Co44StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Co45. A change raises "Co45StateRule".
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Co45StateRule
		{
			get
			{
				return _Co45StateRule;
			}
			set
			{
				if ((_Co45StateRule != value))
				{
					_Co45StateRule = value;
					this.RaisePropertyChanged("Co45StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Co46, with the same guarded setter.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()] 
		public VisualStateRule Co46StateRule
		{
			get
			{
				return _Co46StateRule;
			}
			set
			{
				if ((_Co46StateRule != value))
				{
					_Co46StateRule = value;
					this.RaisePropertyChanged("Co46StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Co47. It is not serialized.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Co47StateRule
		{
			get
			{
				return _Co47StateRule;
			}
			set
			{
				if ((_Co47StateRule != value))
				{
					_Co47StateRule = value;
					this.RaisePropertyChanged("Co47StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Co48, the highest numbered of these members.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Co48StateRule
		{
			get
			{
				return _Co48StateRule;
			}
			set
			{
				if ((_Co48StateRule != value))
				{
					_Co48StateRule = value;
					this.RaisePropertyChanged("Co48StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Co5. In text order it follows Co48.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Co5StateRule
		{
			get
			{
				return _Co5StateRule;
			}
			set
			{
				if ((_Co5StateRule != value))
				{
					_Co5StateRule = value;
					this.RaisePropertyChanged("Co5StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Co6, with the same guarded setter.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Co6StateRule
		{
			get
			{
				return _Co6StateRule;
			}
			set
			{
				if ((_Co6StateRule != value))
				{
					_Co6StateRule = value;
					this.RaisePropertyChanged("Co6StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Co7, with the same guarded setter.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Co7StateRule
		{
			get
			{
				return _Co7StateRule;
			}
			set
			{
				if ((_Co7StateRule != value))
				{
					_Co7StateRule = value;
					this.RaisePropertyChanged("Co7StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Co8, with the same guarded setter.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()] 
		public VisualStateRule Co8StateRule
		{
			get
			{
				return _Co8StateRule;
			}
			set
			{
				if ((_Co8StateRule != value))
				{
					_Co8StateRule = value;
					this.RaisePropertyChanged("Co8StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Co9, the last of the numbered members in text order.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Co9StateRule
		{
			get
			{
				return _Co9StateRule;
			}
			set
			{
				if ((_Co9StateRule != value))
				{
					_Co9StateRule = value;
					this.RaisePropertyChanged("Co9StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for CodAlocacao. If a null is assigned while the field already holds null, the !=
		/// test is false and no event is raised.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()] 
		public VisualStateRule CodAlocacaoStateRule
		{
			get
			{
				return _CodAlocacaoStateRule;
			}
			set
			{
				if ((_CodAlocacaoStateRule != value))
				{
					_CodAlocacaoStateRule = value;
					this.RaisePropertyChanged("CodAlocacaoStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for CorProduto, with the same guarded setter.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CorProdutoStateRule
		{
			get
			{
				return _CorProdutoStateRule;
			}
			set
			{
				if ((_CorProdutoStateRule != value))
				{
					_CorProdutoStateRule = value;
					this.RaisePropertyChanged("CorProdutoStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Custo1. Custo1 to Custo4 each have their own independent rule.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()] 
		public VisualStateRule Custo1StateRule
		{
			get
			{
				return _Custo1StateRule;
			}
			set
			{
				if ((_Custo1StateRule != value))
				{
					_Custo1StateRule = value;
					this.RaisePropertyChanged("Custo1StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Custo2. Changing it raises only "Custo2StateRule" and leaves the other cost
		/// rules alone.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Custo2StateRule
		{
			get
			{
				return _Custo2StateRule;
			}
			set
			{
				if ((_Custo2StateRule != value))
				{
					_Custo2StateRule = value;
					this.RaisePropertyChanged("Custo2StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Custo3, with the same guarded setter.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule Custo3StateRule
		{
			get
			{
				return _Custo3StateRule;
			}
			set
			{
				if ((_Custo3StateRule != value))
				{
					_Custo3StateRule = value;
					this.RaisePropertyChanged("Custo3StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Custo4, with the same guarded setter.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()] 
		public VisualStateRule Custo4StateRule
		{
			get
			{
				return _Custo4StateRule;
			}
			set
			{
				if ((_Custo4StateRule != value))
				{
					_Custo4StateRule = value;
					this.RaisePropertyChanged("Custo4StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for CustoMoeda1. The four CustoMoeda rules are separate from the Custo rules of the
		/// same number.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CustoMoeda1StateRule
		{
			get
			{
				return _CustoMoeda1StateRule;
			}
			set
			{
				if ((_CustoMoeda1StateRule != value))
				{
					_CustoMoeda1StateRule = value;
					this.RaisePropertyChanged("CustoMoeda1StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for CustoMoeda2, with the same guarded setter.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CustoMoeda2StateRule
		{
			get
			{
				return _CustoMoeda2StateRule;
			}
			set
			{
				if ((_CustoMoeda2StateRule != value))
				{
					_CustoMoeda2StateRule = value;
					this.RaisePropertyChanged("CustoMoeda2StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for CustoMoeda3, with the same guarded setter.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()] 
		public VisualStateRule CustoMoeda3StateRule
		{
			get
			{
				return _CustoMoeda3StateRule;
			}
			set
			{
				if ((_CustoMoeda3StateRule != value))
				{
					_CustoMoeda3StateRule = value;
					this.RaisePropertyChanged("CustoMoeda3StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for CustoMoeda4, with the same guarded setter.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CustoMoeda4StateRule
		{
			get
			{
				return _CustoMoeda4StateRule;
			}
			set
			{
				if ((_CustoMoeda4StateRule != value))
				{
					_CustoMoeda4StateRule = value;
					this.RaisePropertyChanged("CustoMoeda4StateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for DataConfirmacao. It is not serialized.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()] 
		public VisualStateRule DataConfirmacaoStateRule
		{
			get
			{
				return _DataConfirmacaoStateRule;
			}
			set
			{
				if ((_DataConfirmacaoStateRule != value))
				{
					_DataConfirmacaoStateRule = value;
					this.RaisePropertyChanged("DataConfirmacaoStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for DataParaTransferencia, with the same guarded setter.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()] 
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return _DataParaTransferenciaStateRule;
			}
			set
			{
				if ((_DataParaTransferenciaStateRule != value))
				{
					_DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for DescontoItem, with the same guarded setter.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DescontoItemStateRule
		{
			get
			{
				return _DescontoItemStateRule;
			}
			set
			{
				if ((_DescontoItemStateRule != value))
				{
					_DescontoItemStateRule = value;
					this.RaisePropertyChanged("DescontoItemStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Entrega, with the same guarded setter.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule EntregaStateRule
		{
			get
			{
				return _EntregaStateRule;
			}
			set
			{
				if ((_EntregaStateRule != value))
				{
					_EntregaStateRule = value;
					this.RaisePropertyChanged("EntregaStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for EntregueMoedaPadrao. A change raises "EntregueMoedaPadraoStateRule".
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule EntregueMoedaPadraoStateRule
		{
			get
			{
				return _EntregueMoedaPadraoStateRule;
			}
			set
			{
				if ((_EntregueMoedaPadraoStateRule != value))
				{
					_EntregueMoedaPadraoStateRule = value;
					this.RaisePropertyChanged("EntregueMoedaPadraoStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Ipi, with the same guarded setter.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IpiStateRule
		{
			get
			{
				return _IpiStateRule;
			}
			set
			{
				if ((_IpiStateRule != value))
				{
					_IpiStateRule = value;
					this.RaisePropertyChanged("IpiStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for LimiteEntrega, with the same guarded setter.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule LimiteEntregaStateRule
		{
			get
			{
				return _LimiteEntregaStateRule;
			}
			set
			{
				if ((_LimiteEntregaStateRule != value))
				{
					_LimiteEntregaStateRule = value;
					this.RaisePropertyChanged("LimiteEntregaStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for MultiplicadorAlocacao, with the same guarded setter.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule MultiplicadorAlocacaoStateRule
		{
			get
			{
				return _MultiplicadorAlocacaoStateRule;
			}
			set
			{
				if ((_MultiplicadorAlocacaoStateRule != value))
				{
					_MultiplicadorAlocacaoStateRule = value;
					this.RaisePropertyChanged("MultiplicadorAlocacaoStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for ObsItem, with the same guarded setter.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule ObsItemStateRule
		{
			get
			{
				return _ObsItemStateRule;
			}
			set
			{
				if ((_ObsItemStateRule != value))
				{
					_ObsItemStateRule = value;
					this.RaisePropertyChanged("ObsItemStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Packs, with the same guarded setter.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()] 
		public VisualStateRule PacksStateRule
		{
			get
			{
				return _PacksStateRule;
			}
			set
			{
				if ((_PacksStateRule != value))
				{
					_PacksStateRule = value;
					this.RaisePropertyChanged("PacksStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Pedido, with the same guarded setter.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule PedidoStateRule
		{
			get
			{
				return _PedidoStateRule;
			}
			set
			{
				if ((_PedidoStateRule != value))
				{
					_PedidoStateRule = value;
					this.RaisePropertyChanged("PedidoStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Produto, with the same guarded setter.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule ProdutoStateRule
		{
			get
			{
				return _ProdutoStateRule;
			}
			set
			{
				if ((_ProdutoStateRule != value))
				{
					_ProdutoStateRule = value;
					this.RaisePropertyChanged("ProdutoStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for QtdeCancelada. The Qtde rules are independent, so setting one never changes or
		/// announces another.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()] 
		public VisualStateRule QtdeCanceladaStateRule
		{
			get
			{
				return _QtdeCanceladaStateRule;
			}
			set
			{
				if ((_QtdeCanceladaStateRule != value))
				{
					_QtdeCanceladaStateRule = value;
					this.RaisePropertyChanged("QtdeCanceladaStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for QtdeCompraRateio, with the same guarded setter.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()] 
		public VisualStateRule QtdeCompraRateioStateRule
		{
			get
			{
				return _QtdeCompraRateioStateRule;
			}
			set
			{
				if ((_QtdeCompraRateioStateRule != value))
				{
					_QtdeCompraRateioStateRule = value;
					this.RaisePropertyChanged("QtdeCompraRateioStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for QtdeEntregar, with the same guarded setter.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()] 
		public VisualStateRule QtdeEntregarStateRule
		{
			get
			{
				return _QtdeEntregarStateRule;
			}
			set
			{
				if ((_QtdeEntregarStateRule != value))
				{
					_QtdeEntregarStateRule = value;
					this.RaisePropertyChanged("QtdeEntregarStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for QtdeEntregue, with the same guarded setter.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()] 
		public VisualStateRule QtdeEntregueStateRule
		{
			get
			{
				return _QtdeEntregueStateRule;
			}
			set
			{
				if ((_QtdeEntregueStateRule != value))
				{
					_QtdeEntregueStateRule = value;
					this.RaisePropertyChanged("QtdeEntregueStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for QtdeLiquida, with the same guarded setter.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule QtdeLiquidaStateRule
		{
			get
			{
				return _QtdeLiquidaStateRule;
			}
			set
			{
				if ((_QtdeLiquidaStateRule != value))
				{
					_QtdeLiquidaStateRule = value;
					this.RaisePropertyChanged("QtdeLiquidaStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for QtdeOriginal, with the same guarded setter.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule QtdeOriginalStateRule
		{
			get
			{
				return _QtdeOriginalStateRule;
			}
			set
			{
				if ((_QtdeOriginalStateRule != value))
				{
					_QtdeOriginalStateRule = value;
					this.RaisePropertyChanged("QtdeOriginalStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Requisicao, with the same guarded setter.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()] 
		public VisualStateRule RequisicaoStateRule
		{
			get
			{
				return _RequisicaoStateRule;
			}
			set
			{
				if ((_RequisicaoStateRule != value))
				{
					_RequisicaoStateRule = value;
					this.RaisePropertyChanged("RequisicaoStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for Timestamp. It is excluded from serialization like every rule here.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()] 
		public VisualStateRule TimestampStateRule
		{
			get
			{
				return _TimestampStateRule;
			}
			set
			{
				if ((_TimestampStateRule != value))
				{
					_TimestampStateRule = value;
					this.RaisePropertyChanged("TimestampStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for ValorCompraRateio, with the same guarded setter.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()] 
		public VisualStateRule ValorCompraRateioStateRule
		{
			get
			{
				return _ValorCompraRateioStateRule;
			}
			set
			{
				if ((_ValorCompraRateioStateRule != value))
				{
					_ValorCompraRateioStateRule = value;
					this.RaisePropertyChanged("ValorCompraRateioStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for ValorEntregar, with the same guarded setter.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule ValorEntregarStateRule
		{
			get
			{
				return _ValorEntregarStateRule;
			}
			set
			{
				if ((_ValorEntregarStateRule != value))
				{
					_ValorEntregarStateRule = value;
					this.RaisePropertyChanged("ValorEntregarStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for ValorEntregue, with the same guarded setter.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule ValorEntregueStateRule
		{
			get
			{
				return _ValorEntregueStateRule;
			}
			set
			{
				if ((_ValorEntregueStateRule != value))
				{
					_ValorEntregueStateRule = value;
					this.RaisePropertyChanged("ValorEntregueStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for ValorOriginal, the last rule property in text order.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule ValorOriginalStateRule
		{
			get
			{
				return _ValorOriginalStateRule;
			}
			set
			{
				if ((_ValorOriginalStateRule != value))
				{
					_ValorOriginalStateRule = value;
					this.RaisePropertyChanged("ValorOriginalStateRule");
				}
			}
		}

		/// <summary>
		/// Returns true only when the metadata's QualifiedEntitySetName is exactly
		/// "POS9503.COMPRAS_PRODUTO". The string == operator compares ordinally and is case
		/// sensitive, so "pos9503.compras_produto" gives false. A null name also gives false, while
		/// a null e throws before the comparison.
		/// </summary>
		private static bool IsComprasProdutoEntitySet(EdmEntityMetaData e)
		{
			// The expected name includes the schema prefix and the dot, so an unqualified
			// "COMPRAS_PRODUTO" does not match.
			return (e.QualifiedEntitySetName == "POS9503.COMPRAS_PRODUTO");
		}
	
    }
}
