using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
  /// <summary>
  /// Repository for digital files, adding a lookup by file type.
  /// </summary>
  public interface IArquivoDigitalRepository : IRepository<ArquivoDigital>
    {
        List<ArquivoDigital> RecuperarArquivosDigitaisPorTipo(int tipoArquivoDigital);
    }
}
