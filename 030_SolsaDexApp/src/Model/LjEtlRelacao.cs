/*
 * Holds four string fields pairing a BO property with an EDM property, key and type.
 */
namespace SolsaDex.App.Model
{
    public class LjEtlRelacao
    {
        public string PropriedadeBO { get; set; }
        public string PropriedadeEDM { get; set; }
        public string EdmKey { get; set; }
        public string TipoPropriedade { get; set; }
    }
}
