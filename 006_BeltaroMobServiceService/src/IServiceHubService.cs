/*
 * Declares gift card operations (balance, activation load, card issue, sale redemption, reversal,
 * receipt text and saving transactions) and exchange voucher operations (listing, full number,
 * undo, save, generate and use).
 */
using System.Collections.Generic;
using Beltaro.MobService.Model.ServiceHub;

namespace Beltaro.MobService.Service
{
    public interface IServiceHubService
    {
        GiftServiceResponse GetSaldo(GiftServiceSaldo saldo);

        GiftServiceResponse AtivacaoCarga(GiftServiceAtivacaoCarga ativacaoCarga);

        GiftServiceResponse EmiteCartaoGift(GiftServiceEmiteCartaoGift emiteCartaoGift);

        GiftServiceResponse VendaResgate(GiftServiceVendaResgate vendaResgate);

        GiftServiceResponse Estorno(GiftServiceEstorno estorno);

        /// <summary>
        /// Every receipt input is passed as a string, including the transaction value.
        /// </summary>
        string GetGiftText(string dataHoraTef, string nrCartao, string nrAprovacaoCartao, string valorTransacao, string header, string codigoFilial, string filial);

        void SalvaDadosGift(List<GiftServiceTransaction> model);

        ValeTrocaHubResponse ListaVales(ValeTrocaHubRequest param);

        ValeTrocaNumeroResponse ObtemNumeroCompleto(ValeTrocaNumero param);

        /// <summary>
        /// ticket is optional and defaults to an empty string; the call takes a list of undo
        /// requests and returns a list of responses.
        /// </summary>
        List<ValeTrocaDesfazResponse> DesfazerTransacao(List<ValeTrocaDesfaz> param, string ticket = "");

        void Save(string ticket, List<ValeTrocaTransaction> model);

        ValeTrocaGerarResponse GerarVale(ValeTrocaGerar param);

        ValeTrocaUtilizarResponse UtilizarVale(ValeTrocaUtilizar param);
    }
}
