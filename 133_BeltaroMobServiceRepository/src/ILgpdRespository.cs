/*
 * Declares reading the ClienteVarejoFinalidade entries for one client code, and reading
 * OnTrustResponse entries selected by an aceite flag.
 */
using Beltaro.MobService.Model.LGPD;
using System.Collections.Generic;

namespace Beltaro.MobService.Repository
{
    public interface ILgpdRespository
    {
        IList<ClienteVarejoFinalidade> GetClienteFinalidades(string codigoCliente);
        IList<OnTrustResponse> GetClienteFinalidadesUX(bool aceite);

    }
}
