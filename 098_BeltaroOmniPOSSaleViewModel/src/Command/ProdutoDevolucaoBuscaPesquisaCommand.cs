/*
 * Finds the original sale behind a product being returned or exchanged. Everything runs through
 * one Execute entry point, whose parameter is a keyword string, a dialog, or the text control that
 * raised it. Execute first handles the store lookup and a simple toggle. It then uses the sender
 * to move focus between fields, and only on a search trigger does it pick one of four paths: a
 * local lookup by sale Guid, a local lookup by fiscal document, or one of two UX service queries
 * chosen by the TIPO_BUSCA_ATENDIMENTO_ORIGEM_PARA_DEVOLUCAO parameter. A local miss falls back to
 * other terminals, which are queried one at a time on a background thread while the calling thread
 * polls for completion or Escape. A successful path leaves its rows in the shared
 * _LjvAtendimentoList; the first entry is then validated, has the requested quantity spread over
 * its matching lines, and is published to the view model, after which the next Execute resets the
 * form instead of searching.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.Model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls;
using SQLite;
using Beltaro.OmniPOS.VisualTools;
using Beltaro.OmniPOS.Base.View.Controls;
using System.Windows.Controls.Primitives;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// Holds the view model it drives, plus the state shared between the calling thread and the
    /// worker threads that query other terminals and show elapsed time.
    /// </summary>
    public class ProdutoDevolucaoBuscaPesquisaCommand : ICommand
    {
        /// <summary>
        /// View model that supplies every input field and receives the search result, messages,
        /// status text and focus requests. All visible effects of this command go through it.
        /// </summary>
        private SaleViewModel _ViewModel;
        private Thread _BuscaAtendimentoOutroTerminalThread;
        /// <summary>
        /// Set true before each remote terminal query starts, and set false by the worker when that
        /// query ends or fails. It is volatile because the calling thread polls it in a loop while
        /// the worker writes it.
        /// </summary>
        private volatile bool _BuscandoAtendimento;
        /// <summary>
        /// Error text from the latest remote or UX query. Worker code and the UX helpers write it,
        /// and the terminal loop reads it after waiting; an empty or whitespace value means the
        /// query reported no error.
        /// </summary>
        private volatile string _BuscandoAtendimentoErrorMessage;
        /// <summary>
        /// Result list for the current search. Local lookups, the remote worker and the UX helpers
        /// all assign it or add to it. Everything after the search reads only its first entry.
        /// </summary>
        private volatile List<LjvAtendimento> _LjvAtendimentoList;
        /// <summary>
        /// Thread that repaints the elapsed-time status while a terminal query runs. Both the
        /// worker and the polling loop stop it.
        /// </summary>
        private Thread _TimeThread;
        /// <summary>
        /// Loop condition for TimeThreadFunc. Clearing it lets the timer loop end at its next pass,
        /// about every 800 ms.
        /// </summary>
        private bool _CountTime;

        public ProdutoDevolucaoBuscaPesquisaCommand(SaleViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        /// <summary>
        /// Always true, so any control bound to this command stays enabled; every decision about
        /// what to do is made inside Execute.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// The parameter decides the action: the strings 'buscarlojas' and 'mesmodocvendaatual' in
        /// any case, a DialogControl, a text input whose name selects focus movement or a search,
        /// or the string 'dados'. Most failures show a message through DisplayMessage and return
        /// early. Such a return leaves ProdutoDevolucaoStatusBusca unchanged, so the user can
        /// correct the field and press the key again.
        /// </summary>
        public void Execute(object parameter)
        {
            #region BuscarLojas
            // The keyword is compared after ToLower, so 'BuscarLojas' and 'buscarlojas' both
            // match. A null parameter skips both keyword checks.
            if (parameter != null && parameter.ToString().ToLower() == "buscarlojas")
            {

                try
                {
                    // The local store row supplies the economic group id and the IBGE city code
                    // sent to UX. FirstOrDefault gives null when no row has this ID_LOJA.
                    int idLoja = Parameter.GetParameter<int>("ID_LOJA");

                    LjvLoja lojaEmissora = ModelBase<LjvLojaModel>.Query<LjvLoja>(h => h.IdLoja == idLoja).FirstOrDefault();
                    _ViewModel.DisplayStatus(this, new DisplayMessageWindowEventArgs()
                    {
                        Message = string.Format("Buscando Lojas no UX")
                    });
                    ServiceClient.Model.RequestLojasTrocaUX requestLojasTrocaUX = new ServiceClient.Model.RequestLojasTrocaUX();
                    // The group filter is sent only when PERMITE_TROCA_ENTRE_GPECON is true;
                    // otherwise an empty string goes out. The city code is likewise null unless
                    // IndicaMesmaCidadeOrigemLoja is set. The UX list can therefore be narrowed by
                    // group, state and city, or by state alone.
                    requestLojasTrocaUX.idGepecon = Parameter.GetParameter<bool>("PERMITE_TROCA_ENTRE_GPECON") ? lojaEmissora.IdGpecon.ToString() : "";
                    requestLojasTrocaUX.idUF = _ViewModel.LxUF.ToString();
                    requestLojasTrocaUX.codigoIBGE = _ViewModel.IndicaMesmaCidadeOrigemLoja ? lojaEmissora.CodCidadeIbge : null;
                    // On an error, BuscaLojasUX returns a list whose first entry has Resultado
                    // false rather than an empty list. Checking that first entry is how a failure
                    // is told apart from a store list.
                    _ViewModel.LojasTroca = new ObservableCollection<ServiceClient.Model.BuscaLojasUXResult>(BuscaLojasUX(requestLojasTrocaUX));

                    if (_ViewModel.LojasTroca.FirstOrDefault().Resultado == false)
                    {
                        _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs
                        {
                            Message = _ViewModel.LojasTroca.FirstOrDefault().MensagemErro
                        });
                        return;
                    }
                    // DisplayLojasUX shows the store picker. The selection is read right after
                    // this call, so the picker must set LojasTrocaSelecionada during it; an empty
                    // selection stops here with a message.
                    _ViewModel.DisplayLojasUX.Execute(null);
                    _ViewModel.DisplayStatus(null, null);
                    if (_ViewModel.LojasTrocaSelecionada == null)
                    {
                        _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                        {
                            Message = "A seleção da loja é obrigatória."
                        });
                        return;
                    }



                }
                catch (Exception ex)
                {
                    // An exception in this branch is only recorded in
                    // _BuscandoAtendimentoErrorMessage and no message box is shown. The next
                    // remote terminal query overwrites that field.
                    _BuscandoAtendimentoErrorMessage = ex.GetCompleteExceptionMessage();
                }
                return;

            }
            else if (parameter != null && parameter.ToString().ToLower() == "mesmodocvendaatual")
            {
                // The flag flips only while the option is visible. Either way the call ends
                // without searching.
                if (_ViewModel.ProdutoDevolucaoMesmoDocAtualVisible) { _ViewModel.ProdutoDevolucaoMesmoDocAtual = !_ViewModel.ProdutoDevolucaoMesmoDocAtual; }
                return;
            }
            #endregion

            DialogControl dialogControl = null;
            TextBox textBox = null;
            Control control = null;
            // Only a direct subclass of DialogControl is recognised, because BaseType is compared
            // for equality. The dialog is used later to find input fields by name.
            if (parameter.GetType().BaseType == typeof(DialogControl))
            {
                dialogControl = parameter as DialogControl;
            }

            // ProdutoDevolucaoStatusBusca is set false at the end of a completed search, so a
            // false value here means this call undoes that result. It clears the original sale,
            // document number and COO, switches the button back to searching, and focuses the
            // first input for the current mode, all without searching.
            if (!_ViewModel.ProdutoDevolucaoStatusBusca)
            {



                _ViewModel.ProdutoDevolucaoAtendimentoOriginal = null;
                _ViewModel.ProdutoDevolucaoNumeroDocumentoOriginal = null;
                _ViewModel.ProdutoDevolucaoCooOriginal = null;
                // The button reads 'Avançar(F9)' for ConsultaUX and 'Procurar (F9)' for any other
                // search type.
                _ViewModel.ProdutoDevolucaoDescStatusBusca = _ViewModel.ProdutoDevolucaoTipoBusca == TipoBuscaAtendimentoOrigemEnum.ConsultaUX ? "Avançar(F9)" : "Procurar (F9)";
                _ViewModel.ProdutoDevolucaoStatusBusca = true;
                // Clear is called on the list before the field is set to null, so this branch
                // expects the list left by the earlier search.
                _LjvAtendimentoList.Clear();
                _LjvAtendimentoList = null;
                // The focus target follows the visible mode in this order: the sale Guid field,
                // then the access key field, then the COO field. With none of these on, no field
                // is focused. FindName is called on dialogControl, so this branch needs the
                // parameter to be the dialog.
                if (_ViewModel.ProdutoDevolucaoBuscaIdAtendimentoVisible)
                {
                    textBox = dialogControl.FindName("IdAtendimentoOrigem") as MaskedTextBox;
                    textBox.Focus();
                }
                else if (_ViewModel.ProdutoDevolucaoDocEletronico)
                {
                    control = dialogControl.FindName("ChaveAcessoDocEletronico") as Control;
                    control.Focus();
                }
                else if (_ViewModel.ProdutoDevolucaoCupomFiscal)
                {
                    textBox = dialogControl.FindName("CooCupomFiscalOrigem") as TextBox;
                    textBox.Focus();
                }
                _ViewModel.ProdutoDevolucaoDescTerminalEncontrado = "";
                return;

            }
            // Sorts the sender by type. Telerik masked inputs are kept as Control, and plain,
            // masked or TextBoxBase-derived boxes are kept as TextBox. Any other parameter leaves
            // both null and goes straight to choosing a search path.
            if (parameter.GetType() == typeof(RadMaskedCurrencyInput) || parameter.GetType() == typeof(RadMaskedTextBox) || parameter.GetType() == typeof(MaskedTextBox) || parameter.GetType() == typeof(TextBox) || parameter.GetType().BaseType.InList(typeof(TextBox), typeof(TextBoxBase)))
            {
                if (parameter.GetType() == typeof(RadMaskedCurrencyInput) || parameter.GetType() == typeof(RadMaskedTextBox))
                {
                    control = parameter as Control;
                }
                else
                {
                    textBox = parameter as TextBox;
                }

            }
            // Enter on any field other than the sale Guid or the access key never searches. It
            // either moves focus by the rules below or keeps focus on the sender and returns.
            // Example: Enter in CpfCnpj, outside manual entry and with MesmoDocAtual off, falls
            // through to SetFocusedElement on CpfCnpj itself.
            if (textBox != null && !textBox.Name.ToLower().InList("idatendimentoorigem", "chaveacessodoceletronico") || control != null && !control.Name.ToLower().InList("idatendimentoorigem", "chaveacessodoceletronico"))
            {
                if (textBox != null && textBox.Name.ToLower().InList("cpfcnpj", "numeroecforigem") || control != null && control.Name.ToLower().InList("precobrutoitemoriginal"))
                {
                    // Manual entry walks the fields in a fixed chain: CpfCnpj goes to
                    // PrecoBrutoItemOriginal, and for a fiscal coupon that goes on to
                    // NumeroECFOrigem. Leaving the price field in other modes, or leaving
                    // NumeroECFOrigem, closes the current dialog.
                    if (_ViewModel.ProdutoDevolucaoEntradaManual)
                    {
                      
                       

                        if (textBox != null && textBox.Name.ToLower() == "cpfcnpj")
                        {
                            _ViewModel.RaiseMoveFocus("ProdutoDevolucaoRead.PrecoBrutoItemOriginal");
                            return;
                        }
                        if (control != null && control.Name.ToLower() == "precobrutoitemoriginal")
                        {
                            if (_ViewModel.ProdutoDevolucaoCupomFiscal)
                            {
                                _ViewModel.RaiseMoveFocus("ProdutoDevolucaoRead.NumeroECFOrigem");
                                return;
                            }
                        }
                        if (_ViewModel.CurrentDialog != null)
                        {
                            // Here the parameter is always one of the text controls, so the string
                            // case is not taken and the dialog closes with true.
                            _ViewModel.CurrentDialog.CloseDialog(parameter is string ? bool.Parse(parameter as string) : true);
                        }
                        return;
                    }
                    else if (textBox != null)
                    {
                        // When the return is tied to the current sale document, the field after
                        // CpfCnpj is the sale date.
                        if (textBox.Name.ToLower() == "cpfcnpj" && _ViewModel.ProdutoDevolucaoMesmoDocAtual)
                        {
                            _ViewModel.RaiseMoveFocus("ProdutoDevolucaoRead.DataAtendimentoOrigem");
                            return;
                        }
                    }

                }
                if (textBox != null)
                {
                    // Focus is set inside the sender's own focus scope, so it stays on the sender
                    // instead of moving on.
                    FocusManager.SetFocusedElement(FocusManager.GetFocusScope(textBox), textBox);
                    return;

                }
                FocusManager.SetFocusedElement(FocusManager.GetFocusScope(control), control);
                return;
            }
            string setFocusoTo = "";
            // Chooses the search path code. It is 'd' (local, by document) when the dialog shows
            // product data, when the sender is the access key field, or for the string 'dados';
            // otherwise it is 'i' (local, by sale Guid). An invalid key typed in its own field
            // moves focus to NumeroDocFiscalOrigem instead of searching, so the user can search by
            // document number.
            if (dialogControl != null && _ViewModel.ProdutoDevolucaoBuscaDadosProdutoVisible || (control != null && control.Name.ToLower() == "chaveacessodoceletronico" || textBox == null && parameter.GetType() == typeof(String) && parameter.ToString().ToLower().InList("dados")))
            {

                if (control != null && control.Name.ToLower() == "chaveacessodoceletronico" && !EnvironmentBase.ChaveAcessoNFeNFCeSATValid(_ViewModel.ProdutoDevolucaoRead.ChaveAcessoDocEletronico))
                {
                    _ViewModel.RaiseMoveFocus("ProdutoDevolucaoRead.NumeroDocFiscalOrigem");
                    return;
                }
                setFocusoTo = "d";

            }
            else
            {
                setFocusoTo = "i";
            }
            #region TipoBusca (5 - ViaUX por CPF, 6 - ViaUX por documentos)
            // The TIPO_BUSCA parameter overrides the choice above: 5 selects 'o' (UX by customer
            // document) and 6 selects 'n' (UX by document data). Any other value keeps 'd' or 'i'.
            if (Parameter.GetParameter<int>("TIPO_BUSCA_ATENDIMENTO_ORIGEM_PARA_DEVOLUCAO") == 5)
            {
                setFocusoTo = "o";
            }

            if (Parameter.GetParameter<int>("TIPO_BUSCA_ATENDIMENTO_ORIGEM_PARA_DEVOLUCAO") == 6)
            {
                setFocusoTo = "n";
            }
            #endregion

            List<LjvTerminal> terminalList = null;
            // Manual entry never searches, so the call ends once the path has been chosen. The
            // typed data is used as entered.
            if (_ViewModel.ProdutoDevolucaoEntradaManual)
            {
                return;
            }
            try
            {

                int idTerminal = Parameter.GetParameter<int>("ID_TERMINAL");



                // The fallback candidates are the other active terminals that have a non-empty IP;
                // the current terminal is left out by ID_TERMINAL. If the query throws,
                // terminalList stays null and a local miss is not retried on other terminals.
                terminalList = ModelBase<LjvTerminalModel>.Query<LjvTerminal>(it => it.Inativo == false && it.IdTerminal != idTerminal && it.IpTerminal != "" && it.IpTerminal != null).ToList();
            }
            catch
            { }
            // The shared list is replaced before any search, so the checks below never see rows
            // from an earlier call.
            _LjvAtendimentoList = new List<LjvAtendimento>();
            _ViewModel.DisplayStatus(this, new DisplayMessageWindowEventArgs()
            {
                Message = String.Format("Buscando atendimento de origem do produto\n\"{0} - {1}\".", _ViewModel.ProdutoDevolucaoRead.CodSku, _ViewModel.ProdutoDevolucaoRead.DescSku)
            });
            try
            {
                #region Por IdAtendimento
                // Path 'i' looks up one sale by its Guid. The text is parsed first, and a local
                // miss is retried on other terminals. The first result must then exist, not be
                // cancelled, not be a return itself, and contain the SKU being returned.
                if (setFocusoTo == "i")
                {
                    // When the dialog triggered the search, the Guid field is found by name so
                    // that its text can be selected again after any error.
                    if (textBox == null && dialogControl != null)
                    {
                        textBox = dialogControl.FindName("IdAtendimentoOrigem") as MaskedTextBox;
                    }
                    if (_ViewModel.ProdutoDevolucaoRead.IdAtendimentoOrigem == null)
                    {
                        _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                        {
                            Message = "Você deve colocar o valor do Id do atendimeto."
                        });
                        return;
                    }

                    Guid IdAtendimentoOrigem = Guid.Empty;
                    String errorMessage = "";
                    try
                    {
                        // Guid.Parse throws on malformed text. The exception is turned into a
                        // message for the user here and does not reach the outer catch.
                        IdAtendimentoOrigem = Guid.Parse(_ViewModel.ProdutoDevolucaoRead.IdAtendimentoOrigem);
                    }
                    catch
                    {
                        errorMessage = "O Id do atendimeto digitado não é válido.";
                    }
                    if (String.IsNullOrWhiteSpace(errorMessage))
                    {
                        try
                        {
                            _LjvAtendimentoList = LjvAtendimento.BuscaAtendimentoOrigemDevolucao(IdAtendimentoOrigem);
                        }
                        catch (Exception ex)
                        {
                            errorMessage = String.Format("Erro pesquisando o id do atendimento\"{0}\".\n\n{1}", IdAtendimentoOrigem, ex.GetCompleteExceptionMessage());
                        }
                    }


                    if (!String.IsNullOrWhiteSpace(errorMessage))
                    {
                        textBox.SelectionStart = 0;
                        textBox.SelectAll();
                        textBox.Focus();
                        _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                        {
                            Message = errorMessage
                        });
                        return;
                    }
                    // The fallback runs only when other terminals exist and the local lookup found
                    // nothing. A false result means the user stopped the remote search, so the
                    // call ends with the Guid text selected and no further message.
                    if (terminalList != null && terminalList.Count > 0 && (_LjvAtendimentoList == null || _LjvAtendimentoList.Count == 0))
                    {
                        if (!BuscaAtendimentoOrigemDevolucaoOutrosTerminais(terminalList, null, null, IdAtendimentoOrigem, null, false, null, null, null, null))
                        {
                            textBox.SelectionStart = 0;
                            textBox.SelectAll();
                            textBox.Focus();
                            return;
                        }
                    }
                    else if (_LjvAtendimentoList != null && _LjvAtendimentoList.Count > 0)
                    {
                        // A local hit labels the result as found on this terminal. A remote hit
                        // gets the terminal name from
                        // BuscaAtendimentoOrigemDevolucaoOutrosTerminais instead.
                        _ViewModel.ProdutoDevolucaoDescTerminalEncontrado = "(encontrado neste terminal)";
                    }
                    else { _ViewModel.ProdutoDevolucaoDescTerminalEncontrado = ""; }

                    // Each check runs only if no earlier one failed, so the user sees the first
                    // problem in this order: not found, cancelled, a return sale, then the SKU
                    // missing from the first result.
                    if (_LjvAtendimentoList == null || _LjvAtendimentoList.Count == 0)
                    {
                        errorMessage = String.Format("O atendimento com o Id \"{0}\" não foi encontrado.", _ViewModel.ProdutoDevolucaoRead.IdAtendimentoOrigem);
                    }
                    if (String.IsNullOrWhiteSpace(errorMessage) && _LjvAtendimentoList.FirstOrDefault().AtendimentoCancelado)
                    {
                        errorMessage = String.Format("O atendimento com o Id \"{0}\" está cancelado.", _ViewModel.ProdutoDevolucaoRead.IdAtendimentoOrigem);
                    }

                    if (String.IsNullOrWhiteSpace(errorMessage) && _LjvAtendimentoList.FirstOrDefault().LxTipoAtendimento == LxTipoAtendimentoEnum.Devolucao)
                    {
                        errorMessage = String.Format("O atendimento com o Id \"{0}\" é um atendiemento de devolução.", _ViewModel.ProdutoDevolucaoRead.IdAtendimentoOrigem);
                    }

                    if (String.IsNullOrWhiteSpace(errorMessage) && _LjvAtendimentoList.FirstOrDefault().LjvAtendimentoItemList.Count(it => it.IdSku == _ViewModel.ProdutoDevolucaoRead.IdSku) == 0)
                    {
                        errorMessage = String.Format("O produto:\n\"{0} - {1}\"\nnão foi encontrado no id de atendimento:\n\"{2}\".", _ViewModel.ProdutoDevolucaoRead.CodSku, _ViewModel.ProdutoDevolucaoRead.DescSku, _ViewModel.ProdutoDevolucaoRead.IdAtendimentoOrigem);
                    }
                    if (!String.IsNullOrWhiteSpace(errorMessage))
                    {
                        textBox.SelectionStart = 0;
                        textBox.SelectAll();
                        textBox.Focus();
                        _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                        {
                            Message = errorMessage
                        });
                        return;
                    }

                }
                #endregion
                #region Por Documento (ChaveAcesso, DataAtendimento e COO ou NumDoc)
                else if (setFocusoTo == "d")
                {
                    // Path 'd' takes the access-key route only in electronic-document mode with a
                    // valid key. Otherwise it searches by date plus COO or document number.
                    bool docEltronico = _ViewModel.ProdutoDevolucaoDocEletronico && _ViewModel.ProdutoDevolucaoDocEletronico && EnvironmentBase.ChaveAcessoNFeNFCeSATValid(_ViewModel.ProdutoDevolucaoRead.ChaveAcessoDocEletronico);
                    if (docEltronico)
                    {
                        // Looks up the sale by access key alone. A local miss with other terminals
                        // present is retried remotely with only the key filled in.
                        _LjvAtendimentoList = LjvAtendimento.BuscaAtendimentoOrigemDevolucao(_ViewModel.ProdutoDevolucaoRead.ChaveAcessoDocEletronico);
                        if (terminalList != null && terminalList.Count > 0 && (_LjvAtendimentoList == null || _LjvAtendimentoList.Count == 0))
                        {
                            if (!BuscaAtendimentoOrigemDevolucaoOutrosTerminais(terminalList, null, null, null, _ViewModel.ProdutoDevolucaoRead.ChaveAcessoDocEletronico, false,null, null, null, null))
                            {
                                return;
                            }
                        }
                    }
                    else
                    {
                        DateTime? dataAtendiemntoOrigem = null;
                        // The date is typed as eight digits without separators. For example
                        // 'ddMMyyyy' becomes 'dd/MM/yyyy' (the first two characters, the next two,
                        // the last four), which DateTime.Parse reads under the current culture. A
                        // length other than eight, or a parse failure, shows a message and sends
                        // focus back to the date field.
                        if (!string.IsNullOrWhiteSpace(_ViewModel.ProdutoDevolucaoRead.DataAtendimentoOrigem))
                        {
                            if (_ViewModel.ProdutoDevolucaoRead.DataAtendimentoOrigem.Length != 8)
                            {
                                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                                {
                                    Message = "Data do atendimento inválida. Por favor, verifique."
                                });
                                _ViewModel.RaiseMoveFocus("ProdutoDevolucaoRead.DataAtendimentoOrigem");
                                return;
                            }
                            try
                            {
                                dataAtendiemntoOrigem = DateTime.Parse(_ViewModel.ProdutoDevolucaoRead.DataAtendimentoOrigem.Left(2) + "/" + _ViewModel.ProdutoDevolucaoRead.DataAtendimentoOrigem.Substring(2, 2) + "/" + _ViewModel.ProdutoDevolucaoRead.DataAtendimentoOrigem.Right(4));
                            }
                            catch
                            {
                                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                                {
                                    Message = "Data do atendimento inválida. Por favor, verifique."
                                });
                                _ViewModel.RaiseMoveFocus("ProdutoDevolucaoRead.DataAtendimentoOrigem");
                                return;
                            }
                        }

                        int? numeroDocumentoOrigem = null;
                        try
                        {
                            // The number comes from the COO field for a fiscal coupon and from the
                            // document number field otherwise. A blank value gives null;
                            // non-numeric text throws and leads to the invalid-number message.
                            string numeroDocumentoOrigemStr = _ViewModel.ProdutoDevolucaoCupomFiscal ? _ViewModel.ProdutoDevolucaoRead.CooCupomFiscalOrigem : _ViewModel.ProdutoDevolucaoRead.NumeroDocFiscalOrigem;
                            numeroDocumentoOrigem = string.IsNullOrWhiteSpace(numeroDocumentoOrigemStr) ? (int?)null : Int32.Parse(numeroDocumentoOrigemStr);
                        }
                        catch
                        {
                            _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                            {
                                Message = (_ViewModel.ProdutoDevolucaoCupomFiscal ? "Número de COO (Contador de Ordem de Operação)" : "Número do documento") + " inválido."
                            });
                            _ViewModel.RaiseMoveFocus("ProdutoDevolucaoRead." + (_ViewModel.ProdutoDevolucaoCupomFiscal ? "CooCupomFiscalOrigem" : "NumeroDocFiscalOrigem"));
                            return;
                        }

                        string message = "";
                        bool focusChaveAcesso = false;
                        bool focusDataAtend = false;

                        // Both the date and the number are required. With both missing, focus goes
                        // to the access key field. With only one missing, focus goes to the date
                        // if the date is missing, otherwise to the number field.
                        if (!dataAtendiemntoOrigem.HasValue && !numeroDocumentoOrigem.HasValue)
                        {
                            message = "Para que a busca seja efetuada você deve colocar" + (_ViewModel.ProdutoDevolucaoCupomFiscal ? " um número de COO (Contador de Ordem de Operação)" : " ou uma chave de acesso válida ou um número de documento") + " e uma data.";
                            focusChaveAcesso = true;
                        }
                        else if (!dataAtendiemntoOrigem.HasValue || !numeroDocumentoOrigem.HasValue)
                        {
                            message = "Para que a busca seja efetuada você deve colocar" + (_ViewModel.ProdutoDevolucaoCupomFiscal ? " um número de COO (Contador de Ordem de Operação)" : " um número de documento") + " e uma data.";
                            focusDataAtend = !dataAtendiemntoOrigem.HasValue;
                        }

                        if (!String.IsNullOrWhiteSpace(message))
                        {
                            _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                            {
                                Message = message
                            });
                            _ViewModel.RaiseMoveFocus("ProdutoDevolucaoRead." + (focusChaveAcesso ? "ChaveAcessoDocEletronico" : focusDataAtend ? "DataAtendimentoOrigem" : (_ViewModel.ProdutoDevolucaoCupomFiscal ? "CooCupomFiscalOrigem" : "NumeroDocFiscalOrigem")));
                            return;
                        }

                        // The local lookup is filtered by the current sale, the SKU, the coupon
                        // flag, the number, the date and CpfCnpj. IdSku.Value needs the product
                        // read to carry a SKU id.
                        _LjvAtendimentoList = LjvAtendimento.BuscaAtendimentoOrigemDevolucao(_ViewModel.CurrentSale.IdAtendimento, _ViewModel.ProdutoDevolucaoRead.IdSku.Value, _ViewModel.ProdutoDevolucaoCupomFiscal, numeroDocumentoOrigem, dataAtendiemntoOrigem, _ViewModel.ProdutoDevolucaoRead.CpfCnpj, null);
                        if (terminalList != null && terminalList.Count > 0 && (_LjvAtendimentoList == null || _LjvAtendimentoList.Count == 0))
                        {
                            if (!BuscaAtendimentoOrigemDevolucaoOutrosTerminais(terminalList, _ViewModel.CurrentSale.IdAtendimento, _ViewModel.ProdutoDevolucaoRead.IdSku.Value, null, null, _ViewModel.ProdutoDevolucaoCupomFiscal, numeroDocumentoOrigem, dataAtendiemntoOrigem, _ViewModel.ProdutoDevolucaoRead.CpfCnpj, null))
                            {
                                return;
                            }
                        }
                        else if (_LjvAtendimentoList != null && _LjvAtendimentoList.Count > 0)
                        {
                            _ViewModel.ProdutoDevolucaoDescTerminalEncontrado = "(encontrado neste terminal)";
                        }
                        else { _ViewModel.ProdutoDevolucaoDescTerminalEncontrado = ""; }


                    }

                    // Checks shared by both routes of path 'd'. An empty result gets a message
                    // that matches the route. The cancelled and return-sale checks apply only to
                    // the access-key route.
                    String errorMessage = "";
                    if (_LjvAtendimentoList == null || _LjvAtendimentoList.Count == 0)
                    {
                        if (docEltronico)
                        {
                            errorMessage = String.Format("Não foi encontrado nenhum documento eletrônico com a chave de acesso\n\"{0}\".", _ViewModel.ProdutoDevolucaoRead.ChaveAcessoDocEletronico);
                        }
                        else
                        {
                            errorMessage = String.Format("Não foi encontrado nenhum atendimento com os dados passados que contenha o produto\n\"{0} - {1}\".", _ViewModel.ProdutoDevolucaoRead.CodSku, _ViewModel.ProdutoDevolucaoRead.DescSku);
                        }
                    }
                    if (docEltronico)
                    {
                        if (String.IsNullOrWhiteSpace(errorMessage) && _LjvAtendimentoList.FirstOrDefault().AtendimentoCancelado)
                        {
                            errorMessage = String.Format("O atendimento com a chave de acesso \"{0}\" está cancelado.", _ViewModel.ProdutoDevolucaoRead.ChaveAcessoDocEletronico);
                        }

                        if (String.IsNullOrWhiteSpace(errorMessage) && _LjvAtendimentoList.FirstOrDefault().LxTipoAtendimento == LxTipoAtendimentoEnum.Devolucao)
                        {
                            errorMessage = String.Format("O atendimento com a chave de acesso \"{0}\" é um atendiemento de devolução.", _ViewModel.ProdutoDevolucaoRead.ChaveAcessoDocEletronico);
                        }
                    }
                    // Fires when some result contains the SKU but every line for it is cancelled.
                    // Example: one result has the SKU on two lines, both with ItemCancelado true;
                    // the first count is 1 and the second is 0, so the message is built.
                    if (String.IsNullOrWhiteSpace(errorMessage) && _LjvAtendimentoList.Count(it => it.LjvAtendimentoItemList.Count(item => item.IdSku == _ViewModel.ProdutoDevolucaoRead.IdSku) > 0) > 0 && _LjvAtendimentoList.Count(it => it.LjvAtendimentoItemList.Count(item => item.IdSku == _ViewModel.ProdutoDevolucaoRead.IdSku && item.ItemCancelado == false) > 0) == 0)
                    {
                        if (docEltronico)
                        {
                            errorMessage = String.Format("O produto\n\"{0} - {1}\"\nestá cancelado no documento eletrônico com a chave de acesso\n\"{2}\".", _ViewModel.ProdutoDevolucaoRead.CodSku, _ViewModel.ProdutoDevolucaoRead.DescSku, _ViewModel.ProdutoDevolucaoRead.ChaveAcessoDocEletronico);
                        }
                        else
                        {
                            // The template is formatted twice. The inner Format puts 's' into both
                            // {0} slots and turns {{0}} and {{1}} into {0} and {1}, and the outer
                            // Format fills those with the code and description. The list is
                            // non-empty at this point, so the plural 'nos atendimentos' is used.
                            bool isPl = _LjvAtendimentoList.Count > 0;
                            errorMessage = String.Format(string.Format("O produto\n\"{{0}} - {{1}}\"\nno{0} atendimento{0} com os dados passados.", isPl ? "s" : ""), _ViewModel.ProdutoDevolucaoRead.CodSku, _ViewModel.ProdutoDevolucaoRead.DescSku);
                        }
                    }
                    // Only the first result is checked for the SKU, because everything after the
                    // search works on that first entry alone.
                    if (String.IsNullOrWhiteSpace(errorMessage) && _LjvAtendimentoList.FirstOrDefault().LjvAtendimentoItemList.Count(it => it.IdSku == _ViewModel.ProdutoDevolucaoRead.IdSku) == 0)
                    {
                        if (docEltronico)
                        {
                            errorMessage = String.Format("O produto\n\"{0} - {1}\"\nnão foi encontrado no documento eletrônico com a chave de acesso\n\"{2}\".", _ViewModel.ProdutoDevolucaoRead.CodSku, _ViewModel.ProdutoDevolucaoRead.DescSku, _ViewModel.ProdutoDevolucaoRead.ChaveAcessoDocEletronico);
                        }
                        else
                        {
                            errorMessage = String.Format("O produto\n\"{0} - {1}\"\nnão foi encontrado em nenhum atendimento com os dados passados.", _ViewModel.ProdutoDevolucaoRead.CodSku, _ViewModel.ProdutoDevolucaoRead.DescSku);
                        }
                    }

                    if (!String.IsNullOrWhiteSpace(errorMessage))
                    {
                        _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                        {
                            Message = errorMessage
                        });
                        return;
                    }
                }
                #endregion
                #region ViaUX Por Documentos (ChaveAcesso, DataAtendimento e COO ou NumDoc)
                else if (setFocusoTo == "n")
                {
                    // Path 'n' searches UX by document data. It needs a customer document, then an
                    // access key or at least one date, and it checks the key only in
                    // electronic-document mode.
                    int idLoja = Parameter.GetParameter<int>("ID_LOJA");
                    LjvLoja lojaEmissora = ModelBase<LjvLojaModel>.Query<LjvLoja>(h => h.IdLoja == idLoja).FirstOrDefault();
                    if (ObjectExtension.IsNullOrEmpty(_ViewModel.SearchCustomerDocument) && ObjectExtension.IsNullOrEmpty(_ViewModel.ProdutoDevolucaoRead.CpfCnpj))
                    {
                        _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                        {
                            Message = "A identificação do cliente é obrigatória para esta operação."
                        });
                        _ViewModel.RaiseMoveFocus("ProdutoDevolucaoRead.Cnpjcpf");
                        return;
                    }
                    // This check passes as soon as any one of the key, the start date or the end
                    // date is filled.
                    if (ObjectExtension.IsNullOrEmpty(_ViewModel.ProdutoDevolucaoRead.ChaveAcessoDocEletronico) && ObjectExtension.IsNullOrEmpty(_ViewModel.ProdutoDevolucaoRead.DataAtendimentoOrigem) && ObjectExtension.IsNullOrEmpty(_ViewModel.ProdutoDevolucaoRead.DataAtendimentoOrigemFim))
                    {
                        _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                        {
                            Message = "As datas do período de inicio e fim são obrigatórias."
                        });
                        _ViewModel.RaiseMoveFocus("ProdutoDevolucaoRead.DataAtendimentoOrigem");
                        return;
                    }

                    // The key format is checked only when electronic-document mode is on and a key
                    // was typed.
                    if (_ViewModel.ProdutoDevolucaoDocEletronico && !ObjectExtension.IsNullOrEmpty(_ViewModel.ProdutoDevolucaoRead.ChaveAcessoDocEletronico) && !EnvironmentBase.ChaveAcessoNFeNFCeSATValid(_ViewModel.ProdutoDevolucaoRead.ChaveAcessoDocEletronico))
                    {
                        _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                        {
                            Message = "A chave de acesso do documento de origem é inválida. Por favor, verifique."
                        });
                        _ViewModel.RaiseMoveFocus("ProdutoDevolucaoRead.ChaveAcessoDocEletronico");
                        return;

                    }
                    DateTime? dataAtendimentoOrigemInicial = null, dataAtendimentoOrigemFinal = null;

                    try
                    {
                        // The start and end dates are converted only when an access key is
                        // present, and then both are parsed if either is non-null. Without a key
                        // both stay null and go to UX as null. A lifted comparison with a null
                        // side is false, so the two checks below pass in that case.
                        if (!ObjectExtension.IsNullOrEmpty(_ViewModel.ProdutoDevolucaoRead.ChaveAcessoDocEletronico))
                        {
                            if (_ViewModel.ProdutoDevolucaoRead.DataAtendimentoOrigem != null || _ViewModel.ProdutoDevolucaoRead.DataAtendimentoOrigemFim != null)
                            {
                                dataAtendimentoOrigemInicial = DateTime.Parse(_ViewModel.ProdutoDevolucaoRead.DataAtendimentoOrigem.Left(2) + "/" + _ViewModel.ProdutoDevolucaoRead.DataAtendimentoOrigem.Substring(2, 2) + "/" + _ViewModel.ProdutoDevolucaoRead.DataAtendimentoOrigem.Right(4));
                                dataAtendimentoOrigemFinal = DateTime.Parse(_ViewModel.ProdutoDevolucaoRead.DataAtendimentoOrigemFim.Left(2) + "/" + _ViewModel.ProdutoDevolucaoRead.DataAtendimentoOrigemFim.Substring(2, 2) + "/" + _ViewModel.ProdutoDevolucaoRead.DataAtendimentoOrigemFim.Right(4));
                            }
                            if (dataAtendimentoOrigemInicial > dataAtendimentoOrigemFinal)
                            {
                                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                                {
                                    Message = "Data inicial maior que data final. Por favor, verifique."
                                });
                                _ViewModel.RaiseMoveFocus("ProdutoDevolucaoRead.DataAtendimentoOrigem");
                                return;
                            }
                            // The end date may not be later than today's date.
                            if (dataAtendimentoOrigemFinal > DateTime.Now.Date)
                            {
                                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                                {
                                    Message = "Data final maior que data atual. Por favor, verifique."
                                });
                                _ViewModel.RaiseMoveFocus("ProdutoDevolucaoRead.DataAtendimentoOrigem");
                                return;
                            }
                        }


                    }
                    catch
                    {
                        // Any exception from the date conversion or the checks above ends here
                        // with a general invalid-date message and focus on the start date.
                        _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                        {
                            Message = "Data inválida. Por favor, verifique."
                        });
                        _ViewModel.RaiseMoveFocus("ProdutoDevolucaoRead.DataAtendimentoOrigem");
                        return;
                    }

                    // Without a selected store or a key, UX needs a store to search in. The store
                    // list is fetched and the picker shown exactly as in the 'buscarlojas' branch,
                    // and a missing selection stops the search.
                    if (_ViewModel.LojasTrocaSelecionada == null && ObjectExtension.IsNullOrEmpty(_ViewModel.ProdutoDevolucaoRead.ChaveAcessoDocEletronico))
                    {
                        _ViewModel.DisplayStatus(this, new DisplayMessageWindowEventArgs()
                        {
                            Message = String.Format("Buscando Lojas no UX")
                        });
                        ServiceClient.Model.RequestLojasTrocaUX requestLojasTrocaUX = new ServiceClient.Model.RequestLojasTrocaUX();
                        requestLojasTrocaUX.idGepecon = Parameter.GetParameter<bool>("PERMITE_TROCA_ENTRE_GPECON") ? lojaEmissora.IdGpecon.ToString() : "";
                        requestLojasTrocaUX.idUF = _ViewModel.LxUF.ToString();
                        requestLojasTrocaUX.codigoIBGE = _ViewModel.IndicaMesmaCidadeOrigemLoja ? lojaEmissora.CodCidadeIbge : null;
                        _ViewModel.LojasTroca = new ObservableCollection<ServiceClient.Model.BuscaLojasUXResult>(BuscaLojasUX(requestLojasTrocaUX));

                        if (_ViewModel.LojasTroca.FirstOrDefault().Resultado == false)
                        {
                            _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs
                            {
                                Message = _ViewModel.LojasTroca.FirstOrDefault().MensagemErro
                            });
                            return;
                        }
                        _ViewModel.DisplayLojasUX.Execute(null);
                        _ViewModel.DisplayStatus(null, null);
                        if (_ViewModel.LojasTrocaSelecionada == null)
                        {
                            _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                            {
                                Message = "A seleção da loja é obrigatória."
                            });
                            return;
                        }


                    }

                    // Marks the result as coming from UX. After the search, the check that rejects
                    // lines already used for an earlier return is skipped while this is true.
                    _ViewModel.ProdutoDevolucaoBuscaUX = true;
                    String CnpjReverso = null;
                    
                    // The CNPJ of the store that made the original sale comes from the selected
                    // store. When a key is given, it comes instead from the emitter CNPJ that
                    // RetornaComposicaoChaveAcesso reads out of the key.
                    if(ObjectExtension.IsNullOrEmpty(_ViewModel.ProdutoDevolucaoRead.ChaveAcessoDocEletronico))
                     {
                         CnpjReverso = _ViewModel.LojasTrocaSelecionada.CNPJ_CPF;
                    }
                    else 
                    {
                        // A null composition means the key could not be read, and the search stops
                        // with a message.
                        var retornoComposicao = EnvironmentBase.RetornaComposicaoChaveAcesso(_ViewModel.ProdutoDevolucaoRead.ChaveAcessoDocEletronico);
                        if (retornoComposicao == null)
                        {
                            _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                            {
                                Message = "Erro na leiura da composição da chave"
                            });
                            return;
                        }
                        CnpjReverso = retornoComposicao["CnpjEmitente"];

                    }
                    
                    // Request sent to UX. ecf defaults to 1 when EcfOrigem is empty and is cleared
                    // later for key searches and searches without a COO. The exchange id reuses
                    // CurrentExchange's id or a new Guid. QtdeItem is cast through int, so 2.7
                    // becomes 2. ValorItem.Value and IdTransacao.Value need both values present.
                    ServiceClient.Model.ItemTrocaUX itemTrocaUX = new ItemTrocaUX()
                    {
                        chaveAcesso = _ViewModel.ProdutoDevolucaoRead.ChaveAcessoDocEletronico,
                        cnpjLoja = lojaEmissora.CnpjCpf,
                        codSKU = _ViewModel.ProdutoDevolucaoRead.CodSku,
                        coo = ObjectExtension.IsNullOrEmpty(_ViewModel.ProdutoDevolucaoRead.CooCupomFiscalOrigem) ? null : _ViewModel.ProdutoDevolucaoRead.CooCupomFiscalOrigem.ToString(),
                        dataAtendimento = _ViewModel.ProdutoDevolucaoRead.DataAtendimentoOrigem,
                        valorUnitarioInformado = _ViewModel.ProdutoDevolucaoRead.ValorItem.Value,
                        serie = _ViewModel.ProdutoDevolucaoRead.NumeroSerie,
                        qtde = (decimal)(int)_ViewModel.ProdutoDevolucaoRead.QtdeItem,
                        ecf = ObjectExtension.IsNullOrEmpty(_ViewModel.ProdutoDevolucaoRead.EcfOrigem) ? 1 : _ViewModel.ProdutoDevolucaoRead.EcfOrigem,
                        idAtendimentoTroca = _ViewModel.CurrentExchange.IdAtendimento == Guid.Empty ? Guid.NewGuid() : _ViewModel.CurrentExchange.IdAtendimento,
                        idTransacao = _ViewModel.ProdutoDevolucaoRead.IdTransacao.Value,
                        cpf_cnpjCliente = ObjectExtension.IsNullOrEmpty(_ViewModel.SearchCustomerDocument) ? _ViewModel.ProdutoDevolucaoRead.CpfCnpj : _ViewModel.SearchCustomerDocument,
                        cnpjLojaClientePresente = lojaEmissora.CnpjCpf,
                        cnpjLojaEfetuaTroca = CnpjReverso,
                        dataInicio = dataAtendimentoOrigemInicial != null ? dataAtendimentoOrigemInicial : null,
                        dataFim = dataAtendimentoOrigemFinal != null ? dataAtendimentoOrigemFinal : null,
                        numeroNF = ObjectExtension.IsNullOrEmpty(_ViewModel.ProdutoDevolucaoRead.NumeroDocFiscalOrigem) ? null : _ViewModel.ProdutoDevolucaoRead.NumeroDocFiscalOrigem
                    };
                    // CpfCnpj on the read model is filled from the search document when it is
                    // empty, except in ConsultaUX mode.
                    if (ObjectExtension.IsNullOrEmpty(_ViewModel.ProdutoDevolucaoRead.CpfCnpj) && _ViewModel.ProdutoDevolucaoTipoBusca != TipoBuscaAtendimentoOrigemEnum.ConsultaUX)
                    {
                        _ViewModel.ProdutoDevolucaoRead.CpfCnpj = _ViewModel.SearchCustomerDocument;
                    }
                    // The id is written back before the query, so the exchange keeps it even when
                    // the query below finds nothing.
                    _ViewModel.CurrentExchange.IdAtendimento = itemTrocaUX.idAtendimentoTroca;
                    bool docEltronico = _ViewModel.ProdutoDevolucaoDocEletronico && _ViewModel.ProdutoDevolucaoDocEletronico && EnvironmentBase.ChaveAcessoNFeNFCeSATValid(_ViewModel.ProdutoDevolucaoRead.ChaveAcessoDocEletronico);
                    
                    // With a valid key the ECF number is not sent. Results come from
                    // ConsultaTrocaDevolucaoProdutoLojasUX, and a null or empty reply ends with a
                    // not-found message.
                    if (docEltronico)
                    {
                        itemTrocaUX.ecf = null;
                        _ViewModel.DisplayStatus(this, new DisplayMessageWindowEventArgs()
                        {
                            Message = String.Format("Buscando ítens disponíveis para troca no UX")
                        });

                        _LjvAtendimentoList = ConsultaTrocaDevolucaoProdutoLojasUX(itemTrocaUX);

                        if (_LjvAtendimentoList == null || _LjvAtendimentoList.Count() == 0)
                        {
                            _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                            {
                                Message = "Não foi possível localizar nenhum atendimento com os dados informados."
                            });
                            return;
                        }
                        // Every returned line gets the SKU id being returned, because the lines
                        // built from UX replies do not set IdSku. Without this, the SKU filters
                        // used below would match none of them.
                        foreach (var i in _LjvAtendimentoList)
                        {
                            foreach (var j in i.LjvAtendimentoItemList)
                            {
                                j.IdSku = _ViewModel.ProdutoDevolucaoRead.IdSku;
                            }
                        }



                        _ViewModel.DisplayStatus(null, null);
                    }
                    else
                    {

                        // The date and the number are only checked for format here. The parsed
                        // values are thrown away, because the request already holds the raw text.
                        if (!string.IsNullOrWhiteSpace(_ViewModel.ProdutoDevolucaoRead.DataAtendimentoOrigem))
                        {
                            if (_ViewModel.ProdutoDevolucaoRead.DataAtendimentoOrigem.Length != 8)
                            {
                                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                                {
                                    Message = "Data do atendimento inválida. Por favor, verifique."
                                });
                                _ViewModel.RaiseMoveFocus("ProdutoDevolucaoRead.DataAtendimentoOrigem");
                                return;
                            }
                            try
                            {
                                DateTime.Parse(_ViewModel.ProdutoDevolucaoRead.DataAtendimentoOrigem.Left(2) + "/" + _ViewModel.ProdutoDevolucaoRead.DataAtendimentoOrigem.Substring(2, 2) + "/" + _ViewModel.ProdutoDevolucaoRead.DataAtendimentoOrigem.Right(4));
                            }
                            catch
                            {
                                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                                {
                                    Message = "Data do atendimento inválida. Por favor, verifique."
                                });
                                _ViewModel.RaiseMoveFocus("ProdutoDevolucaoRead.DataAtendimentoOrigem");
                                return;
                            }
                        }


                        try
                        {
                            string numeroDocumentoOrigemStr = _ViewModel.ProdutoDevolucaoCupomFiscal ? _ViewModel.ProdutoDevolucaoRead.CooCupomFiscalOrigem : _ViewModel.ProdutoDevolucaoRead.NumeroDocFiscalOrigem;
                            if (!string.IsNullOrWhiteSpace(numeroDocumentoOrigemStr))
                            {
                                Int32.Parse(numeroDocumentoOrigemStr);
                            }
                        }
                        catch
                        {
                            _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                            {
                                Message = (_ViewModel.ProdutoDevolucaoCupomFiscal ? "Número de COO (Contador de Ordem de Operação)" : "Número do documento") + " inválido."
                            });
                            _ViewModel.RaiseMoveFocus("ProdutoDevolucaoRead." + (_ViewModel.ProdutoDevolucaoCupomFiscal ? "CooCupomFiscalOrigem" : "NumeroDocFiscalOrigem"));
                            return;
                        }

                        // Without a COO, the default ECF value is removed from the request.
                        if (itemTrocaUX.coo == null)
                        {
                            itemTrocaUX.ecf = null;
                        }
                        _ViewModel.DisplayStatus(this, new DisplayMessageWindowEventArgs()
                        {
                            Message = String.Format("Buscando ítens disponíveis para troca no UX")
                        });
                        _LjvAtendimentoList = ConsultaTrocaDevolucaoProdutoLojasUX(itemTrocaUX);

                        if (_LjvAtendimentoList == null || _LjvAtendimentoList.Count() == 0)
                        {
                            _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                            {
                                Message = "Não foi possível localizar nenhum atendimento com os dados informados."
                            });
                            return;
                        }
                        foreach (var i in _LjvAtendimentoList)
                        {
                            foreach (var j in i.LjvAtendimentoItemList)
                            {
                                j.IdSku = _ViewModel.ProdutoDevolucaoRead.IdSku;
                            }
                        }



                        _ViewModel.DisplayStatus(null, null);



                    }
                    // Runs the same ordered checks as path 'd', this time on the UX result.
                    String errorMessage = "";
                    if (_LjvAtendimentoList == null || _LjvAtendimentoList.Count == 0)
                    {
                        if (docEltronico)
                        {
                            errorMessage = String.Format("Não foi encontrado nenhum documento eletrônico com a chave de acesso\n\"{0}\".", _ViewModel.ProdutoDevolucaoRead.ChaveAcessoDocEletronico);
                        }
                        else
                        {
                            errorMessage = String.Format("Não foi encontrado nenhum atendimento com os dados passados que contenha o produto\n\"{0} - {1}\".", _ViewModel.ProdutoDevolucaoRead.CodSku, _ViewModel.ProdutoDevolucaoRead.DescSku);
                        }
                    }
                    if (docEltronico)
                    {
                        if (String.IsNullOrWhiteSpace(errorMessage) && _LjvAtendimentoList.FirstOrDefault().AtendimentoCancelado)
                        {
                            errorMessage = String.Format("O atendimento com a chave de acesso \"{0}\" está cancelado.", _ViewModel.ProdutoDevolucaoRead.ChaveAcessoDocEletronico);
                        }

                        if (String.IsNullOrWhiteSpace(errorMessage) && _LjvAtendimentoList.FirstOrDefault().LxTipoAtendimento == LxTipoAtendimentoEnum.Devolucao)
                        {
                            errorMessage = String.Format("O atendimento com a chave de acesso \"{0}\" é um atendiemento de devolução.", _ViewModel.ProdutoDevolucaoRead.ChaveAcessoDocEletronico);
                        }
                    }
                    if (String.IsNullOrWhiteSpace(errorMessage) && _LjvAtendimentoList.Count(it => it.LjvAtendimentoItemList.Count(item => item.IdSku == _ViewModel.ProdutoDevolucaoRead.IdSku) > 0) > 0 && _LjvAtendimentoList.Count(it => it.LjvAtendimentoItemList.Count(item => item.IdSku == _ViewModel.ProdutoDevolucaoRead.IdSku && item.ItemCancelado == false) > 0) == 0)
                    {
                        if (docEltronico)
                        {
                            errorMessage = String.Format("O produto\n\"{0} - {1}\"\nestá cancelado no documento eletrônico com a chave de acesso\n\"{2}\".", _ViewModel.ProdutoDevolucaoRead.CodSku, _ViewModel.ProdutoDevolucaoRead.DescSku, _ViewModel.ProdutoDevolucaoRead.ChaveAcessoDocEletronico);
                        }
                        else
                        {
                            bool isPl = _LjvAtendimentoList.Count > 0;
                            errorMessage = String.Format(string.Format("O produto\n\"{{0}} - {{1}}\"\nno{0} atendimento{0} com os dados passados.", isPl ? "s" : ""), _ViewModel.ProdutoDevolucaoRead.CodSku, _ViewModel.ProdutoDevolucaoRead.DescSku);
                        }
                    }
                    if (String.IsNullOrWhiteSpace(errorMessage) && _LjvAtendimentoList.FirstOrDefault().LjvAtendimentoItemList.Count(it => it.IdSku == _ViewModel.ProdutoDevolucaoRead.IdSku) == 0)
                    {
                        if (docEltronico)
                        {
                            errorMessage = String.Format("O produto\n\"{0} - {1}\"\nnão foi encontrado no documento eletrônico com a chave de acesso\n\"{2}\".", _ViewModel.ProdutoDevolucaoRead.CodSku, _ViewModel.ProdutoDevolucaoRead.DescSku, _ViewModel.ProdutoDevolucaoRead.ChaveAcessoDocEletronico);
                        }
                        else
                        {
                            errorMessage = String.Format("O produto\n\"{0} - {1}\"\nnão foi encontrado em nenhum atendimento com os dados passados.", _ViewModel.ProdutoDevolucaoRead.CodSku, _ViewModel.ProdutoDevolucaoRead.DescSku);
                        }
                    }

                    if (!String.IsNullOrWhiteSpace(errorMessage))
                    {
                        _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                        {
                            Message = errorMessage
                        });
                        return;
                    }
                }
                #endregion
                #region ViaUX por CPF
                else if (setFocusoTo == "o")
                {
                    // Path 'o' searches UX by customer document. Its request carries no dates,
                    // document number or exchanging-store CNPJ, and it takes the COO from
                    // CooOrigem rather than CooCupomFiscalOrigem.
                    int idLoja = Parameter.GetParameter<int>("ID_LOJA");
                    LjvLoja lojaEmissora = ModelBase<LjvLojaModel>.Query<LjvLoja>(h => h.IdLoja == idLoja).FirstOrDefault();
                    if (ObjectExtension.IsNullOrEmpty(_ViewModel.SearchCustomerDocument) && ObjectExtension.IsNullOrEmpty(_ViewModel.ProdutoDevolucaoRead.CpfCnpj))
                    {
                        _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                        {
                            Message = "A identificação do cliente é obrigatória para esta operação."
                        });
                        _ViewModel.RaiseMoveFocus("ProdutoDevolucaoRead.Cnpjcpf");
                        return;
                    }

                    _ViewModel.ProdutoDevolucaoBuscaUX = true;
                    ServiceClient.Model.ItemTrocaUX itemTrocaUX = new ItemTrocaUX()
                    {
                        chaveAcesso = _ViewModel.ProdutoDevolucaoRead.ChaveAcessoDocEletronico,
                        cnpjLoja = lojaEmissora.CnpjCpf,
                        codSKU = _ViewModel.ProdutoDevolucaoRead.CodSku,
                        coo = ObjectExtension.IsNullOrEmpty(_ViewModel.ProdutoDevolucaoRead.CooOrigem) ? null : _ViewModel.ProdutoDevolucaoRead.CooOrigem.ToString(),
                        dataAtendimento = _ViewModel.ProdutoDevolucaoRead.DataAtendimentoOrigem,
                        valorUnitarioInformado = _ViewModel.ProdutoDevolucaoRead.ValorItem.Value,
                        serie = _ViewModel.ProdutoDevolucaoRead.NumeroSerie,
                        qtde = (decimal)(int)_ViewModel.ProdutoDevolucaoRead.QtdeItem,
                        cpf_cnpjCliente = ObjectExtension.IsNullOrEmpty(_ViewModel.SearchCustomerDocument) ? _ViewModel.ProdutoDevolucaoRead.CpfCnpj : _ViewModel.SearchCustomerDocument,
                        ecf = ObjectExtension.IsNullOrEmpty(_ViewModel.ProdutoDevolucaoRead.EcfOrigem) ? 1 : _ViewModel.ProdutoDevolucaoRead.EcfOrigem,
                        idAtendimentoTroca = _ViewModel.CurrentExchange.IdAtendimento == Guid.Empty ? Guid.NewGuid() : _ViewModel.CurrentExchange.IdAtendimento,
                        idTransacao = _ViewModel.ProdutoDevolucaoRead.IdTransacao.Value
                    };
                    // Unlike path 'n', CpfCnpj is filled from the search document in every mode.
                    if (ObjectExtension.IsNullOrEmpty(_ViewModel.ProdutoDevolucaoRead.CpfCnpj))
                    {
                        _ViewModel.ProdutoDevolucaoRead.CpfCnpj = _ViewModel.SearchCustomerDocument;
                    }
                    // The generated id goes to CurrentExchange, so later lookups in the same exchange send the same id.
                    _ViewModel.CurrentExchange.IdAtendimento = itemTrocaUX.idAtendimentoTroca;
                    bool docEltronico = _ViewModel.ProdutoDevolucaoDocEletronico && _ViewModel.ProdutoDevolucaoDocEletronico && EnvironmentBase.ChaveAcessoNFeNFCeSATValid(_ViewModel.ProdutoDevolucaoRead.ChaveAcessoDocEletronico);

                    // Results come from BuscaAtendimentoOrigemDevolucaoUX, which merges all
                    // returned sales into one LjvAtendimento. A null or empty reply ends with a
                    // not-found message and focus on the key field.
                    if (docEltronico)
                    {
                        itemTrocaUX.ecf = null;
                        _LjvAtendimentoList = BuscaAtendimentoOrigemDevolucaoUX(itemTrocaUX);
                        if (_LjvAtendimentoList == null || _LjvAtendimentoList.Count == 0)
                        {
                            _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                            {
                                Message = "Documento não encontrado no Beltaro UX."
                            });
                            _ViewModel.RaiseMoveFocus("ProdutoDevolucaoRead.ChaveAcessoDocEletronico");
                            return;
                        }
                        // Besides setting IdSku, each line's COO is copied to the view model, so
                        // with several lines the last line's value remains. A null CooOrigem
                        // becomes an empty string through Nullable ToString.
                        foreach (var i in _LjvAtendimentoList)
                        {
                            foreach (var j in i.LjvAtendimentoItemList)
                            {
                                j.IdSku = _ViewModel.ProdutoDevolucaoRead.IdSku;
                                _ViewModel.ProdutoDevolucaoCooOriginal = j.CooOrigem;
                                _ViewModel.ProdutoDevolucaoRead.CooCupomFiscalOrigem = j.CooOrigem.ToString();
                            }
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrWhiteSpace(_ViewModel.ProdutoDevolucaoRead.DataAtendimentoOrigem))
                        {
                            if (_ViewModel.ProdutoDevolucaoRead.DataAtendimentoOrigem.Length != 8)
                            {
                                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                                {
                                    Message = "Data do atendimento inválida. Por favor, verifique."
                                });
                                _ViewModel.RaiseMoveFocus("ProdutoDevolucaoRead.DataAtendimentoOrigem");
                                return;
                            }
                            try
                            {
                                DateTime.Parse(_ViewModel.ProdutoDevolucaoRead.DataAtendimentoOrigem.Left(2) + "/" + _ViewModel.ProdutoDevolucaoRead.DataAtendimentoOrigem.Substring(2, 2) + "/" + _ViewModel.ProdutoDevolucaoRead.DataAtendimentoOrigem.Right(4));
                            }
                            catch
                            {
                                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                                {
                                    Message = "Data do atendimento inválida. Por favor, verifique."
                                });
                                _ViewModel.RaiseMoveFocus("ProdutoDevolucaoRead.DataAtendimentoOrigem");
                                return;
                            }
                        }

                        try
                        {
                            string numeroDocumentoOrigemStr = _ViewModel.ProdutoDevolucaoCupomFiscal ? _ViewModel.ProdutoDevolucaoRead.CooCupomFiscalOrigem : _ViewModel.ProdutoDevolucaoRead.NumeroDocFiscalOrigem;
                            if (!string.IsNullOrWhiteSpace(numeroDocumentoOrigemStr))
                            {
                                Int32.Parse(numeroDocumentoOrigemStr);
                            }
                        }
                        catch
                        {
                            _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                            {
                                Message = (_ViewModel.ProdutoDevolucaoCupomFiscal ? "Número de COO (Contador de Ordem de Operação)" : "Número do documento") + " inválido."
                            });
                            _ViewModel.RaiseMoveFocus("ProdutoDevolucaoRead." + (_ViewModel.ProdutoDevolucaoCupomFiscal ? "CooCupomFiscalOrigem" : "NumeroDocFiscalOrigem"));
                            return;
                        }

                        if (itemTrocaUX.coo == null)
                        {
                            itemTrocaUX.ecf = null;
                        }
                        // The loop copies IdSku, DocumentoOrigem and the COO from each line, so
                        // the last line's values are the ones left in the view model.
                        _LjvAtendimentoList = BuscaAtendimentoOrigemDevolucaoUX(itemTrocaUX);
                        foreach (var i in _LjvAtendimentoList)
                        {
                            foreach (var j in i.LjvAtendimentoItemList)
                            {
                                j.IdSku = _ViewModel.ProdutoDevolucaoRead.IdSku;
                                _ViewModel.ProdutoDevolucaoRead.DocumentoOrigem = j.DocumentoOrigem;
                                _ViewModel.ProdutoDevolucaoCooOriginal = j.CooOrigem;
                                _ViewModel.ProdutoDevolucaoRead.CooCupomFiscalOrigem = j.CooOrigem.ToString();
                            }
                        }
                        // The document kind is switched to match what UX returned. A
                        // DocumentoOrigem, which is set only for 44-character identifications,
                        // means electronic document; otherwise the mode becomes fiscal coupon.
                        if (!ObjectExtension.IsNullOrEmpty(_ViewModel.ProdutoDevolucaoRead.DocumentoOrigem))
                        {
                            _ViewModel.ProdutoDevolucaoCupomFiscal = false;
                            _ViewModel.ProdutoDevolucaoDocEletronico = true;
                        }
                        else
                        {
                            _ViewModel.ProdutoDevolucaoCupomFiscal = true;
                            _ViewModel.ProdutoDevolucaoDocEletronico = false;
                        }
                    }
                    String errorMessage = "";
                    if (_LjvAtendimentoList == null || _LjvAtendimentoList.Count == 0)
                    {
                        if (docEltronico)
                        {
                            errorMessage = String.Format("Não foi encontrado nenhum documento eletrônico com a chave de acesso\n\"{0}\".", _ViewModel.ProdutoDevolucaoRead.ChaveAcessoDocEletronico);
                        }
                        else
                        {
                            errorMessage = String.Format("Não foi encontrado nenhum atendimento com os dados passados que contenha o produto\n\"{0} - {1}\".", _ViewModel.ProdutoDevolucaoRead.CodSku, _ViewModel.ProdutoDevolucaoRead.DescSku);
                        }
                    }
                    if (docEltronico)
                    {
                        if (String.IsNullOrWhiteSpace(errorMessage) && _LjvAtendimentoList.FirstOrDefault().AtendimentoCancelado)
                        {
                            errorMessage = String.Format("O atendimento com a chave de acesso \"{0}\" está cancelado.", _ViewModel.ProdutoDevolucaoRead.ChaveAcessoDocEletronico);
                        }

                        if (String.IsNullOrWhiteSpace(errorMessage) && _LjvAtendimentoList.FirstOrDefault().LxTipoAtendimento == LxTipoAtendimentoEnum.Devolucao)
                        {
                            errorMessage = String.Format("O atendimento com a chave de acesso \"{0}\" é um atendiemento de devolução.", _ViewModel.ProdutoDevolucaoRead.ChaveAcessoDocEletronico);
                        }
                    }
                    if (String.IsNullOrWhiteSpace(errorMessage) && _LjvAtendimentoList.Count(it => it.LjvAtendimentoItemList.Count(item => item.IdSku == _ViewModel.ProdutoDevolucaoRead.IdSku) > 0) > 0 && _LjvAtendimentoList.Count(it => it.LjvAtendimentoItemList.Count(item => item.IdSku == _ViewModel.ProdutoDevolucaoRead.IdSku && item.ItemCancelado == false) > 0) == 0)
                    {
                        if (docEltronico)
                        {
                            errorMessage = String.Format("O produto\n\"{0} - {1}\"\nestá cancelado no documento eletrônico com a chave de acesso\n\"{2}\".", _ViewModel.ProdutoDevolucaoRead.CodSku, _ViewModel.ProdutoDevolucaoRead.DescSku, _ViewModel.ProdutoDevolucaoRead.ChaveAcessoDocEletronico);
                        }
                        else
                        {
                            bool isPl = _LjvAtendimentoList.Count > 0;
                            errorMessage = String.Format(string.Format("O produto\n\"{{0}} - {{1}}\"\nno{0} atendimento{0} com os dados passados.", isPl ? "s" : ""), _ViewModel.ProdutoDevolucaoRead.CodSku, _ViewModel.ProdutoDevolucaoRead.DescSku);
                        }
                    }
                    if (String.IsNullOrWhiteSpace(errorMessage) && _LjvAtendimentoList.FirstOrDefault().LjvAtendimentoItemList.Count(it => it.IdSku == _ViewModel.ProdutoDevolucaoRead.IdSku) == 0)
                    {
                        if (docEltronico)
                        {
                            errorMessage = String.Format("O produto\n\"{0} - {1}\"\nnão foi encontrado no documento eletrônico com a chave de acesso\n\"{2}\".", _ViewModel.ProdutoDevolucaoRead.CodSku, _ViewModel.ProdutoDevolucaoRead.DescSku, _ViewModel.ProdutoDevolucaoRead.ChaveAcessoDocEletronico);
                        }
                        else
                        {
                            errorMessage = String.Format("O produto\n\"{0} - {1}\"\nnão foi encontrado em nenhum atendimento com os dados passados.", _ViewModel.ProdutoDevolucaoRead.CodSku, _ViewModel.ProdutoDevolucaoRead.DescSku);
                        }
                    }

                    if (!String.IsNullOrWhiteSpace(errorMessage))
                    {
                        _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                        {
                            Message = errorMessage
                        });
                        return;
                    }
                }
                #endregion

            }
            catch (Exception ex)
            {
                // Any exception not handled inside the branches ends here with the full exception
                // text, and the call stops without changing the search state.
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                {
                    Message = String.Format("Erro pesquisando documento original da venda.\n\n{0}", ex.GetCompleteExceptionMessage())
                });
                return;
            }
            // For local results, a SKU line counts as available only when CooOrigem and
            // DocumentoOrigem are both null. If the first sale has no such line, the product is
            // reported as already used. UX results skip this check.
            if (!_ViewModel.ProdutoDevolucaoBuscaUX && _LjvAtendimentoList.FirstOrDefault().LjvAtendimentoItemList.Count(it => it.IdSku == _ViewModel.ProdutoDevolucaoRead.IdSku && it.CooOrigem == null && it.DocumentoOrigem == null) == 0)
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                {
                    Message = String.Format("O produto \"{0} - {1}\" já foi usado para devolução anterior.", _ViewModel.ProdutoDevolucaoRead.CodSku, _ViewModel.ProdutoDevolucaoRead.DescSku)
                });
                return;
            }

            // Returns already declared in the current return list against this same sale are
            // matched to lines by item Guid, and their quantity is added to each line's used
            // quantity. This stops the same units from being taken twice. Those lines are set to
            // give nothing and marked as declared.
            foreach (var prod in _ViewModel.ProdutoDevolucaoList.Where(it => Guid.Parse(it.IdAtendimentoOrigem) == _LjvAtendimentoList.FirstOrDefault().IdAtendimento))
            {
                var item = _LjvAtendimentoList.FirstOrDefault().LjvAtendimentoItemList.Where(it => it.IdAtendimentoItem == Guid.Parse(prod.IdAtendimentoItemOrigem)).FirstOrDefault();
                if (item != null)
                {
                    // GetValueOrDefault treats a missing quantity as 0. Example: a line with 1
                    // used and a declared entry of 2 ends with 3 used.
                    item.ProdDevolucaoQtdeJaUsada = (item.ProdDevolucaoQtdeJaUsada.GetValueOrDefault() + prod.ProdDevolucaoQtdeJaUsada.GetValueOrDefault());
                    item.ProdDevolucaoQtdeVaiSerUsada = 0;
                    item.ProdDevolucao = (int)ProdDevolucaoOrigemEnum.ProdDeclaraNoAtendimentoDevolucao;
                }





            }
            // Lines are sorted by DescontoItem in ascending order, so the allocation below takes
            // the lines with the smallest discount first. The list goes back to SeqItem order
            // afterwards.
            _LjvAtendimentoList.FirstOrDefault().LjvAtendimentoItemList = new ObservableCollection<LjvAtendimentoItem>(_LjvAtendimentoList.FirstOrDefault().LjvAtendimentoItemList.OrderBy(it => it.DescontoItem));
            // The available quantity is the sum of QtdeItem minus the sum of used quantity over
            // the SKU's non-cancelled lines. Example: lines of 2 and 3 with 1 already used give 4,
            // so a request of 5 is rejected and a request of 4 passes.
            decimal qtdeASerUsada = _LjvAtendimentoList.FirstOrDefault().LjvAtendimentoItemList.Where(it => it.IdSku == _ViewModel.ProdutoDevolucaoRead.IdSku && it.ItemCancelado == false).Sum(it => (decimal)it.QtdeItem) - _LjvAtendimentoList.FirstOrDefault().LjvAtendimentoItemList.Where(it => it.IdSku == _ViewModel.ProdutoDevolucaoRead.IdSku && it.ItemCancelado == false).Sum(it => (decimal)(it.ProdDevolucaoQtdeJaUsada == null ? 0 : it.ProdDevolucaoQtdeJaUsada.Value));
            var qtdeTroca = _ViewModel.ProdutoDevolucaoRead.QtdeItem;
            // A remainder below 1 gets the no-more-quantity message. Otherwise a request above the
            // remainder gets a message with both numbers, truncated to int.
            if (qtdeASerUsada < 1 || qtdeASerUsada < qtdeTroca)
            {
                String errorMessage = "";
                if (qtdeASerUsada < 1)
                {
                    errorMessage = "Não existe mais quantidade desse produto disponível nesse atendimento.";
                }
                else
                {
                    errorMessage = String.Format("A quantidade a ser trocada \"{0}\" é superior a quantidade disponível nesse atendimento que é \"{1}\".", (int)qtdeTroca, (int)qtdeASerUsada);
                }

                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                {
                    Message = errorMessage
                });
                return;
            }
            // Set by the loop below to the line that completes the request. It stays null in
            // ConsultaUX mode, because there the loop never stops early.
            Guid? idAtendimentoItem = null;
            // Spreads the requested quantity over this SKU's open lines, in the discount order set
            // above. A line is open while its used quantity is below its quantity. Example: a line
            // with quantity 3 and 1 used, and a request of 4. Since 1 + 4 > 3, the line is marked
            // to give its 2 remaining units and the request drops to 2 for the next line. When the
            // request fits inside a line, that line is marked to give the whole request and the
            // request drops to 0.
            foreach (var item in _LjvAtendimentoList.FirstOrDefault().LjvAtendimentoItemList.Where(it => it.IdSku == _ViewModel.ProdutoDevolucaoRead.IdSku && it.ItemCancelado == false && (it.ProdDevolucaoQtdeJaUsada == null ? 0 : it.ProdDevolucaoQtdeJaUsada.Value) < it.QtdeItem))
            {

                if ((item.ProdDevolucaoQtdeJaUsada == null ? 0 : item.ProdDevolucaoQtdeJaUsada.Value) + qtdeTroca > item.QtdeItem)
                {
                    qtdeTroca = qtdeTroca - (item.QtdeItem - (item.ProdDevolucaoQtdeJaUsada == null ? 0 : item.ProdDevolucaoQtdeJaUsada.Value));
                    item.ProdDevolucaoQtdeVaiSerUsada = (int)item.QtdeItem - (item.ProdDevolucaoQtdeJaUsada == null ? 0 : item.ProdDevolucaoQtdeJaUsada.Value);
                }
                else
                {
                    item.ProdDevolucaoQtdeVaiSerUsada = (int)qtdeTroca;
                    qtdeTroca = 0;
                }
                // A null used quantity is stored as 0, so later sums and checks treat it as a
                // number.
                item.ProdDevolucaoQtdeJaUsada = (item.ProdDevolucaoQtdeJaUsada == null ? 0 : item.ProdDevolucaoQtdeJaUsada.Value);
                item.ProdDevolucao = (int)ProdDevolucaoOrigemEnum.ProdSelecionadoNoAtendimentoOrigem;
                // Outside ConsultaUX the loop stops at the line that completes the request and
                // keeps it for selection. In ConsultaUX it goes on: the later open lines take the
                // else branch with a request of 0, so they are marked as selected with 0 units.
                if (_ViewModel.ProdutoDevolucaoTipoBusca != TipoBuscaAtendimentoOrigemEnum.ConsultaUX && qtdeTroca == 0)
                {
                    idAtendimentoItem = item.IdAtendimentoItem;
                    break;
                }
            }
            // Puts the lines back in SeqItem order for display now that the allocation is done.
            _LjvAtendimentoList.FirstOrDefault().LjvAtendimentoItemList = new ObservableCollection<LjvAtendimentoItem>(_LjvAtendimentoList.FirstOrDefault().LjvAtendimentoItemList.OrderBy(it => it.SeqItem));





            // The search is complete: the button reads 'Voltar (F9)' and the next Execute call
            // takes the reset branch at the top.
            _ViewModel.ProdutoDevolucaoDescStatusBusca = "Voltar (F9)";
            _ViewModel.ProdutoDevolucaoStatusBusca = false;

            // A linked ECF operation supplies the original COO. GetValueOrDefault gives 0 when it
            // has none, and 0 is still non-null, so the title becomes 'Cupom Fiscal' below.
            if (_LjvAtendimentoList.FirstOrDefault().LjvEcfOperacaoRef != null)
            {
                _ViewModel.ProdutoDevolucaoCooOriginal = _LjvAtendimentoList.FirstOrDefault().LjvEcfOperacaoRef.Coo.GetValueOrDefault();
            }

            #region Tipo e numero do documento fiscal do item
            String tituloBuscaLinha1 = "";
            String tituloBuscaLinha2 = "";
            // Title rules. The first fiscal document found by model code, tried in the order 59,
            // 65 and 55 and labelled SAT-CF-e, NFC-e and NF-e, sets the document number and
            // switches to electronic mode. A known COO then replaces the title with 'Cupom Fiscal'
            // and sets coupon mode. With neither, the title is 'Atendimento'.
            if (_LjvAtendimentoList.FirstOrDefault().LjvAtendimentoDocFiscalList != null && _LjvAtendimentoList.FirstOrDefault().LjvAtendimentoDocFiscalList.Count > 0)
            {
                var docFisc = _LjvAtendimentoList.FirstOrDefault().LjvAtendimentoDocFiscalList.FirstOrDefault(it => it.ModeloDocumento == "59");
                if (docFisc == null)
                {
                    docFisc = _LjvAtendimentoList.FirstOrDefault().LjvAtendimentoDocFiscalList.FirstOrDefault(it => it.ModeloDocumento == "65");
                    if (docFisc == null)
                    {
                        docFisc = _LjvAtendimentoList.FirstOrDefault().LjvAtendimentoDocFiscalList.FirstOrDefault(it => it.ModeloDocumento == "55");
                        if (docFisc != null)
                        {
                            tituloBuscaLinha1 = "NF-e";
                            tituloBuscaLinha2 = "(Nota Fiscal Eletrônica)";
                        }
                    }
                    else
                    {
                        tituloBuscaLinha1 = "NFC-e";
                        tituloBuscaLinha2 = "(Nota Fiscal ao Consumidor Eletrônica)";
                    }
                }
                else
                {
                    tituloBuscaLinha1 = "SAT-CF-e";
                    tituloBuscaLinha2 = "(Sistema de Autenticação e Transmissão de Cupom Fiscal Eletrônico)";
                }

                if (docFisc != null)
                {
                    // The fiscal document's number becomes the original document number shown to
                    // the user.
                    _ViewModel.ProdutoDevolucaoNumeroDocumentoOriginal = docFisc.NumeroDocumento;
                    _ViewModel.ProdutoDevolucaoCupomFiscal = false;
                    _ViewModel.ProdutoDevolucaoDocEletronico = true;
                }
            }
            if (_ViewModel.ProdutoDevolucaoCooOriginal != null)
            {
                tituloBuscaLinha1 = "Cupom Fiscal";
                tituloBuscaLinha2 = "";
                _ViewModel.ProdutoDevolucaoCupomFiscal = true;
            }
            if (String.IsNullOrWhiteSpace(tituloBuscaLinha1))
            {
                tituloBuscaLinha1 = "Atendimento";
                tituloBuscaLinha2 = "";
            }
            _ViewModel.ProdutoDevolucaoTituloBuscaLinha1 = tituloBuscaLinha1;
            _ViewModel.ProdutoDevolucaoTituloBuscaLinha2 = tituloBuscaLinha2;
            _ViewModel.ProdutoDevolucaoTituloBuscaLinha2Visible = !String.IsNullOrWhiteSpace(tituloBuscaLinha2);

            #endregion

            // The first result becomes the original sale shown to the user. QttyValidItems counts
            // all of its lines, including cancelled ones and other SKUs.
            _ViewModel.ProdutoDevolucaoAtendimentoOriginal = _LjvAtendimentoList.FirstOrDefault();
            _ViewModel.ProdutoDevolucaoAtendimentoOriginal.QttyValidItems = _ViewModel.ProdutoDevolucaoAtendimentoOriginal.LjvAtendimentoItemList.Count;
            // Raised by name so that bindings on the masked customer document refresh for the new
            // original sale.
            _ViewModel.OnPropertyChanged("ProdutoDevolucaoDocClienteMascarado");
            // A selected line exists only when the allocation loop stopped on a line, which
            // happens only outside ConsultaUX. The list view then scrolls to that line.
            if (idAtendimentoItem != null)
            {
                _ViewModel.ProdutoDevolucaoAtendimentoOriginalItemSel = _ViewModel.ProdutoDevolucaoAtendimentoOriginal.LjvAtendimentoItemList.Where(it => it.IdAtendimentoItem == idAtendimentoItem).FirstOrDefault();

                if (_ViewModel.ProdutoDevolucaoProdutoListView != null)
                {
                    _ViewModel.ProdutoDevolucaoProdutoListView.ScrollIntoView(_ViewModel.ProdutoDevolucaoAtendimentoOriginalItemSel);
                }
            }
            // Clears the status overlay that has been shown since the search began.
            _ViewModel.DisplayStatus(null, null);
        }

       

        /// <summary>
        /// Queries the other terminals in list order until one returns rows, showing a status and
        /// letting the user abort each query with Escape. Returns false when the user gives up,
        /// either by aborting on the last terminal or by answering No to going on. Otherwise it
        /// returns true, even when nothing was found. The rows arrive in _LjvAtendimentoList
        /// through the worker, and the caller checks that list afterwards.
        /// </summary>
        private bool BuscaAtendimentoOrigemDevolucaoOutrosTerminais(List<LjvTerminal> terminalList, Guid? idAtendimentoAtual, int? idSku, Guid? idAtendimento = null,  string chaveAcessoDocEletronico = null, bool ecf = false, int? numeroDocumentoOrigem = null, DateTime? dataAtendimento = null, string cpfCnpj = null, decimal? precoBrutoItem = null)
        {
            _LjvAtendimentoList = new List<LjvAtendimento>();
            if (terminalList.Count > 0)
            {
                bool isPl = terminalList.Count > 1;
                _ViewModel.DisplayStatus(this, new DisplayMessageWindowEventArgs()
                {
                    Message = String.Format("Buscando atendimento de origem do produto\n\"{0} - {1}\".", _ViewModel.ProdutoDevolucaoRead.CodSku, _ViewModel.ProdutoDevolucaoRead.DescSku)
                });
                int idxTerm = 0;
                foreach (var terminal in terminalList)
                {
                    idxTerm++;
                    bool abortar = false;
                    bool semErro = false;
                    // Each pass starts a fresh worker for this terminal. If the user presses
                    // Escape and then answers No to aborting, the do-while runs the same
                    // terminal's query again from the start.
                    do
                    {
                        // The worker is a background thread at lowest priority, so it does not
                        // keep the process alive. The lambda captures this terminal and the same
                        // filters the local search used.
                        _BuscaAtendimentoOutroTerminalThread = new Thread(() => { BuscaAtendimentoOutroTerminalFunc(terminal, idAtendimentoAtual, idSku, idAtendimento,  chaveAcessoDocEletronico, ecf, numeroDocumentoOrigem, dataAtendimento, cpfCnpj, precoBrutoItem); }) { Name = "BuscaAtendimentoOutroTerminalThread", IsBackground = true, Priority = ThreadPriority.Lowest };
                        _BuscandoAtendimento = true;
                        _BuscandoAtendimentoErrorMessage = "";
                        // The list is emptied before each attempt, so a retried or aborted query
                        // leaves no rows from the previous attempt.
                        _LjvAtendimentoList = new List<LjvAtendimento>();
                        _BuscaAtendimentoOutroTerminalThread.Start();

                        abortar = false;
                        // EscapePressed is read from the application's properties. It is cleared
                        // before and after the wait, so one key press affects only one query.
                        Application.Current.SetPropertyValue("EscapePressed", false);
                        // Busy-waits on the calling thread, checking every 10 ms until the worker
                        // clears _BuscandoAtendimento or Escape is seen.
                        while (_BuscandoAtendimento == true && abortar == false)
                        {
                            abortar = (bool)Application.Current.GetPropertyValue("EscapePressed");
                            System.Threading.Thread.Sleep(10);
                        }
                        Application.Current.SetPropertyValue("EscapePressed", false);
                        // Both threads are stopped whether the query finished or was aborted.
                        // After a finished query, Abort reaches a worker that has already ended.
                        _CountTime = false;
                        if (_TimeThread != null)
                        {
                            _TimeThread.Abort();
                        }
                        _BuscaAtendimentoOutroTerminalThread.Abort();
                        _BuscandoAtendimento = false;
                        // semErro is true only for a query that ran to the end without an error
                        // message. An empty result still counts as no error.
                        semErro = !abortar && String.IsNullOrWhiteSpace(_BuscandoAtendimentoErrorMessage);
                        if (!abortar) { break; }
                    } while (_ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                    {
                        Message = String.Format("Você deseja abortar a pesquisa no terminal \"{0} - {1}\"?", terminal.CodTerminal, terminal.DescTerminal),
                        Buttons = MessageWindowButton.YesNo,
                        Image = MessageWindowImage.Question,
                        DefaultButton = MessageWindowDefaultButton.Button2
                    }).Result == MessageWindowReturn.No);
                    // After an error or an abort, asks whether to try the remaining terminals.
                    // Example with 3 terminals: after the first, 2 remain and the text reads 'nos
                    // 2 terminais que faltam'; after the second, 1 remains and it reads 'no
                    // terminal que falta'. After the last terminal no question is added, and an OK
                    // warning shows only the error.
                    if (!semErro)
                    {
                        isPl = (terminalList.Count - idxTerm) > 1;
                        String answerStr = idxTerm >= terminalList.Count ? "" : String.Format("Você deseja procurar no{0}{1} termina{2} que falta{3}?", isPl ? "s" : "", isPl ? " " + (terminalList.Count - idxTerm).ToString() : "", isPl ? "is" : "l", isPl ? "m" : "");
                        // An abort drops the error text. An error keeps it, followed by a blank
                        // line before the question.
                        _BuscandoAtendimentoErrorMessage = abortar ? "" : _BuscandoAtendimentoErrorMessage + (String.IsNullOrWhiteSpace(_BuscandoAtendimentoErrorMessage) ? "" : "\n\n");
                        // Aborting on the last terminal returns false without showing any message.
                        if (abortar && idxTerm >= terminalList.Count)
                        {
                            return false;
                        }
                        if (_ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                        {
                            Message = String.Format("{0}{1}", _BuscandoAtendimentoErrorMessage, answerStr),
                            Buttons = idxTerm < terminalList.Count ? MessageWindowButton.YesNo : MessageWindowButton.OK,
                            Image = idxTerm < terminalList.Count ? MessageWindowImage.Question : MessageWindowImage.Warning
                        }).Result == MessageWindowReturn.No)
                        {
                            return false;
                        }
                    }






                    // The first terminal that returns rows wins. Its name goes into the result
                    // label, and no later terminal is queried.
                    if (_LjvAtendimentoList.Count > 0)
                    {
                        _ViewModel.ProdutoDevolucaoDescTerminalEncontrado = String.Format("(encontrado no \"{0}\")", terminal.DescTerminal);
                        break;
                    }
                }

            }
            return true;
        }

        /// <summary>
        /// Runs on the worker thread. It starts the elapsed-time thread, calls the remote
        /// terminal's service with the caller's filters, and leaves either the rows or the error
        /// text in the shared fields. _BuscandoAtendimento is cleared at the end after success and
        /// failure alike, which ends the caller's wait loop.
        /// </summary>
        private void BuscaAtendimentoOutroTerminalFunc(LjvTerminal terminal, Guid? idAtendimentoAtual, int? idSku, Guid? idAtendimento = null, string chaveAcessoDocEletronico = null, bool ecf = false, int? numeroDocumentoOrigem = null, DateTime? dataAtendimento = null, string cpfCnpj = null, decimal? precoBrutoItem = null)
        {
            ServiceClient.BuscaProdutoDevolucao.BuscaAtendimentoOrigemDevolucaoResult consultaLojasResult = new ServiceClient.BuscaProdutoDevolucao.BuscaAtendimentoOrigemDevolucaoResult() { Resultado = true };
            try
            {
                _TimeThread = new Thread(() => { TimeThreadFunc(terminal); }) { Name = "TimeThread", IsBackground = true, Priority = ThreadPriority.Lowest };
                _CountTime = true;
                _TimeThread.Start();
                // The endpoint is built from the terminal's IP and the LOCAL_CLIENT_PORTA
                // parameter, with a fallback value passed to GetParameter. The user, password and
                // app id also come from parameters.
                using (BuscaAtendimentoOrigemDevolucaoClient buscaAtendimentoOrigemDevolucaoClient = new BuscaAtendimentoOrigemDevolucaoClient(
                                    "http://" + terminal.IpTerminal + ":" + Parameter.GetParameter<string>("LOCAL_CLIENT_PORTA", "1979"),
                                    Parameter.GetParameter<string>("UX_POS_USUARIO"),
                                    Parameter.GetParameter<string>("UX_POS_SENHA"),
                                    Parameter.GetParameter<string>("UX_POS_APPID")))
                {
                    consultaLojasResult = buscaAtendimentoOrigemDevolucaoClient.BuscaAtendimentoOrigemDevolucao(idAtendimentoAtual, idSku, idAtendimento, chaveAcessoDocEletronico, ecf, numeroDocumentoOrigem, dataAtendimento, cpfCnpj, precoBrutoItem);
                }
                // On the normal path the timer is stopped here. After an exception, the caller's
                // cleanup stops it instead.
                _CountTime = false;
                _TimeThread.Abort();
                if (!consultaLojasResult.Resultado)
                {
                    _BuscandoAtendimentoErrorMessage = consultaLojasResult.MensagemErro;
                }
                else
                {
                    // Assigning the shared field hands the rows to the waiting caller.
                    // _BuscandoAtendimento is cleared only after this, so the caller reads the
                    // list once its wait ends.
                    _LjvAtendimentoList = consultaLojasResult.LjvAtendimento;
                }
            }
            catch (Exception ex)
            {
                _BuscandoAtendimentoErrorMessage = ex.GetCompleteExceptionMessage();
            }
            _BuscandoAtendimento = false;
        }


        /// <summary>
        /// Turns a UX by-customer result into one synthetic LjvAtendimento under a new Guid,
        /// merging the items of every returned sale into it. A 44-character identification is kept
        /// as the access key in DocumentoOrigem; a shorter one is read as a COO, and lines from a
        /// 44-character key get no CooOrigem. A shorter
        /// identification that is not an integer throws, and the method returns null.
        /// </summary>
        private List<LjvAtendimento> BuscaAtendimentoOrigemDevolucaoUX(ServiceClient.Model.ItemTrocaUX itemTrocaUX)
        {
            BuscaAtendimentoOrigemDevolucaoUXResult consultaLojasResult = new BuscaAtendimentoOrigemDevolucaoUXResult();
            try
            {
                using (BuscaAtendimentoOrigemDevolucaoUXClient buscaAtendimentoOrigemDevolucaoClient = new BuscaAtendimentoOrigemDevolucaoUXClient())
                {


                    // The UX client is disposed after this single call, and the reply's
                    // AtendimentoTroca entries are then flattened.
                    consultaLojasResult = buscaAtendimentoOrigemDevolucaoClient.BuscaAtendimentoOrigemDevolucaoUX(itemTrocaUX);

                }
                LjvAtendimento ljvAtendimento = new LjvAtendimento();
                LjvAtendimentoDocFiscal ljvAtendimentoDocFiscal = new LjvAtendimentoDocFiscal();

                var idAtendimento = Guid.NewGuid();
                ljvAtendimento = new LjvAtendimento() { IdAtendimento = idAtendimento };
                ObservableCollection<LjvAtendimentoItem> ljvAtendimentoItemList = new ObservableCollection<LjvAtendimentoItem>();

                // All returned sales share one synthetic sale and one item list. Each line gets a
                // new Guid and that sale's id.
                foreach (var atendimentoTroca in consultaLojasResult.AtendimentoTroca)
                {
                    foreach (var itemtroca in atendimentoTroca.AtendimentoItemTrocaRetorno)
                    {
                        ljvAtendimentoItemList.Add(new LjvAtendimentoItem
                        {
                            QtdeItem = (Decimal)itemtroca.QtdeItem,
                            ValorLiquidoPago = (Decimal)itemtroca.ValorItem,
                            ValorItem = (Decimal)itemtroca.ValorItem,
                            IdAtendimento = idAtendimento,
                            IdAtendimentoItem = Guid.NewGuid(),
                            DocumentoOrigem = atendimentoTroca.IdentificacaoDocumento.Length == 44 ? atendimentoTroca.IdentificacaoDocumento : null,
                            CooOrigem = atendimentoTroca.IdentificacaoDocumento.Length < 44 ? Convert.ToInt32(atendimentoTroca.IdentificacaoDocumento) : (int?)null,
                            PrecoBrutoItem = (Decimal)itemtroca.ValorItem,
                            IdTransacao = itemTrocaUX.idTransacao
                        });


                    }
                    // For a 44-character key, a fiscal document row is added. The model comes from
                    // the two characters at index 20 and the number from the nine at index 25,
                    // which are the positions of those fields in the access key layout.
                    if (atendimentoTroca.IdentificacaoDocumento.Length == 44)
                    {
                        ljvAtendimentoDocFiscal = new LjvAtendimentoDocFiscal();
                        ljvAtendimentoDocFiscal.ChaveAcesso = atendimentoTroca.IdentificacaoDocumento;
                        ljvAtendimentoDocFiscal.IdAtendimentoDocFiscal = Guid.NewGuid();
                        ljvAtendimentoDocFiscal.IdAtendimento = idAtendimento;
                        ljvAtendimentoDocFiscal.ModeloDocumento = atendimentoTroca.IdentificacaoDocumento.Substring(20, 2);
                        ljvAtendimentoDocFiscal.NumeroDocumento = Convert.ToInt32(atendimentoTroca.IdentificacaoDocumento.Substring(25, 9));
                        ljvAtendimento.LjvAtendimentoDocFiscalList.Add(ljvAtendimentoDocFiscal);
                    }
                    



                }
                ljvAtendimento.LjvAtendimentoItemList = ljvAtendimentoItemList;
                // Adds to the field list that Execute emptied before the search and returns that
                // same list, so the caller's assignment keeps the same object.
                _LjvAtendimentoList.Add(ljvAtendimento);

                return _LjvAtendimentoList;
            }
            catch (Exception ex)
            {
                _BuscandoAtendimentoErrorMessage = ex.GetCompleteExceptionMessage();
                return null;
            }
        
       
            
        }
        /// <summary>
        /// Turns the UX exchange query into one LjvAtendimento per returned sale. Returns null when
        /// the first reply reports failure or when anything throws. An empty reply makes
        /// FirstOrDefault null, so the property read throws and the call also ends as null, with
        /// the error recorded.
        /// </summary>
        private List<LjvAtendimento> ConsultaTrocaDevolucaoProdutoLojasUX(ServiceClient.Model.ItemTrocaUX itemTrocaUX)
        {
            List<ServiceClient.Model.AtendimentoItemTrocaConsultaLojaResult> atendimentoItemTrocaConsultaLojaResults = new List<ServiceClient.Model.AtendimentoItemTrocaConsultaLojaResult>();
            try
            {
                using (BuscaAtendimentoOrigemDevolucaoUXClient buscaAtendimentoOrigemDevolucaoClient = new BuscaAtendimentoOrigemDevolucaoUXClient())
                {

                    atendimentoItemTrocaConsultaLojaResults = buscaAtendimentoOrigemDevolucaoClient.ConsultaTrocaDevolucaoProdutoLojasUX(itemTrocaUX);

                }
                if (!atendimentoItemTrocaConsultaLojaResults.FirstOrDefault().Resultado)
                {
                    return null;
                }

                // The field list is replaced, and one item collection is created for all sales
                // together.
                _LjvAtendimentoList = new List<LjvAtendimento>();
                LjvAtendimentoDocFiscal ljvAtendimentoDocFiscal = new LjvAtendimentoDocFiscal();
                ObservableCollection<LjvAtendimentoItem> ljvAtendimentoItemList = new ObservableCollection<LjvAtendimentoItem>();
                // SeqItem counts across all sales. Example: two sales with 2 lines and 1 line get
                // 1, 2 and 3.
                short SeqItem = 1;
                // With PERMITE_DESCONTO_TROCA_ENTRE_LOJAS on, each line keeps UX's gross price and
                // discount. Otherwise the gross price equals the net price and the discount is
                // zero, so the discount sort in Execute sees every line as equal.
                var permiteTrocaEntreLojaPreco = Parameter.GetParameter<bool>("PERMITE_DESCONTO_TROCA_ENTRE_LOJAS");

                foreach (var atendimentoTroca in atendimentoItemTrocaConsultaLojaResults)
                {
                    var idAtendimento = Guid.NewGuid();
                    LjvAtendimento ljvAtendimento = new LjvAtendimento() { IdAtendimento = idAtendimento, DataAtendimento = atendimentoTroca.DataAtendimento };
                    foreach (var itemtroca in atendimentoTroca.AtendimentoItemTrocaConsultaLojas)
                    {
                        // Each line starts with nothing used and its full quantity marked to be
                        // used. DocumentoOrigem holds the key or, without one, the document number
                        // as text. CnpjLojaOrigem is taken from the 14 key characters starting at
                        // index 6, the emitter CNPJ field of the key, or else from the request's
                        // cnpjLojaEfetuaTroca.
                        ljvAtendimentoItemList.Add(new LjvAtendimentoItem
                        {
                            SeqItem = SeqItem++,
                            QtdeItem = (Decimal)itemtroca.QtdeItem,
                            ValorLiquidoPago = itemtroca.Preco,
                            ValorItem = itemtroca.Preco,
                            IdAtendimento = idAtendimento,
                            IdAtendimentoItem = Guid.NewGuid(),
                            DocumentoOrigem = (atendimentoTroca.Chave == string.Empty || atendimentoTroca.Chave == null) ? atendimentoTroca.NumeroDocumento.ToString() : atendimentoTroca.Chave.ToString(),
                            PrecoBrutoItem = permiteTrocaEntreLojaPreco ? itemtroca.PrecoBruto : itemtroca.Preco,
                            DescontoItem = permiteTrocaEntreLojaPreco ? itemtroca.Desconto : decimal.Zero,
                            IdTransacao = itemTrocaUX.idTransacao,
                            DataOrigemDevolucao = atendimentoTroca.DataAtendimento,
                            LojaOrigemDevolucao = atendimentoTroca.DescricaoLoja,
                            CodigoLoja = atendimentoTroca.CodigoLoja,
                            ProdDevolucaoQtdeJaUsada = 0,
                            ProdDevolucaoQtdeVaiSerUsada = Convert.ToInt32(itemtroca.QtdeItem),
                            CnpjLojaOrigem = ObjectExtension.IsNullOrEmpty(atendimentoTroca.Chave) ? itemTrocaUX.cnpjLojaEfetuaTroca : atendimentoTroca.Chave.Substring(6,14)
                        });
                    }
                    // Fiscal document rows are added only for 44-character keys, with the series
                    // taken from the reply.
                    if (atendimentoTroca.Chave != null && atendimentoTroca.Chave.Length == 44)
                    {
                        ljvAtendimentoDocFiscal = new LjvAtendimentoDocFiscal();
                        ljvAtendimentoDocFiscal.ChaveAcesso = atendimentoTroca.Chave;
                        ljvAtendimentoDocFiscal.IdAtendimentoDocFiscal = Guid.NewGuid();
                        ljvAtendimentoDocFiscal.IdAtendimento = idAtendimento;
                        ljvAtendimentoDocFiscal.ModeloDocumento = atendimentoTroca.Chave.Substring(20, 2);
                        ljvAtendimentoDocFiscal.NumeroDocumento = int.Parse(atendimentoTroca.Chave.Substring(25, 9));
                        ljvAtendimentoDocFiscal.SerieDocumento = atendimentoTroca.Serie;
                        ljvAtendimento.LjvAtendimentoDocFiscalList.Add(ljvAtendimentoDocFiscal);
                    }
                    // Every sale gets the same shared collection, so each one lists the lines of
                    // all sales. Execute reads the first sale and so sees all of them.
                    ljvAtendimento.LjvAtendimentoItemList = ljvAtendimentoItemList;
                    _LjvAtendimentoList.Add(ljvAtendimento);
                }
                return _LjvAtendimentoList;
            }
            catch (Exception ex)
            {
                _BuscandoAtendimentoErrorMessage = ex.GetCompleteExceptionMessage();
                return null;
            }
        }
        /// <summary>
        /// Fetches from UX the stores allowed for an exchange. When the first entry's MensagemErro
        /// is empty, its Resultado is set true. On an exception with no entries, one failure entry
        /// with the full exception text is added. With entries present, the first is marked failed
        /// and the short message goes into Mensagem.
        /// </summary>
        public List<ServiceClient.Model.BuscaLojasUXResult> BuscaLojasUX(ServiceClient.Model.RequestLojasTrocaUX lojastrocas)
        {
            List<ServiceClient.Model.BuscaLojasUXResult> consultaLojasResult = new List<ServiceClient.Model.BuscaLojasUXResult>();
            try
            {
                using (BuscaAtendimentoOrigemDevolucaoUXClient buscaAtendimentoOrigemDevolucaoClient = new BuscaAtendimentoOrigemDevolucaoUXClient())
                {


                    consultaLojasResult = buscaAtendimentoOrigemDevolucaoClient.BuscaLojasUX(lojastrocas);

                    // An empty reply makes FirstOrDefault null. The exception that follows is
                    // caught below and turned into a single failure entry.
                    if (consultaLojasResult.FirstOrDefault().MensagemErro.IsNullOrEmpty())
                    {
                        consultaLojasResult.FirstOrDefault().Resultado = true;
                    }
                }
            }
            catch (Exception ex)
            {
                if (consultaLojasResult == null || consultaLojasResult.Count() == 0)
                {
                    ServiceClient.Model.BuscaLojasUXResult result = new ServiceClient.Model.BuscaLojasUXResult();
                    result.Resultado = false;
                    result.MensagemErro = ex.GetCompleteExceptionMessage();
                    consultaLojasResult.Add(result);
                }
                else
                {
                    consultaLojasResult.FirstOrDefault().Resultado = false;
                    consultaLojasResult.FirstOrDefault().Mensagem = ex.Message;
                }

            }

            return consultaLojasResult;
        }


        /// <summary>
        /// Timer loop that runs on its own thread while a remote terminal is queried. About every
        /// 800 ms it shows the terminal and the elapsed time under the status, with a note that
        /// Escape aborts. It ends when _CountTime is cleared or the thread is aborted.
        /// </summary>
        public void TimeThreadFunc(LjvTerminal terminal)
        {
            DateTime dt = DateTime.Now;
            while (_CountTime)
            {
                // Elapsed time is cut to whole seconds. Example: 75.6 seconds becomes 75 and shows
                // as 00:01:15.
                TimeSpan ts = new TimeSpan(0, 0, (Int32)(DateTime.Now - dt).TotalSeconds);

                _ViewModel.DisplayStatus(this, new DisplayMessageWindowEventArgs()
                {
                    BottomMessage = String.Format("Terminal \"{2}-{3}\"\nTempo: {4:hh\\:mm\\:ss} (ESC para abortar).", _ViewModel.ProdutoDevolucaoRead.CodSku, _ViewModel.ProdutoDevolucaoRead.DescSku, terminal.CodTerminal, terminal.DescTerminal, ts)
                });
                System.Threading.Thread.Sleep(800);
            }

        }
    }
}
