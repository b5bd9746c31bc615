using System.Collections.Generic;

namespace Beltaro.Danfe.Generator
{
    /// <summary>
    /// The note's fields as the DANFE layouts print them (text, amounts already in pt-BR format), one list per
    /// group of the NF-e XML. Filled by DanfeGenerator.GenerateDanfe.
    /// </summary>
    public class DanfeDataSet
    {
        public class NFeRow { public string chave; public string nNF; public string serie; public string nProt; public string dhRecbto; public string tpNF; }
        public class EmitRow { public string CNPJ; public string IE; public string xNome; public string xFant; public string xLgr; public string nro; public string xCpl; public string xBairro; public string xMun; public string UF; public string xPais; public string fone; }
        public class DestRow { public string documento; public string CPF; public string xNome; }
        public class EntregaRow { public string xLgr; public string nro; public string xCpl; public string xBairro; public string xMun; public string UF; }
        public class ProdRow { public string cProd; public string xProd; public string qTrib; public string uTrib; public string vUnit; public string vTotal; }
        public class TotalRow { public string vNF; public string vTotTrib; }
        public class PagRow { public string tPag; public string vPag; }
        public class InfAdRow { public string infCpl; }
        public class SubTotal { public string Descricao; public string Valor; }

        public List<NFeRow> NFe { get; } = new List<NFeRow>();
        public List<EmitRow> emit { get; } = new List<EmitRow>();
        public List<DestRow> dest { get; } = new List<DestRow>();
        public List<EntregaRow> entrega { get; } = new List<EntregaRow>();
        public List<ProdRow> prod { get; } = new List<ProdRow>();
        public List<TotalRow> total { get; } = new List<TotalRow>();
        public List<PagRow> pag { get; } = new List<PagRow>();
        public List<InfAdRow> infAd { get; } = new List<InfAdRow>();
        public List<SubTotal> SubTotais { get; } = new List<SubTotal>();
    }
}
