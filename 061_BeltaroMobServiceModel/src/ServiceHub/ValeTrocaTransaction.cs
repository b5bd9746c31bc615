/*
 * Typed summary of a vale troca transaction: the NSU pair and number as strings, and
 * ValorValeTroca as a Decimal.
 */
using System;

namespace Beltaro.MobService.Model.ServiceHub
{
    public class ValeTrocaTransaction
    {
        public String NsuCliente { get; set; }
        public String NsuHost { get; set; }
        public String NumeroValeTroca { get; set; }
        public Decimal ValorValeTroca { get; set; }
    }
}
