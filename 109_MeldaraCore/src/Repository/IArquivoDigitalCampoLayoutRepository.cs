using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for the field definitions of a digital file layout.
    /// </summary>
    public interface IArquivoDigitalCampoLayoutRepository : IRepository<ArquivoDigitalCampoLayout>
    {
        /// <summary>
        /// Returns the layout fields that belong to the given ArquivoDigitalRegistro.
        /// </summary>
        System.Collections.Generic.List<ArquivoDigitalCampoLayout> RecuperarCamposLayoutRegistro(ArquivoDigitalRegistro arquivoDigitalRegistro);
    }
}
