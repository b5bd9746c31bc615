/*
 * Holds a substitution's series and note number as normalized digit strings.
 */
namespace Beltaro.MIDe.Client.Core.BLL.BO
{
    public class InformacoesNfceCancelamentoSubs
    {
        public string numeroNotaSubs { get; set; }

        public string serieSubs { get; set; }
    }
}
