/*
 * String constants for the NF-e and NFC-e document model codes.
 */
namespace Beltaro.Entities.Constants
{
    public class Constants
    {
        public const string ModeloNFe = "55";
        public const string ModeloNFCe = "65";
    }
}
