namespace Beltaro.MID6601.BO.Classes.Integracao
{
    using Beltaro.MID6601.BO.MidClientAutomacaoDS;

    public interface IAutomacaoUsuarioResponse
    {
        EmissorAutomacao EmissorData { get; set; }

        string CNPJMatriz { get; set; }
    }
}
