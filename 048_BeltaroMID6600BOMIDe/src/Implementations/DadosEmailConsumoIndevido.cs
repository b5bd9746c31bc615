/*
 * Defines the row shape and CSV column layout for the misuse report attached to the alert email.
 * The class is both the row type and its own CsvHelper map: the constructor maps each written
 * property to a header text, and the getters reshape stored values as rows are read for writing.
 */
using CsvHelper.Configuration;
using Beltaro.MID6600.BO.Comunicacao;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public class DadosEmailConsumoIndevido : ClassMap<DadosEmailConsumoIndevido>
    {
        private string _cnpj;
        private string _tipoOperacao;

        public string Cnpj
        {
            // The stored value comes back with a leading apostrophe, so the CSV cell holds, for
            // example, 'value rather than value.
            get => $"'{this._cnpj}";
            set => _cnpj = value;
        }

        public string TipoOperacao
        {
            get
            {
                // Codes outside the four listed cases, including null, come back as an empty
                // string. For example, a stored "3" is written as Consulta.
                switch (this._tipoOperacao)
                {
                    case "1": return "Autorização";
                    case "3": return "Consulta";
                    case "4": return "Evento";
                    case "5": return "Inutilização";
                }

                return string.Empty;
            }
            set => _tipoOperacao = value;
        }

        public string Solucao { get; set; }
        public string Vertical { get; set; }
        public string RazaoSocial { get; set; }
        public long NumeroNota { get; set; }
        public string SerieNota { get; set; }
        public string TipoProduto { get; set; }
        public string CodigoSefaz { get; set; }
        public int QtdRequisitada { get; set; }
        public int QtdLimiteMID { get; set; }
        public int QtdLimiteSEFAZ { get; set; }

        public DadosEmailConsumoIndevido()
        {
            // Vertical gets no Map call, so it has no CSV column; callers set it but it never
            // reaches the file.
            Map(m => m.Cnpj).Name("CNPJ");
            Map(m => m.Solucao).Name("Solução");
            Map(m => m.RazaoSocial).Name("Razão Social");
            Map(m => m.NumeroNota).Name("Número Nota");
            Map(m => m.SerieNota).Name("Série Nota");
            Map(m => m.TipoProduto).Name("Tipo Produto");
            Map(m => m.CodigoSefaz).Name("Código Sefaz");
            Map(m => m.TipoOperacao).Name("Operação");
            Map(m => m.QtdRequisitada).Name("QTD Requisitada");
            Map(m => m.QtdLimiteMID).Name("QTD Limite MID");
            Map(m => m.QtdLimiteSEFAZ).Name("QTD Limite SEFAZ");
        }
    }
}
