/*
 * Routes promotion operations for one sale attendance to separate backends (Calls, CallsZalvirel,
 * CallsCampaign), chosen by boolean parameters read on each call, with a missing parameter
 * counting as off where a default is given. Source holds the attendance and must be set before
 * FinishPromo, VoucherValidate or GetPromoSuggest, which read it directly. GetSuggestedPromos does
 * not call any backend; it builds its list from the local PrmPromocao and PrmPromocaoTipoOferta
 * tables.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using Beltaro.OmniPOS;
using Beltaro.OmniPOS.Client;
using Beltaro.OmniPOS.DatabaseModel;
using Beltaro.OmniPOS.Logging;
using Beltaro.OmniPOS.Promotion.Business.Promo;
using Beltaro.OmniPOS.FiscalPrinterModel;
using Beltaro.OmniPOS.Base.Business;

namespace Beltaro.OmniPOS.Promotion.Business
{
    public partial class PromotionEngine : BindableBase
    {
        /// <summary>
        /// Backing field for Source; FinishPromo and GetPromoSuggest read this field directly.
        /// </summary>
        private Promotion.Business.Model.Atendimento _Source;

        public Promotion.Business.Model.Atendimento Source { get { return _Source; } set { _Source = value; } }

        public ServiceClient.Promo.PromoResponse GetSimulatePromo(ServiceClient.Promo.PromoSimulate promo)
        {
            ServiceClient.Promo.PromoResponse webServicePromoResponse = new ServiceClient.Promo.PromoResponse();

            // Simulation always goes through CallsZalvirel, whichever promotion flags are enabled.
            return CallsZalvirel.GetPromoWebApiSimulate(promo);
        }

         
        /// <summary>
        /// Each enabled backend runs in its own try block, so an exception in one is logged and the
        /// other still runs. vouchers is only assigned by Calls.FinishPromo, so it stays null when
        /// HABILITA_PROMO is off. The result is true on every path, and errors appear only in the
        /// log.
        /// </summary>
        public bool FinishPromo(out List<PromoVoucher> vouchers)
        {
            vouchers = null;

            if (Parameter.GetParameter<bool>("HABILITA_PROMO", false))
            {
                try
                {
                    Calls.FinishPromo(_Source, out vouchers);
                }
                catch (Exception ex)
                {
                    Log.Write(Event.Exception, ex);
                }
            }

            // This is not an else branch, so with both flags on, Calls finishes first and then
            // CallsZalvirel.
            if (Parameter.GetParameter<bool>("HABILITA_PROMO_BOT", false))
            {
                try
                {
                    CallsZalvirel.FinishPromo(_Source);
                }
                catch (Exception ex)
                {
                    Log.Write(Event.Exception, ex);
                }
            }
            

            return true;
        }

        /// <summary>
        /// Cancellation goes to CallsZalvirel whatever flags are set, and uses the given attendance
        /// rather than Source.
        /// </summary>
        public  bool CancelPromo(Promotion.Business.Model.Atendimento atendimento)
        {
            
            CallsZalvirel.Cancel(atendimento);
            return true;
        }

        public bool VoucherValidate(string Voucher, out string DescVoucherMessage)
        {
            // The code is stored on Source before dispatch, so the backend reads it from the
            // attendance, and it stays there afterward.
            Source.CodigoVoucher = Voucher;
            // Any HABILITA_PROMO_BOT value other than true falls to Calls.ValidaCupom, even when
            // HABILITA_PROMO is off.
            return Parameter.GetParameter<bool>("HABILITA_PROMO_BOT") ? CallsZalvirel.EnvioVoucher(Source, out DescVoucherMessage) : Calls.ValidaCupom(Source, out DescVoucherMessage);
        }

        public bool CustomerValidate(object currenteCustomer, string loja, int terminal, out object Cliente)
        {
            return Calls.ValidaCustomer(currenteCustomer, loja, terminal, out Cliente);
        }

        public void ApplyPromoPayment(LxTipoPgtoEnum TipoPgto, Sale.Business.LjvAtendimentoPgto payment)
        {
            PrmPromocao prm = new PrmPromocao();
        }

        /// <summary>
        /// The status window is shown while the backend is queried and is cleared by passing null
        /// afterward.
        /// </summary>
        public ObservableCollection<PrmPromocao> GetPromoSuggest()
        {
            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs { Message = "Consultando promoções." });
            ObservableCollection<PrmPromocao> PromoCollection = new ObservableCollection<PrmPromocao>();

            // Exactly one backend is used. With only RESHOP on, the campaign service is used. With
            // only PROMO on, Calls is used. With neither on but BOT on, CallsZalvirel is used.
            // With RESHOP and PROMO both on, or all three off, the empty collection is returned.
            if (Parameter.GetParameter<bool>("HABILITA_CAMPANHAS_RESHOP", false) && !Parameter.GetParameter<bool>("HABILITA_PROMO", false))
            {
                PromoCollection = Promo.CallsCampaign.GetPromotion(_Source, _Source._CurrentCustomer, _Source.CodLojaRef, Convert.ToInt32(_Source.CodTerminalRef), null);
            }
            else if (!Parameter.GetParameter<bool>("HABILITA_CAMPANHAS_RESHOP", false) && Parameter.GetParameter<bool>("HABILITA_PROMO", false))
            {
                PromoCollection = Calls.GetPromoSuggest(_Source, _Source.CodLojaRef, Convert.ToInt32(_Source.CodTerminalRef));
            }
            else if (!Parameter.GetParameter<bool>("HABILITA_CAMPANHAS_RESHOP", false) && !Parameter.GetParameter<bool>("HABILITA_PROMO", false) && Parameter.GetParameter<bool>("HABILITA_PROMO_BOT", false))
            {
                PromoCollection = CallsZalvirel.GetPromoSuggest(_Source, _Source.CodLojaRef, Convert.ToInt32(_Source.CodTerminalRef));
            }

            OnDisplayStatusWindow(null);

            return PromoCollection;
        }

        public ObservableCollection<PrmPromocao> GetSuggestedPromos()
        {
            // Inactive rows are excluded and ordered by priority in the table query; the date
            // window is then applied in memory. The later DataAtivar/DataCadastramento sort is
            // stable, so priority only breaks ties between equal dates. A promotion that starts
            // today at 15:00 passes, because only its date is compared. A DataDesativar at any
            // time today also passes.
            var suggestedPromotions = new ObservableCollection<PrmPromocao>(
                DatabaseModel.Connection.Table<PrmPromocao>().Where(promo => !promo.IndicaInativo)
                .OrderByDescending(promo => promo.LxPrioridadePromocao).ToList()
                    .Where(it => it.DataAtivar.Date <= DateTime.Now.Date && it.DataDesativar >= DateTime.Now.Date)
                    .OrderByDescending(it => it.DataAtivar).ThenBy(it => it.DataCadastramento).ToList()
            );

            ObservableCollection<PrmPromocao> list = new ObservableCollection<PrmPromocao>();

            foreach (PrmPromocao promocao in suggestedPromotions)
            {
                // Only the first offer type per promotion is used, and promotions without one are
                // left out of the result.
                PrmPromocaoTipoOferta promotionType = DatabaseModel.Connection.Table<PrmPromocaoTipoOferta>().Where(tipo => tipo.IdPromocao == promocao.IdPromocao).FirstOrDefault();

                if(!(promotionType is null))
                {
                    // Null amounts become zero, so a promotion with only a percentage gets
                    // ValorDesconto 0.
                    decimal valorDesconto = promotionType.ValorDesconto ?? 0.0M;
                    decimal porcentagemDesconto = promotionType.PorcentagemDesconto ?? 0.0M;
                    decimal valorPontuacaoComissao = promotionType.ValorPontuacaoComissao ?? 0.0M;
                    decimal fatorPontuacaoComissao = promotionType.FatorPontuacaoComissao ?? 0.0M;
                    var mensagem = "";

                    // A new instance is built rather than returning the table row. An empty name
                    // falls back to the description. Missing usage bounds become DateTime.MinValue
                    // and DateTime.MaxValue, which leaves that side of the window open.
                    PrmPromocao prm = new PrmPromocao
                    {
                        DataAtivar = promocao.DataAtivar,
                        DataCadastramento = promocao.DataCadastramento,
                        DataDesativar = promocao.DataDesativar,
                        DescPromocao = promocao.DescPromocao,
                        NomePromocao = promocao.NomePromocao.IsNullOrEmpty() ? promocao.DescPromocao : promocao.NomePromocao,
                        FatorPontuacaoComissao = fatorPontuacaoComissao,
                        FimUtilizacao = promocao.FimUtilizacao ?? DateTime.MaxValue,
                        IdPromocao = promocao.IdPromocao,
                        IndicaPromocaoPorCliente = promocao.IndicaPromocaoPorCliente,
                        IndicaExclusiva = promocao.IndicaExclusiva,
                        IndicaCompulsoria = promocao.IndicaCompulsoria,
                        InicioUtilizacao = promocao.InicioUtilizacao ?? DateTime.MinValue,
                        LxFiltroTipoLoja = promocao.LxFiltroTipoLoja,
                        LxFiltroTipoOperacao = promocao.LxFiltroTipoOperacao,
                        LxFiltroTipoPgto = promocao.LxFiltroTipoPgto,
                        LxPrioridadePromocao = promocao.LxPrioridadePromocao,
                        LxStatus = promocao.LxStatus,
                        PorcentagemDesconto = porcentagemDesconto,
                        TextoComprovante = promotionType.TextoComprovante,
                        ValorDesconto = valorDesconto,
                        ValorMinimo = promotionType.ValorMinimo ?? 0.0M,
                        ValorPontuacaoComissao = valorPontuacaoComissao,
                        IdPromocaoGrupo = promocao.IdPromocaoGrupo,
                        Mensagem = mensagem,
                    };

                    list.Add(prm);
                }
            }
            // The list is empty when no active promotion in the date window has an offer type.
            return list;
        }
    }
}
