/*
 * Holds an order's state for coupons, vouchers, tags, gift offerings and loyalty values as
 * notifying properties, and exposes events that a screen subscribes to for errors, offerings and
 * promotions. IsSaleInProgress and IsOmsInProgress are guards that other operations call before
 * they change the order, and they show a message when they refuse. The SetProperty override sends
 * a status change on to every item of the order. The static SetRequisicaoExterna works on a copy
 * of the order loaded from the database. It waits for any open transaction and then starts its
 * own. It reuses or creates the external-request record and assigns a pre-sale or DAV number if
 * one is missing. It then saves both records and commits, rolling back and rethrowing if any step
 * fails.
 */
using System;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Request.Business;
using System.Linq;
using Beltaro.OmniPOS.ClientTools;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Beltaro.OmniPOS.Promotion.Business;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using Beltaro.OmniPOS.Sale.Business;

namespace Beltaro.OmniPOS.Request.Business
{
    public partial class LjvPedido : LjvPedidoModel, IDiscount
    {
        /// <summary>
        /// Determina se a venda é atendimento OMS
        /// </summary>
        public bool AtendimentoPedidoOms
        {
            // True only for orders whose origin is Oms; IsOmsInProgress uses this to block
            // operations on such orders.
            get { return LxPedidoOrigem == LxPedidoOrigemEnum.Oms; }
        }


        public event EventHandler<DisplayErrorEventArgs> DisplayError;
        protected void OnDisplayError(DisplayErrorEventArgs e)
        {
            // Like every raiser in this part, it does nothing when no handler is attached, so a
            // message raised with no subscriber is silently dropped.
            if (DisplayError != null)
                DisplayError(this, e);
        }

        public decimal PromotionSaleLoyaltyValue
        {
            get { return _PromotionSaleLoyaltyValue; }
            // Every setter in this part goes through the SetProperty override below, which
            // forwards to the base implementation and adds item notification only for
            // LxStatusPedido.
            set { SetProperty<decimal>(ref _PromotionSaleLoyaltyValue, value); }
        }

        public decimal PromotionPaymentLoyaltyValue
        {
            get { return _PromotionPaymentLoyaltyValue; }
            set { SetProperty<decimal>(ref _PromotionPaymentLoyaltyValue, value); }
        }

        public decimal PromotionSaleLoyaltyFactor
        {
            get { return _PromotionSaleLoyaltyFactor; }
            set { SetProperty<decimal>(ref _PromotionSaleLoyaltyFactor, value); }
        }

        public decimal PromotionPaymentLoyaltyFactor
        {
            get { return _PromotionPaymentLoyaltyFactor; }
            set { SetProperty<decimal>(ref _PromotionPaymentLoyaltyFactor, value); }
        }
        public bool StockCheckedFromOfferingSelection
        {
            get { return _StockCheckedFromOfferingSelection; }
            set { SetProperty<bool>(ref _StockCheckedFromOfferingSelection, value); }
        }

        public ObservableCollection<PrmPromocaoOfferingSku> OfferingList
        {
            get { return _OfferingList; }
            set { SetProperty<ObservableCollection<PrmPromocaoOfferingSku>>(ref _OfferingList, value); }
        }

        public ObservableCollection<PrmPromocaoOfferingSku> OfferingListSelection
        {
            get { return _OfferingListSelection; }
            set { SetProperty<ObservableCollection<PrmPromocaoOfferingSku>>(ref _OfferingListSelection, value); }
        }

        public ObservableCollection<PrmPromocaoBrindeTerceiro> PartnerOfferingList
        {
            get { return _PartnerOfferingList; }
            set { SetProperty<ObservableCollection<PrmPromocaoBrindeTerceiro>>(ref _PartnerOfferingList, value); }
        }

        public ObservableCollection<PrmPromocaoBrindeTerceiro> PartnerOfferingSelection
        {
            get { return _PartnerOfferingSelection; }
            set { SetProperty<ObservableCollection<PrmPromocaoBrindeTerceiro>>(ref _PartnerOfferingSelection, value); }
        }

        public int OfferingQuantity
        {
            get { return _OfferingQuantity; }
            set { SetProperty<int>(ref _OfferingQuantity, value); }
        }

        public int OfferingPartinerQuantity
        {
            // Returns how many partner gifts are still to be chosen. For example, a stored 3 with
            // 1 selection returns 2. A stored 0 returns 0 whatever is selected, and the result is
            // not clamped, so a stored 2 with 3 selections returns -1.
            get
            {
                //Se não tiver se selecionado nenhum item, retorno a quantidade de brindes na linha do promoção
                if (_OfferingPartinerQuantity == 0 || PartnerOfferingSelection == null || PartnerOfferingSelection.Count() == 0)
                    return _OfferingPartinerQuantity;

                //Subtraio da quantidade de brindes da linha de promoção os brindes já selecionados.
                return _OfferingPartinerQuantity - PartnerOfferingSelection.Count();
            }
            // The setter stores the total gift count, not the remaining one, so reading the
            // property back after selections gives a smaller number than the one that was set.
            set { SetProperty<int>(ref _OfferingPartinerQuantity, value); }
        }

        public string OfferingPromotionLabel
        {
            get { return _OfferingPromotionLabel; }
            set { SetProperty<string>(ref _OfferingPromotionLabel, value); }
        }

        /// <summary>
        /// The protected On* raisers in this part let only this class or a subclass fire these
        /// events. Handlers run synchronously on the caller's thread, in the order they were
        /// attached.
        /// </summary>
        public event EventHandler<DisplayOfferingEventArgs> DisplayOffering;
        protected void OnDisplayDisplayOffering(DisplayOfferingEventArgs e)
        {
            if (DisplayOffering != null)
                DisplayOffering(this, e);
        }

        public event EventHandler<DisplayPartnerOfferingEventArgs> DisplayPartnerOffering;
        protected void OnDisplayDisplayPartnerOffering(DisplayPartnerOfferingEventArgs e)
        {
            if (DisplayPartnerOffering != null)
                DisplayPartnerOffering(this, e);
        }

        public event EventHandler<DisplayPromotionsEventArgs> DisplayPromotions;
        protected void OnDisplayDisplayPromotion(DisplayPromotionsEventArgs e)
        {
            if (DisplayPromotions != null)
                DisplayPromotions(this, e);
        }

        public event EventHandler<AddOfferingEventArgs> AddOffering;
        protected void OnAddOffering(AddOfferingEventArgs e)
        {
            if (AddOffering != null)
                AddOffering(this, e);
        }

        public string CodigoPromocional
        {
            get { return _CodigoPromocional; }
            set { SetProperty<string>(ref _CodigoPromocional, value); }
        }

        private bool GeneratedPinCode { get; set; }

        public string CodigoVoucher
        {
            get { return _CodigoVoucher; }
            set { SetProperty<string>(ref _CodigoVoucher, value); }
        }

        public string CodigoVoucherRemove
        {
            get { return _CodigoVoucherRemove; }
            set { SetProperty<string>(ref _CodigoVoucherRemove, value); }
        }

        public ObservableCollection<string> ListVouchers
        {
            get { return _ListVouchers; }
            set { SetProperty<ObservableCollection<string>>(ref _ListVouchers, value); }
        }

        public string DescVoucher
        {
            get { return _DescVoucher; }
            set { SetProperty<string>(ref _DescVoucher, value); }
        }

        public string DescTAG
        {
            get { return _DescTAG; }
            set { SetProperty<string>(ref _DescTAG, value); }
        }

        public List<int> IdPromocaoCupomList
        {
            get { return _IdPromocaoCupomList; }
            // The property holds a plain List, so notification fires only when the whole list is
            // replaced, not when ids are added to or removed from it.
            set { SetProperty<List<int>>(ref _IdPromocaoCupomList, value); }
        }

        public bool CouponIsValid
        {
            get { return _CouponIsValid; }
            set { SetProperty<bool>(ref _CouponIsValid, value); }
        }

        public bool TagIsValid
        {
            get { return _TagIsValid; }
            set { SetProperty<bool>(ref _TagIsValid, value); }
        }

        public bool CouponTagMistaIsValid
        {
            get { return _CouponTagMistaIsValid; }
            set { SetProperty<bool>(ref _CouponTagMistaIsValid, value); }
        }

        /// <summary>
        /// Identifica se o pré-atendimento ainda está em andamento
        /// </summary>
        public bool IsSaleInProgress()
        {
            // Cancelled, Out and Fiscalized mean the pre-sale is finished. The operator sees a
            // message, totals are recalculated, and the caller gets false so it stops.
            if (LxStatusPedido.InList(new byte[] { (byte)LxStatusPedidoEnum.Cancelled, (byte)LxStatusPedidoEnum.Out, (byte)LxStatusPedidoEnum.Fiscalized }))
            {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs() 
                { 
                    Message = "Pré-Atendimento já concluído.\n\nA ação não poderá ser executada.", 
                    Image = MessageWindowImage.Loyalty 
                });
                CalculateTotals();
                return false;
            }

            // A CafeExpress order already printed on the fiscal printer is also refused, but
            // without any message to the operator.
            if (LxTipoPedido == (byte)LxTipoPedidoEnum.CafeExpress && IndicaImpressoECF)
                return false;

            return true;
        }

        /// <summary>
        /// Identifica se é necessário bloquear a tela, em função dela estar sendo utilizada para atendimentos OMS
        /// </summary>
        public bool IsOmsInProgress()
        {
            // The sense is the opposite of IsSaleInProgress: true here means the caller must stop,
            // and the message is shown before returning.
            if (AtendimentoPedidoOms)
            {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                {
                    Message = "Está operação não é permitida em um atendimento OMS.",
                });
                return true;
            }

            return false;
        }

        public override bool SetProperty<T>(ref T storage, T value, string propertyName = null)
        {
            bool hasChanged;
            // The base call decides whether the value actually changed; item notifications go out
            // only when it reports a change.
            hasChanged = base.SetProperty(ref storage, value, propertyName);

            if (hasChanged)
            {
                // Order-status bindings on the items are refreshed by raising LxStatusPedido on
                // each item, and the loop is skipped when the item list is null.
                if (propertyName == "LxStatusPedido" && LjvPedidoItemList != null)
                {
                    foreach (var item in LjvPedidoItemList)
                        item.OnPropertyChanged("LxStatusPedido");
                }
            }

            return hasChanged;
        }

        /// <summary>
        /// Incorpora a requisição externa ao atendimento do pedido
        /// </summary>
        /// <param name="idPedido"></param>
        public static void SetRequisicaoExterna(Guid idPedido)
        {
            // The order is read fresh from the database, not taken from this instance, so unsaved
            // in-memory edits are not part of what gets recorded.
            var pedido = LjvPedidoModel.Query<LjvPedidoModel>(it => it.IdPedido == idPedido).FirstOrDefault();

            if (pedido == null)
                throw new Exception($"O pedido com o \"ID: {idPedido}\" não foi encontrado no banco de dados.");

            long? requisicaoExterna = null;
            long? numeroPrevendaDav = null;

            // Polls until the shared connection has no open transaction, so the BeginTransaction
            // below does not run inside another one. It throws after about 15 seconds.
            WaitDatabaseTransaction();

            // An existing record for the order is reused, and then only its timestamp changes, so
            // calling this twice for the same order does not consume a second counter.
            LjvRequisicaoExterna logRequisicaoExterna = LjvRequisicaoExterna.Query<LjvRequisicaoExterna>(it => it.IdPedido == pedido.IdPedido).FirstOrDefault();

            DatabaseModel.Connection.BeginTransaction();

            if (logRequisicaoExterna == null)
            {
                //Recuperando contador de requisição externa
                string _message = "";
                // A failure to read the counter is turned into a null result plus its message,
                // which the next block then raises.
                try { requisicaoExterna = LjvCtrlNumeracao.GetLastNumber(pedido.IdLoja, LxTipoNumeracaoEnum.RequisicaoExterna, true); }
                catch (Exception e) { requisicaoExterna = null; _message = e.GetCompleteExceptionMessage(); }

                if (requisicaoExterna == null)
                {
                    try
                    {
                        // The commit closes the transaction before the error is thrown. The catch
                        // then tries a rollback, ignores any error from it, and rethrows the same
                        // counter exception to the caller.
                        DatabaseModel.Connection.Commit();
                        throw new Exception($"Erro recuperando o contador de requisição externa.{(string.IsNullOrWhiteSpace(_message) ? "" : "\r\n\r\n" + _message)}");
                    }
                    catch
                    {
                        try { DatabaseModel.Connection.Rollback(); }
                        catch { }
                        throw;
                    }
                }

                //Salvando requisição externa no banco de dados
                DateTime dataHora = DateTime.Now;

                // The counter is narrowed from long to int. The new record starts as Waiting with
                // origin Omni and type Venda, and its value is the net total, or 0 when that is
                // null.
                logRequisicaoExterna = new LjvRequisicaoExterna()
                {
                    ContadorRequisicaoExterna = (int)requisicaoExterna.Value,
                    IdPedido = pedido.IdPedido,
                    IdLoja = pedido.IdLoja,
                    DataHora = dataHora,
                    LxOrigemRequisicaoExterna = (byte)LxOrigemRequisicaoExternaEnum.Omni,
                    LxStatusRequisicaoExterna = (byte)LxStatusRequisicaoExternaEnum.Waiting,
                    Valor = pedido.ValorTotalLiquido.GetValueOrDefault(),
                    LxTipoPedido = (byte)LxTipoPedidoEnum.Venda
                };

                logRequisicaoExterna.Save(true, false, false);
            }
            else
                logRequisicaoExterna.DataHoraUltimaAlteracao = DateTime.Now;

            //Recuperando dados de PV/DAV
            numeroPrevendaDav = null;
            // A number is requested only when the order has none, meaning null or 0. A Venda order
            // draws from the Prevenda sequence and every other type draws from Dav.
            if (pedido.NumeroPrevendaDav == null || pedido.NumeroPrevendaDav == 0)
            {
                //Recuperando número de prévenda/dav para o pedido se ele não foi recuperado
                string _message = "";
                try 
                {
                    var lxTipoNumeracao = pedido.LxTipoPedido == (byte)LxTipoPedidoEnum.Venda ? LxTipoNumeracaoEnum.Prevenda : LxTipoNumeracaoEnum.Dav;
                    numeroPrevendaDav = LjvCtrlNumeracao.GetLastNumber(pedido.IdLoja, lxTipoNumeracao, true); 
                }
                catch (Exception e) { numeroPrevendaDav = null; _message = e.GetCompleteExceptionMessage(); }

                if (numeroPrevendaDav == null)
                {
                    try
                    {
                        // The denial is saved and committed so that it persists. The exception
                        // thrown after that is caught just below and rewrapped, so the caller
                        // always sees "Erro salvando a requisição externa…" with the counter error
                        // nested inside.
                        logRequisicaoExterna.LxStatusRequisicaoExterna = (byte)LxStatusRequisicaoExternaEnum.Denied;
                        logRequisicaoExterna.MensagemDenegada = $"Erro recuperando o contador de Pre-Venda externa.{(string.IsNullOrWhiteSpace(_message) ? "" : "\r\n\r\n" + _message)}";
                        logRequisicaoExterna.Save(true, false, false);
                        DatabaseModel.Connection.Commit();
                        
                        throw new Exception($"Erro recuperando o contador de requisição externa.{(string.IsNullOrWhiteSpace(_message) ? "" : "\r\n\r\n" + _message)}");
                    }
                    catch (Exception ex)
                    {
                        try { DatabaseModel.Connection.Rollback(); }
                        catch { }
                        throw new Exception($"Erro salvando a requisição externa no banco de dados.\r\n\r\n{ex.GetCompleteExceptionMessage()}");
                    }                    
                }
            }

            try
            {
                pedido.ObjectModified = true;
                pedido.ContadorRequisicaoExterna = logRequisicaoExterna.ContadorRequisicaoExterna;
                // numeroPrevendaDav is still null when the order already had a number, so
                // GetValueOrDefault yields 0 and the existing number is kept.
                if (numeroPrevendaDav.GetValueOrDefault() != 0)
                    pedido.NumeroPrevendaDav = numeroPrevendaDav;

                logRequisicaoExterna.ObjectModified = true;
                // The record takes the order's number whether it was just assigned or already
                // present. It is then marked Accepted, and its value is refreshed in case the
                // total changed since the record was created.
                logRequisicaoExterna.NumeroPrevendaDav = pedido.NumeroPrevendaDav;
                logRequisicaoExterna.LxStatusRequisicaoExterna = (byte)LxStatusRequisicaoExternaEnum.Accepted;
                logRequisicaoExterna.Valor = pedido.ValorTotalLiquido.GetValueOrDefault();

                // Both saves and the commit share one transaction, so a failure in either save
                // rolls back both and is rethrown with the inner message.
                logRequisicaoExterna.Save(true, false, false);
                pedido.Save(true, false, false);
                DatabaseModel.Connection.Commit();
            }
            catch (Exception ex)
            {
                try { DatabaseModel.Connection.Rollback(); }
                catch { }
                throw new Exception($"Erro salvando a requisição externa e os dados do pedido no banco de dados.\r\n\r\n{ex.GetCompleteExceptionMessage()}");
            }
        }

        private static void WaitDatabaseTransaction()
        {
            // Blocks the calling thread, checking every 500 ms. That is about 30 checks before the
            // 15-second limit throws.
            var timeStart = DateTime.Now;
            while (DatabaseModel.Connection.IsInTransaction)
            {
                if (DateTime.Now.Subtract(timeStart).TotalSeconds > 15.0)
                    throw new Exception("Tempo excedido esperando fim de transação do banco de dados do Beltaro OmniPOS.");

                Task.Delay(500).Wait();
            }
        }
    }
}
