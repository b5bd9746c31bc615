using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Interfaces;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    /// <summary>
    /// 096's IXmlConfiguration for one issuer: the XML follows NT 2020.006 when the issuer's
    /// settings say so (DadosEmissor.Utiliza_NT_2020_006, which XmlSefaz also reads). NFe builds it
    /// from the issuer. Written from its caller; no file held it.
    /// </summary>
    public class XmlConfiguration : IXmlConfiguration
    {
        private readonly DadosEmissor _emissor;

        public XmlConfiguration(DadosEmissor emissor)
        {
            _emissor = emissor;
        }

        public bool UseNT2020_006 => _emissor != null && _emissor.Utiliza_NT_2020_006;
    }
}
