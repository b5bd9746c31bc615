/*
 * Drives the delivery dialog of a sale and the salesman choice. When the delivery dialog is
 * created, a chain of guard checks may cancel it. If it stays open, the code attaches handlers to
 * the two CEP boxes and fills the shared LjvAtendimentoEntrega. It fills it either by copying the
 * delivery already saved on the sale, or by building one from the customer's registered address,
 * the presence-indicator settings and the external carrier record. Each CEP box records its text
 * on focus and keeps the bound value in step on every key release. On leaving the box, a zip-code
 * lookup runs only if the normalized text changed; if the lookup fails, the CEP is blanked and
 * focus goes back to it.
 */
using LxTipoLogradouroEnum = Beltaro.Entities.Enums.TipoLogradouroEnum;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.View.Controls;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.FiscalFiles;
using Newtonsoft.Json;

namespace Beltaro.OmniPOS.Base.ViewModel
{
    public abstract partial class ShoppingCartViewModelBase : ViewModelBase
    {
        #region Properties

        //CLASS
        public DeliveryPresenceIndicatorClass DeliveryPresenceIndicator { get; set; } = new DeliveryPresenceIndicatorClass();

        #endregion

        #region Commands

        /// <summary>
        /// Works through reflection, so any operation type that has a CurrentSalesman property and
        /// an AddSalesman method taking the salesman id and a second argument (passed as null here)
        /// will do; an exchange operation, when present, gets the same salesman.
        /// </summary>
        private void SelectSalesman_DialogClosed(object sender, DialogClosedEventArgs e)
        {
            // A dialog closed without confirming leaves both operations unchanged and does not
            // move focus.
            if (!e.DialogResult) return;

            CurrentOperation.SetPropertyValue("CurrentSalesman", SelectedSalesman);
            CurrentOperation.GetType().GetMethod("AddSalesman").Invoke(CurrentOperation, new object[] { SelectedSalesman.GetPropertyValue("IdVendedor"), null });
            if (CurrentOperationExchange != null)
            {
                CurrentOperationExchange.SetPropertyValue("CurrentSalesman", SelectedSalesman);
                CurrentOperationExchange.GetType().GetMethod("AddSalesman").Invoke(CurrentOperationExchange, new object[] { SelectedSalesman.GetPropertyValue("IdVendedor"), null });
            }
            RaiseMoveFocus("ItemCode");
        }

        #endregion

        /// <summary>
        /// Each guard shows a message where needed, sets e.Cancel and returns. The null check must
        /// come before the others, because every later check casts CurrentOperation.
        /// </summary>
        protected void DeliveryCmd_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            // Runs before any guard, so the carrier data is cleared even when the dialog is then
            // cancelled.
            if (LjvAtendimentoEntrega == null || LjvAtendimentoEntrega.LjvAtendimentoEntregaTransportadoraList.Count() == 0)
                DeliveryClear(3, false); //Transportadora

            if (CurrentOperation == null)
            {
                RaiseMoveFocus("ItemCode");
                e.Cancel = true;

                return;
            }

            if (((LjvAtendimentoModel)CurrentOperation).IndicaVendaNaoPresencial)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs
                {
                    Message = "Operação não permitida: venda não presencial selecionada.",
                    Buttons = MessageWindowButton.OK,
                    Image = MessageWindowImage.Warning,
                });

                RaiseMoveFocus("ItemCode");
                e.Cancel = true;

                return;
            }

            // Uses exact type equality, so the return-mode check applies only when the selected
            // operation is an LjvAtendimento itself.
            if (CurrentOperationSelected?.GetType() == typeof(LjvAtendimento) && ((LjvAtendimentoModel)CurrentOperationSelected).LxTipoAtendimento == LxTipoAtendimentoEnum.Devolucao)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs
                {
                    Message = "Operação não permitida no modo de Devolução.",
                    Buttons = MessageWindowButton.OK,
                    Image = MessageWindowImage.Warning,
                });

                RaiseMoveFocus("ItemCode");
                e.Cancel = true;

                return;
            }

            if (((LjvAtendimento)CurrentOperation).AtendimentoLinkPgto())
            {
                DisplayMessage(new DisplayMessageWindowEventArgs
                {
                    Message = "Operação não permitida: Atendimento com Link de Pgto não pode ser alterado.",
                    Buttons = MessageWindowButton.OK,
                    Image = MessageWindowImage.Warning,
                });

                RaiseMoveFocus("ItemCode");
                e.Cancel = true;

                return;
            }

            // The CEP boxes are found by name inside the dialog content; the guards above return
            // before any handler is attached, while the OMS and offline checks below run after it.
            _DeliveryCepTextBox = (MaskedTextBox)(e.DialogControl as FrameworkElement).FindName("DeliveryCepTextBox");
            ((MaskedTextBox)_DeliveryCepTextBox).PreviewKeyUp += _DeliveryCepTextBox_PreviewKeyUp;
            ((MaskedTextBox)_DeliveryCepTextBox).GotFocus += _DeliveryCepTextBox_GotFocus;
            ((MaskedTextBox)_DeliveryCepTextBox).PreviewLostKeyboardFocus += _DeliveryCepTextBox_PreviewLostKeyboardFocus;

            _DeliveryCepTextBoxTransportadora = (MaskedTextBox)(e.DialogControl as FrameworkElement).FindName("DeliveryCepTextBoxTransportadora");
            ((MaskedTextBox)_DeliveryCepTextBoxTransportadora).PreviewKeyUp += _DeliveryCepTextBoxTransportadora_PreviewKeyUp;
            ((MaskedTextBox)_DeliveryCepTextBoxTransportadora).GotFocus += _DeliveryCepTextBoxTransportadora_GotFocus;
            ((MaskedTextBox)_DeliveryCepTextBoxTransportadora).PreviewLostKeyboardFocus += _DeliveryCepTextBoxTransportadora_PreviewLostKeyboardFocus;

            var currentSale = (LjvAtendimento)CurrentOperation;

            // Sales tied to an OMS order cancel the dialog silently, with no message.
            if (currentSale.AtendimentoPedidoOms)
            {
                e.Cancel = true;
                return;
            }

            if (currentSale.CurrentCustomer != null)
            {
                // An offline-data record for the customer's CnpjCpf whose DataSaida is still null
                // blocks the feature.
                if (Beltaro.OmniPOS.Base.Business.LjvDadosOffline.Query<Beltaro.OmniPOS.Base.Business.LjvDadosOffline>(it => it.Identificador == currentSale.CurrentCustomer.CnpjCpf && it.DataSaida == null).Count() > 0)
                {
                    DisplayMessage(new DisplayMessageWindowEventArgs
                    {
                        Message = $"Atenção\r\nOs dados cadastrais estão no modo offline.\r\nNão é possível utilizar este recurso no modo offline.",
                        Buttons = MessageWindowButton.OK,
                        Image = MessageWindowImage.Warning
                    });

                    e.Cancel = true;
                    return;
                }
            }


            // A fresh entity always replaces whatever the dialog held before, so earlier edits
            // that were not saved on the sale are discarded.
            LjvAtendimentoEntrega = new LjvAtendimentoEntrega();
            var ljvAtendimentoEntregaList = (ObservableCollection<LjvAtendimentoEntrega>)currentSale.GetPropertyValue("LjvAtendimentoEntregaList");

            //Já foi gerado o frete
            if (ljvAtendimentoEntregaList != null && ljvAtendimentoEntregaList.Count() > 0)
            {
                // A delivery already saved on the sale wins: only its first entry is copied, and
                // the presence and carrier setup below is skipped for this case.
                LjvAtendimentoEntrega.CopyPropertiesFrom(ljvAtendimentoEntregaList.FirstOrDefault(), true);
            }
            else //Ainda não foi gerado o frete
            {
                LjvAtendimentoEntrega.IdCrmPfj = (int?)currentSale.GetPropertyValue("IdCrmPfj");
                LjvAtendimentoEntrega.NomeClienteVarejo = (string)currentSale.GetPropertyValue("NomeClienteVarejo");
                // A sale with no presence indicator set falls back to PresencialNaLoja.
                LjvAtendimentoEntrega.IndicadorPresenca = currentSale.GetPropertyValue("IndicadorPresenca") == null ? DeliveryPresenceIndicatorEnum.PresencialNaLoja : (DeliveryPresenceIndicatorEnum)currentSale.GetPropertyValue("IndicadorPresenca");
                LjvAtendimentoEntrega.LjvAtendimentoEntregaEnderecoList = new ObservableCollection<LjvAtendimentoEntregaEndereco>();

                var currentCustomer = (Beltaro.OmniPOS.ServiceClient.Customer.CrmPfj)currentSale.GetPropertyValue("CurrentCustomer");

                if (currentCustomer != null)
                {
                    // The returned text lists each missing field on its own line; an empty string
                    // means the address is complete enough to use.
                    string endereco = ValidaDadosCadastraisEntregaDelivery(currentCustomer);

                    if (endereco != String.Empty)
                    {
                        DisplayMessage(new DisplayMessageWindowEventArgs
                        {
                            Message = $"Atenção\r\nForam encontrados inconsistências no cadastro:\r\n{endereco}É necessário a correção dos campos para utilização deste recurso",
                            Buttons = MessageWindowButton.OK,
                            Image = MessageWindowImage.Warning,
                        });

                        e.Cancel = true;
                        return;
                    }

                    string logradouroClienteFrete = String.Empty;
                    // With a street type set, the text is the enum member's name, a space, then
                    // the street; without one, it is the street alone.
                    if (currentCustomer.LxTipoLogradouro.HasValue)
                        logradouroClienteFrete = $"{(LxTipoLogradouroEnum)currentCustomer.LxTipoLogradouro} {currentCustomer.Logradouro}";
                    else
                        logradouroClienteFrete = currentCustomer.Logradouro;

                    LjvAtendimentoEntrega.LjvAtendimentoEntregaEnderecoList.Add(new LjvAtendimentoEntregaEndereco
                    {
                        Cep = currentCustomer.Cep,
                        Logradouro = logradouroClienteFrete,
                        Numero = currentCustomer.Numero,
                        Complemento = currentCustomer.Complemento,
                        Bairro = currentCustomer.Bairro,
                        Cidade = currentCustomer.Cidade,
                        Uf = currentCustomer.DescUf,
                        Pais = currentCustomer.DescPais,
                        CodigoIBGE = currentCustomer.CodMunicipioIbge
                    });
                }
                else
                    LjvAtendimentoEntrega.LjvAtendimentoEntregaEnderecoList.Add(new LjvAtendimentoEntregaEndereco());

                // Presence must be configured before the carrier is loaded only in this branch;
                // both work on the dialog's own properties.
                ConfiguraIndicadorPresenca();
                CarregaDadosTransportadora();
            }
            // Focus goes to the customer name field whichever branch filled the delivery.
            RaiseMoveFocus("LjvAtendimentoEntrega.NomeClienteVarejo");
        }

        /// <summary>
        /// Compares the box text with the value saved on focus, after trimming, lowercasing and
        /// stripping '-' and '_' (the mask placeholder). A saved "_____-___" normalizes to "" and a
        /// new "01310-100" to "01310100", so the lookup runs; leaving "01310-100" unchanged does
        /// not.
        /// </summary>
        private void _DeliveryCepTextBoxTransportadora_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // An empty or blank box returns at once, so clearing the field never starts a lookup.
            if (String.IsNullOrWhiteSpace(((MaskedTextBox)sender).Text))
                return;

            if (!string.IsNullOrWhiteSpace(((MaskedTextBox)sender).Text.TrimStart().TrimEnd().ToLower().Replace("-", "").Replace("_", ""))
                && _CepAntTransportadora.TrimStart().TrimEnd().ToLower().Replace("-", "").Replace("_", "") != ((MaskedTextBox)sender).Text.TrimStart().TrimEnd().ToLower().Replace("-", "").Replace("_", ""))
            {

                DeliveryQueryZipCode("transportadora", ((MaskedTextBox)sender).Text);
                // The error flag is reset before the CEP is blanked, so a later attempt starts
                // clean; focus returns to the carrier CEP field.
                if (ErrorGettingCepTransportadora)
                {
                    ErrorGettingCepTransportadora = false;
                    LjvAtendimentoEntrega.LjvAtendimentoEntregaTransportadoraList[0].Cep = String.Empty;
                    RaiseMoveFocus($"LjvAtendimentoEntrega.LjvAtendimentoEntregaTransportadoraList[0].Cep");
                }
            }
        }

        private void _DeliveryCepTextBoxTransportadora_GotFocus(object sender, RoutedEventArgs e)
        {
            // Stores the baseline that the lost-focus handler compares against.
            _CepAntTransportadora = ((MaskedTextBox)sender).Text;
        }

        private void _DeliveryCepTextBoxTransportadora_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            // Every key release copies the carrier box text into DeliveryCEP.
            DeliveryCEP = ((MaskedTextBox)sender).Text;
        }

        #region Validações

        /// <summary>
        /// Checks eight address fields in a fixed order and appends the label of each empty one
        /// followed by CRLF. A customer missing only Numero and Bairro yields
        /// "Número\r\nBairro\r\n".
        /// </summary>
        private string ValidaDadosCadastraisEntregaDelivery(Beltaro.OmniPOS.ServiceClient.Customer.CrmPfj currentCustomer)
        {
            string endereco = String.Empty;

            if (String.IsNullOrEmpty(currentCustomer.Cep))
                endereco += $"CEP\r\n";

            if (String.IsNullOrEmpty(currentCustomer.Logradouro))
                endereco += $"Logradouro\r\n";

            if (String.IsNullOrEmpty(currentCustomer.Numero))
                endereco += $"Número\r\n";

            if (String.IsNullOrEmpty(currentCustomer.Bairro))
                endereco += $"Bairro\r\n";

            if (String.IsNullOrEmpty(currentCustomer.Cidade))
                endereco += $"Cidade\r\n";

            if (String.IsNullOrEmpty(currentCustomer.DescUf))
                endereco += $"UF\r\n";

            if (String.IsNullOrEmpty(currentCustomer.DescPais))
                endereco += $"País\r\n";

            if (String.IsNullOrEmpty(currentCustomer.CodMunicipioIbge))
                endereco += $"Código IBGE\r\n";

            return endereco;
        }

        #endregion
        #region Transportadora

        /// <summary>
        /// Fills the carrier fields from the external carrier registered under the id "IDDELIVERY".
        /// </summary>
        private void CarregaDadosTransportadora()
        {
            var tipoFreteList = Parameter.GetParameter<int>("ID_LOJA");
            var atendimentoEntrega = LjvAtendimentoEntrega;
            var pesoMaiorPermitido = Parameter.GetParameter<string>("DELIVERY_FRETE_MINIMO", "0", true);
            LjvTransportadoraExterno ljvTransportadoraExterno = null;

            // Takes the first match; when none exists, every Delivery* property keeps its previous
            // value.
            ljvTransportadoraExterno = LjvTransportadoraExterno.Query<LjvTransportadoraExterno>(f => f.IdTransportadoraExterno == "IDDELIVERY").FirstOrDefault();
            if (ljvTransportadoraExterno != null)
            {
                var transportadora = atendimentoEntrega.LjvAtendimentoEntregaTransportadoraList.FirstOrDefault();

                DeliveryTransportadora = ljvTransportadoraExterno.RazaoSocial;
                DeliveryEmail = ljvTransportadoraExterno.Email;
                DeliveryCNPJ = ljvTransportadoraExterno.Cnpj;
                DeliveryInscricaoEstadual = ljvTransportadoraExterno.InscrEstadual;
                DeliveryTelefone = ljvTransportadoraExterno.Telefone;
                DeliveryCEP = ljvTransportadoraExterno.CEP;
                DeliveryLogradouro = ljvTransportadoraExterno.Logradouro;
                DeliveryNumero = ljvTransportadoraExterno.Numero;
                DeliveryComplemento = ljvTransportadoraExterno.Complemento;
                DeliveryBairro = ljvTransportadoraExterno.Bairro;
                DeliveryCidade = ljvTransportadoraExterno.Municipio;
                DeliveryUF = ljvTransportadoraExterno.UF;
            }
        }
        #endregion

        #region IndicadorPresenca

        /// <summary>
        /// Sets visibility, the list of choices, the default selection and whether the operator may
        /// change the presence indicator.
        /// </summary>
        private void ConfiguraIndicadorPresenca()
        {
            // The indicator is shown by default and hidden when sales outside the establishment
            // are enabled.
            VisibilityIndicadorPresenca = System.Windows.Visibility.Visible;
            if (EnableVendaForaEstabelecimento)
                VisibilityIndicadorPresenca = System.Windows.Visibility.Hidden;


            //Parametro para buscar o IndicadorPresença defaul
            int IndicadorPresencaDefault = Parameter.GetParameter<int>("DELIVERY_IND_PRES_DEFAULT_NFE", 0, true);

            // For every fiscal type other than ECFCupom, the Outros choice is removed from the
            // list before a default is picked.
            if (FiscalFile.Default.FiscalType != FiscalTypeEnum.ECFCupom)
            {
                var outrItem = DeliveryPresenceIndicator.DeliveryPresenceIndicatorList.Where(it => it.DeliveryPresenceIndicator == DeliveryPresenceIndicatorEnum.Outros).FirstOrDefault();
                DeliveryPresenceIndicator.DeliveryPresenceIndicatorList.Remove(outrItem);
            }

            // Matches on the enum's integer value: a parameter of 2 selects the entry whose
            // indicator casts to 2, and if no entry matches, the selection becomes null rather
            // than the first item.
            if (IndicadorPresencaDefault != 0) //Se estiver  configurado no parametro, vai considerar o parametro e caso não esteja vai considerar o primeiro da lista
                DeliveryPresenceIndicator.DeliveryPresenceIndicatorListSelected = DeliveryPresenceIndicator.DeliveryPresenceIndicatorList.Where(it => (int)it.DeliveryPresenceIndicator == IndicadorPresencaDefault).FirstOrDefault();
            else
                DeliveryPresenceIndicator.DeliveryPresenceIndicatorListSelected = DeliveryPresenceIndicator.DeliveryPresenceIndicatorList.FirstOrDefault();

            //Se for nfe, a permissão para alterar o indicador vem do parametro
            if (FiscalFile.Default.FiscalType == FiscalTypeEnum.ECFNFE)
            {
                DeliveryPresenceIndicator.ChangePresenceIndicator = Parameter.GetParameter<bool>("DELIVERY_PERMITE_ALTERAR_IND_PRES_NFE", false, true);
            }
            else
                DeliveryPresenceIndicator.ChangePresenceIndicator = true;
        }

        #endregion

        #region _DeliveryCepTextBox

        /// <summary>
        /// Same change test as the carrier box, but the lookup runs for the customer address and a
        /// failure blanks the CEP of the first address entry.
        /// </summary>
        private void _DeliveryCepTextBox_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (String.IsNullOrWhiteSpace(((MaskedTextBox)sender).Text))
                return;

            if (!string.IsNullOrWhiteSpace(((MaskedTextBox)sender).Text.TrimStart().TrimEnd().ToLower().Replace("-", "").Replace("_", ""))
                && _CepAnt.TrimStart().TrimEnd().ToLower().Replace("-", "").Replace("_", "") != ((MaskedTextBox)sender).Text.TrimStart().TrimEnd().ToLower().Replace("-", "").Replace("_", ""))
            {

                // The lookup is expected to set ErrorGettingCep on failure; it is read right after
                // the call.
                DeliveryQueryZipCode("cliente", ((MaskedTextBox)sender).Text);
                if (ErrorGettingCep)
                {
                    ErrorGettingCep = false;
                    LjvAtendimentoEntrega.LjvAtendimentoEntregaEnderecoList[0].Cep = String.Empty;
                    RaiseMoveFocus($"LjvAtendimentoEntrega.LjvAtendimentoEntregaEnderecoList[0].Cep");
                }
            }
        }

        private void _DeliveryCepTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            // Stores the baseline that the customer lost-focus handler compares against.
            _CepAnt = ((MaskedTextBox)sender).Text;
        }

        private void _DeliveryCepTextBox_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            // Every key release copies the text into the first address entry, which the dialog's
            // opening always adds.
            LjvAtendimentoEntrega.LjvAtendimentoEntregaEnderecoList[0].Cep = ((MaskedTextBox)sender).Text;
        }

        #endregion
    }
}
