/*
 * Serial checks: each input pairs an order item id with a serial. The output repeats the failing
 * pairs, using the input type, next to a success flag and messages.
 */
using System.Collections.Generic;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Model
{
    public class ValidacaoSerialInput
    {
        public int IdItemPedido { get; set; }
        public string Serial { get; set; }
    }

    public class ValidacaoSerialOutput
    {
        public bool Sucesso { get; set; }
        public List<ValidacaoSerialInput> SeriaisComProblemasDeValidacao { get; set; }
        public List<string> Mensagens { get; set; }
    }
}
