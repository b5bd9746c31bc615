namespace Beltaro.OmniPOS.Enumerators
{
    using System;

    /// <summary>
    /// Enumerator que indica se um usuário possui acesso a um módulo
    /// </summary>
    public enum LxRegraAcessoModuloEnum : Int32
    {
        /// <summary>
        /// Acesso total no módulo
        /// </summary>
        AcessoTotal = 1,

        /// <summary>
        /// Acesso parcial no módulo
        /// </summary>
        AcessoParcial = 2,

        /// <summary>
        /// Sem nenhum acesso
        /// </summary>
        AcessoBloqueado = 3
    }
}
