/*
 * Holds one note row as auto-properties: series and numbers, received and generated access keys,
 * emission, contingency and reception times, a status code and a reference id. Most value-type
 * properties are nullable, so absent values stay null instead of defaulting.
 */
using System;

namespace Beltaro.MID6601.BO.Classes
{
     public class NotasLimpezaPDE
    {
        public int ID_NOTA { get; set; }
        public byte? LX_STATUS_NOTA { get; set; }
        public string CNPJ_CPF { get; set; }
        public string NF_SERIE { get; set; }
        public long? NF_NUMERO { get; set; }
        public long? NF_NUMERO_FINAL { get; set; }
        public string CHAVE_ACESSO_RECEBIDA { get; set; }
        public string CHAVE_ACESSO_MID { get; set; }
        public DateTime? NF_EMISSAO { get; set; }
        public DateTime? DATA_HORA_CONTINGENCIA { get; set; }
        public DateTime? DATA_HORA_RECEPCAO { get; set; }
        public string COD_STATUS { get; set; }
        public int? ID_REFERENCIA { get; set; }
    }
}
