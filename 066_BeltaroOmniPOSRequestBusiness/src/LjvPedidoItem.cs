/*
 * Wraps an order-item row with links to its order, to a referenced item, to child items, to
 * salesperson links and to the SKU. It also adds values derived for display. Most relation getters
 * fill their field only while it is null, so a lookup runs on first read and is kept once it finds
 * something. Price, discount and status values are computed on each read. The SetProperty override
 * raises change notices for them when the columns they depend on change, so bound screens refresh
 * without extra calls.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Catalog.Business;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using static Beltaro.OmniPOS.DatabaseModel;

namespace Beltaro.OmniPOS.Request.Business
{
	/// <summary>
	/// A Tabela LJV_PEDIDO_ITEM contém os itens referente ao pedido
	/// </summary>
	public class LjvPedidoItem : LjvPedidoItemModel
	{
		/// <summary>
		/// Items of this same type hanging off this one. The list is filled through GetOne2Many
		/// only while the field is null, and a value passed to the setter replaces it.
		/// </summary>
		ObservableCollection<LjvPedidoItem> _LjvPedidoItemList;
		[SQLite.One2ManyAttribute(typeof(LjvPedidoItem))]
		public ObservableCollection<LjvPedidoItem> LjvPedidoItemList
		{
			get
			{
				if (_LjvPedidoItemList == null)
					GetOne2Many<LjvPedidoItem>(ref _LjvPedidoItemList);

				return _LjvPedidoItemList;
			}
			set { SetProperty<ObservableCollection<LjvPedidoItem>>(ref _LjvPedidoItemList, value); }
		}

		ObservableCollection<LjvPedidoItemVendedor> _LjvPedidoItemVendedorList;
		[SQLite.One2ManyAttribute(typeof(LjvPedidoItemVendedor))]
		public ObservableCollection<LjvPedidoItemVendedor> LjvPedidoItemVendedorList
		{
			get
			{
				if (_LjvPedidoItemVendedorList == null)
					GetOne2Many<LjvPedidoItemVendedor>(ref _LjvPedidoItemVendedorList);

				return _LjvPedidoItemVendedorList;
			}
			set { SetProperty<ObservableCollection<LjvPedidoItemVendedor>>(ref _LjvPedidoItemVendedorList, value); }
		}

		LjvPedido _LjvPedidoRef;
		[SQLite.One2OneAttribute(typeof(LjvPedido), "ID_PEDIDO", "")]
		public LjvPedido LjvPedidoRef
		{
			get
			{
				if (_LjvPedidoRef == null)
					GetOne2One<LjvPedido>(ref _LjvPedidoRef);

				return _LjvPedidoRef;
			}
			set { SetProperty<LjvPedido>(ref _LjvPedidoRef, value); }
		}
		public bool ShouldSerializeLjvPedidoRef()
		{
			return false;
		}

		LjvPedidoItem _LjvPedidoItemRef;
		/// <summary>
		/// Joins this row's ID_PEDIDO_ITEM_REF to another item's ID_PEDIDO_ITEM. The other
		/// references here leave the second attribute argument empty.
		/// </summary>
		[SQLite.One2OneAttribute(typeof(LjvPedidoItem), "ID_PEDIDO_ITEM_REF", "ID_PEDIDO_ITEM")]
		public LjvPedidoItem LjvPedidoItemRef
		{
			get
			{
				if (_LjvPedidoItemRef == null)
					GetOne2One<LjvPedidoItem>(ref _LjvPedidoItemRef);

				return _LjvPedidoItemRef;
			}
			set { SetProperty<LjvPedidoItem>(ref _LjvPedidoItemRef, value); }
		}
		public bool ShouldSerializeLjvPedidoItemRef()
		{
			return false;
		}

		CatSku _CatSkuRef;
		[SQLite.One2OneAttribute(typeof(CatSku), "ID_SKU", "")]
		public CatSku CatSkuRef
		{
			get
			{
				if (_CatSkuRef == null)
					GetOne2One<CatSku>(ref _CatSkuRef);

				return _CatSkuRef;
			}
			set { SetProperty<CatSku>(ref _CatSkuRef, value); }
		}
		public bool ShouldSerializeCatSkuRef()
		{
			return false;
		}

		/// <summary>
		/// Código do Sku
		/// </summary>
		public string CodSku
		{
			get
			{
				// Falls back to an empty string when the SKU is null, so DescricaoItem can trim
				// the result without a null check.
				return CatSkuRef != null ? CatSkuRef.CodSku : "";
			}
		}

		/// <summary>
		/// Descrição do Sku
		/// </summary>
		public string DescSku
		{
			get
			{
				return CatSkuRef != null ? CatSkuRef.DescSku : "";
			}
		}

		/// <summary>
		/// Descrição do item
		/// </summary>
		public string DescricaoItem { get { return this.DescSku.TrimEnd(); } }

		/// <summary>
		/// Seus valores são abstrados para que não influencie no vlrLiquido que é indatável depois de ser gravado no bd
		/// O desconto usado para exibição na tela.
		/// </summary>
		public decimal DisplayValorDesconto { get { return Math.Abs(this.DescontoItem.GetValueOrDefault()); } }

		private int _Index;
		public int Index { get { return this._Index; } set { SetProperty(ref this._Index, value); } }

		/// <summary>
		/// Campo não contido no BD. OBS.: Esse campo é usado para gravar no itens parte do código do desconto do nosso app     
		/// </summary>
		public decimal Liquido { get; set; }

		public decimal PrecoLiquidoItem
		{
			get
			{
				// Net price is gross minus the item discount, with missing values counted as zero.
				// Gross 100 with discount 15 gives 85; a discount of -5 gives 105.
				return (this.PrecoBrutoItem.GetValueOrDefault() - this.DescontoItem.GetValueOrDefault());
			}
		}

		/// <summary>
		/// Percentual de desconto dentro do pedido para desconto em cascata. Não é persistido.
		/// </summary>
		private decimal _PercentualDesconto;
		public decimal PercentualDesconto 
		{
			get
			{
				return this._PercentualDesconto;
			}
			set 
			{
				SetProperty(ref this._PercentualDesconto, value);
			}
		}

		/// <summary>
		/// Descontos promocionais para o item. Não é persistido.
		/// </summary>
		private decimal _DescontosPromocionais;
		public decimal DescontosPromocionais 
		{
			get
			{
				return this._DescontosPromocionais;
			}
			set 
			{
				SetProperty(ref this._DescontosPromocionais, value);
			}
		}

		/// <summary>
		/// Propriedade utilizada para exibição de urls de kit no aplicativo que não são persistidas
		/// </summary>
		private string _Url;
		public string Url
		{
			get
			{
				int idSku = this.IdSku;

				// When no view row matches the SKU, the field stays null. The query then runs
				// again on every read, and the getter returns null.
				if (this._Url == null)
				{
					CatVwSkuModel dbVwSku = Connection.Table<CatVwSkuModel>().Where(it => it.IdSku == idSku).FirstOrDefault();

					if (dbVwSku != null)
						this._Url = dbVwSku.Url ?? "";
				}

				return this._Url;
			}
		}

		public int IdArtigo
		{
			get
			{
				return this.CatSkuRef != null ? this.CatSkuRef.IdArtigo : 0;
			}
		}

		/// <summary>
		/// Quantidade do item que será considerado entregue.
		/// </summary>
		public decimal QtdeItem
		{
			get
			{
				return this.QtdeEntregarItem;
			}
		}

		public string SimboloUnidade {
			get {
				// Only the SKU is checked for null. When a SKU exists, its article and that
				// article's unit must be present.
				return this.CatSkuRef != null ? this.CatSkuRef.CatArtigoRef.LjvUnidadeMedidaRef.SimboloUnidade : "";
			}
		}

		public bool IsInProgress
		{
			get
			{
				// True only when all four conditions hold. First, OMS is off, or there is no
				// order, or the order is not from OMS. Second, there is no order, or it is not
				// type 5, or it is not printed on ECF. Third, the item is not cancelled. Fourth,
				// the item has no order id yet, or the order's status is 0, 1 or 2. For example,
				// an uncancelled item whose order has status 3 is not in progress.
				return (!Parameter.GetParameter("HABILITA_OMS", false) || this.LjvPedidoRef == null || 
					this.LjvPedidoRef.LxPedidoOrigem != LxPedidoOrigemEnum.OMS) && 
					(this.LjvPedidoRef == null || this.LjvPedidoRef.LxTipoPedido != 5 || !this.LjvPedidoRef.IndicaImpressoECF) &&
					!this.ItemCancelado && (this.IdPedido == Guid.Empty || 
					this.LjvPedidoRef != null && this.LjvPedidoRef.LxStatusPedido.InList<byte>(new byte[]
				{
					0,
					1,
					2,
				}));
			}
		}

		public string TipoDesconto
		{
			get
			{
				// A zero discount counts as a discount. Only negative values, which raise the net
				// price, are reported as acréscimo.
				return this.DescontoItem.GetValueOrDefault() >= 0 ? "desconto" : "acréscimo";
			}
		}

		private bool _VisibleDescPromo;
		public bool VisibleDescPromo
		{
			get
			{
				OnPropertyChanged("DisplayValorDescontoPromo");
				OnPropertyChanged("DisplayValorDescontoPromoToolTip");

				this._VisibleDescPromo = false;

				return this._VisibleDescPromo;
			}
			set
			{
				this._VisibleDescPromo = value;

				OnPropertyChanged("VisibleDescPromo");
			}
		}
		
		private decimal _DisplayValorDescontoPromo;
		public decimal DisplayValorDescontoPromo
		{ 
			get
			{
				return 0;
			}
			set 
			{
				this._DisplayValorDescontoPromo = value;

				OnPropertyChanged("DisplayValorDescontoPromo");
			}
		}

		private string _DisplayValorDescontoPromoToolTip;
		public string DisplayValorDescontoPromoToolTip
		{
			get
			{
				return null;
			}
			set
			{
				this._DisplayValorDescontoPromoToolTip = value;

				OnPropertyChanged("DisplayValorDescontoPromoToolTip");
			}
		}

		public override bool SetProperty<T>(ref T storage, T value, string propertyName = null)
		{
			bool result;

			// Returns early when the base reports no change, so the dependent notices below fire
			// only on real changes.
			if (!(result = base.SetProperty<T>(ref storage, value, propertyName)))
				return result;

			// Discount and gross price feed all three computed display values, so a change to
			// either one refreshes all three.
			if (propertyName.InList(new string[] { "DescontoItem", "PrecoBrutoItem"}))
			{
				OnPropertyChanged("DisplayValorDesconto");
				OnPropertyChanged("TipoDesconto");
				OnPropertyChanged("PrecoLiquidoItem");
			}

			// IsInProgress reads the cancel flag and the order status, so it is renotified when
			// either changes.
			if (propertyName.InList(new string[] { "ItemCancelado", "LxStatusPedido" }))
				OnPropertyChanged("IsInProgress");

			if (propertyName == "QtdeEntregarItem")
				OnPropertyChanged("QtdeItem");

			return result;
		}

		//VENDA MULTIVENDEDOR - INÍCIO
		public bool VendedorPorItem
		{
			get
			{
				// Read from the parameter store on every call. The default of 1 gives false; only
				// 2 or 4 turn on per-item salespeople.
				return Parameter.GetParameter<int>("TIPO_VENDA_VENDEDOR", 1).InList(new int[] { 2, 4 });
			}
		}

		private bool _SalesmanVisible;

		public bool SalesmanVisible
		{
			get { return _SalesmanVisible; }
			set { SetProperty(ref _SalesmanVisible, value); }
		}

		LjvVendedor _CurrentSalesman;

		public LjvVendedor CurrentSalesman
		{
			get
			{
				// Taken from this item's first salesperson link, through that link's
				// order-salesperson row. With no links the field stays null and is recomputed on
				// the next read. Once a non-null value is set, it is returned instead.
				if (_CurrentSalesman == null)
				{
					if (this.LjvPedidoItemVendedorList != null && this.LjvPedidoItemVendedorList.Count() > 0)
						if (this.LjvPedidoItemVendedorList[0].LjvPedidoVendedorRef != null)
							_CurrentSalesman = this.LjvPedidoItemVendedorList[0].LjvPedidoVendedorRef.LjvVendedorRef;
				}
				return _CurrentSalesman;
			}
			set { SetProperty(ref _CurrentSalesman, value); }
		}


		//VENDA MULTIVENDEDOR - FIM

		//Presente - INICIO
		private bool _IndicaPresente;

		public bool IndicaPresente
		{
			get { return _IndicaPresente; }
			set { SetProperty(ref _IndicaPresente, value); }
		}

		private string _UidDocumento;
		public string UidDocumento
		{
			get
			{
				// Looks first for media tied to this SKU, then for article-level media stored with
				// IdSku 0. If neither exists, the field stays empty and the lookup repeats on the
				// next read.
				if (this._UidDocumento.IsNullOrEmpty())
				{
					CatVwMultimidiaModel multimidia = CatVwMultimidiaModel.Query<CatVwMultimidiaModel>(it => it.IdSku == this.IdSku).FirstOrDefault();
					if (multimidia.IsNullOrEmpty())
						multimidia = CatVwMultimidiaModel.Query<CatVwMultimidiaModel>(f => f.IdArtigo == this.IdArtigo && f.IdSku == 0).FirstOrDefault();

					if (!multimidia.IsNullOrEmpty())
						this._UidDocumento = multimidia.UidDocumento ?? "";
				}

				return this._UidDocumento;
			}

			set
			{
				SetProperty(ref this._UidDocumento, value);
			}
		}

		public bool IndicaItemDevolucao
		{
			get
			{
				return false;
			}
		}

		public int SeqItemOperation
		{
			get
			{
				return this.SeqItem;
			}
		}
		//Presente - FIM
	}

}
