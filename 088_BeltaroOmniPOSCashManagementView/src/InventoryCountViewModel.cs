using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.ServiceClient;
using SvcModel = Beltaro.OmniPOS.ServiceClient.Model;

namespace Beltaro.OmniPOS.CashManagement.ViewModel
{
    /// <summary>
    /// Backs the inventory count dialog, in four pages: 1 the adjustment lists (inventories) of the
    /// store, 2 the sectors of the selected one, 3 the counts of the selected sector and 4 the items
    /// of the selected count, edited while EnableEditInventoryProduct. Counts are kept in the POS
    /// database and sent to the back office; the inventories come from it. Written from its
    /// commands: no view of it is in the tree.
    /// </summary>
    public class InventoryCountViewModel : ViewModelBase
    {
        public InventoryCountViewModel()
        {
            InventoryCmd = new Command.InventoryCommand(this);
            RemoveItemInventoryCmd = new Command.RemoveItemInventoryCommand(this);
            BackCmd = new Command.BackCommand(this);
            NavigateTo(1);
        }

        public ICommand InventoryCmd { get; set; }
        public ICommand RemoveItemInventoryCmd { get; set; }
        public ICommand BackCmd { get; set; }

        private int _CurrentPage;
        public int CurrentPage
        {
            get { return _CurrentPage; }
            set
            {
                SetProperty(ref _CurrentPage, value, nameof(CurrentPage));
                OnPropertyChanged(nameof(IsVisiblePage1));
                OnPropertyChanged(nameof(IsVisiblePage2));
                OnPropertyChanged(nameof(IsVisiblePage3));
                OnPropertyChanged(nameof(IsVisiblePage4));
            }
        }

        public bool IsVisiblePage1 => CurrentPage == 1;
        public bool IsVisiblePage2 => CurrentPage == 2;
        public bool IsVisiblePage3 => CurrentPage == 3;
        public bool IsVisiblePage4 => CurrentPage == 4;

        private bool _EnableEditInventoryProduct;
        /// <summary>The selected count's items may be edited (a count in progress, LxStatusColeta 1).</summary>
        public bool EnableEditInventoryProduct { get { return _EnableEditInventoryProduct; } set { SetProperty(ref _EnableEditInventoryProduct, value, nameof(EnableEditInventoryProduct)); } }

        private string _PathFile = EnvironmentBase.CurrentDirectory;
        /// <summary>The file of counted items to import (TXT or CSV: SKU id and quantity on each line).</summary>
        public string PathFile { get { return _PathFile; } set { SetProperty(ref _PathFile, value, nameof(PathFile)); } }

        private ObservableCollection<StkRomaneioAjuste> _RomaneioAjusteList = new ObservableCollection<StkRomaneioAjuste>();
        public ObservableCollection<StkRomaneioAjuste> RomaneioAjusteList { get { return _RomaneioAjusteList; } set { SetProperty(ref _RomaneioAjusteList, value, nameof(RomaneioAjusteList)); } }

        private StkRomaneioAjuste _SelectedRomaneioAjuste;
        public StkRomaneioAjuste SelectedRomaneioAjuste { get { return _SelectedRomaneioAjuste; } set { SetProperty(ref _SelectedRomaneioAjuste, value, nameof(SelectedRomaneioAjuste)); } }

        private ObservableCollection<StkInventarioSetor> _InventarioSetorList = new ObservableCollection<StkInventarioSetor>();
        public ObservableCollection<StkInventarioSetor> InventarioSetorList { get { return _InventarioSetorList; } set { SetProperty(ref _InventarioSetorList, value, nameof(InventarioSetorList)); } }

        private StkInventarioSetor _SelectedInventarioSetor;
        public StkInventarioSetor SelectedInventarioSetor { get { return _SelectedInventarioSetor; } set { SetProperty(ref _SelectedInventarioSetor, value, nameof(SelectedInventarioSetor)); } }

        private ObservableCollection<StkColeta> _ColetaList = new ObservableCollection<StkColeta>();
        public ObservableCollection<StkColeta> ColetaList { get { return _ColetaList; } set { SetProperty(ref _ColetaList, value, nameof(ColetaList)); } }

        private StkColeta _SelectedColeta;
        public StkColeta SelectedColeta
        {
            get { return _SelectedColeta; }
            set
            {
                SetProperty(ref _SelectedColeta, value, nameof(SelectedColeta));
                EnableEditInventoryProduct = value != null && value.LxStatusColeta == 1;
            }
        }

        /// <summary>Shows the page, with its list read again from the selection of the page before it.</summary>
        public void NavigateTo(int page)
        {
            switch (page)
            {
                case 1:
                    RomaneioAjusteList = new ObservableCollection<StkRomaneioAjuste>(StkRomaneioAjuste.Query<StkRomaneioAjuste>().OrderByDescending(it => it.DataRomaneio));
                    break;
                case 2:
                    if (SelectedRomaneioAjuste == null)
                        return;
                    var idRomaneio = SelectedRomaneioAjuste.IdStkRomaneio;
                    InventarioSetorList = new ObservableCollection<StkInventarioSetor>(StkInventarioSetor.Query<StkInventarioSetor>(it => it.IdStkRomaneio == idRomaneio).OrderBy(it => it.NumeroSetor));
                    break;
                case 3:
                    if (SelectedInventarioSetor == null)
                        return;
                    var idSetor = SelectedInventarioSetor.IdInventarioSetor;
                    ColetaList = new ObservableCollection<StkColeta>(StkColeta.Query<StkColeta>(it => it.IdInventarioSetor == idSetor).OrderBy(it => it.NumeroColeta));
                    break;
                case 4:
                    if (SelectedColeta == null)
                        return;
                    break;
                default:
                    return;
            }
            CurrentPage = page;
        }

        /// <summary>The next page; a page whose selection is missing stays.</summary>
        public void NextPage()
        {
            if (CurrentPage < 4)
                NavigateTo(CurrentPage + 1);
        }

        /// <summary>The page before; with askConfirmation, leaving a count being edited is confirmed first.</summary>
        public void PreviousPage(bool askConfirmation)
        {
            if (CurrentPage <= 1)
                return;

            if (askConfirmation && IsVisiblePage4 && EnableEditInventoryProduct &&
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "As informações contidas na tela serão perdidas.\nDeseja sair?", Buttons = MessageWindowButton.YesNo }).Result == MessageWindowReturn.No)
                return;

            NavigateTo(CurrentPage - 1);
        }

        /// <summary>A new count in progress of the selected sector, numbered after its last one.</summary>
        public bool NewInventoryProduct()
        {
            if (SelectedInventarioSetor == null)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Nenhum setor selecionado." });
                return false;
            }

            var idSetor = SelectedInventarioSetor.IdInventarioSetor;
            var coletas = StkColeta.Query<StkColeta>(it => it.IdInventarioSetor == idSetor);
            SelectedColeta = new StkColeta
            {
                IdColeta = (StkColeta.Query<StkColeta>().Select(it => (int?)it.IdColeta).Max() ?? 0) + 1,
                IdStkRomaneio = SelectedInventarioSetor.IdStkRomaneio,
                IdInventarioSetor = idSetor,
                NumeroColeta = (coletas.Select(it => it.NumeroColeta).Max() ?? 0) + 1,
                DataColeta = DateTime.Now,
                LxStatusColeta = 1,
                StkColetaItemList = new ObservableCollection<StkColetaItem>()
            };
            return true;
        }

        /// <summary>Keeps the selected count with its items in the POS database.</summary>
        public bool Save()
        {
            if (SelectedColeta == null)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Nenhuma coleta selecionada." });
                return false;
            }

            if (!SelectedColeta.Save())
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Não foi possível gravar a coleta.\n\n" + SelectedColeta.LastError });
                return false;
            }
            return true;
        }

        /// <summary>Deletes the selected count after the operator confirms it.</summary>
        public bool Delete()
        {
            if (SelectedColeta == null)
                return false;

            if (DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Deseja realmente excluir a coleta?", Buttons = MessageWindowButton.YesNo, Image = MessageWindowImage.Question }).Result == MessageWindowReturn.No)
                return false;

            if (!SelectedColeta.Delete())
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Não foi possível excluir a coleta.\n\n" + SelectedColeta.LastError });
                return false;
            }
            SelectedColeta = null;
            return true;
        }

        /// <summary>Removes the item (its SKU id) from the selected count, after confirming it when askConfirmation.</summary>
        public void RemoverItemColeta(int idSku, bool askConfirmation)
        {
            var item = SelectedColeta?.StkColetaItemList.FirstOrDefault(it => it.IdSku == idSku);
            if (item == null)
                return;

            if (askConfirmation && DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Deseja realmente remover o item da coleta?", Buttons = MessageWindowButton.YesNo, Image = MessageWindowImage.Question }).Result == MessageWindowReturn.No)
                return;

            SelectedColeta.StkColetaItemList.Remove(item);
            if (item.IdColetaItem != 0)
                item.Delete();
        }

        /// <summary>
        /// Adds the counted items of PathFile (TXT or CSV, "SKU id;quantity" or tab separated) to
        /// the selected count, summing a SKU counted again.
        /// </summary>
        public void ImportFile()
        {
            if (SelectedColeta == null || !EnableEditInventoryProduct)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Nenhuma coleta em andamento selecionada." });
                return;
            }

            if (string.IsNullOrWhiteSpace(PathFile) || !File.Exists(PathFile) || !Path.GetExtension(PathFile).Replace(".", "").ToUpper().InList("TXT", "CSV"))
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Tipo de arquivo não suportado." });
                return;
            }

            int lines = 0;
            foreach (var line in File.ReadAllLines(PathFile))
            {
                var fields = line.Split(';', ',', '\t');
                int idSku;
                decimal qty;
                if (fields.Length < 2 || !int.TryParse(fields[0].Trim(), out idSku) || !decimal.TryParse(fields[1].Trim(), out qty))
                    continue;

                var item = SelectedColeta.StkColetaItemList.FirstOrDefault(it => it.IdSku == idSku);
                if (item == null)
                    SelectedColeta.StkColetaItemList.Add(item = new StkColetaItem { IdColeta = SelectedColeta.IdColeta, IdSku = idSku, LxStatusColetaItem = 1 });
                item.QtdeColetada += qty;
                lines++;
            }

            DisplayMessage(new DisplayMessageWindowEventArgs { Message = string.Format("{0} itens importados.", lines) });
        }

        /// <summary>Sends the selected sector's counts to the back office (OmniClient.SubmitInventoryProduct).</summary>
        public void SendInventoryProduct()
        {
            if (SelectedInventarioSetor == null)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Nenhum setor selecionado." });
                return;
            }

            var idSetor = SelectedInventarioSetor.IdInventarioSetor;
            var coletas = StkColeta.Query<StkColeta>(it => it.IdInventarioSetor == idSetor).ToList();

            DisplayStatus(this, new DisplayMessageWindowEventArgs { Message = "Enviando as coletas. Aguarde." });
            SvcModel.StkColetaResult result;
            using (var client = BeltaroActivator.CreateInstance<OmniClient>())
                result = client.SubmitInventoryProduct(coletas);
            DisplayStatus(this, new DisplayMessageWindowEventArgs());

            DisplayMessage(new DisplayMessageWindowEventArgs { Message = result.Resultado ? "As coletas foram enviadas." : "Não foi possível enviar as coletas.\n\n" + result.MensagemErro });
        }

        /// <summary>
        /// Reads the store's inventories (adjustment lists and their sectors) from the back office
        /// (OmniClient.GetRomaneioAjuste) into the POS database and shows them.
        /// </summary>
        public void SyncInventory()
        {
            DisplayStatus(this, new DisplayMessageWindowEventArgs { Message = "Sincronizando os inventários. Aguarde." });
            SvcModel.StkRomaneioAjusteResult result;
            using (var client = BeltaroActivator.CreateInstance<OmniClient>())
                result = client.GetRomaneioAjuste(Parameter.GetParameter<int>("ID_LOJA"));
            DisplayStatus(this, new DisplayMessageWindowEventArgs());

            if (!result.Resultado)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Não foi possível sincronizar os inventários.\n\n" + string.Join("\n", result.MensagemErro ?? new List<string>()) });
                return;
            }

            foreach (var romaneio in result.StkRomaneioAjusteList ?? new List<SvcModel.StkRomaneioAjuste>())
            {
                new StkRomaneioAjuste
                {
                    IdStkRomaneio = romaneio.ID_STK_ROMANEIO,
                    LxTipoAjuste = (LxTipoAjusteEnum)romaneio.LX_TIPO_AJUSTE,
                    IndicaAjustado = romaneio.INDICA_AJUSTADO,
                    DescInventario = romaneio.DESC_INVENTARIO,
                    ObsInventario = romaneio.OBS_INVENTARIO,
                    NomeResponsavel = romaneio.NOME_RESPONSAVEL,
                    NumeroContagens = romaneio.NUMERO_CONTAGENS,
                    LxMetodoRecontagem = (LxMetodoRecontagemEnum)romaneio.LX_METODO_RECONTAGEM,
                    LxStatusInventario = (LxStatusInventarioEnum)romaneio.LX_STATUS_INVENTARIO,
                    IdStkDeposito = romaneio.ID_STK_DEPOSITO,
                    DataRomaneio = DateTime.Today
                }.Save(false, false, true);

                foreach (var setor in romaneio.Inventario_LISTA ?? new List<SvcModel.StkInventarioSetor>())
                    new StkInventarioSetor
                    {
                        IdInventarioSetor = setor.ID_INVENTARIO_SETOR,
                        IdStkRomaneio = setor.ID_STK_ROMANEIO,
                        NumeroSetor = setor.NUMERO_SETOR,
                        DescSetor = setor.DESC_SETOR,
                        ObsSetor = setor.OBS_SETOR,
                        NumeroContagens = setor.NUMERO_CONTAGENS,
                        LxStatusInventarioSetor = (LxStatusInventarioSetorEnum)setor.LX_STATUS_INVENTARIO_SETOR
                    }.Save(false, false, true);
            }

            NavigateTo(1);
        }
    }
}
