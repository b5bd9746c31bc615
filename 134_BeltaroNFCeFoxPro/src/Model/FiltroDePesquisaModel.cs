/*
 * Empty subclass of FiltroPesquisaBase, used as the concrete filter that FromDadoMfe passes to
 * both repositories.
 */
namespace Beltaro.NFCe.FoxPro.Model
{
    public class FiltroDePesquisaModel : FiltroPesquisaBase
    {

    }
}
