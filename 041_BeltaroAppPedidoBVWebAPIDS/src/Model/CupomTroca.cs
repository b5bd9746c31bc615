/*
 * Builds the printable text of an exchange receipt by filling placeholders in one of two
 * fixed-width templates with a sale's date, branch, ticket, ECF and COO values. GetPrintText picks
 * the template from TipoCupom, pads each field to a set width, and passes the placeholder/value
 * pairs to GetString, which substitutes them into the template one by one.
 */
using System.Collections.Generic;
using System.Web;
using System;
using System.Xml.Serialization;
using System.Runtime.Caching;
using System.Security.Cryptography;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Model
{
    public class CupomTroca
    {
        /// <summary>
        /// Line endings are turned into "\n" so the output is the same whatever line endings the
        /// source file was saved with; the frame here is 38 characters wide, against 41 in the
        /// SMARTPOS template.
        /// </summary>
        string MASCARA_CUPOM_TROCA = @"--------------------------------------
* * * * *   CUPOM DE TROCA   * * * * *
--------------------------------------
 
Data Venda: @DATA@
Loja: @FILIAL@    Ticket: @TICKET@
 ECF: @ECF@      Coo: @COO@
 
--------------------------------------
       ESTE CUPOM É INDISPENSÁVEL
         PARA REALIZAR A TROCA
 
        PRAZO DE TROCA:  30 DIAS
--------------------------------------
".Replace("\r\n", "\n");
        string MASCARA_CUPOM_TROCA_APOS = @"-----------------------------------------
************ CUPOM DE TROCA *************
-----------------------------------------
 
Data Venda: @DATA@
Loja: @FILIAL@    Ticket: @TICKET@
 ECF: @ECF@      Coo: @COO@
 
-----------------------------------------
       ESTE CUPOM É INDISPENSÁVEL
         PARA REALIZAR A TROCA
 
        PRAZO DE TROCA:  30 DIAS
-----------------------------------------
".Replace("\r\n", "\n");
        public DateTime DataVenda { get; set; }
        public String CodigoFilial { get; set; }
        public String Ticket { get; set; }
        public String Ecf { get; set; }
        public String Coo { get; set; }
        /// <summary>
        /// Cupom de troca
        /// </summary>
        public String GetPrintText(TipoCupom tipo)
        {
            // Any TipoCupom value other than the two handled cases leaves this empty, so the
            // method returns an empty string.
            string pattern = "";
            switch (tipo)
            {
                case TipoCupom.NORMAL:
                    pattern = MASCARA_CUPOM_TROCA;
                    break;
                case TipoCupom.SMARTPOS:
                    pattern = MASCARA_CUPOM_TROCA_APOS;
                    break;
                default:
                    break;
            }

            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("@DATA@", DataVenda.ToString("dd/MM/yyyy"));
            // PadRight only pads up to the given width and never cuts a longer value; for example,
            // "12" becomes "12" followed by six spaces, which keeps the "Ticket:" label in the
            // same column. A null field here throws NullReferenceException.
            parameters.Add("@FILIAL@", CodigoFilial.PadRight(8));
            parameters.Add("@TICKET@", Ticket.PadRight(12));
            parameters.Add("@ECF@", Ecf.PadRight(9));
            parameters.Add("@COO@", Coo.PadRight(9));

            string retorno = GetString(pattern, parameters);
            return retorno;

        }
        private string GetString(string mask, Dictionary<string, string> parameters)
        {
            // Each placeholder is replaced at every place it appears in the mask, not just the
            // first.
            foreach (var key in parameters.Keys)
            {
                string value = parameters[key];
                mask = mask.Replace(key, value);
            }
            return mask;
        }
    }
    public enum TipoCupom
    {
        NORMAL,
        SMARTPOS
    }

}
