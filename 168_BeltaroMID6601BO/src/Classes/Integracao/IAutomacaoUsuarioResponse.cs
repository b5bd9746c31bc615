/*
 * Mutable response pairing emitter automation data with the head-office CNPJ.
 */
namespace Beltaro.MID6601.BO.Classes.Integracao
{

    public interface IAutomacaoUsuarioResponse
    {
        EmissorAutomacao EmissorData { get; set; }

        string CNPJMatriz { get; set; }
    }
}
