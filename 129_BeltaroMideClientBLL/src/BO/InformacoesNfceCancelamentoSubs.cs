/*
 * Carries two string values, a series and a note number, with no checks or defaults.
 */
namespace Beltaro.Mid_e.Client.BLL.BO
{
    public class InformacoesNfceCancelamentoSubs
    {
        public string serieSubs { get; set; }
        public string numeroNotaSubs { get; set; }
    }
}
