/*
 * Plain data holder that pairs a numeric IdCsrt with its Csrt string; Id is internal, so other
 * assemblies cannot read or set it.
 */
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes.Integracao.Client
{
    public sealed class CSRT
    {
        internal int Id { get; set; }

        public int IdCsrt { get; set; }
        public string Csrt { get; set; }
    }
}
