using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Beltaro.OmniPOS.Sale.ViewModel;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's CustomPaymentView on the sale's view model (the one that opens it and
    /// holds its data): the conditions of the payment type pressed (CustomPaymentConditions), the
    /// one chosen is SelectedCondition, and its instalments (SelectedInstallment), each in the
    /// panel CustomPaymentTemplateSelector picks by its payment type among the keys below; OK
    /// takes the payment (DisplayCustomPayment's DialogClosed).
    /// </summary>
    public class CustomPaymentView : DialogControl
    {
        public CustomPaymentView()
        {
            Title = "Condição de pagamento";
            foreach (var key in new[] { "CardDataTemplate", "CheckDataTemplate", "CashDataTemplate", "TitleDataTemplate", "ForeignCurrencyDataTemplate", "GiftDataTemplate", "ExchangeDataTemplate", "ChargeDataTemplate" })
                Resources[key] = InstallmentTemplate();

            var conditions = new ListBox { DisplayMemberPath = "DescCondicaoPgto", MinHeight = 100 };
            conditions.SetBinding(ItemsControl.ItemsSourceProperty, "CustomPaymentConditions");
            conditions.SetBinding(Selector.SelectedItemProperty, "SelectedCondition");
            var installments = new ListBox { ItemTemplateSelector = new CustomPaymentTemplateSelector(), MinHeight = 100 };
            installments.SetBinding(ItemsControl.ItemsSourceProperty, "SelectedCondition.LjvCondicaoPagamentoParcelaList");
            installments.SetBinding(Selector.SelectedItemProperty, "SelectedInstallment");
            SetFields(conditions, installments);
        }

        /// <summary>An instalment's panel: its number, days from the date and share of the total.</summary>
        private static DataTemplate InstallmentTemplate()
        {
            var panel = new FrameworkElementFactory(typeof(StackPanel));
            panel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            foreach (var field in new[] { new Binding("Parcela") { StringFormat = "{0}ª " }, new Binding("DiasDaData") { StringFormat = "{0} dias " }, new Binding("Porcentagem") { StringFormat = "{0:N2}%" } })
            {
                var text = new FrameworkElementFactory(typeof(TextBlock));
                text.SetBinding(TextBlock.TextProperty, field);
                panel.AppendChild(text);
            }
            return new DataTemplate { VisualTree = panel };
        }
    }
}
