/*
 * Declares enum types nested in a class; TipoLogMotivoContingencia holds Nenhum 0, Entrada 1 and
 * Saida 2.
 */
namespace Beltaro.MID6601.BO.Classes
{
    public class Enums
    {
        #region TipoLog 
        public enum TipoLogMotivoContingencia
        {
            Nenhum = 0,
            Entrada = 1,
            Saida = 2,
        } 
	    #endregion
        
    } // classe Enums
}
