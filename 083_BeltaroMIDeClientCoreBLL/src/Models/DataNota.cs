/*
 * Plain settable record of status, address, flag, integer type and XML fields. It has no logic, so
 * fields stay null, false or 0 unless a caller sets them.
 */
namespace Beltaro.MIDe.Client.Core.BLL.Models
{
    public class DataNota
    {
        public string CodStatusSefaz { get; set; }

        public string EnderecoApiSap { get; set; }

        public bool ForcarAtualizacao { get; set; }

        public bool GravarNovoRegistro { get; set; }

        public int IdProduto { get; set; }

        public bool ProcessoFinalizado { get; set; }

        public int TipoIntegracao { get; set; }
        public int TipoProcessamento { get; set; }
        public string Xml { get; set; }
        public string XmlEvento { get; set; }
    }
}
