/*
 * Handles the start of an order and its sale-level discounts and surcharges. CheckCurrentCustomer
 * asks for a customer before the first item when a parameter requires it. It also looks up the
 * loyalty balance once per customer and offers to show campaigns. The read-only totals add up
 * DescontoItem over the order's items; a positive value is a discount and a negative one a
 * surcharge. SetDiscountPercent and SetDiscountValue first check IsSaleInProgress, then change the
 * current item or the discount rows, recalculate or save, and persist the order only when IdPedido
 * is set.
 */
using Beltaro.OmniPOS.Base.Business;
using SQLite;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.FiscalRegister.Business;
using Beltaro.OmniPOS.Promotion.Business;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.Customer;
using Beltaro.OmniPOS.ServiceClient.LoyaltyCustom;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Beltaro.OmniPOS.Request.Business
{
    /// <summary> 
    /// Processament of Pedido 
    /// </summary>
    public partial class LjvPedido : LjvPedidoModel, IDiscount
    {
        /// <summary>
        /// Returns false only when the customer prompt is cancelled. It returns true without
        /// prompting when SOLICITA_CLIENTE_INICIO is off, a customer is already set, or the order
        /// already has items, so the question is asked only before the first item.
        /// </summary>
        public virtual bool CheckCurrentCustomer()
        {
            Logging.LogEnter();

            // Checar se o cliente pode/deve ser informado
            if (!Parameter.GetParameter<bool>("SOLICITA_CLIENTE_INICIO") || CurrentCustomer != null || LjvPedidoItemList.Count > 0)
                return true;

            // Handlers of OnSelectCustomer can set CurrentCustomer or set Cancel. The code below
            // reads both after the call returns.
            var customerEventArgs = new CustomerEventArgs { Customer = CurrentCustomer };
            OnSelectCustomer(customerEventArgs);
            if (customerEventArgs.Cancel)
                return false;

            // The balance is queried only when LoyaltyCustomQuery is still null. The result is
            // stored on the customer, so later calls for the same customer skip the service call.
            if (CurrentCustomer != null && Parameter.GetParameter<bool>("ENSEMBLE_FIDELIDADE") && CurrentCustomer.LoyaltyCustomQuery == null)
            {
                using (LoyaltyCustomClient loyaltyCustomClient = new LoyaltyCustomClient())
                {
                    var listaClienteFidelidade = new ObservableCollection<ConsultaClienteFidelidade>();

                    int idLoja = Parameter.GetParameter<int>("ID_LOJA");
                    int idGerente = Parameter.GetParameter<int>("ID_GERENTE_LOJA", default(int), false);
                    // The loyalty request is built from the store row for ID_LOJA and the seller
                    // row for ID_GERENTE_LOJA. It carries the store's network flag and code, the
                    // customer's CnpjCpf and the manager's Cpf.
                    LjvLoja objLojaAux = ModelBase<LjvLojaModel>.Query<LjvLoja>(it => it.IdLoja == idLoja).FirstOrDefault();
                    LjvVendedor objVendedorAux = ModelBase<LjvVendedorModel>.Query<LjvVendedor>(it => it.IdVendedor == idGerente).FirstOrDefault();

                    listaClienteFidelidade.Add(new ConsultaClienteFidelidade
                    {
                        Bandeira = objLojaAux.CodBandeiraRede,
                        CodigoLoja = objLojaAux.CodLoja,
                        CpfCliente = CurrentCustomer.CnpjCpf,
                        CpfFuncionario = objVendedorAux.Cpf
                    });

                    CpfCnpj = CurrentCustomer.CnpjCpf;
                    CurrentCustomer.LoyaltyCustomQuery = loyaltyCustomClient.ConsultaSaldo(listaClienteFidelidade);
                    // The status text shows SaldoIxrano from the first entry in the service reply.
                    LoyaltyMessage = string.Format("Ixrano: {0} - (CTRL+P)", CurrentCustomer.LoyaltyCustomQuery.FirstOrDefault().SaldoIxrano);
                }

                var campanha = CurrentCustomer.LoyaltyCustomQuery.FirstOrDefault();

                bool hasCampanhas = (campanha.PossuiCampanhas &&
                    (campanha.ListaCampanhaCanal != null && campanha.ListaCampanhaCanal.Count > 0)) ||
                    (campanha.ListaCampanhaCanal != null && campanha.ListaCampanhaInformativa.Count > 0) ||
                    (campanha.ListaCampanhaCanal != null && campanha.ListaOutrasCampanhas.Count > 0);

                // The campaign prompt appears only for orders of type Venda that have campaigns.
                // OnQueryLoyaltyCustom is raised only when the user answers Yes.
                if (LxTipoPedido == (int)LxTipoPedidoEnum.Venda && hasCampanhas &&
                    OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = string.Format("Existem campanhas disponiveis para {0}.\nDeseja visualizar?", CurrentCustomer.RazaoSocialNomeCompleto), Buttons = MessageWindowButton.YesNo, Image = MessageWindowImage.Question }).Result == MessageWindowReturn.Yes)
                {
                    var eventArgs = new LoyaltyCustomQueryEventArgs { Customer = CurrentCustomer };

                    OnQueryLoyaltyCustom(eventArgs);
                }
            }

            Logging.LogExit();

            return true;
        }

        #region Discounts

        /// <summary>
        /// Created together with the order, so it is never null unless a caller assigns null.
        /// </summary>
        public DiscountSource DiscountSource { get; set; } = new DiscountSource();

        public decimal? ValorDescontoSubtotal
        {
            get => _ValorDescontoSubtotal;
            // Sets the value through SetProperty rather than writing the field directly.
            set => SetProperty(ref _ValorDescontoSubtotal, value);
        }

        public event EventHandler<SetDiscountEventArgs> SettingDiscount;

        /// <summary>
        /// Raises SettingDiscount only when at least one handler is attached.
        /// </summary>
        protected void OnSetDiscount(SetDiscountEventArgs e)
        {
            if (SettingDiscount != null)
                SettingDiscount(this, e);
        }

        /// Valor total dos descontos (soma dos descontos)
        public decimal ValorDescontos => LjvPedidoItemList.Where(it => it.DescontoItem > 0 && it.IdPedido == IdPedido).Sum(it => it.DescontoItem) ?? 0;

        /// <summary>
        /// These item-level, sale-level, gift voucher and receipt totals are fixed at zero in this
        /// class.
        /// </summary>
        public decimal ValorDescontosItem => 0;
        public decimal ValorDescontosVenda => 0;

        /// <summary> 
        /// Valor total dos acrescimos 
        /// </summary>
        public decimal ValorAcrescimos
        {
            get
            {
                // Only items of this order with a negative DescontoItem are counted, and the sum
                // is negated to give a positive value. For example, items with -5 and -3 give 8.
                return LjvPedidoItemList.Where(it => it.DescontoItem < 0 && it.IdPedido == IdPedido).Sum(it => it.DescontoItem) * -1 ?? 0;
            }
        }
        public decimal ValorAcrescimosItem => 0;
        public decimal ValorAcrescimosVenda => 0;
        // Valor total dos itens vale presente
        public decimal ValorItensValePresente => 0;
        // Valor total dos itens recebimento
        public decimal ValorItensRecebimento => 0;

        /// <summary> 
        /// Valor De Desconto Aplicado Na Operação 
        /// </summary>
        public decimal ValorDescontoOperacao
        {
            get
            {
                // Reads the single item whose IdPedidoItem is still null. SingleOrDefault throws
                // if more than one such item exists, so at most one may be pending.
                var itemDesc = LjvPedidoItemList.Where(it => it.IdPedidoItem == null).SingleOrDefault();

                if (itemDesc == null)
                    return 0;

                return itemDesc.DescontoItem ?? 0;
            }

        }

        /// <summary> 
        /// Valor De Acrescimo Aplicado Na Operação 
        /// </summary>
        public decimal ValorAcrescimoOperacao
        {
            get
            {
                // Reads the same pending item as ValorDescontoOperacao and returns its
                // DescontoItem, or 0 when there is none.
                var itemDesc = LjvPedidoItemList.Where(it => it.IdPedidoItem == null).SingleOrDefault();

                if (itemDesc == null)
                    return 0;

                return itemDesc.DescontoItem ?? 0;
            }

        }

        /// <summary> 
        /// Valor De Desconto Aplicado Independentemente da Política 
        /// </summary>
        public decimal ValorDescontoManual
        {
            get
            {
                // ValorDescontoManual takes the pending item only when its PercentualDesconto is
                // zero or less. ValorAcrescimoManual takes it only when the percent is above zero,
                // so at most one of the two returns a nonzero value for a given item.
                var itemDesc = LjvPedidoItemList.Where(it =>
                    it.IdPedidoItem == null &&
                    it.PercentualDesconto <= 0).SingleOrDefault();

                if (itemDesc == null)
                    return 0;

                return itemDesc.DescontoItem ?? 0;
            }

        }

        /// <summary> 
        /// Valor De Acrescimo Aplicado Independentemente da Política 
        /// </summary>
        public decimal ValorAcrescimoManual
        {
            get
            {
                var itemDesc = LjvPedidoItemList.Where(it => it.IdPedidoItem == null && it.PercentualDesconto > 0).SingleOrDefault();

                if (itemDesc == null)
                    return 0;

                return itemDesc.DescontoItem ?? 0;
            }

        }


        /// <summary>
        /// Does nothing here. Because it is virtual, a derived class can supply the calculation
        /// that SetDiscountValue runs before it checks its limits.
        /// </summary>
        public virtual void CalculateDiscounts()
        {
            return;
        }

        /// <summary> 
        /// <para> 
        /// Definição do percentual desconto pode acontecer antes do desconto ser aplicado nos itens, dessa forma a propriedade 
        /// PercentualDesconto é aplicada aos itens apenas quando estes são calculados (antes de gravar a venda), caso itens já 
        /// existam na venda adotamos a estratégia de excluir os itens e adicioná-lo novamente para que o processo seja acionado. 
        /// </para> 
        /// </summary> 
        public virtual bool SetDiscountPercent(LxOrigemDescontoEnum discountType, decimal discountPercent = 0, bool isIncrease = false, bool isAccumulative = false, Guid? paymentId = null, short? discountReason = null)
        {
            // No change is made and false is returned when no sale is in progress.
            if (!IsSaleInProgress())
                return false;

            // Only discounts are capped. A 100% discount is rejected with ApplyDiscountInvalid,
            // while a 100% surcharge passes this check.
            if (!isIncrease && discountPercent >= 100)
            {
                OnDisplayError(new DisplayErrorEventArgs { ErrorNumber = (int)SaleErrorCode.ApplyDiscountInvalid, ErrorMessage = "O percentual de desconto não pode ser maior ou igual a 100%." });
                return false;
            }

            // Lógica de configuração de desconto item atual (Pode ser sobrescrito pelo processo de aplicação de desconto posteriormente)
            var currentItem = LjvPedidoItemList.Where(it => it.IdPedidoItem == null).FirstOrDefault();

            // Lógica para definição do percentual de desconto apénas para item
            if (currentItem != null)
                currentItem.PercentualDesconto = (isIncrease) ? 0 : discountPercent;

            // Adds the percent of the gross total to the subtotal discount. For example, a
            // ValorTotalBruto of 200 at 10% adds 20. Under nullable arithmetic, a null
            // ValorDescontoSubtotal stays null.
            ValorDescontoSubtotal += ValorTotalBruto * (discountPercent / 100);

            // Recalcular total (subtotal e total) da venda e dos itens afetados.
            CalculateTotals();

            // An order with an empty IdPedido is only recalculated in memory. An order that has an
            // id must also save, or the method returns false.
            if (IdPedido != Guid.Empty && !this.SaveSingle())
                return false;

            return true;
        }

        /// <summary> 
        /// Método para processamento de desconto/acrescimo (por política ou manual, valor_desconto + percent_desconto) 
        /// apenas na venda e não em item específico.  
        /// </summary> 
        public virtual bool SetDiscountValue(LxOrigemDescontoEnum discountType, decimal discountValue = 0, bool isIncrease = false, bool isAccumulative = false, Guid? paymentId = null, short? discountReason = null, int? idPromotion = null)
        {
            // Set to null so every lookup and new row here works on sale-level discount rows, not
            // on rows for a specific item.
            Guid? IdPedidoItem = null;

            if (!IsSaleInProgress())
                return false;

            Logging.Write(Logging.Event.Debug, $"Início - Aplicando {(isIncrease ? "acrécimo" : "desconto")} na venda: {discountValue:C}.");

            // Lógica para calculo dos descontos realizados pela maquinário acionado no processo de iniciar a venda
            CalculateDiscounts();
            
            decimal valoDesconto;

            // Limpar descontos gerados pelo servidor de regras, recalcular e verificar a viabilidade do total desconto
            if (!isIncrease)
            {
                // With isAccumulative, the amount checked below is the sum of the existing
                // sale-level discount rows plus the new value. Without it, only the new value is
                // checked. A surcharge checks 0.
                if (!isAccumulative)
                    valoDesconto = discountValue;
                else
                    valoDesconto = LjvPedidoDescontoList.Where(it =>  it.IdPedidoItem == IdPedidoItem).Sum(it => it.ValorDesconto) + discountValue ?? 0;
            }
            else
                valoDesconto = 0;

            // The limit is the current total with the subtotal discount added back. For example, a
            // ValorTotal of 90 and a subtotal discount of 10 give 100, so a discount of 120 is
            // refused.
            var totalVenda = ValorTotal + ValorDescontoSubtotal;

            if (valoDesconto > totalVenda)
            {
                this.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = "O total de desconto não poderá ser maior que o total da venda.\nO desconto não será aplicado." });
                return false;
            }

            // Adicionar novo desconto/acrescimo
            var lastDiscount = LjvPedidoDescontoList.Where(it => it.IdPedidoItem == IdPedidoItem && it.LxOrigemDesconto == discountType && it.IdPromocao == idPromotion).FirstOrDefault();

            if (lastDiscount == null)
            {
                lastDiscount = new LjvPedidoDesconto
                {
                    IdPedido = IdPedido,
                    IdPedidoItem = IdPedidoItem,
                    IdPedidoPgto = paymentId,
                    LxOrigemDesconto = discountType,
                    IdPromocao = idPromotion
                };

                LjvPedidoDescontoList.Add(lastDiscount);
            }
            else
            {
                var oldDiscount = new LjvPedidoDesconto
                {
                    IdPedido = IdPedido,
                    IdPedidoItem = IdPedidoItem,
                    IdPedidoPgto = paymentId,
                    LxOrigemDesconto =  discountType,
                    IdPromocao = idPromotion
                };

                oldDiscount.CopyPropertiesFrom(lastDiscount);
            }

            // A discount clears the surcharge, and a surcharge clears the discount. When
            // accumulative, the value is added to the row's previous amount. For example, a
            // previous discount of 5 plus 3 gives 8.
            lastDiscount.ValorDesconto = (isIncrease) ? 0 : ((!isAccumulative) ? discountValue : lastDiscount.ValorDesconto + discountValue);
            lastDiscount.ValorAcrescimo = (isIncrease) ? ((!isAccumulative) ? discountValue : lastDiscount.ValorAcrescimo + discountValue) : 0;
            // The reason is overwritten on every call, including with null.
            lastDiscount.IdMotivoDesconto = discountReason;

            // SaveSingle runs only for an order that already has an id, and its failure returns
            // false. Save(false) runs in every case that reaches this point.
            if (IdPedido != Guid.Empty)
            {
                if (!this.SaveSingle())
                  return false;
            }

            this.Save(false);

            // The status window shows the amount applied, then is closed by the next call with
            // null.
            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs() { Message = String.Format("Aplicando {0} na venda: {1:C}.", (isIncrease) ? "acrécimo" : "desconto", (isIncrease) ? lastDiscount.ValorAcrescimo : lastDiscount.ValorDesconto) });

            OnDisplayStatusWindow(null);

            Logging.Write(Logging.Event.Debug, $"Fim - Aplicando {(isIncrease ? "acrécimo" : "desconto")} na venda: {((isIncrease) ? lastDiscount.ValorAcrescimo : lastDiscount.ValorDesconto):C}.");

            return true;
        }
        #endregion Discounts
    }
}
