/*
 * Plain data holder that pairs a Secao string and a ChaveExportaXml key with a text Valor.
 */
using System;

namespace Beltaro.MID6601.BO.Classes.ExportaXml
{
    public class ExportaXmlConfig
    {
        public String Secao { get; set; }
        public ChaveExportaXml Chave { get; set; }
        public String Valor { get; set; }
    }           
}
