/*
 * Plain data record with a required DATA_HORA timestamp, a nullable GRUPO_ECONOMICO and
 * DATA_PROCESSAMENTO, and a CNPJ string.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MID6601.BO.Classes.ExportaXml
{
    public class ExportaXmlMonitor
    {
        public DateTime DATA_HORA { get; set; }
        public int? GRUPO_ECONOMICO { get; set; }
        public DateTime? DATA_PROCESSAMENTO { get; set; }
        public String CNPJ { get; set; }
    }

}
