/*
 * Runs the delivery part of the shopping cart view model: it checks the delivery dialog's carrier
 * and address fields when the dialog closes, clears delivery data in three modes, and fills
 * address fields from a postal-code lookup. On a confirmed close, the carrier fields are checked
 * first, then saved to a shared external-carrier record, then the customer delivery address is
 * checked. Only when every check passes is the delivery attached to the current operation and
 * saved. The Delivery* properties and LjvAtendimentoEntrega hold the dialog state. The clear and
 * lookup methods update that same state.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.Model;
using Beltaro.OmniPOS.Sale.Business;

namespace Beltaro.OmniPOS.Base.ViewModel
{
    public abstract partial class ShoppingCartViewModelBase : ViewModelBase
    {
        /// <summary>
        /// Decides whether the delivery dialog may close. A negative result asks the user before
        /// discarding changes. A positive result runs ordered checks, where the first failure sets
        /// e.Cancel, shows a message, focuses the field and stops. When all checks pass, the edited
        /// LjvAtendimentoEntrega replaces the operation's delivery list, and totals are
        /// recalculated and saved.
        /// </summary>
        private void DeliveryCmd_DialogClosing(object sender, Command.DialogClosingEventArgs e)
        {
            // The dialog was dismissed without confirming, so the user decides between discarding
            // the edits and going back to the form.
            if (!e.DialogResult)
            {
                // Reading .Result blocks until the user answers. NoButton is the default, so
                // pressing Enter keeps the user in the dialog.
                MessageWindowReturn confirmacao = DisplayMessage(new DisplayMessageWindowEventArgs { Image = MessageWindowImage.Information, Message = "As alterações serão perdidas.\nDeseja sair?", Buttons = MessageWindowButton.YesNo, DefaultButton = MessageWindowDefaultButton.NoButton }).Result;

                if (confirmacao == MessageWindowReturn.Yes)
                {
                    // Discarding the edits sets the working delivery to null. Focus goes back to
                    // item entry.
                    LjvAtendimentoEntrega = null;
                    RaiseMoveFocus("ItemCode");
                }
                else
                {
                    // Setting e.Cancel keeps the dialog open. Focus goes to the customer name
                    // field.
                    e.Cancel = true;
                    RaiseMoveFocus("LjvAtendimentoEntrega.NomeClienteVarejo");
                }
                return;
            }
            // The minimum freight is read as text and parsed with the invariant culture after
            // commas become dots. For example, "10,50" becomes "10.50" and then 10.50m. If parsing
            // fails, the catch leaves the minimum at 0.
            string txtFreteMinimo = Parameter.GetParameter("DELIVERY_FRETE_MINIMO", "0", true);
            decimal freteMinimo = 0;
            try { freteMinimo = decimal.Parse(txtFreteMinimo.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture); } catch { }
            // A freight below the minimum blocks closing and raises the field to the minimum. For
            // example, with a minimum of 10.50 and a freight of 8, the value becomes 10.50 and the
            // user must confirm again.
            if (e.DialogResult && DeliveryValorFrete < freteMinimo)
            {
                e.Cancel = true;
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = string.Format("O valor do frete não pode ser menor do que {0:C}.", freteMinimo) });
                DeliveryValorFrete = freteMinimo;
                RaiseMoveFocus("DeliveryValorFrete");
                return;
            }
            else if (e.DialogResult && (string.IsNullOrEmpty(DeliveryTransportadora)))
            {
                e.Cancel = true;
                DisplayMessage(new DisplayMessageWindowEventArgs { Image = MessageWindowImage.Information, Message = string.Format("Nome da transportadora inválido.") });
                RaiseMoveFocus("DeliveryTransportadora");
                return;
            }
            else if (e.DialogResult && (!string.IsNullOrEmpty(DeliveryEmail)) && (!DeliveryEmail.IsValidEmail()))
            {
                e.Cancel = true;
                DisplayMessage(new DisplayMessageWindowEventArgs { Image = MessageWindowImage.Information, Message = string.Format("Email da transportadora inválido.") });
                RaiseMoveFocus("DeliveryEmail");
                return;
            }
            else if (e.DialogResult && ((string.IsNullOrEmpty(DeliveryCNPJ)) || !DeliveryCNPJ.IsValidCNPJ()))
            {
                e.Cancel = true;
                DisplayMessage(new DisplayMessageWindowEventArgs { Image = MessageWindowImage.Information, Message = string.Format("CNPJ da transportadora inválido.") });
                RaiseMoveFocus("DeliveryCNPJ");
                return;
            }
            else if (e.DialogResult && !string.IsNullOrEmpty(DeliveryTelefone) && !System.Text.RegularExpressions.Regex.IsMatch(DeliveryTelefone, "^[0-9]+$"))
            {
                e.Cancel = true;
                DisplayMessage(new DisplayMessageWindowEventArgs { Image = MessageWindowImage.Information, Message = string.Format("Número da transportadora inválido.") });
                RaiseMoveFocus("DeliveryTelefone");
                return;
            }
            else if (e.DialogResult && (string.IsNullOrWhiteSpace((DeliveryCEP ?? "").Replace("-", "").Replace("_", ""))))
            {
                e.Cancel = true;
                DisplayMessage(new DisplayMessageWindowEventArgs { Image = MessageWindowImage.Information, Message = "CEP da transportadora inválido." });
                RaiseMoveFocus("DeliveryCEP");
                return;
            }
            else if (e.DialogResult && (string.IsNullOrEmpty(DeliveryLogradouro)))
            {
                e.Cancel = true;
                DisplayMessage(new DisplayMessageWindowEventArgs { Image = MessageWindowImage.Information, Message = string.Format("Logradouro da transportadora inválido.") });
                RaiseMoveFocus("DeliveryLogradouro");
                return;
            }
            else if(e.DialogResult && (string.IsNullOrWhiteSpace(DeliveryNumero)))
            {
                e.Cancel = true;
                DisplayMessage(new DisplayMessageWindowEventArgs { Image = MessageWindowImage.Information, Message = "Número da transportadora inválido." });
                RaiseMoveFocus("DeliveryNumero");
                return;
            }
            else if (e.DialogResult && (string.IsNullOrWhiteSpace(DeliveryBairro)))
            {
                e.Cancel = true;
                DisplayMessage(new DisplayMessageWindowEventArgs { Image = MessageWindowImage.Information, Message = "Bairro da transportadora inválido." });
                RaiseMoveFocus("DeliveryBairro");
                return;
            }
            else if (e.DialogResult && (string.IsNullOrEmpty(DeliveryCidade)))
            {
                e.Cancel = true;
                DisplayMessage(new DisplayMessageWindowEventArgs { Image = MessageWindowImage.Information, Message = string.Format("Cidade da transportadora inválido.") });
                RaiseMoveFocus("DeliveryCidade");
                return;
            }
            else if (e.DialogResult && ((string.IsNullOrEmpty(DeliveryUF)) || (!System.Text.RegularExpressions.Regex.IsMatch(DeliveryUF, "^[a-zA-Z]+$")) || !DeliveryUF.IsValidUF()))
            {
                e.Cancel = true;
                DisplayMessage(new DisplayMessageWindowEventArgs { Image = MessageWindowImage.Information, Message = string.Format("UF da transportadora inválido.") });
                RaiseMoveFocus("DeliveryUF");
                return;
            }

            // The carrier is kept as a single external-carrier record under the fixed id
            // "IDDELIVERY". It is loaded if present and created otherwise, so each confirmed
            // dialog overwrites the same record.
            LjvTransportadoraExterno TransportadoraExternaDelivery = new LjvTransportadoraExterno();

            TransportadoraExternaDelivery = LjvTransportadoraExternoModel.Query<LjvTransportadoraExterno>(f => f.IdTransportadoraExterno == "IDDELIVERY").FirstOrDefault();
            if (TransportadoraExternaDelivery == null)
            {
                TransportadoraExternaDelivery = new LjvTransportadoraExterno();
            }

            // An empty state registration, or any casing of "isento", is stored as "ISENTO". For
            // example, "Isento" becomes "ISENTO", while any other text is stored as typed.
            if (e.DialogResult && (string.IsNullOrEmpty(DeliveryInscricaoEstadual) || DeliveryInscricaoEstadual.ToLower() == "isento"))
            {
                TransportadoraExternaDelivery.InscrEstadual = "ISENTO";
            }
            else
            {
                TransportadoraExternaDelivery.InscrEstadual = DeliveryInscricaoEstadual;
            }
            TransportadoraExternaDelivery.IdTransportadoraExterno = "IDDELIVERY";
            TransportadoraExternaDelivery.RazaoSocial = DeliveryTransportadora;
            TransportadoraExternaDelivery.Cnpj = DeliveryCNPJ;
            TransportadoraExternaDelivery.NomeFantasia = DeliveryTransportadora;
            TransportadoraExternaDelivery.Email = DeliveryEmail;
            TransportadoraExternaDelivery.Telefone = DeliveryTelefone;
            TransportadoraExternaDelivery.CEP = DeliveryCEP;
            TransportadoraExternaDelivery.Logradouro = DeliveryLogradouro;
            TransportadoraExternaDelivery.Numero = DeliveryNumero;
            TransportadoraExternaDelivery.Complemento = DeliveryComplemento;
            TransportadoraExternaDelivery.Bairro = DeliveryBairro;
            TransportadoraExternaDelivery.Municipio = DeliveryCidade;
            TransportadoraExternaDelivery.UF = DeliveryUF;
            TransportadoraExternaDelivery.Pais = "Brasil";
            // The carrier record is saved here, before the customer address checks below. It
            // therefore persists even when one of those checks then cancels the close.
            TransportadoraExternaDelivery.Save();

            // The customer delivery checks assume that LjvAtendimentoEntrega is not null and that
            // its address list has an element 0. DeliveryClear mode 1 guarantees that element by
            // adding a fresh address after clearing.
            if (e.DialogResult && ((string.IsNullOrWhiteSpace(LjvAtendimentoEntrega.NomeClienteVarejo))))
            {
                e.Cancel = true;
                DisplayMessage(new DisplayMessageWindowEventArgs { Image = MessageWindowImage.Information, Message = "Você deve escolher um cliente para entrega." });
                RaiseMoveFocus("LjvAtendimentoEntrega.NomeClienteVarejo");
            }
            else if (e.DialogResult && ((string.IsNullOrWhiteSpace((LjvAtendimentoEntrega.LjvAtendimentoEntregaEnderecoList[0].Cep ?? "").Replace("-", "").Replace("_", "")))))
            {
                e.Cancel = true;
                DisplayMessage(new DisplayMessageWindowEventArgs { Image = MessageWindowImage.Information, Message = "Você deve escolher um CEP de entrega." });
                RaiseMoveFocus("LjvAtendimentoEntrega.LjvAtendimentoEntregaEnderecoList[0].Cep");
            }
            else if (e.DialogResult && ((string.IsNullOrWhiteSpace(LjvAtendimentoEntrega.LjvAtendimentoEntregaEnderecoList[0].Logradouro))))
            {
                e.Cancel = true;
                DisplayMessage(new DisplayMessageWindowEventArgs { Image = MessageWindowImage.Information, Message = "Você deve escolher um logradouro de entrega." });
                RaiseMoveFocus("LjvAtendimentoEntrega.LjvAtendimentoEntregaEnderecoList[0].Logradouro");
            }
            else if (e.DialogResult && (string.IsNullOrWhiteSpace(LjvAtendimentoEntrega.LjvAtendimentoEntregaEnderecoList[0].Numero)))
            {
                e.Cancel = true;
                DisplayMessage(new DisplayMessageWindowEventArgs { Image = MessageWindowImage.Information, Message = "Você deve escolher um número de entrega." });
                RaiseMoveFocus("LjvAtendimentoEntrega.LjvAtendimentoEntregaEnderecoList[0].Numero");
            }
            else if (e.DialogResult && (string.IsNullOrWhiteSpace(LjvAtendimentoEntrega.LjvAtendimentoEntregaEnderecoList[0].Bairro)))
            {
                e.Cancel = true;
                DisplayMessage(new DisplayMessageWindowEventArgs { Image = MessageWindowImage.Information, Message = "Você deve escolher um bairro de entrega." });
                RaiseMoveFocus("LjvAtendimentoEntrega.LjvAtendimentoEntregaEnderecoList[0].Bairro");
            }
            else if (e.DialogResult && (string.IsNullOrWhiteSpace(LjvAtendimentoEntrega.LjvAtendimentoEntregaEnderecoList[0].Cidade)))
            {
                e.Cancel = true;
                DisplayMessage(new DisplayMessageWindowEventArgs { Image = MessageWindowImage.Information, Message = "Você deve escolher uma cidade de entrega." });
                RaiseMoveFocus("LjvAtendimentoEntrega.LjvAtendimentoEntregaEnderecoList[0].Cidade");
            }
            else if (e.DialogResult && (string.IsNullOrWhiteSpace(LjvAtendimentoEntrega.LjvAtendimentoEntregaEnderecoList[0].Uf)) || (!System.Text.RegularExpressions.Regex.IsMatch(LjvAtendimentoEntrega.LjvAtendimentoEntregaEnderecoList[0].Uf, "^[a-zA-Z]+$")) || !LjvAtendimentoEntrega.LjvAtendimentoEntregaEnderecoList[0].Uf.IsValidUF())
            {
                e.Cancel = true;
                DisplayMessage(new DisplayMessageWindowEventArgs { Image = MessageWindowImage.Information, Message = "Você deve escolher uma UF válida de entrega." });
                RaiseMoveFocus("LjvAtendimentoEntrega.LjvAtendimentoEntregaEnderecoList[0].Uf");
            }
            else
            {
                // The delivery's carrier list is rebuilt with exactly one entry, copied from the
                // dialog fields. Later code can then address it as element 0.
                LjvAtendimentoEntrega.LjvAtendimentoEntregaTransportadoraList.Clear();
                LjvAtendimentoEntrega.LjvAtendimentoEntregaTransportadoraList.Add(new LjvAtendimentoEntregaTransportadora());

                LjvAtendimentoEntrega.LjvAtendimentoEntregaTransportadoraList[0].Transportadora = DeliveryTransportadora;
                LjvAtendimentoEntrega.LjvAtendimentoEntregaTransportadoraList[0].Email = DeliveryEmail;
                LjvAtendimentoEntrega.LjvAtendimentoEntregaTransportadoraList[0].CNPJ = DeliveryCNPJ;
                LjvAtendimentoEntrega.LjvAtendimentoEntregaTransportadoraList[0].Telefone = DeliveryTelefone;
                LjvAtendimentoEntrega.LjvAtendimentoEntregaTransportadoraList[0].Cep = DeliveryCEP;
                LjvAtendimentoEntrega.LjvAtendimentoEntregaTransportadoraList[0].Logradouro = DeliveryLogradouro;
                LjvAtendimentoEntrega.LjvAtendimentoEntregaTransportadoraList[0].Numero = DeliveryNumero;
                LjvAtendimentoEntrega.LjvAtendimentoEntregaTransportadoraList[0].Complemento = DeliveryComplemento;
                LjvAtendimentoEntrega.LjvAtendimentoEntregaTransportadoraList[0].Bairro = DeliveryBairro;
                LjvAtendimentoEntrega.LjvAtendimentoEntregaTransportadoraList[0].Municipio = DeliveryCidade;
                LjvAtendimentoEntrega.LjvAtendimentoEntregaTransportadoraList[0].UF = DeliveryUF;
                LjvAtendimentoEntrega.LjvAtendimentoEntregaTransportadoraList[0].ValorFrete = DeliveryValorFrete;
                LjvAtendimentoEntrega.LjvAtendimentoEntregaTransportadoraList[0].Pais = "Brasil";

                if (e.DialogResult && (string.IsNullOrEmpty(DeliveryInscricaoEstadual) || DeliveryInscricaoEstadual.ToLower() == "isento"))
                {
                    LjvAtendimentoEntrega.LjvAtendimentoEntregaTransportadoraList[0].InscricaoEstadual = "ISENTO";
                }
                else
                {
                    LjvAtendimentoEntrega.LjvAtendimentoEntregaTransportadoraList[0].InscricaoEstadual = DeliveryInscricaoEstadual;
                }

                LjvAtendimento self = (LjvAtendimento)CurrentOperation;
                ObservableCollection<LjvAtendimentoEntrega> entregas = (ObservableCollection<LjvAtendimentoEntrega>)self.GetPropertyValue("LjvAtendimentoEntregaList");

                LjvAtendimentoEntregaTransportadora TransportadorItensDelivery = new LjvAtendimentoEntregaTransportadora();
                TransportadorItensDelivery.Transportadora = TransportadoraExternaDelivery.RazaoSocial;
                TransportadorItensDelivery.Email = TransportadoraExternaDelivery.Email;
                TransportadorItensDelivery.CNPJ = TransportadoraExternaDelivery.Cnpj;
                TransportadorItensDelivery.Telefone = TransportadoraExternaDelivery.Telefone;
                TransportadorItensDelivery.Cep = TransportadoraExternaDelivery.CEP;
                TransportadorItensDelivery.Logradouro = TransportadoraExternaDelivery.Logradouro;
                TransportadorItensDelivery.Numero = TransportadoraExternaDelivery.Numero;
                TransportadorItensDelivery.Complemento = TransportadoraExternaDelivery.Complemento;
                TransportadorItensDelivery.Bairro = TransportadoraExternaDelivery.Bairro;
                TransportadorItensDelivery.Municipio = TransportadoraExternaDelivery.Municipio;
                TransportadorItensDelivery.UF = TransportadoraExternaDelivery.UF;
                TransportadorItensDelivery.Pais = "Brasil";
                TransportadorItensDelivery.ValorFrete = DeliveryValorFrete;
                if ( e.DialogResult && (string.IsNullOrEmpty(DeliveryInscricaoEstadual) || DeliveryInscricaoEstadual.ToLower() == "isento"))
                {
                    TransportadorItensDelivery.InscricaoEstadual = "ISENTO";
                }
                else
                {
                    TransportadorItensDelivery.InscricaoEstadual = DeliveryInscricaoEstadual;
                }
                

                // The carrier rows of the delivery already attached to the operation are deleted
                // by that delivery's id. This must happen before the list is cleared below,
                // because the old id cannot be reached after the clear.
                if (self.LjvAtendimentoEntregaList != null && self.LjvAtendimentoEntregaList.Count() > 0 && self.LjvAtendimentoEntregaList[0].LjvAtendimentoEntregaTransportadoraList != null && self.LjvAtendimentoEntregaList[0].LjvAtendimentoEntregaTransportadoraList.Count() > 0)
                {
                    DatabaseModel.Connection.Execute("Delete From Ljv_Atendimento_Entrega_Transportadora Where Id_Atendimento_Entrega = ?", self.LjvAtendimentoEntregaList[0].LjvAtendimentoEntregaTransportadoraList[0].IdAtendimentoEntrega);
                }

                // The operation keeps at most one delivery. The edited LjvAtendimentoEntrega
                // replaces whatever was there, and DeliveryNoDefined is raised so that bound views
                // refresh.
                self.LjvAtendimentoEntregaList.Clear();
                self.LjvAtendimentoEntregaList.Add(this.LjvAtendimentoEntrega);
                self.OnPropertyChanged("DeliveryNoDefined");

                // From here, index 0 refers to the LjvAtendimentoEntrega just added. The
                // operation's customer id and name are copied onto the delivery.
                self.LjvAtendimentoEntregaList[0].IdCrmPfj = self.IdCrmPfj;
                self.LjvAtendimentoEntregaList[0].LjvAtendimentoEntregaTransportadoraList[0].Pais = "Brasil";
                // ID_LOJA, which defaults to 0, is written as the carrier id of the delivery's
                // carrier entry.
                int parIdLoja = Parameter.GetParameter("ID_LOJA", 0, true) ;
                self.LjvAtendimentoEntregaList[0].LjvAtendimentoEntregaTransportadoraList[0].IdTransportadora = parIdLoja;
                self.LjvAtendimentoEntregaList[0].LjvAtendimentoEntregaTransportadoraList[0].IdAtendimentoEntregaTransportadora = LjvAtendimentoEntrega.LjvAtendimentoEntregaTransportadoraList[0].IdAtendimentoEntregaTransportadora;
                self.LjvAtendimentoEntregaList[0].NomeClienteVarejo = self.NomeClienteVarejo;
                // The presence indicator comes from the dialog's own view model. It is the item
                // currently selected in its DeliveryPresenceIndicator list.
                self.LjvAtendimentoEntregaList[0].IndicadorPresenca = ((ShoppingCartViewModelBase)e.ViewModel).DeliveryPresenceIndicator.DeliveryPresenceIndicatorListSelected.DeliveryPresenceIndicator;
                // Totals are recalculated before saving, so the new freight is reflected in the
                // stored operation.
                self.CalculateTotals(true);
                self.Save();

                RaiseMoveFocus("ItemCode");
            }
        }

        /// <summary>
        /// Clears delivery data according to clearType. Mode 1 resets the customer delivery
        /// address, mode 2 removes the whole delivery from the operation and the database, and mode
        /// 3 blanks the carrier fields. Any other value does nothing. In modes 1 and 3, showMessage
        /// false skips the confirmation and clears directly. Mode 2 always asks.
        /// </summary>
        public void DeliveryClear(int clearType, bool showMessage = true)
        {
            switch (clearType)
            {
                case 1:
                    {
                        // The result starts as Yes, so skipping the prompt behaves like a
                        // confirmed clear.
                        MessageWindowReturn result = MessageWindowReturn.Yes;

                        if (showMessage)
                        {
                            result = DisplayMessage(new DisplayMessageWindowEventArgs { Image = MessageWindowImage.Information, Message = "Deseja limpar os campos do endereço de entrega?", Buttons = MessageWindowButton.YesNo }).Result;
                            RaiseMoveFocus("LjvAtendimentoEntrega.NomeClienteVarejo");
                        }
                        if (result == MessageWindowReturn.Yes)
                        {
                            LjvAtendimentoEntrega.LjvAtendimentoEntregaEnderecoList.Clear();
                            // The address list is left with one empty entry rather than none. The
                            // closing checks and the CEP lookup index element 0 directly.
                            LjvAtendimentoEntrega.LjvAtendimentoEntregaEnderecoList.Add(new LjvAtendimentoEntregaEndereco());
                            RaiseMoveFocus("LjvAtendimentoEntrega.LjvAtendimentoEntregaEnderecoList[0].Cep");
                        }
                        break;
                    }

                case 2:
                    {
                        LjvAtendimento self = (LjvAtendimento)CurrentOperation;
                        // The delivery list is read through GetPropertyValue. Nothing is done when
                        // the property is null.
                        var Entregas = (ObservableCollection<LjvAtendimentoEntrega>)self.GetPropertyValue("LjvAtendimentoEntregaList");

                        if (Entregas != null)
                        {
                            MessageWindowReturn cancela = MessageWindowReturn.Yes;
                            cancela = DisplayMessage(new DisplayMessageWindowEventArgs { Image = MessageWindowImage.Information, Message = "Deseja cancelar o frete?", Buttons = MessageWindowButton.YesNo }).Result;

                            if (cancela == MessageWindowReturn.No)
                            {
                                RaiseMoveFocus("ItemCode");
                                return;
                            }



                            // The address and carrier rows are deleted before the delivery row
                            // itself, all keyed by the first delivery's id. Any exception is
                            // swallowed, so the in-memory clearing below runs even if a delete
                            // fails.
                            try
                            {
                                DatabaseModel.Connection.Execute("Delete From Ljv_Atendimento_Entrega_Endereco Where Id_Atendimento_Entrega = ?", Entregas[0].IdAtendimentoEntrega);
                                DatabaseModel.Connection.Execute("Delete From Ljv_Atendimento_Entrega_Transportadora Where Id_Atendimento_Entrega = ?", Entregas[0].IdAtendimentoEntrega);
                                DatabaseModel.Connection.Execute("Delete From Ljv_Atendimento_Entrega Where Id_Atendimento_Entrega = ?", Entregas[0].IdAtendimentoEntrega);
                            }
                            catch { };

                            Entregas.Clear();
                            Entregas = null;

                            // Cancelling the freight sets the freight value of every item line to
                            // 0, so the next total calculation drops it.
                            if (self.LjvAtendimentoItemList.Count() > 0)
                            {
                                foreach (var itens in self.LjvAtendimentoItemList)
                                {
                                    decimal valor = new decimal();
                                    valor = 0;
                                    itens.ValorFrete = valor;
                                }
                            }

                            // Raising these two properties lets the bound delivery button and
                            // indicator reflect that no delivery is defined any more.
                            self.OnPropertyChanged("DeliveryButtonEnabled");
                            self.OnPropertyChanged("DeliveryNoDefined");

                            self.CalculateTotals(true);

                            RaiseMoveFocus("ItemCode");
                            self.Save();

                        }
                        break;
                    }

                case 3:
                    {
                        MessageWindowReturn result = MessageWindowReturn.Yes;

                        if (showMessage)
                        {
                            result = DisplayMessage(new DisplayMessageWindowEventArgs { Image = MessageWindowImage.Information, Message = "Deseja limpar os campos da transportadora?", Buttons = MessageWindowButton.YesNo }).Result;
                            RaiseMoveFocus("DeliveryTransportadora");
                        }
                        if (result == MessageWindowReturn.Yes)
                        {
                            // The carrier fields are reset to null, and the freight to 0. A single
                            // OnPropertyChangedDelivery call then refreshes the bindings, because
                            // the fields are set one by one before it.
                            DeliveryValorFrete = 0;
                            DeliveryTransportadora = null;
                            DeliveryEmail = null;
                            DeliveryCNPJ = null;
                            DeliveryInscricaoEstadual = null;
                            DeliveryTelefone = null;
                            DeliveryCEP = null;
                            DeliveryLogradouro = null;
                            DeliveryNumero = null;
                            DeliveryComplemento = null;
                            DeliveryBairro = null;
                            DeliveryCidade = null;
                            DeliveryUF = null;
                            this.OnPropertyChangedDelivery();
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Looks up a CEP through OmniClient.GetCepInViaCep and fills address fields from the
        /// result. A tipoDado of "cliente" reads and fills the customer delivery address at index
        /// 0. "transportadora" reads DeliveryCEP and fills the carrier fields. Any other value
        /// reads DeliveryCEP, but the switch then fills nothing.
        /// </summary>
        public void DeliveryQueryZipCode(string tipoDado, object obj = null)
        {
            // Mask characters are removed before the lookup. For example, "01310-100" is sent as
            // "01310100". An empty or mask-only CEP returns before any status, logging or service
            // call.
            string val = tipoDado == "cliente" ? (LjvAtendimentoEntrega.LjvAtendimentoEntregaEnderecoList[0].Cep ?? "").Replace("-", "").Replace("_", "") : (DeliveryCEP ?? "").Replace("-", "").Replace("_", "");

            if (string.IsNullOrWhiteSpace(val))
                return;

            Logging.LogEnter();

            try
            {
                DisplayStatus(this, new DisplayMessageWindowEventArgs { Message = "Consultando CEP. Aguarde." });

                var bus = new OmniClient();

                CepInViaCepResult result = bus.GetCepInViaCep(val);

                // A failed lookup sets ErrorGettingCep. Its error messages are joined with line
                // breaks, so ["a", "b"] becomes "a\r\nb", placed under a fixed heading.
                if (!result.Resultado)
                {
                    ErrorGettingCep = true;

                    string message = "";
                    result.MensagemErro.ForEach(msg => message += (string.IsNullOrWhiteSpace(message) ? "" : "\r\n") + msg);

                    message = string.Format("Problema na pesquisa do CEP.\r\n\r\n{0}", message);

                    DisplayMessage(new DisplayMessageWindowEventArgs { Message = message });

                    Logging.LogExit(message);

                    return;
                }
                else if (result.Endereco == null || string.IsNullOrWhiteSpace(result.Endereco.logradouro))
                {
                    ErrorGettingCep = true;

                    string message = "CEP não encontrado.";

                    DisplayMessage(new DisplayMessageWindowEventArgs { Message = message });

                    Logging.LogExit(message);

                    return;
                }

                switch (tipoDado)
                {
                    case "cliente":
                        // Street, district, city and UF come from the result. Number and
                        // complement are blanked because they belong to the old address. Country
                        // is set to "Brasil", and the IBGE code is stored only for the customer
                        // address.
                        LjvAtendimentoEntrega.LjvAtendimentoEntregaEnderecoList[0].Logradouro = result.Endereco.logradouro;
                        LjvAtendimentoEntrega.LjvAtendimentoEntregaEnderecoList[0].Bairro = result.Endereco.bairro;
                        LjvAtendimentoEntrega.LjvAtendimentoEntregaEnderecoList[0].Cidade = result.Endereco.localidade;
                        LjvAtendimentoEntrega.LjvAtendimentoEntregaEnderecoList[0].Uf = result.Endereco.uf;
                        LjvAtendimentoEntrega.LjvAtendimentoEntregaEnderecoList[0].Numero = "";
                        LjvAtendimentoEntrega.LjvAtendimentoEntregaEnderecoList[0].Complemento = "";
                        LjvAtendimentoEntrega.LjvAtendimentoEntregaEnderecoList[0].Pais = "Brasil";
                        LjvAtendimentoEntrega.LjvAtendimentoEntregaEnderecoList[0].CodigoIBGE = result.Endereco.ibge;

                        RaiseMoveFocus("LjvAtendimentoEntrega.LjvAtendimentoEntregaEnderecoList[0].Numero");
                        break;
                    case "transportadora":
                        // The carrier fields are set individually. OnPropertyChangedDelivery then
                        // refreshes their bindings in one call.
                        DeliveryLogradouro = result.Endereco.logradouro;
                        DeliveryBairro = result.Endereco.bairro;
                        DeliveryCidade = result.Endereco.localidade;
                        DeliveryUF = result.Endereco.uf;

                        DeliveryNumero = string.Empty;
                        DeliveryComplemento = string.Empty;

                        this.OnPropertyChangedDelivery();

                        RaiseMoveFocus("LjvAtendimentoEntrega.LjvAtendimentoEntregaTransportadoraList[0].Numero");
                        break;
                }
            }
            catch (Exception e)
            {
                string message = string.Format("Problema na pesquisa do CEP.\r\n\r\n{0}", e.GetCompleteExceptionMessage());

                DisplayMessage(new DisplayMessageWindowEventArgs { Message = message });

                Logging.LogExit(message);
            }

            // The waiting status text set at the start is cleared here, after a successful fill or
            // a caught exception.
            DisplayStatus(this, new DisplayMessageWindowEventArgs { Message = "" });

            Logging.LogExit();
        }


    }
}
