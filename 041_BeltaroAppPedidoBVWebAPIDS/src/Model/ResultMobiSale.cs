/*
 * Sale outcome with a success flag, a ticket, a sale date, and an error as a number plus a
 * message.
 */
using System;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Model
{
    public class ResultMobiSale
    {
        public bool BSUCESS { get; set; }
        public string ticket { get; set; }
        public DateTime data_venda { get; set; }
        public int ERRORNUMBER { get; set; }
        public string ERRORMESSAGE { get; set; }
    }
}
