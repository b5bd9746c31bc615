/*
 * Holds the filter helpers and dialog handlers of the sale screen. Small static predicates pick
 * out items, promotions and sales by their flags for queries elsewhere in the class. Each dialog
 * has a created, closing and closed handler: the first fills the dialog's view model, the second
 * keeps the dialog open until a choice exists, and the third acts on that choice. When confirmed,
 * both the stock search and the article selection end in AdicionaSkuSelecionado, which either
 * writes the SKU into the price-lookup field or adds it to the cart through a reflective
 * AddNewItem call. ProdutoDevolucao_DialogCreated prepares the return-item form, and
 * NumeroAtendimento_DialogClosing rejects an empty or already used sale number.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Timers;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.FiscalRegister.Business;
using Beltaro.OmniPOS.Promotion.Business;
using Beltaro.OmniPOS.Request.Business;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.ServiceClient.Model;
using System.Dynamic;
using Telerik.Windows.Controls;
using Newtonsoft.Json;
using System.Windows.Threading;
using Microsoft.VisualBasic;
using Beltaro.OmniPOS.Invoice;
using System.Reflection;
using Beltaro.OmniPOS.OnlinePayment;
using SQLite;
using Beltaro.OmniPOS.Sale.View;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
	public partial class SaleViewModel : ShoppingCartViewModelBase
	{
		
		#region Type ProdutoDevolucaoClass

		/// <summary>
		/// A flag value of 1 marks the line as chosen for return; any other value, including 0,
		/// counts as not marked.
		/// </summary>
		private static bool IsProdutoDevolucaoMarcado(ProdutoDevolucaoClass it)
		{
			return it.ProdDevolucao == 1;
		}

		/// <summary>
		/// Both the sale id and the item id must match CurrentItem, so a line with the same item id
		/// from another sale does not match.
		/// </summary>
		private bool IsProdutoDevolucaoDoItemAtual(ProdutoDevolucaoClass it)
		{
			return it.IdAtendimento == CurrentItem.IdAtendimento && it.IdAtendimentoItem == CurrentItem.IdAtendimentoItem;
		}
		
		#endregion


		#region CancelarItem

		/// <summary>
		/// A cancelled line with the same QR code does not match, so only a live line counts.
		/// </summary>
		private static bool IsItemAtivoPorQrCode(LjvAtendimentoItem it, string qrCode)
		{
			return it.QrCode == qrCode && !it.ItemCancelado;
		}

		/// <summary>
		/// The int is narrowed to short to compare with the field; in an unchecked context 32768
		/// becomes -32768.
		/// </summary>
		private static bool IsItemSequencia(LjvAtendimentoItem it, int seq)
		{
			return it.SeqItemOperation == (short)seq;
		}

		#endregion


		#region GetPromo

		/// <summary>
		/// Together with IsPromocaoNaoSugestao this splits promotions into suggestions and all
		/// others by one flag.
		/// </summary>
		private static bool IsPromocaoSugestao(PrmPromocao promocao)
		{
			return promocao.IndicaSugestao;
		}

		private static bool IsPromocaoNaoSugestao(PrmPromocao promocao)
		{
			return !promocao.IndicaSugestao;
		}

		#endregion

		#region DisplayProductStockInteractionRequest

		/// <summary>
		/// Runs the search for the given item code as soon as the dialog exists; the cast assumes
		/// the dialog's view model is a ProductStockViewModel.
		/// </summary>
		private void ProductStockSearch_DialogCreated(string itemCode, DialogCreatedEventArgs e)
		{
			(e.ViewModel as ProductStockViewModel).Search(itemCode);
			// The popup flag stays set until the dialog closes, so a confirmed SKU only fills
			// the price-lookup code when the search was opened from that popup.
		}

		private static void ProductStockSearch_DialogClosing(object sender, DialogClosingEventArgs e)
		{
			// Dismissal closes the dialog with no checks.
			if (!e.DialogResult)
			{
				return;
			}

			ProductStockViewModel viewModel = e.ViewModel as ProductStockViewModel;
			// A confirm with no chosen SKU shows a message and cancels the close, so the dialog
			// stays open; a null view model skips the check.
			if (viewModel != null && viewModel.SkuResearched == null)
			{
				viewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Você deve escolher um produto." });
				e.Cancel = true;
			}
		}

		private void ProductStockSearch_DialogClosed(object sender, DialogClosedEventArgs e)
		{
			// On dismissal the handlers of DisplayProductStock are attached again and the popup
			// flag is cleared, and no SKU is added.
			if (!e.DialogResult)
			{
				DisplayProductStock.DialogCreated += DisplayProductStock_DialogCreated;
				DisplayProductStock.DialogClosing += DisplayProductStock_DialogClosing;
				IsPopupProductPrice = false;
				return;
			}

			ProductStockViewModel viewModel = e.ViewModel as ProductStockViewModel;
			// SkuResearched is set here, because the closing handler cancels any confirm that has
			// none.
			AdicionaSkuSelecionado(viewModel.SkuResearched.CodSku);
			// The flag is cleared only after the add, since AdicionaSkuSelecionado reads it to
			// choose between filling the lookup field and adding to the cart.
			IsPopupProductPrice = false;
		}

		#endregion

		#region DisplayUnitsSelectionInteractionRequest

		private void ArticleSelection_DialogCreated(object sender, DialogCreatedEventArgs e)
		{
			ArticleSelectionViewModel viewModel = e.ViewModel as ArticleSelectionViewModel;
			// _Skus must hold at least one SKU, because First throws on an empty sequence; the
			// first SKU is preselected and names the title.
			CatVwSku primeiroSku = _Skus.First();
			viewModel.Skus = _Skus;
			viewModel.SelectedSku = primeiroSku;
			viewModel.Title = primeiroSku.CodArtigo + " - " + primeiroSku.DescArtigo;

			ObservableCollection<CatMultimidia.ProductImage> imagens = CatMultimidia.GetArticleMultimedia(primeiroSku.IdArtigo, 0);
			// The first multimedia image wins; with no images the URL falls back to the article
			// reference's URL.
			if (imagens != null && imagens.Count > 0)
			{
				viewModel.Url = imagens.FirstOrDefault().Url;
				return;
			}

			viewModel.Url = primeiroSku.CatVwArtigoRef.Url;
		}

		private static void ArticleSelection_DialogClosing(object sender, DialogClosingEventArgs e)
		{
			if (!e.DialogResult)
			{
				return;
			}

			ArticleSelectionViewModel viewModel = e.ViewModel as ArticleSelectionViewModel;
			// Same rule as the stock search: a confirm with no selected SKU keeps the dialog open.
			if (viewModel.SelectedSku == null)
			{
				viewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Você deve escolher um produto." });
				e.Cancel = true;
			}
		}

		private void ArticleSelection_DialogClosed(object sender, DialogClosedEventArgs e)
		{
			if (!e.DialogResult)
			{
				return;
			}

			ArticleSelectionViewModel viewModel = e.ViewModel as ArticleSelectionViewModel;
			AdicionaSkuSelecionado(viewModel.SelectedSku.CodSku);
		}

		#endregion

		
		#region ObterAtendimentoOrigem

		private void ProdutoDevolucao_DialogCreated(LjvAtendimento.ItemAddingEventArgs e)
		{
			// The fields are cleared before any price or search state is set for the returned
			// item.
			LimpaCampos();
			// For an exchange order, price editing is locked and a change of ItemSourcePrice is
			// raised.
			if (CurrentSale.LxTipoOMS == LxTipoOMSEnum.Troca)
			{
				CanEditValue = false;
				OnPropertyChanged("ItemSourcePrice");
			}

			// With search type Nenhum no origin sale is searched; only a suggested return price
			// and the description are set.
			if (ProdutoDevolucaoTipoBusca == TipoBuscaAtendimentoOrigemEnum.Nenhum)
			{
				ItemSourcePrice = e.Item.PrecoLiquidoItem;
				ItemDescricao = e.Item.DescSku;
				// LxTipoOMS is read from CurrentOperation by reflection; if the property yields
				// null, the order counts as not an exchange.
				bool isTrocaOms = ObjectExtension.GetPropertyValue(CurrentOperation, "LxTipoOMS") != null && (LxTipoOMSEnum)ObjectExtension.GetPropertyValue(CurrentOperation, "LxTipoOMS") == LxTipoOMSEnum.Troca;

				// Promotion path: a status message is shown while promotions are queried and
				// cleared before returning.
				if (HabilitaPromoBot && !isTrocaOms)
				{
					ExibePrecoPromocional = Visibility.Visible;
					MainWindowViewModel.Current.DisplayStatus(this, new DisplayMessageWindowEventArgs { Message = "Consultando promoções." });

					CatVwSku sku = ModelBase<CatVwSkuModel>.Query<CatVwSku>(f => f.IdSku == e.Item.IdSku).FirstOrDefault();
					// The item's gross price becomes the SKU's original price before GetPromo is
					// asked.
					sku.PrecoOriginal = e.Item.PrecoBrutoItem;
					RetornoPromo retornoPromo = GetPromo(sku, false);
					if (retornoPromo != null)
					{
						// With ValorPromo 79.90 the suggestion is 79.90; with ValorPromo 0 it
						// stays the item's net price, e.g. 99.90.
						decimal precoSugerido = retornoPromo.ValorPromo > decimal.Zero ? retornoPromo.ValorPromo : ItemSourcePrice.GetValueOrDefault();
						e.Item.PrecoSugeridoItemDevolucao = precoSugerido;
						ItemSourcePrice = precoSugerido;
						DesPromo = retornoPromo.DescricaoPromo;
					}

					MainWindowViewModel.Current.DisplayStatus(this, new DisplayMessageWindowEventArgs());
					return;
				}

				// Markdown path: the price-table original price minus the item's markdown
				// discount, e.g. 120.00 - 20.00 = 100.00.
				if (Parameter.GetParameter<bool>("REMARCACAO_RESHOP_HABILITA", false, true) && e.Item.DescontoItemRemarcacaoReshop > decimal.Zero)
				{
					CatSkuPreco preco = CatVwSku.GetPrice(e.Item.IdSku.Value, e.Item.LjvAtendimentoRef.IdTabPreco, null);
					ItemSourcePrice = preco.PrecoOriginal - e.Item.DescontoItemRemarcacaoReshop;
					e.Item.PrecoSugeridoItemDevolucao = ItemSourcePrice.GetValueOrDefault();
					return;
				}

				// Otherwise the net price is the suggestion; a null price gives 0.
				e.Item.PrecoSugeridoItemDevolucao = ItemSourcePrice.GetValueOrDefault();
				return;
			}

			if (ProdutoDevolucaoList == null)
			{
				ProdutoDevolucaoList = new ObservableCollection<ProdutoDevolucaoClass>();
			}

			// The previous entry is kept so its origin document data can be carried over below.
			ProdutoDevolucaoClass produtoAnterior = ProdutoDevolucaoRead;
			ProdutoDevolucaoRead = new ProdutoDevolucaoClass();
			// Matching properties of the sale item are copied onto the new return entry.
			ObjectExtension.CopyPropertiesFrom(ProdutoDevolucaoRead, e.Item, false);

			// The id field shows for Escolha, IdAtendimento and IdAtendimentoProduto. Because of
			// the negation, the product-data fields show only for DadosProduto, MesmoDocumento and
			// OutraLoja.
			ProdutoDevolucaoBuscaEscolhaVisible = ProdutoDevolucaoTipoBusca == TipoBuscaAtendimentoOrigemEnum.Escolha;
			ProdutoDevolucaoBuscaIdAtendimentoVisible = EnumExtension.InList(ProdutoDevolucaoTipoBusca, new Enum[] { TipoBuscaAtendimentoOrigemEnum.Escolha, TipoBuscaAtendimentoOrigemEnum.IdAtendimento, TipoBuscaAtendimentoOrigemEnum.IdAtendimentoProduto });
			ProdutoDevolucaoBuscaDadosProdutoVisible = !ProdutoDevolucaoBuscaIdAtendimentoVisible && EnumExtension.InList(ProdutoDevolucaoTipoBusca, new Enum[] { TipoBuscaAtendimentoOrigemEnum.Escolha, TipoBuscaAtendimentoOrigemEnum.DadosProduto, TipoBuscaAtendimentoOrigemEnum.IdAtendimentoProduto, TipoBuscaAtendimentoOrigemEnum.MesmoDocumento, TipoBuscaAtendimentoOrigemEnum.OutraLoja });

			if (ProdutoDevolucaoTipoBusca == TipoBuscaAtendimentoOrigemEnum.MesmoDocumento || ProdutoDevolucaoTipoBusca == TipoBuscaAtendimentoOrigemEnum.OutraLoja)
			{
				ProdutoDevolucaoMesmoDocAtual = true;
			}

			if (ProdutoDevolucaoTipoBusca == TipoBuscaAtendimentoOrigemEnum.OutraLoja)
			{
				// For another store with no store list yet, the list is seeded with the current
				// store, found by the ID_LOJA parameter.
				if (LojasTroca == null || LojasTroca.Count == 0)
				{
					int idLoja = Parameter.GetParameter<int>("ID_LOJA");
					LjvLojaModel loja = ModelBase<LjvLojaModel>.Query<LjvLojaModel>(f => f.IdLoja == idLoja).FirstOrDefault();
					ObservableCollection<BuscaLojasUXResult> lojas = new ObservableCollection<BuscaLojasUXResult>();
					lojas.Add(new BuscaLojasUXResult { CNPJ_CPF = loja.CnpjCpf, codLoja = loja.CodLoja, descLoja = loja.DescLoja, municipio = loja.Cidade, UF = loja.DescUf });
					LojasTroca = lojas;
				}
			}

			OnPropertyChanged("LojasTroca");
			// Focus goes to the id field when it shows, else to the access key for an electronic
			// document, else to the document number. This reads ProdutoDevolucaoDocEletronico
			// before the first-entry defaults below are applied.
			RaiseMoveFocus("ProdutoDevolucaoRead." + (ProdutoDevolucaoBuscaIdAtendimentoVisible ? "IdAtendimentoOrigem" : ProdutoDevolucaoDocEletronico ? "ChaveAcessoDocEletronico" : "NumeroDocumentoOrigem"));
			// For another store the button advances to the next step instead of searching.
			ProdutoDevolucaoDescStatusBusca = ProdutoDevolucaoTipoBusca == TipoBuscaAtendimentoOrigemEnum.OutraLoja ? "Avançar (F9)" : "Procurar (F9)";
			ProdutoDevolucaoStatusBusca = true;

			if (EnumExtension.InList(ProdutoDevolucaoTipoBusca, new Enum[] { TipoBuscaAtendimentoOrigemEnum.MesmoDocumento, TipoBuscaAtendimentoOrigemEnum.OutraLoja }))
			{
				// Same-document and other-store returns reuse the item's own transaction id.
				ProdutoDevolucaoRead.IdTransacao = e.Item.IdTransacao;
			}

			// A further item keeps the origin document data typed for the previous one, so it need
			// not be entered again.
			if (produtoAnterior != null)
			{
				ProdutoDevolucaoRead.IdAtendimentoOrigem = produtoAnterior.IdAtendimentoOrigem;
				ProdutoDevolucaoRead.ChaveAcessoDocEletronico = produtoAnterior.ChaveAcessoDocEletronico;
				ProdutoDevolucaoRead.DocEletronicoChaveInvalida = produtoAnterior.DocEletronicoChaveInvalida;
				ProdutoDevolucaoRead.NumeroDocumentoOrigemEnabled = produtoAnterior.NumeroDocumentoOrigemEnabled;
				ProdutoDevolucaoRead.NumeroDocFiscalOrigem = produtoAnterior.NumeroDocFiscalOrigem;
				ProdutoDevolucaoRead.CooCupomFiscalOrigem = produtoAnterior.CooCupomFiscalOrigem;
				ProdutoDevolucaoRead.NumeroECFOrigem = produtoAnterior.NumeroECFOrigem;
				ProdutoDevolucaoRead.DataAtendimentoOrigem = produtoAnterior.DataAtendimentoOrigem;
				ProdutoDevolucaoRead.DataAtendimentoOrigemFim = produtoAnterior.DataAtendimentoOrigemFim;
				ProdutoDevolucaoRead.CpfCnpj = produtoAnterior.CpfCnpj;
			}
			else
			{
				// On the first entry, fiscal receipt or electronic document is chosen by the
				// priority setting, and the ECF number defaults to 1.
				ProdutoDevolucaoCupomFiscal = ProdutoDevolucaoCupomFiscalPriority;
				ProdutoDevolucaoDocEletronico = !ProdutoDevolucaoCupomFiscalPriority;
				ProdutoDevolucaoRead.NumeroECFOrigem = 1;
			}

			// The item's net price is stored as the returned item's original gross price.
			ProdutoDevolucaoRead.PrecoBrutoItemOriginal = e.Item.PrecoLiquidoItem;
		}

		#endregion

		#region Private Utils

		/// <summary>
		/// Mobile-register sales are excluded; LjvCaixaCtrlRef must be loaded for every sale
		/// tested.
		/// </summary>
		private static bool IsAtendimentoFinalizadoNaoMobile(LjvAtendimento it)
		{
			return it.LxStatusAtendimento == LxStatusAtendimentoEnum.Finalizado && !it.AtendimentoCancelado && !it.LjvCaixaCtrlRef.Mobile;
		}

		private static bool IsAtendimentoCanceladoNaoMobile(LjvAtendimento it)
		{
			return it.AtendimentoCancelado && !it.LjvCaixaCtrlRef.Mobile;
		}

		/// <summary>
		/// Gift vouchers and gift cards count alike.
		/// </summary>
		private static bool IsItemValePresente(LjvAtendimentoItem it)
		{
			return it.LxTipoItem == LxTipoItemEnum.ValePresente || it.LxTipoItem == LxTipoItemEnum.CartaoPresente;
		}

		private static bool IsItemSemPedidoEcommerce(LjvAtendimentoItem it)
		{
			return !it.ItemCancelado && it.EcommerceOrderId == null || it.EcommerceOrderId == string.Empty;
		}

		private static bool IsItemComPedido(LjvAtendimentoItem it)
		{
			// An order number made of only whitespace counts as no order.
			return !string.IsNullOrWhiteSpace(it.NumeroPedido);
		}

		private static bool IsItemValeTroca(LjvAtendimentoItem it)
		{
			return it.LxTipoItem == LxTipoItemEnum.ValeTroca;
		}

		/// <summary>
		/// Each opening starts with an empty number and focus on its field.
		/// </summary>
		private static void NumeroAtendimento_DialogCreated(object sender, DialogCreatedEventArgs e)
		{
			GetNumeroAtendimentoViewModel viewModel = e.ViewModel as GetNumeroAtendimentoViewModel;
			viewModel.NumeroAtendimento = null;
			viewModel.RaiseMoveFocus("NumeroAtendimento");
		}

		/// <summary>
		/// Validates the typed sale number; returns true when the user dismissed the dialog.
		/// </summary>
		private bool NumeroAtendimento_DialogClosing(DialogClosingEventArgs e)
		{
			// True is returned only on dismissal. Every other path returns false, whether the
			// number is rejected or accepted.
			if (!e.DialogResult)
			{
				return true;
			}

			GetNumeroAtendimentoViewModel viewModel = e.ViewModel as GetNumeroAtendimentoViewModel;
			// An empty number cancels the close and puts focus back on the field.
			if (string.IsNullOrWhiteSpace(viewModel.NumeroAtendimento))
			{
				e.Cancel = true;
				viewModel.RaiseMoveFocus("NumeroAtendimento");
				return false;
			}

			string numeroAtendimento = viewModel.NumeroAtendimento;
			// Any stored sale with exactly this number rejects it and keeps the dialog open.
			ObservableCollection<LjvAtendimento> atendimentos = ModelBase<LjvAtendimentoModel>.Query<LjvAtendimento>(it => it.NumeroAtendimento == numeroAtendimento);
			if (atendimentos != null && atendimentos.Count > 0)
			{
				DisplayMessage(new DisplayMessageWindowEventArgs { Message = string.Format("O número de atendimento \"{0}\" já foi utilizado.", viewModel.NumeroAtendimento) });
				viewModel.RaiseMoveFocus("NumeroAtendimento");
				e.Cancel = true;
				return false;
			}

			CurrentSale.NumeroAtendimento = viewModel.NumeroAtendimento;
			return false;
		}

		private void AdicionaSkuSelecionado(string codSku)
		{
			// The popup flag is read by reflection; when it is set, the SKU only fills the
			// price-lookup field and nothing is added.
			if ((bool)ObjectExtension.GetPropertyValue(this, "IsPopupProductPrice"))
			{
				ObjectExtension.SetPropertyValue(this, "ItemCodeView", codSku);
				return;
			}

			// The quantity is parsed from ItemQuantity's string form with decimal.Parse, under the
			// current culture. The eleven values must match AddNewItem's parameters in order; the
			// sixth is the product item type.
			object[] parametros = new object[]
			{
				codSku,
				decimal.Parse(ObjectExtension.GetPropertyValue(this, "ItemQuantity").ToString()),
				null,
				null,
				null,
				LxTipoItemEnum.Produto,
				false,
				null,
				null,
				null,
				null
			};
			// GetMethod by name finds public members only and throws AmbiguousMatchException if
			// AddNewItem is overloaded.
			GetType().GetMethod("AddNewItem").Invoke(this, parametros);
		}

		#endregion
	}
}
