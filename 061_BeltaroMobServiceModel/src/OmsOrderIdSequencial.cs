/*
 * Pairs a branch code and date with a sequence number, under an integer Id.
 */
using System;

namespace Beltaro.MobService.Model
{
    public class OmsOrderIdSequencial
    {
        public int Id { get; set; }

        public string CodigoFilial { get; set; }

        public DateTime Data { get; set; }

        public int Sequencial { get; set; }
    }
}
