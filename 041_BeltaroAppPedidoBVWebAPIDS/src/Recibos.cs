/*
 * Builds plain-text receipts for printing: an exchange coupon and a cancellation slip, each in two
 * layouts. GetCupomTroca and GetComprovanteCancelamento choose a layout from the TipoDeRecibo
 * value and hand the model to a private builder. Each builder appends fixed lines and model fields
 * to a new StringBuilder and returns the text, so no state is shared and calls can come in any
 * order. Money goes through FormatCurrency, and dates go through fixed format strings.
 */
using Beltaro.Entities.Models;
using System.Text;
using Beltaro.AppPedido.BV.WebAPI.DS.Controllers;
using Beltaro.Entities.Enums;
using log4net;

namespace Beltaro.AppPedido.BV.WebAPI.DS
{
    public static class Recibos
    {


        /// <summary>
        /// Only TipoDeRecibo.POS gets the layout with 38-character banners. Every other enum value
        /// falls through to the layout with 41-character banners.
        /// </summary>
        public static string GetCupomTroca(TipoDeRecibo tipoDeRecibo, CupomTroca cupomTroca)
        {
            if (tipoDeRecibo == TipoDeRecibo.POS)
            {
                return GetStringCupomTroca(cupomTroca);
            }
            else
            {
                return GetStringCupomTrocaAPOS(cupomTroca);
            }
        }

        /// <summary>
        /// Unlike GetCupomTroca, the test here is on APOS_PIX. APOS_PIX goes to
        /// GetStringComprovanteCancelamento, and every other value, POS included, goes to the APOS
        /// builder.
        /// </summary>
        public static string GetComprovanteCancelamento(TipoDeRecibo tipoDeRecibo, ComprovanteCancelamento comprovanteCancelamento)
        {
            var log = LogManager.GetLogger(typeof(NorleBexPedidoPedidoController));
            if (tipoDeRecibo == TipoDeRecibo.APOS_PIX)
            {
                return GetStringComprovanteCancelamento(comprovanteCancelamento);
            }
            else
            {
                return GetStringComprovanteCancelamentoAPOS(comprovanteCancelamento);
            }
        }


        /// <summary>
        /// Gera a string do cupom de troca.
        /// </summary>
        /// <param name="cupomTroca"></param>
        private static string GetStringCupomTroca(CupomTroca cupomTroca)
        {
            var log = LogManager.GetLogger(typeof(NorleBexPedidoPedidoController));
            StringBuilder stringBuilderTexto = new StringBuilder();
            stringBuilderTexto.Clear();
            stringBuilderTexto.AppendLine("--------------------------------------");
            stringBuilderTexto.AppendLine("* * * * *   CUPOM DE TROCA   * * * * *");
            stringBuilderTexto.AppendLine("--------------------------------------");
            stringBuilderTexto.AppendLine(" ");
            // The "/" in a custom format is the current culture's date separator, so 5 March 2024
            // prints as "05/03/2024" under a culture that uses "/".
            stringBuilderTexto.AppendLine("Data Venda: " + cupomTroca.DataVenda.ToString("dd/MM/yyyy"));
            // PadRight pads to a minimum width and never cuts. A branch code "12" becomes "12"
            // plus six spaces, which keeps "Ticket:" in the same column, while a longer code
            // pushes it right. A null field throws here, because PadRight is called on it.
            stringBuilderTexto.AppendLine("Loja: " + cupomTroca.CodigoFilial.PadRight(8) + "    Ticket: " + cupomTroca.Ticket.PadRight(12));
            // ECF and Coo are each padded to nine characters to line up under the row above.
            stringBuilderTexto.AppendLine(" ECF: " + cupomTroca.Ecf.PadRight(9) + "      Coo: " + cupomTroca.Coo.PadRight(9));
            stringBuilderTexto.AppendLine(" ");

            stringBuilderTexto.AppendLine("--------------------------------------");
            stringBuilderTexto.AppendLine("       ESTE CUPOM É INDISPENSÁVEL");
            stringBuilderTexto.AppendLine("         PARA REALIZAR A TROCA");
            stringBuilderTexto.AppendLine(" ");
            stringBuilderTexto.AppendLine("        PRAZO DE TROCA:  30 DIAS");
            stringBuilderTexto.AppendLine("--------------------------------------");
            stringBuilderTexto.AppendLine("--------------------------------------");
            // The string already holds two line breaks and AppendLine adds a third, which leaves
            // blank lines under the footer.
            stringBuilderTexto.AppendLine("        NÃO É DOCUMENTO FISCAL        \r\n \r\n");

            // The text always ends with a line holding only ".", after those blank lines.
            stringBuilderTexto.AppendLine(".");
            return stringBuilderTexto.ToString();
        }


        /// <summary>
        /// Same fields in the same order as GetStringCupomTroca, with wider banners and one more
        /// blank line before the closing ".". A change to a field line usually belongs in both
        /// builders.
        /// </summary>
        private static string GetStringCupomTrocaAPOS(CupomTroca cupomTroca)
        {
            StringBuilder stringBuilderTexto = new StringBuilder();
            stringBuilderTexto.Clear();
            stringBuilderTexto.AppendLine("-----------------------------------------");
            stringBuilderTexto.AppendLine("************ CUPOM DE TROCA *************");
            stringBuilderTexto.AppendLine("-----------------------------------------");
            stringBuilderTexto.AppendLine(" ");
            stringBuilderTexto.AppendLine("Data Venda: " + cupomTroca.DataVenda.ToString("dd/MM/yyyy"));
            stringBuilderTexto.AppendLine("Loja: " + cupomTroca.CodigoFilial.PadRight(8) + "    Ticket: " + cupomTroca.Ticket.PadRight(12));
            stringBuilderTexto.AppendLine(" ECF: " + cupomTroca.Ecf.PadRight(9) + "      Coo: " + cupomTroca.Coo.PadRight(9));
            stringBuilderTexto.AppendLine(" ");
            stringBuilderTexto.AppendLine("-----------------------------------------");
            stringBuilderTexto.AppendLine("       ESTE CUPOM É INDISPENSÁVEL");
            stringBuilderTexto.AppendLine("         PARA REALIZAR A TROCA");
            stringBuilderTexto.AppendLine(" ");
            stringBuilderTexto.AppendLine("        PRAZO DE TROCA:  30 DIAS");
            stringBuilderTexto.AppendLine("-----------------------------------------");
            stringBuilderTexto.AppendLine("        NÃO É DOCUMENTO FISCAL        \r\n \r\n");
            stringBuilderTexto.AppendLine(" ");

            stringBuilderTexto.AppendLine(".");
            return stringBuilderTexto.ToString();
        }

        /// <summary>
        /// Emits exactly the same lines as GetStringComprovanteCancelamentoAPOS, so any layout
        /// change has to be made in both to keep the two slips alike.
        /// </summary>
        private static string GetStringComprovanteCancelamento(ComprovanteCancelamento cupomCancelamento)
        {

            // The amount is formatted once up front and only used on the "Valor:" line.
            var valor = FormatCurrency(cupomCancelamento.Valor);

            // Montando o comprovante
            StringBuilder stringBuilderTexto = new StringBuilder();
            stringBuilderTexto.Clear();
            stringBuilderTexto.AppendLine("--------------------------------------");
            stringBuilderTexto.AppendLine(" ");
            // Only Filial and IdTransacao are guarded with ?? "". Fields joined with + print
            // nothing for null, so a null Cnpj yields just "CNPJ: ".
            stringBuilderTexto.AppendLine(cupomCancelamento.Filial ?? "");
            stringBuilderTexto.AppendLine("CNPJ: " + cupomCancelamento.Cnpj);
            stringBuilderTexto.AppendLine("Endereço: " + cupomCancelamento.Endereco);
            // With empty Bairro and Cidade this line starts with ", " and reads ",  - UF, CEP".
            stringBuilderTexto.AppendLine(cupomCancelamento.Bairro + ", " + cupomCancelamento.Cidade + " - " + cupomCancelamento.Estado + ", " + cupomCancelamento.Cep);
            stringBuilderTexto.AppendLine("Telefone: (" + cupomCancelamento.Ddd + ") " + cupomCancelamento.Telefone + " IE: " + cupomCancelamento.IE);
            stringBuilderTexto.AppendLine(" ");
            stringBuilderTexto.AppendLine("     Comprovante de Cancelamento");
            stringBuilderTexto.AppendLine(" ");
            stringBuilderTexto.AppendLine("ID da transação:");
            stringBuilderTexto.AppendLine(cupomCancelamento.IdTransacao ?? "");
            stringBuilderTexto.AppendLine("Método de pagamento: " + cupomCancelamento.MetodoPagamento);
            stringBuilderTexto.AppendLine("Código do terminal: " + cupomCancelamento.CodigoTerminal);
            stringBuilderTexto.AppendLine("CNPJ da loja: " + cupomCancelamento.CnpjLoja);
            // HH is the 24-hour clock, so 3:05 pm prints as "15:05:00".
            stringBuilderTexto.AppendLine("Data e hora: " + cupomCancelamento.Data.ToString("dd/MM/yyyy HH:mm:ss"));
            stringBuilderTexto.AppendLine("Módulo: " + cupomCancelamento.Modulo);
            stringBuilderTexto.AppendLine("Valor: " + valor);
            stringBuilderTexto.AppendLine(" ");
            stringBuilderTexto.AppendLine("  Esta transação foi desfeita e será");
            stringBuilderTexto.AppendLine("      estornada em até 48 horas");
            stringBuilderTexto.AppendLine(" ");
            stringBuilderTexto.AppendLine("--------------------------------------");
            stringBuilderTexto.AppendLine("        NÃO É DOCUMENTO FISCAL        \r\n \r\n");
            stringBuilderTexto.AppendLine(" ");
            stringBuilderTexto.AppendLine(".");

            return stringBuilderTexto.ToString();
        }


        private static string GetStringComprovanteCancelamentoAPOS(ComprovanteCancelamento cupomCancelamento)
        {

            // Formatted the same way as in the other cancellation builder.
            var valor = FormatCurrency(cupomCancelamento.Valor);

            // Montando o comprovante
            StringBuilder stringBuilderTexto = new StringBuilder();
            stringBuilderTexto.Clear();
            stringBuilderTexto.AppendLine("--------------------------------------");
            stringBuilderTexto.AppendLine(" ");
            stringBuilderTexto.AppendLine(cupomCancelamento.Filial ?? "");
            stringBuilderTexto.AppendLine("CNPJ: " + cupomCancelamento.Cnpj);
            stringBuilderTexto.AppendLine("Endereço: " + cupomCancelamento.Endereco);
            stringBuilderTexto.AppendLine(cupomCancelamento.Bairro + ", " + cupomCancelamento.Cidade + " - " + cupomCancelamento.Estado + ", " + cupomCancelamento.Cep);
            stringBuilderTexto.AppendLine("Telefone: (" + cupomCancelamento.Ddd + ") " + cupomCancelamento.Telefone + " IE: " + cupomCancelamento.IE);
            stringBuilderTexto.AppendLine(" ");
            stringBuilderTexto.AppendLine("     Comprovante de Cancelamento");
            stringBuilderTexto.AppendLine(" ");
            stringBuilderTexto.AppendLine("ID da transação:");
            stringBuilderTexto.AppendLine(cupomCancelamento.IdTransacao ?? "");
            stringBuilderTexto.AppendLine("Método de pagamento: " + cupomCancelamento.MetodoPagamento);
            stringBuilderTexto.AppendLine("Código do terminal: " + cupomCancelamento.CodigoTerminal);
            stringBuilderTexto.AppendLine("CNPJ da loja: " + cupomCancelamento.CnpjLoja);
            stringBuilderTexto.AppendLine("Data e hora: " + cupomCancelamento.Data.ToString("dd/MM/yyyy HH:mm:ss"));
            stringBuilderTexto.AppendLine("Módulo: " + cupomCancelamento.Modulo);
            stringBuilderTexto.AppendLine("Valor: " + valor);
            stringBuilderTexto.AppendLine(" ");
            stringBuilderTexto.AppendLine("  Esta transação foi desfeita e será");
            stringBuilderTexto.AppendLine("      estornada em até 48 horas");
            stringBuilderTexto.AppendLine(" ");
            stringBuilderTexto.AppendLine("--------------------------------------");
            stringBuilderTexto.AppendLine("        NÃO É DOCUMENTO FISCAL        \r\n \r\n");
            stringBuilderTexto.AppendLine(" ");
            stringBuilderTexto.AppendLine(".");

            return stringBuilderTexto.ToString();
        }

        /// <summary>
        /// Uses the pt-BR culture, so "," groups thousands and "," marks decimals whatever the
        /// server culture is. For example, 1234.5 gives "R$ 1.234,50", 0 gives "R$ 0,00" and -3
        /// gives "R$ -3,00".
        /// </summary>
        private static string FormatCurrency(decimal value)
        {
            return string.Format(new System.Globalization.CultureInfo("pt-BR"), "R$ {0:#,##0.00}", value);
        }

    }
}
