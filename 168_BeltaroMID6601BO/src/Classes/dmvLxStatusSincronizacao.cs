namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Tipo enumerado utilizado pela propriedade: "MidNota.LxStatusSincronizacao"
    /// </summary>
    public enum dmvLxStatusSincronizacao
    {
        /// <summary>
        /// Inicialmente Criado com esse valor. <para/>&#10;
        /// Enquanto esse flag estiver ativado a nota será incluída em um XML de controle.
        /// </summary>
        NaoSincronizado = 1,

        /// <summary>
        /// Quando a nota é incluída no XML, ou seja quando ela é baixada pelo programa de sincronização. <para/>&#10;
        /// Esse valor é automaticamente setado com o valor 1 (NaoSincronizada) mas pode ser alterado manualmente.
        /// </summary>
        Sincronizado = 2,

        /// <summary>
        /// Nota de contingência não pode ser para a PDE.
        /// </summary>
        NaoPodeSerSincronizado = 3,

        /// <summary>
        /// Deleção da nota só incluído em PDE e não sincronizado.
        /// </summary>
        ExclusaoNaoSincronizado = 4,

        /// <summary>
        /// Deleção da nota só incluído em PDE e sincronizado.
        /// </summary>
        ExclusaoSincronizado = 5,
    }
}
