/*
 * Conciliar and Cancelar alias 1 and 2, so ToString may return either name.
 */
namespace Beltaro.MIDe.Client.Core.Common.External.Model
{
    public enum TipoConciliacaoFinanceira
    {
        Emissao = 1,
        Cancelamento = 2,
        Conciliar = Emissao,
        Cancelar = Cancelamento
    }
}
