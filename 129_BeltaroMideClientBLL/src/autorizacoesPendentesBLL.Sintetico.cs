using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Mid_e.Client.VALNENEX;

namespace Beltaro.Mid_e.Client.BLL
{
    /// <summary>
    /// The notes held in contingency for the synthetic report of notes (MID.ConsultaNfSintetico),
    /// after the net10 twin (083's autorizacoesPendentesBLL).
    /// </summary>
    public partial class autorizacoesPendentesBLL
    {
        private IList<autorizacoesPendentes> GetContingenciaNFSinteticoFiltraIntervaloNumero(IQueryable<autorizacoesPendentes> selecao,
            long lNfNumeroInicial, long lNfNumeroFinal)
        {
            var aAutorizacoesPendentes = selecao.ToList();
            foreach (autorizacoesPendentes item in aAutorizacoesPendentes)
            {
                long lNumeroNotaAvaliar = 0;
                long.TryParse(item.numeroNota, out lNumeroNotaAvaliar);
                if (lNumeroNotaAvaliar != 0)
                {
                    if ((lNumeroNotaAvaliar < lNfNumeroInicial) || (lNumeroNotaAvaliar > lNfNumeroFinal))
                    {
                        item.numeroNota = "";
                    }
                }
            }
            return aAutorizacoesPendentes.Where(x => x.numeroNota != "").ToList();
        }

        public IList<autorizacoesPendentes> GetContingenciaNFSintetico(int IdProduto, string CNPJ, string Serie,
                DateTime dataIni, DateTime dataFim, string nfNumeroInicial, string nfNumeroFinal)
        {
            var emissor = new emitBLL().GetEmissores().Where(f => f.CNPJ == CNPJ).FirstOrDefault();
            if (emissor == null) return new List<autorizacoesPendentes>();
            long Id_emit = emissor.Id_emit;

            int iPendente = (int)StatusContingencia.Pendente;
            int iEnviando = (int)StatusContingencia.Enviando;

            // Only pending or sending records of the one emitter whose CNPJ matches are selected.
            // The query stays deferred until ToList.
            var Selecao = _autorizacoesPendentesDAL.GetQuery().Where(w => w.Id_produto == IdProduto && (w.Lx_status == iPendente || w.Lx_status == iEnviando) && w.Id_emit == Id_emit);

            if (!string.IsNullOrEmpty(Serie))
            {
                Selecao = Selecao.Where(w => w.serie == Serie);
            }

            long lNfNumeroInicial = 0;
            long lNfNumeroFinal = 0;
            long.TryParse(nfNumeroInicial, out lNfNumeroInicial);
            long.TryParse(nfNumeroFinal, out lNfNumeroFinal);

            // The number range is used only when both bounds parse to positive values and a series
            // is given. Otherwise both bounds of the date range are inclusive. For example, a
            // final number of "x" parses to 0, so the date range applies instead.
            if ((lNfNumeroInicial <= 0) ||
                (lNfNumeroFinal <= 0) ||
                string.IsNullOrEmpty(Serie))
            {
                Selecao = Selecao.Where(w => w.data >= dataIni && w.data <= dataFim);
            }
            else
            {
                Selecao = GetContingenciaNFSinteticoFiltraIntervaloNumero(Selecao, lNfNumeroInicial, lNfNumeroFinal).AsQueryable();
            }

            return Selecao.ToList();
        }
    }
}
