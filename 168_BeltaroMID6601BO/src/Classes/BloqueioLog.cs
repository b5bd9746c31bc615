namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Flag utilizada no método Log que direciona a marcação de bloqueio ou desbloqueio do banco de dados de log
    /// </summary>
    public enum BloqueioLog
    {
        /// <summary>
        /// Ação que define o status do chamado para Bloquear no Log
        /// </summary>
        Bloquear = 1,

        /// <summary>
        /// Ação que define o status do chamado para Desbloquear no Log
        /// </summary>
        Desbloquear = 2,

        /// <summary>
        /// Ação que define o status do chamado para Nao altera Status do chamado no Log
        /// </summary>
        Somente_Atualizar = 3,
    }
}
