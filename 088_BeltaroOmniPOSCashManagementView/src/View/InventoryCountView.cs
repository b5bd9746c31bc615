using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.CashManagement.View
{
    /// <summary>
    /// The inventory count's dialog, on the view model that opens it (InventoryCountViewModel): its
    /// four steps (IsVisiblePage1-4) are the inventories (synchronized from the back office), the
    /// chosen inventory's sectors (a new count, the counts sent), the chosen sector's counts
    /// (deleted) and the chosen count's items (an item removed, a file's items imported, the count
    /// saved or ended); each button hands its name to InventoryCmd; Voltar and Sair leave it.
    /// </summary>
    public class InventoryCountView : DialogControl
    {
        public InventoryCountView()
        {
            Title = "Inventário";
            var pages = new StackPanel { Margin = new Thickness(8) };
            pages.Children.Add(Step(1, List("RomaneioAjusteList", "SelectedRomaneioAjuste", "Inventário|DescInventario", "Data|DataRomaneio", "Responsável|NomeResponsavel", "Situação|LxStatusInventario"),
                Button("Sincronizar", "InventoryCmd", "SyncInventory"), Button("Próximo", "InventoryCmd", "Next")));
            pages.Children.Add(Step(2, List("InventarioSetorList", "SelectedInventarioSetor", "Setor|NumeroSetor", "Descrição|DescSetor", "Situação|LxStatusInventarioSetor"),
                Button("Anterior", "InventoryCmd", "Previous"), Button("Nova coleta", "InventoryCmd", "NewInventory"), Button("Enviar coletas", "InventoryCmd", "SendInventory"), Button("Próximo", "InventoryCmd", "Next")));
            pages.Children.Add(Step(3, List("ColetaList", "SelectedColeta", "Coleta|NumeroColeta", "Data|DataColeta", "Responsável|NomeResponsavel", "Situação|LxStatusColeta"),
                Button("Anterior", "InventoryCmd", "Previous"), Button("Excluir", "InventoryCmd", "Delete"), Button("Próximo", "InventoryCmd", "Next")));
            var items = List("SelectedColeta.StkColetaItemList", null, "SKU|IdSku", "Quantidade|QtdeColetada");
            var remove = Button("Remover item", "RemoveItemInventoryCmd", null);
            remove.SetBinding(ButtonBase.CommandParameterProperty, new Binding("SelectedItem.IdSku") { Source = items });
            var file = new TextBox { MinWidth = 250 };
            file.SetBinding(TextBox.TextProperty, "PathFile");
            pages.Children.Add(Step(4, items, Button("Anterior", "InventoryCmd", "Previous"), remove, file, Button("Arquivo", "InventoryCmd", "OpenFileDialog"),
                Button("Importar", "InventoryCmd", "ImportFile"), Button("Gravar", "InventoryCmd", "Save"), Button("Encerrar coleta", "InventoryCmd", "EndInventoryProduct")));
            var back = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            back.Children.Add(Button("Voltar", "InventoryCmd", "Back"));
            back.Children.Add(Button("Sair", "BackCmd", null));
            pages.Children.Add(back);
            Content = pages;
        }

        /// <summary>A step of the count: its list above its buttons, shown while its page is the current one.</summary>
        private static UIElement Step(int page, ListView list, params UIElement[] buttons)
        {
            var bar = new WrapPanel();
            foreach (var button in buttons)
                bar.Children.Add(button);
            var step = new StackPanel();
            step.Children.Add(list);
            step.Children.Add(bar);
            step.SetBinding(VisibilityProperty, new Binding("IsVisiblePage" + page) { Converter = new BooleanToVisibilityConverter() });
            return step;
        }

        private static System.Windows.Controls.Button Button(string text, string command, string parameter)
        {
            var button = new System.Windows.Controls.Button { Content = text, CommandParameter = parameter };
            button.SetBinding(ButtonBase.CommandProperty, command);
            return button;
        }

        private static ListView List(string items, string selected, params string[] columns)
        {
            var view = new GridView();
            foreach (var column in columns)
                view.Columns.Add(new GridViewColumn { Header = column.Split('|')[0], DisplayMemberBinding = new Binding(column.Split('|')[1]) });
            var list = new ListView { View = view, MinHeight = 150 };
            list.SetBinding(ItemsControl.ItemsSourceProperty, items);
            if (selected != null)
                list.SetBinding(Selector.SelectedItemProperty, selected);
            return list;
        }
    }
}
