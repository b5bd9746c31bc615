/*
 * Adds nothing to PrmPromocaoFiltroOperacaoVendaModel, so the entity behaves as its base.
 */
namespace Beltaro.OmniPOS
{
    public class PrmPromocaoFiltroOperacaoVenda : PrmPromocaoFiltroOperacaoVendaModel
    {
    }
}
