/*
 * Two plain property containers for note batch data. DadosLote holds the same fields as
 * DadosNotaLote plus the batch XML text and a service detail id.
 */
using System;

namespace Beltaro.MID6601.BO.Classes
{
    public class DadosNotaLote
    {
        public int ID_CADASTRO_EMISSOR { get; set; }
        public int ID_NOTA { get; set; }
        public int ID_NOTA_LOTE { get; set; }
        public DateTime DATA_LOTE { get; set; }
        public int ID_PRODUTO { get; set; }
    }
    public class DadosLote
    {
        public int ID_NOTA { get; set; }
        public int ID_NOTA_LOTE { get; set; }
        public int ID_CADASTRO_EMISSOR { get; set; }
        public DateTime DATA_LOTE { get; set; }
        public string XML_LOTE { get; set; }
        public int ID_SERVICO_DETALHE { get; set; }
        public int ID_PRODUTO { get; set; }
    }
}
