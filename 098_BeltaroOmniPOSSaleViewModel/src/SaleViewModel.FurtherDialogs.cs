using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.CRMBonus;
using Beltaro.OmniPOS.ServiceClient.GiftCard;
using Beltaro.OmniPOS.ServiceClient.OneTrustLGPD.LGPDConsentimentosUX;
using Beltaro.OmniPOS.ServiceClient.Promotion;
using Beltaro.OmniPOS.ServiceClient.WebAPI;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
    /// <summary>
    /// The sale screen's further dialogs: gift cards, CRM bonus, card simulation, cell charge,
    /// custom payment, the sale's discount, the OMS return, the PIN code reprint, Reshop's consents,
    /// the loyalty campaigns and advantages, the EPC code, the rounding donation, the vouchers,
    /// the CPF for the voucher and the presence indicator. Their views are plain dialogs whose
    /// DataContext is this screen: what they type lands in the inputs below.
    /// </summary>
    public partial class SaleViewModel
    {
        #region Inputs of the dialogs

        private string _GiftCardNumber;
        /// <summary>The gift card's number, value and password typed in the gift card dialog.</summary>
        public string GiftCardNumber { get { return _GiftCardNumber; } set { SetProperty(ref _GiftCardNumber, value); } }
        private decimal _GiftCardValue;
        public decimal GiftCardValue { get { return _GiftCardValue; } set { SetProperty(ref _GiftCardValue, value); } }
        private string _GiftCardPassword;
        public string GiftCardPassword { get { return _GiftCardPassword; } set { SetProperty(ref _GiftCardPassword, value); } }

        private decimal _SaleDiscountValue;
        /// <summary>The discount typed for the whole sale: a value or a percent (the percent wins when both are typed).</summary>
        public decimal SaleDiscountValue { get { return _SaleDiscountValue; } set { SetProperty(ref _SaleDiscountValue, value); } }
        private decimal _SaleDiscountPercent;
        public decimal SaleDiscountPercent { get { return _SaleDiscountPercent; } set { SetProperty(ref _SaleDiscountPercent, value); } }

        private string _CrmBonusCelular;
        /// <summary>The customer's mobile number (DDD and number) the CRM bonus works on, and the PIN the customer received.</summary>
        public string CrmBonusCelular { get { return _CrmBonusCelular; } set { SetProperty(ref _CrmBonusCelular, value); } }
        private string _CrmBonusPin;
        public string CrmBonusPin { get { return _CrmBonusPin; } set { SetProperty(ref _CrmBonusPin, value); } }

        private List<ResponseListConsentimentosUX> _FinalidadesLGPD;
        /// <summary>Reshop's consent purposes registered, and the ones the customer consented to.</summary>
        public List<ResponseListConsentimentosUX> FinalidadesLGPD { get { return _FinalidadesLGPD; } set { SetProperty(ref _FinalidadesLGPD, value); } }
        private List<int> _FinalidadesLGPDConsentidas = new List<int>();
        public List<int> FinalidadesLGPDConsentidas { get { return _FinalidadesLGPDConsentidas; } set { SetProperty(ref _FinalidadesLGPDConsentidas, value); } }

        private long _PinCodeCoo;
        /// <summary>The coupon (COO) and date of the sale whose PIN code is printed again.</summary>
        public long PinCodeCoo { get { return _PinCodeCoo; } set { SetProperty(ref _PinCodeCoo, value); } }
        private DateTime _PinCodeDataAtendimento = DateTime.Today;
        public DateTime PinCodeDataAtendimento { get { return _PinCodeDataAtendimento; } set { SetProperty(ref _PinCodeDataAtendimento, value); } }

        private decimal _ValorArredondamento;
        /// <summary>The rounding-up donation: what takes the amount left to pay to the next whole amount.</summary>
        public decimal ValorArredondamento { get { return _ValorArredondamento; } set { SetProperty(ref _ValorArredondamento, value); } }

        private decimal _ValorVale;
        /// <summary>The value of the voucher (Omni or credit) typed in its dialog.</summary>
        public decimal ValorVale { get { return _ValorVale; } set { SetProperty(ref _ValorVale, value); } }

        private int _TipoDevolucaoFrete;
        /// <summary>How the freight of an OMS order returns (OMS_TIPO_DEVOLUCAO_FRETE; 1 or 2 return it on the return's invoice, 0 not).</summary>
        public int TipoDevolucaoFrete { get { return _TipoDevolucaoFrete; } set { SetProperty(ref _TipoDevolucaoFrete, value); } }

        #endregion

        /// <summary>The freight's return mode of the OMS return, as the parameter sets it.</summary>
        private void ConfiguraTipoDevolucaoFrete()
        {
            TipoDevolucaoFrete = Parameter.GetParameter<int>("OMS_TIPO_DEVOLUCAO_FRETE", 0, true);
        }

        private bool AvisaSemItens(DialogCreatedEventArgs e, string message)
        {
            if (IsValidSale && CurrentSale.LxStatusAtendimento == LxStatusAtendimentoEnum.EmAberto)
                return false;
            DisplayMessage(new DisplayMessageWindowEventArgs { Message = message, Image = MessageWindowImage.Information });
            e.Cancel = true;
            return true;
        }

        #region Sale discount and custom payment

        /// <summary>The sale's discount opens on an open sale with items, on nothing typed.</summary>
        private void DisplaySaleDiscount_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            if (AvisaSemItens(e, "Não existem itens válidos na operação."))
                return;
            SaleDiscountValue = 0;
            SaleDiscountPercent = 0;
        }

        /// <summary>A confirmed discount (a percent, else a value) is the sale's manual discount; refused by the sale, the dialog stays.</summary>
        private void DisplaySaleDiscount_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            if (!e.DialogResult)
                return;
            // The sale refuses (with its message) a percent of 100 or more and a discount above its value.
            bool aplicado = SaleDiscountPercent > 0
                ? CurrentSale.SetDiscountPercent(LxOrigemDescontoEnum.Manual, SaleDiscountPercent)
                : CurrentSale.SetDiscountValue(LxOrigemDescontoEnum.Manual, SaleDiscountValue);
            if (!aplicado)
            {
                e.Cancel = true;
                return;
            }
            CalculateTotalValue();
            RefreshPaymentList();
        }

        /// <summary>
        /// The conditions of the payment type chosen (its last instalment of that type), offered
        /// when the type has more than one (PaymentButtonPressedCommand opens the dialog then).
        /// </summary>
        private static List<LjvCondicaoPagamento> CondicoesDoTipo(short lxIdTipoPgto)
        {
            return LjvCondicaoPagamento.Query<LjvCondicaoPagamento>()
                .Where(it => it.LjvCondicaoPagamentoParcelaList.Count > 0 && it.LjvCondicaoPagamentoParcelaList.Last().LxIdTipoPgto == lxIdTipoPgto)
                .OrderBy(it => it.DescCondicaoPgto)
                .ToList();
        }

        private System.Collections.ObjectModel.ObservableCollection<LjvCondicaoPagamento> _CustomPaymentConditions;
        /// <summary>The conditions the custom payment dialog offers for the payment type chosen.</summary>
        public System.Collections.ObjectModel.ObservableCollection<LjvCondicaoPagamento> CustomPaymentConditions { get { return _CustomPaymentConditions; } set { SetProperty(ref _CustomPaymentConditions, value); } }

        /// <summary>The custom payment opens on the conditions of the payment type chosen, none chosen yet.</summary>
        private void DisplayCustomPayment_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            if (SelectedPaymentType == null)
            {
                e.Cancel = true;
                return;
            }
            CustomPaymentConditions = new System.Collections.ObjectModel.ObservableCollection<LjvCondicaoPagamento>(CondicoesDoTipo(SelectedPaymentType.LxIdTipoPgto));
            SelectedCondition = null;
            SelectedInstallment = null;
        }

        /// <summary>A confirmed custom payment must name the condition; its first instalment goes with it when none was chosen.</summary>
        private void DisplayCustomPayment_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            if (!e.DialogResult)
                return;
            if (SelectedCondition == null)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Selecione a condição de pagamento.", Image = MessageWindowImage.Warning });
                e.Cancel = true;
                return;
            }
            if (SelectedInstallment == null)
                SelectedInstallment = SelectedCondition.LjvCondicaoPagamentoParcelaList.FirstOrDefault();
        }

        /// <summary>Closed confirmed, the payment is taken with the condition chosen, as for a type with one condition (ExecutePayment).</summary>
        private void DisplayCustomPayment_DialogClosed(object sender, DialogClosedEventArgs e)
        {
            if (e.DialogResult)
                ExecutePayment.Execute(null);
        }

        #endregion

        #region Gift cards (through the fiscal printer's non-fiscal title)

        private void LimpaGiftCard()
        {
            GiftCardNumber = null;
            GiftCardValue = 0;
            GiftCardPassword = null;
        }

        /// <summary>The gift card dialogs change the sale only while it is open and has no payment.</summary>
        private bool GiftCardPermitido(DialogCreatedEventArgs e)
        {
            if (CurrentSale.HabilitaVendaConsignado || CurrentSale.LxStatusAtendimento == LxStatusAtendimentoEnum.Finalizado || CurrentSale.IsSaleInProgress())
            {
                e.Cancel = true;
                return false;
            }
            LimpaGiftCard();
            return true;
        }

        private bool GiftCardNumeroInformado(DialogClosingEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(GiftCardNumber))
                return true;
            DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Informe o número do cartão presente.", Image = MessageWindowImage.Warning });
            e.Cancel = true;
            return false;
        }

        private GiftResposta TransacaoGiftCard(LxTipoRequisicaoGiftEnum tipo, decimal valor = 0, string nsu = null)
        {
            using (var client = new GiftClient())
            {
                return client.TransacaoGiftCard(new GiftRequisicao
                {
                    TipoRequisicao = (int)tipo,
                    CnpjLoja = CurrentSale.LjvLojaRef?.CnpjCpf,
                    NumeroCartao = GiftCardNumber.Trim(),
                    Valor = valor,
                    Nsu = nsu,
                    IdAtendimento = CurrentSale.IdAtendimento.ToString(),
                    DataHoraTransacao = DateTime.Now
                });
            }
        }

        private void DisplayBalanceGift_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            LimpaGiftCard();
        }

        /// <summary>The card's balance, asked of the gift card service, is shown.</summary>
        private void DisplayBalanceGift_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            if (!e.DialogResult || !GiftCardNumeroInformado(e))
                return;
            var resposta = TransacaoGiftCard(LxTipoRequisicaoGiftEnum.Saldo);
            DisplayMessage(new DisplayMessageWindowEventArgs
            {
                Message = resposta.CodigoRetorno == 0 ? string.Format("Saldo do cartão presente: {0:C}", resposta.Valor) : resposta.MensagemRetorno,
                Image = resposta.CodigoRetorno == 0 ? MessageWindowImage.Information : MessageWindowImage.Warning
            });
        }

        private void DisplayAddGift_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            GiftCardPermitido(e);
        }

        /// <summary>A confirmed card with a value is a gift card item of the sale, loaded (Carga) when the sale closes.</summary>
        private void DisplayAddGift_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            if (!e.DialogResult || !GiftCardNumeroInformado(e))
                return;
            if (GiftCardValue <= 0)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Informe o valor da carga.", Image = MessageWindowImage.Warning });
                e.Cancel = true;
                return;
            }
            if (!AdicionaGiftCard(LxTipoRequisicaoGiftEnum.Carga))
                e.Cancel = true;
        }

        private void DisplayActivateGift_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            GiftCardPermitido(e);
        }

        /// <summary>A confirmed card is sold with its value and password (the card is activated with its first load).</summary>
        private void DisplayActivateGift_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            if (!e.DialogResult || !GiftCardNumeroInformado(e))
                return;
            if (GiftCardValue <= 0 || string.IsNullOrWhiteSpace(GiftCardPassword))
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Informe o valor e a senha do cartão presente.", Image = MessageWindowImage.Warning });
                e.Cancel = true;
                return;
            }
            if (!AdicionaGiftCard(LxTipoRequisicaoGiftEnum.Carga))
                e.Cancel = true;
        }

        private bool AdicionaGiftCard(LxTipoRequisicaoGiftEnum tipo)
        {
            var item = CurrentSale.AddItem(LxTipoItemEnum.GiftCard, GiftCardNumber.Trim(), 1, GiftCardValue, giftCardPassowrd: GiftCardPassword);
            if (item == null)
                return false;
            CurrentSale.TipoOperacaoGift = tipo;
            CurrentItem = item;
            RefreshItemsOperation();
            CalculateTotalValue();
            return true;
        }

        /// <summary>The gift card to cancel is one of the sale's gift card items; none, the dialog does not open.</summary>
        private void DisplayGiftCancel_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            if (!CurrentSale.LjvAtendimentoItemList.Any(it => it.LxTipoItem == LxTipoItemEnum.GiftCard && !it.ItemCancelado))
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Não há cartão presente no atendimento.", Image = MessageWindowImage.Information });
                e.Cancel = true;
                return;
            }
            LimpaGiftCard();
        }

        /// <summary>The card typed must be one of the sale's gift card items, which the sale cancels.</summary>
        private void DisplayGiftCancel_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            if (!e.DialogResult || !GiftCardNumeroInformado(e))
                return;
            var numero = GiftCardNumber.Trim();
            var item = CurrentSale.LjvAtendimentoItemList.FirstOrDefault(it => it.LxTipoItem == LxTipoItemEnum.GiftCard && !it.ItemCancelado && it.CodigoBarra == numero);
            if (item == null)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "O cartão presente informado não está no atendimento.", Image = MessageWindowImage.Warning });
                e.Cancel = true;
                return;
            }
            RemoverItem(item.SeqItem);
            RefreshItemsOperation();
            CalculateTotalValue();
        }

        #endregion

        #region Cell charge and card simulation

        /// <summary>The cell charge goes through the TEF (BeginCellCharger); without it the dialog does not open.</summary>
        private void DisplayCellCharge_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            if (!CurrentSale.UseOnlinePayment)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "A recarga de celular necessita do TEF.", Image = MessageWindowImage.Information });
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The simulation shows, for each credit card condition (as the payment offers them), what
        /// is left to pay split by its instalments' percentages.
        /// </summary>
        private void DisplayCardSimulation_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            RefreshPaymentList();
            var saldo = SaldoAPagar;
            var linhas = new System.Collections.ObjectModel.ObservableCollection<string>();
            foreach (var condicao in CondicoesDoTipo((short)LxTipoPgtoEnum.CartaoCredito))
            {
                var parcelas = condicao.LjvCondicaoPagamentoParcelaList;
                linhas.Add(string.Format("{0}: {1}", condicao.DescCondicaoPgto, string.Join(" + ", parcelas.Select(it => string.Format("{0:C}", Math.Round(saldo * it.Porcentagem / 100, 2))))));
            }
            if (linhas.Count == 0)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Não há condições de pagamento em cartão de crédito.", Image = MessageWindowImage.Information });
                e.Cancel = true;
                return;
            }
            (e.DialogControl as FrameworkElement).DataContext = new InstallmentViewModel { DescricaoParcelas = linhas };
        }

        #endregion

        #region CRM bonus

        private Beltaro.OmniPOS.ServiceClient.Customer.CrmPfj CustomerOfSale => CurrentSale.CurrentCustomer;

        /// <summary>The CRM bonus works on the customer's mobile number; without a customer the dialog does not open.</summary>
        private void DisplayCRMBonusInfo_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            if (CustomerOfSale == null)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Informe o cliente do atendimento.", Image = MessageWindowImage.Information });
                e.Cancel = true;
                return;
            }
            CrmBonusCelular = (CustomerOfSale.DddCelular ?? "") + (CustomerOfSale.Celular ?? "");
            CrmBonusPin = null;
        }

        private bool CrmBonusCelularInformado(DialogClosingEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(CrmBonusCelular))
                return true;
            DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Informe o celular do cliente.", Image = MessageWindowImage.Warning });
            e.Cancel = true;
            return false;
        }

        /// <summary>A confirmed number starts the bonus (api_inicio) and asks for the bonus it has; the service's failure keeps the dialog.</summary>
        private void DisplayCRMBonusInfo_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            if (!e.DialogResult || !CrmBonusCelularInformado(e))
                return;
            e.Cancel = !ChamaCrmBonus(api => { api.ConsultaCrmBonus(new CrmBonusRequest { celular = CrmBonusCelular }); api.ApiBonusDisponivel(new CrmBonusRequest { celular = CrmBonusCelular }); });
        }

        /// <summary>The PIN the customer received must be typed; it is validated with the bonus service.</summary>
        private void DisplayPINCRMBonusInfo_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            if (!e.DialogResult)
                return;
            if (string.IsNullOrWhiteSpace(CrmBonusPin))
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Informe o PIN recebido pelo cliente.", Image = MessageWindowImage.Warning });
                e.Cancel = true;
                return;
            }
            e.Cancel = !ChamaCrmBonus(api => api.ApiValidarPin(new ValidarPinReq { celular = CrmBonusCelular }));
        }

        /// <summary>Closed with a valid PIN, the bonus is redeemed (api_pin_resgate).</summary>
        private void DisplayPINCRMBonusInfo_DialogClosed(object sender, DialogClosedEventArgs e)
        {
            if (e.DialogResult)
                ChamaCrmBonus(api => api.ApiResgate(new PinResgateReq { celular = CrmBonusCelular }));
            RaiseMoveFocus("ItemCode");
        }

        /// <summary>The campaigns open to the customer's number are asked of the bonus service (CheckCampainsCRMBonus has checked the customer).</summary>
        private void DisplayCRMBonusSelector_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            CrmBonusCelular = (CustomerOfSale?.DddCelular ?? "") + (CustomerOfSale?.Celular ?? "");
            if (string.IsNullOrWhiteSpace(CrmBonusCelular))
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "O cliente não tem celular cadastrado.", Image = MessageWindowImage.Warning });
                e.Cancel = true;
                return;
            }
            e.Cancel = !ChamaCrmBonus(api => api.ApiCampanhaDisponivel(new CampaanhaReq { celular = CrmBonusCelular }));
        }

        private void DisplayCRMBonusSelector_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            if (e.DialogResult)
                CrmBonusCelularInformado(e);
        }

        /// <summary>A call to the CRM bonus service; its failure is shown and answers false.</summary>
        private bool ChamaCrmBonus(Action<CrmBonusWebApi> call)
        {
            try
            {
                call(new CrmBonusWebApi());
                return true;
            }
            catch (Exception ex)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "CRM Bonus: " + ex.Message, Image = MessageWindowImage.Warning });
                return false;
            }
        }

        #endregion

        #region Loyalty, Reshop consents

        /// <summary>The customer's loyalty campaigns and advantages open on the sale's customer; without one, the customer search opens instead.</summary>
        private bool ClienteFidelidade(DialogCreatedEventArgs e)
        {
            if (CurrentSale.CurrentCustomer != null)
                return true;
            SelectCustomer.Execute(null);
            e.Cancel = true;
            return false;
        }

        private void LoyaltyListOfAdvantages_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            ClienteFidelidade(e);
        }

        private void DisplayLoyaltyCampaign_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            ClienteFidelidade(e);
        }

        /// <summary>Reshop's consent purposes registered are listed for the sale's customer; none, the dialog does not open.</summary>
        private void FinalidadesReshopLGPD_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            if (!ClienteFidelidade(e))
                return;
            using (var client = new OmniClient())
                FinalidadesLGPD = client.ConsultarFinalidadeCadastradaUX();
            FinalidadesLGPDConsentidas = new List<int>();
            if (FinalidadesLGPD.Count == 0)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Não há finalidades de consentimento cadastradas.", Image = MessageWindowImage.Information });
                e.Cancel = true;
            }
        }

        /// <summary>Confirmed, the customer's consents are recorded (IncluirFinalidadeConsentimentoUX).</summary>
        private void FinalidadesReshopLGPD_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            if (!e.DialogResult)
                return;
            var idCrmPfj = CurrentSale.CurrentCustomer.IdCrmPfj ?? 0;
            using (var client = new OmniClient())
                client.IncluirFinalidadeConsentimentoUX(FinalidadesLGPDConsentidas.Select(id => new IncluiConsentimentoUXRequest { IdFinalidade = id, IdCrmPfj = idCrmPfj, Consentido = 1 }).ToList());
        }

        #endregion

        #region EPC code and PIN code reprint

        private string _CodigoEpc;
        /// <summary>The EPC code typed for the item chosen.</summary>
        public string CodigoEpc { get { return _CodigoEpc; } set { SetProperty(ref _CodigoEpc, value); } }

        /// <summary>The EPC code goes on the item chosen (CurrentItem); without one the dialog does not open.</summary>
        private void CodigoEPC_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            if (CurrentItem == null || CurrentItem.ItemCancelado)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Selecione um item.", Image = MessageWindowImage.Warning });
                e.Cancel = true;
                return;
            }
            CodigoEpc = null;
        }

        /// <summary>A confirmed EPC code must be typed and not already on an item of the sale or exchange (as the RFID reading checks); it is kept on the item.</summary>
        private void CodigoEPC_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            if (!e.DialogResult)
                return;
            var codigo = CodigoEpc?.Trim();
            string erro = null;
            if (string.IsNullOrEmpty(codigo))
                erro = "Informe o código EPC.";
            else if (CurrentSale.LjvAtendimentoItemList.Any(f => f.CodigoEPC == codigo && !f.ItemCancelado)
                  || (CurrentExchange != null && CurrentExchange.LjvAtendimentoItemList.Any(f => f.CodigoEPC == codigo && !f.ItemCancelado)))
                erro = "EPC já incluído neste atendimento!";
            if (erro != null)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = erro, Image = MessageWindowImage.Warning });
                e.Cancel = true;
                return;
            }
            CurrentItem.CodigoEPC = codigo;
            (CurrentExchange != null && CurrentExchange.LjvAtendimentoItemList.Contains(CurrentItem) ? CurrentExchange : CurrentSale).Save();
        }

        private void DisplayReprintPinCode_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            PinCodeCoo = 0;
            PinCodeDataAtendimento = DateTime.Today;
        }

        /// <summary>The PIN codes of the sale typed (COO and date) are printed again by the promotion service; its refusal is shown and keeps the dialog.</summary>
        private void DisplayReprintPinCode_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            if (!e.DialogResult)
                return;
            if (PinCodeCoo <= 0)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Informe o COO do atendimento.", Image = MessageWindowImage.Warning });
                e.Cancel = true;
                return;
            }
            PromocaoCupomResult result;
            using (var client = new PromotionClient())
            {
                result = client.ReimprimirPinCode(new PromotionImprimePinCode
                {
                    COO = PinCodeCoo,
                    DataAtendimento = PinCodeDataAtendimento,
                    IdLoja = CurrentSale.LjvLojaRef.IdLoja,
                    CodLoja = CurrentSale.LjvLojaRef.CodLoja
                });
            }
            if (!result.Resultado)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = result.MensagemErro != null ? string.Join("\r\n", result.MensagemErro) : result.MensagemRetorno, Image = MessageWindowImage.Warning });
                e.Cancel = true;
            }
        }

        #endregion

        #region Rounding donation, vouchers, CPF, presence

        /// <summary>The donation rounds what is left to pay up to the next whole amount; a whole amount leaves nothing to round.</summary>
        private void ArredondarCmd_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            var saldo = SaldoAPagar;
            ValorArredondamento = Math.Ceiling(saldo) - saldo;
            if (ValorArredondamento <= 0)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Não há valor para arredondar.", Image = MessageWindowImage.Information });
                e.Cancel = true;
            }
        }

        /// <summary>Confirmed, the donation (item DOACAO "Arredondar") joins the sale; CheckDonation takes it off again.</summary>
        private void ArredondarCmd_DialogClosed(object sender, DialogClosedEventArgs e)
        {
            if (!e.DialogResult || ValorArredondamento <= 0)
                return;
            var item = CurrentSale.AddItem(LxTipoItemEnum.DOACAO, "Arredondar", 1, ValorArredondamento);
            if (item != null)
                CurrentItem = item;
            RefreshItemsOperation();
            CalculateTotalValue();
            RefreshPaymentList();
        }

        private void ShoppingVoucherCommand_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            ValorVale = 0;
        }

        private bool ValorValeInformado(DialogClosingEventArgs e)
        {
            if (!e.DialogResult || ValorVale > 0)
                return true;
            DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Informe o valor do vale.", Image = MessageWindowImage.Warning });
            e.Cancel = true;
            return false;
        }

        private void ShoppingVoucherCommand_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            ValorValeInformado(e);
        }

        /// <summary>Closed confirmed, the Omni voucher of the value typed joins the sale as its item, coded with the customer's document (the title and NSU of a voucher come only with a remote-control order).</summary>
        private void ShoppingVoucherCommand_DialogClosed(object sender, DialogClosedEventArgs e)
        {
            if (!e.DialogResult || ValorVale <= 0)
                return;
            var item = CurrentSale.AddItem(LxTipoItemEnum.TransferenciaValeOMni, CurrentSale.CurrentCustomer?.CnpjCpf ?? CurrentSale.CpfCnpj, 1, ValorVale);
            if (item != null)
                CurrentItem = item;
            RefreshItemsOperation();
            CalculateTotalValue();
        }

        /// <summary>A confirmed CPF for the voucher must be a CPF or CNPJ (11 or 14 digits).</summary>
        private void CpfVoucherViewCommand_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            if (e.DialogResult && !CurrentSale.Pf && !CurrentSale.Pj)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "CPF/CNPJ inválido.", Image = MessageWindowImage.Warning });
                e.Cancel = true;
            }
        }

        /// <summary>The credit voucher is for the sale's customer; without one the dialog does not open.</summary>
        private void ShoppingCreditVoucherCommand_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            if (CurrentSale.CurrentCustomer == null)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Informe o cliente do atendimento.", Image = MessageWindowImage.Information });
                e.Cancel = true;
                return;
            }
            ValorVale = 0;
        }

        private void ShoppingCreditVoucherCommand_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            ValorValeInformado(e);
        }

        /// <summary>A confirmed presence indicator (indPres) of the sale outside the store must be one the NF-e knows.</summary>
        private void PresenceIndicatorCommand_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            if (e.DialogResult && !Enum.IsDefined(typeof(IndicadorPresencaEnum), CurrentSale.IndicadorPresencaParaVendaForaEstabelecimento))
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Selecione o indicador de presença.", Image = MessageWindowImage.Warning });
                e.Cancel = true;
            }
        }

        #endregion

        #region OMS return and delivery failure

        private string _OmsChannelId;
        /// <summary>The OMS order (channel, order and delivery group) whose lines are returned, typed in the return and delivery failure dialogs.</summary>
        public string OmsChannelId { get { return _OmsChannelId; } set { SetProperty(ref _OmsChannelId, value); } }
        private string _OmsOrderId;
        public string OmsOrderId { get { return _OmsOrderId; } set { SetProperty(ref _OmsOrderId, value); } }
        private string _OmsFulfillmentId;
        public string OmsFulfillmentId { get { return _OmsFulfillmentId; } set { SetProperty(ref _OmsFulfillmentId, value); } }

        /// <summary>The return and delivery failure dialogs open on no order typed and nothing to return yet.</summary>
        private void LimpaDevolucaoOMS()
        {
            OmsChannelId = null;
            OmsOrderId = null;
            OmsFulfillmentId = null;
            OmsOrderToReturnList = new System.Collections.ObjectModel.ObservableCollection<OMSOrderToReturn>();
            OmsOrderToReturnAddedList = new System.Collections.ObjectModel.ObservableCollection<OmsOrderToReturnAdded>();
            OMSBarCode = "";
            OMSQuantity = 1;
        }

        /// <summary>
        /// The lines of the order's group that can be returned, as the OMS's exchange controller
        /// answers them (SKU, net price, sold, to return, ..., GTIN at 13, OMS item id at 14 and,
        /// for a delivered group, the item's freight at 16), become the lines the return's items
        /// are checked against (ConfirmOMSDevolution). None found, the dialog stays.
        /// </summary>
        private void CarregaDevolucaoOMS(DialogClosingEventArgs e, bool falhaEntrega)
        {
            if (string.IsNullOrWhiteSpace(OmsChannelId) || string.IsNullOrWhiteSpace(OmsOrderId) || string.IsNullOrWhiteSpace(OmsFulfillmentId))
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Informe o canal, o pedido e o grupo de entrega.", Image = MessageWindowImage.Warning });
                e.Cancel = true;
                return;
            }
            const string delimitador = "|";
            var troca = new Beltaro.OMS.Controller.TrocaController();
            var url = Parameter.GetParameter("OMS_URL", string.Empty);
            var clientId = Parameter.GetParameter("OMS_CLIENT_ID", string.Empty);
            var senha = Parameter.GetParameter("OMS_PASS", string.Empty);
            var linhas = falhaEntrega
                ? troca.ConsultarPedidoGrupoFalhaEntregaOMS(url, clientId, senha, OmsChannelId, OmsOrderId, OmsFulfillmentId, delimitador)
                : troca.ConsultarPedidoGrupoEntregaOMS(url, clientId, senha, OmsChannelId, OmsOrderId, OmsFulfillmentId, delimitador);
            var lista = new System.Collections.ObjectModel.ObservableCollection<OMSOrderToReturn>();
            foreach (string linha in linhas)
            {
                var campos = linha.Split(new[] { delimitador }, StringSplitOptions.None);
                lista.Add(new OMSOrderToReturn
                {
                    SKU = campos[0],
                    PrecoLiquido = decimal.Parse(campos[1]),
                    QtdeParaDevolucao = int.Parse(campos[3]),
                    GtinDevolucaoOMS = campos[13],
                    IdSkuOms = campos[14],
                    Frete = campos.Length > 16 ? decimal.Parse(campos[16]) : 0
                });
            }
            if (lista.Count == 0)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Nenhum item do pedido disponível para devolução.", Image = MessageWindowImage.Warning });
                e.Cancel = true;
                return;
            }
            OmsOrderToReturnList = lista;
        }

        private void DisplayOMSDevolution_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            LimpaDevolucaoOMS();
        }

        /// <summary>A confirmed return loads the lines of the delivered group typed.</summary>
        private void DisplayOMSDevolution_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            if (e.DialogResult)
                CarregaDevolucaoOMS(e, false);
        }

        private void DisplayOMSDeliveryFail_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            LimpaDevolucaoOMS();
        }

        /// <summary>A confirmed delivery failure loads the lines of the group whose delivery failed.</summary>
        private void DisplayOMSDeliveryFail_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            if (e.DialogResult)
                CarregaDevolucaoOMS(e, true);
        }

        /// <summary>The return's items are typed against the order's lines loaded; none loaded, the dialog does not open.</summary>
        private void OMSDevolutionItem_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            if (OmsOrderToReturnList == null || OmsOrderToReturnList.Count == 0)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Informe o pedido a devolver.", Image = MessageWindowImage.Information });
                e.Cancel = true;
                return;
            }
            OMSBarCode = "";
            OMSQuantity = 1;
        }

        /// <summary>A confirmed item goes through ConfirmOMSDevolution, which clears the code once added; still there, the dialog stays.</summary>
        private void OMSDevolutionItem_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            if (!e.DialogResult || string.IsNullOrWhiteSpace(OMSBarCode))
                return;
            ConfirmOMSDevolution.Execute(null);
            e.Cancel = !string.IsNullOrWhiteSpace(OMSBarCode);
        }

        #endregion
    }
}
