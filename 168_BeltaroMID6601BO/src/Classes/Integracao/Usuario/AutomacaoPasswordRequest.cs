namespace Beltaro.MID6601.BO.Classes.Integracao.Usuario
{
    /// <summary>
    /// Request to put an automation user's password back to its standard value: the issuer's CNPJ, the user
    /// and its type.
    /// </summary>
    public sealed class AutomacaoPasswordRequest
    {
        public string CNPJ { get; set; }
        public string NomeUsuario { get; set; }
        public UsuarioTipo UsuarioTp { get; set; }
    }
}
