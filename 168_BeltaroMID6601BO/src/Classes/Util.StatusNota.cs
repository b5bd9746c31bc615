namespace Beltaro.MID6601.BO.Classes
{
    public partial class Util
    {
        /// <summary>
        /// A note's status (LX_STATUS_NOTA) as 048's synthetic queries name it; the value is
        /// dmvLxStatusNota's AUTORIZADO.
        /// </summary>
        public enum SituacaoNotaEnum : byte
        {
            Autorizada = 2
        }

        /// <summary>
        /// A service note's status (LX_STATUS_NOTA) as 048's closing queries name it; the value is
        /// dmvLxStatusNota's CANCELADO.
        /// </summary>
        public enum StatusNotaServico : byte
        {
            Cancelada = 4
        }

        /// <summary>
        /// Authorization kinds (LX_TIPO_AUTORIZACAO) that 048's synthetic queries leave out of the
        /// online totals: 3 and 4, as MID.ConsultaGenericaOnline100 leaves them out. Which of the two is which is chosen:
        /// Off (off-line) takes 3, dmvLxTipoAutorizacao's CONTINGENCIA, and Impressora 4.
        /// </summary>
        public enum TipoAutorizacaoEnum : byte
        {
            Off = 3,
            Impressora = 4
        }
    }
}
