/*
 * Rule contract in which Valida returns nothing and reports failure by throwing, as both
 * validators here do.
 */
namespace Beltaro.MID6600.BO.MIDe.Validacoes
{
    public interface IRegraSituacaoCadastral
    {
        void Valida();
    }
}
