namespace Beltaro.MID6601.BO.Classes
{
    public partial class MidNotaNfcRules
    {
        /// <summary>
        /// The equipment a model-59 fiscal coupon comes from, as 048's closing query (MID.ConsultaAtivacoesStatusSefazFechamento) asks
        /// for its notes one kind at a time: the SAT or the MF-e. Values chosen (no file gives them).
        /// </summary>
        public enum StatusSAT
        {
            SAT = 1,
            MFE = 2
        }
    }
}
