using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.Customer;
using Beltaro.OmniPOS.ServiceClient.RemoteControl;
using System;

namespace Beltaro.OmniPOS.Services.LocalBus
{
    public partial class SaleRemoteControlClass : RemoteControlClass
    {
        /// <summary>
        ///     Status do pedido aberto em caso de chamada do método de preparar/processar para venda direta
        /// </summary>
        public byte StatusPedidoParaVenda { get; set; }

        /// <summary>
        ///     Método principal de controle remoto de venda, este método executa algumas ações antes de
        ///     chamar o fluxo da PDV
        /// </summary>
        /// <param name="idPedido">Id do pedido que será utilizado na venda</param>
        /// <param name="idMotivoDesconto">SE a venda possuir desconto, este deverá ser preenchido</param>
        /// <returns>Resultado do controle remoto referente a venda</returns>
        public SaleRemoteControlResult SaleRemoteControl(Guid idPedido, Int16? idMotivoDesconto)
        {
            // The cast on null picks the overload that takes a CrmPfj. This call passes
            // finalizaVenda as false, so the two-argument form does not finish the sale, while
            // omitting that argument in the longer overload defaults it to true. Empty strings are
            // passed for cpfCnpj and email.
            return SaleRemoteControl(idPedido, idMotivoDesconto, (CrmPfj)null, false, "", "", false);
        }

        /// <summary>
        ///     Método principal de controle remoto de venda, este método executa algumas ações antes de
        ///     chamar o fluxo da PDV
        /// </summary>
        /// <param name="idPedido">Id do pedido que será utilizado na venda</param>
        /// <param name="idMotivoDesconto">SE a venda possuir desconto, este deverá ser preenchido</param>
        /// <param name="crmPfj">Cliente que será atribuído a venda</param>
        /// <returns>Resultado do controle remoto referente a venda</returns>
        public SaleRemoteControlResult SaleRemoteControl(Guid idPedido, Int16? idMotivoDesconto,
            CrmPfj crmPfj = null, bool finalizaVenda = true, string cpfCnpj = "", string email="", bool desabilitaImpressora = false)
        {
            // The cast on null picks the overload whose third parameter is a string. The two false
            // values take fixed positions, and the last one sits after desabilitaImpressora, so
            // the order of arguments must match the callee exactly.
            return SaleRemoteControl(idPedido, idMotivoDesconto, (string)null, false, crmPfj, finalizaVenda, cpfCnpj, email, desabilitaImpressora, false);
        }

        public SaleRemoteControlResult SaleRemoteControl(Guid idPedido, bool isFaturamentoAutomatico)
        {
            return SaleRemoteControl(idPedido, isFaturamentoAutomatico);
        }
    }
}
