using Beltaro.Danfe.Generator.FastReport.NFeEtiquetaSC;

namespace Beltaro.Danfe.Generator.FastReport
{
    /// <summary>Creates the DANFE layout for a DanfeType. The label layout (SC) is the only one in the tree, so every type gets it.</summary>
    public class DanfeGeneratorFactory
    {
        public DanfeBase Create(DanfeType danfeType)
        {
            return new NFeDanfeEtiquetaSC();
        }
    }
}
