/*
 * Declares authorizing a stored contingency record by its long id, with a separate entry point for
 * SAT records.
 */
using Beltaro.MID6600.BO.DadosPdvDS;

namespace Beltaro.Mid_e.Client.BLL.Produtos
{
    public interface IAutorizaContingencia
    {
        RetornoPadrao AutorizaContingencia(long idContingencia);
        RetornoPadrao AutorizaContingenciaSAT(long idContingencia);
    }
}
