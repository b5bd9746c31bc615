/*
 * Picks the WPF DataTemplate for a payment installment row from its LxIdTipoPgto code, looking the
 * template up by key in the resources reachable from the container. The base selector's template
 * is kept in three cases: items that are not LjvCondicaoPagamentoParcela, containers that are not
 * FrameworkElement, and codes not listed here.
 */
using Beltaro.OmniPOS.Sale.Business;
using System.Windows;
using System.Windows.Controls;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
	public class CustomPaymentTemplateSelector : DataTemplateSelector
	{
		public override DataTemplate SelectTemplate(object item, DependencyObject container)
		{
			// Default result, used whenever no case below replaces it.
			DataTemplate dataTemplateResult = base.SelectTemplate(item, container);

			if (container is FrameworkElement element)
			{
				if (item is LjvCondicaoPagamentoParcela payment)
				{
					switch (payment.LxIdTipoPgto)
					{
						case 1:
						case 4: // Débito
						case 7: // Crédito
						case 9: // Crédito parcelado
							// FindResource searches the element, then its ancestors, then the
							// application resources, and throws if the key is not found. Each key
							// used here must therefore exist in the view.
							dataTemplateResult = element.FindResource("CardDataTemplate") as DataTemplate;
							break;
						case 2: // Cheque
						case 11: // A vista
							dataTemplateResult = element.FindResource("CheckDataTemplate") as DataTemplate;
							break;
						case 3: // Dinheiro
							dataTemplateResult = element.FindResource("CashDataTemplate") as DataTemplate;
							break;
						case 5:	// Título
						case 8: // Boleto
                        case 16:
							dataTemplateResult = element.FindResource("TitleDataTemplate") as DataTemplate;
							break;
						case 6: // Transferencia
						case 15: // Transferencia
						case 72:
							// These codes get no template of their own. Instead the row's parent
							// is hidden, and the base template stays in place.
							if(element.Parent != null)
								(element.Parent as UIElement).Visibility = Visibility.Hidden;
							break;
						case 10: // Moeda Estrangeira
							dataTemplateResult = element.FindResource("ForeignCurrencyDataTemplate") as DataTemplate;
							break;
						case 12: // Vale Presente
						case 13: // Vale Troca
                        case 18: // Vale Presente Beltaro Pay
							dataTemplateResult = element.FindResource("GiftDataTemplate") as DataTemplate;
							break;
						case 14: // Crédito Troca
							dataTemplateResult = element.FindResource("ExchangeDataTemplate") as DataTemplate;
							break;
						case 17: // Reembolso
							dataTemplateResult = element.FindResource("ChargeDataTemplate") as DataTemplate;
							break;
					}
				}
			}

			return dataTemplateResult;
		}
	}
}
