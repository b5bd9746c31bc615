/*
 * Maps an EnumTipoServico value to a new IServicoCliente implementation: UX, POS7 or Ensemble. One
 * overload uses each service's parameterless constructor and the other passes a base URL through.
 * Any other enum value falls to the default branch and returns null, so callers must check the
 * result.
 */
using Beltaro.Entities.Enums;
using Beltaro.Tools;

namespace Beltaro.AppCliente.BV.Util
{
    public static class ServiceFactory
    {
        public static IServicoCliente Criar(EnumTipoServico tipoServico)
        {
            switch (tipoServico)
            {
                case EnumTipoServico.UX:
                    return new UXService();

                case EnumTipoServico.POS7:
                    return new POS7Service();

                case EnumTipoServico.Ensemble:
                    return new EnsembleService();

                default:
                    break;
            }

            return null;
        }

        /// <summary>
        /// Same mapping as the overload above, except urlBase is passed unchanged to the chosen
        /// service's constructor.
        /// </summary>
        public static IServicoCliente Criar(EnumTipoServico tipoServico, string urlBase)
        {
            switch (tipoServico)
            {
                case EnumTipoServico.UX:
                    return new UXService(urlBase);

                case EnumTipoServico.POS7:
                    return new POS7Service(urlBase);

                case EnumTipoServico.Ensemble:
                    return new EnsembleService(urlBase);

                default:
                    break;
            }

            return null;
        }
    }
}
