/*
 * Holds an issuer registration id, a note id and an optional send date.
 */
using System;

namespace Beltaro.MID6601.BO.Classes
{
    public class Dados_Email
    {
        public int ID_CADASTRO_EMISSOR { get; set; }
        public Int64 ID_NOTA { get; set; }
        public DateTime? DATA_ENVIO { get; set; }
    }
}
