namespace Beltaro.MID6601.BO.Classes.Integracao.Usuario
{
    /// <summary>
    /// A login made for an issuer outside the portal's own screens (automatic setup, password reset): its
    /// CNPJ, name, type (portal or client) and password. The password is worked out as the automatic setup
    /// does it (AutomacaoUsuario.CreateEmissorLogins): from the login's name for a portal login, from the
    /// economic group's description for a client login.
    /// </summary>
    public sealed class UsuarioExternalData
    {
        public UsuarioExternalData()
        {
        }

        public UsuarioExternalData(UsuarioTipo tipo, string nome, string cnpj, string grupoEconomicoDesc)
        {
            Tipo = tipo;
            Nome = nome;
            CNPJ = cnpj;
            Senha = AutomacaoUsuarioHandler.GenerateMemberShipPassword(tipo == UsuarioTipo.Portal ? nome : grupoEconomicoDesc);
        }

        public string CNPJ { get; set; }
        public string Nome { get; set; }
        public string Senha { get; set; }
        public UsuarioTipo Tipo { get; set; }

        public static UsuarioExternalData CreatePortalLogin(string nome, string cnpj)
        {
            return new UsuarioExternalData(UsuarioTipo.Portal, nome, cnpj, null);
        }

        public static UsuarioExternalData CreateClientLogin(string nome, string cnpj, string grupoEconomicoDesc)
        {
            return new UsuarioExternalData(UsuarioTipo.Client, nome, cnpj, grupoEconomicoDesc);
        }
    }
}
