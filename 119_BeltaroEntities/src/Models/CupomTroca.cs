/*
 * Identifies the original sale for an exchange receipt: date, branch, ticket, Ecf and Coo.
 */
using System;

namespace Beltaro.Entities.Models
{
    public class CupomTroca
    {
        public DateTime DataVenda { get; set; }
        public string CodigoFilial { get; set; }
        public string Ticket { get; set; }
        public string Ecf { get; set; }
        public string Coo { get; set; }
    }
}
