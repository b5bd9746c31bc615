/*
 * Plain data holder with one settable integer property, IdMidPfj.
 */
namespace Beltaro.MID6601.BO.Classes
{
    public class CFeAssinaturaDataReturn
    {
        public int IdMidPfj { get; set; }
    }
}
