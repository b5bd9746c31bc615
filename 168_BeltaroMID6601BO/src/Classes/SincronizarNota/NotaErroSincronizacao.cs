using System;
using System.Linq.Expressions;

namespace Beltaro.MID6601.BO.Classes.SincronizarNota
{
    /// <summary>
    /// The type is marked serializable, so renaming or retyping properties can break data already
    /// serialized.
    /// </summary>
    [Serializable]
    public class NotaErroSincronizacao
    {
        /// <summary>
        /// Id da tupla na tabela
        /// </summary>
        public Int32 IdNotaErroSincronizacao { get; set; }
        /// <summary>
        /// Id da nota que não sincronizou
        /// Tabala: TBL_TCS2601{grupoEconomico}
        /// </summary>
        public Int32 IdNota { get; set; }
        /// <summary>
        /// DataHora da primeira tentativa de sincronizar
        /// </summary>
        public DateTime TentativaSincronizacao { get; set; }
        /// <summary>
        /// Última DataHora da tentativa de sincronizar
        /// </summary>
        public DateTime? DataHoraSincronizacao { get; set; }
        /// <summary>
        /// Nome do banco LMID6601{sisLocalConfiguracao.GrupoEco}
        /// </summary>
        public string LocalOrigem { get; set; }
        /// <summary>
        /// Status da sincronização em relação ao DataHoraSincronizacao
        /// </summary>
        public dmvLxStatusSincronizacao LxStatusSincronizacao { get; set; }
        /// <summary>
        /// Mensagem de erro da sincronização
        /// </summary>
        public string MensagemErro { get; set; }
    }
}
