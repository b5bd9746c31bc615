/*
 * Holds reprocessing data for one ID_NOTA; both dates are nullable and REPROCESSAR_ERRO_UTF8 is a
 * Byte.
 */
using System;

namespace Beltaro.MID6601.BO.Classes
{
    public class Dados_Reprocesso
    {
        public Int32 ID_NOTA { get; set; }

        public Nullable<DateTime> DATA_ERRO_UTF8 { get; set; }

        public Byte REPROCESSAR_ERRO_UTF8 { get; set; }

        public string MENSAGEM { get; set; }

        public Nullable<DateTime> DATA_ENVIO_EMAIL { get; set; }
    }
}
