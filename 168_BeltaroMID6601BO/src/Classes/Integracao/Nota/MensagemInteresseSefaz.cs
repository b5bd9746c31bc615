/*
 * Code and description pair for one message, both held as plain strings.
 */
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes.Integracao.Nota
{
    public sealed class MensagemInteresseSefaz
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
    }
}
