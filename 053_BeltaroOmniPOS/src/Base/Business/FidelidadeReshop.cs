/*
 * Sends markdown queries about a single product to the loyalty partner service and returns the
 * service result unchanged. One method sends SKU, quantity and unit price directly; the other
 * wraps the product in a one-item campaign lookup flagged as markdown only, and logs the request
 * and the reply as JSON around the call.
 */
using System.Collections.Generic;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.LoyaltyPartner;
namespace Beltaro.OmniPOS.Base.Business
{
    public class FidelidadeReshop
    {
        public ConsultaRemarcacaoResult ConsultaRemarcacaoReshop(string codigoLoja, string codigoSKU, int quantidade, decimal precoUnitario, string codigoArtigo)
        {
            LoyaltyPartnerClient loyalty = new LoyaltyPartnerClient();

            ConsultaRemarcacaoParam consulta = new ConsultaRemarcacaoParam();
            consulta.CodigoLoja = codigoLoja;
            // The article code fills CodigoProduto and the SKU code fills CodigoSku; the campaign
            // lookup maps its codes the same way.
            consulta.CodigoProduto = codigoArtigo;
            consulta.CodigoSku = codigoSKU;
            consulta.Quantidade = quantidade;
            consulta.PrecoUnitario = precoUnitario;

            var result = loyalty.ConsultaRemarcacao(consulta);

            return result;
        }

        /// <summary>
        /// Quantity and gross value describe both the whole sale and its only item, and the net
        /// value is set equal to the gross value.
        /// </summary>
        public ConsultaCampanhaResult ConsultaCampanhaRemarcacaoReshop(string codigoLoja,
            string codigoTerminal, 
            string codigoOperacao, 
            string transactionNumber, 
            string codigoSku,
            string codClassifFiscal,
            decimal qtdeItem, 
            decimal valorBruto,
            string codigoVendedor,
            string codigoArtigo,
            string codigoBarra)
        {
            ConsultaCampanhaResult loyaltyResult;
            // The client is disposed when the block ends, even if ConsultaCampanha throws.
            using (var loyalty = new LoyaltyPartnerClient())
            {
                // SomenteRemarcacao is true here, and DataHora takes the current time from
                // DateTimeBrazil.Now.
                var consultaCampanhaParam = new ConsultaCampanha
                {
                    CodigoLoja = codigoLoja,
                    CodigoTerminal = codigoTerminal,
                    DataHora = DateTimeBrazil.Now,
                    QtdeTotal = qtdeItem,
                    ValorBruto = valorBruto,
                    ValorLiquido = valorBruto,
                    TransacaoAssociada = transactionNumber,
                    Promocode = "",
                    CategoriaVenda = codigoOperacao,
                    SomenteRemarcacao = true,
                    Itens = new List<ConsultaCampanhaItem>
                            {
                                new ConsultaCampanhaItem
                                {
                                    Item = "1",
                                    CodigoVendedor = codigoVendedor,
                                    Ncm = codClassifFiscal,
                                    CodigoProduto = codigoArtigo,
                                    CodigoSku = codigoSku,
                                    EanSku = codigoBarra,
                                    Qtde = qtdeItem,
                                    PrecoUnitario = valorBruto,
                                    ValorLiquido = valorBruto,
                                }
                    }
                };

                // The request is logged before the call, so a failing call still leaves it in the
                // log.
                Logging.Write(Logging.Event.FidelidadeReshop, "Chamando ConsultaCampanha (remarcação) com o seguinte parâmetro: " + consultaCampanhaParam.AsJson());

               loyaltyResult = loyalty.ConsultaCampanha(consultaCampanhaParam);

               // This line runs only if ConsultaCampanha returns; an exception skips it.
               Logging.Write(Logging.Event.FidelidadeReshop, "ConsultaCampanha (remarcação) realizado com o seguinte retorno: " + loyaltyResult.AsJson());
            }

            return loyaltyResult;
        }
    }
}
