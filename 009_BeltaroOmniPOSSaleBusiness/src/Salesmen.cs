using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.OmniPOS.Sale.Business
{
    /// <summary>A salesperson's sales report (the mobile's): today's sales and returns and their averages.</summary>
    public class Salesmen
    {
        public decimal QtdeAtendimentos { get; set; }
        public decimal QtdeAtendimentosDevolucao { get; set; }
        public decimal QtdeVenda { get; set; }
        public decimal QtdeDevolucao { get; set; }
        public decimal QtdeLiquida { get; set; }
        public decimal ValorVenda { get; set; }
        public decimal ValorDevolucao { get; set; }
        public decimal ValorLiquido { get; set; }
        public decimal ValorValePresente { get; set; }
        public int ItemsSale { get; set; }
        public decimal? PrecoMedio { get; set; }
        public decimal? ItensPorVenda { get; set; }
        public decimal? VendaMedia { get; set; }

        /// <summary>
        /// One row: today's finished, not cancelled sales the salesperson is on, returns apart;
        /// net quantity and value are sales less returns; average price per piece, pieces per
        /// sale and value per sale (null when there is nothing to divide by).
        /// </summary>
        public IEnumerable<Salesmen> PesquisarVendasVendedorMob(int idVendedor)
        {
            var today = DateTime.Today;
            var ids = LjvAtendimentoVendedor.Query<LjvAtendimentoVendedor>(it => it.IdVendedor == idVendedor).Select(it => it.IdAtendimento).Distinct().ToList();
            var sales = LjvAtendimento.Query<LjvAtendimento>(it => !it.AtendimentoCancelado && it.LxStatusAtendimento == LxStatusAtendimentoEnum.Finished)
                .Where(it => it.DataAtendimento.Date == today && ids.Contains(it.IdAtendimento)).ToList();
            var vendas = sales.Where(it => !it.IndicaDevolucao).ToList();
            var devolucoes = sales.Where(it => it.IndicaDevolucao).ToList();
            Func<List<LjvAtendimento>, IEnumerable<LjvAtendimentoItem>> itens = list => list.SelectMany(it => it.LjvAtendimentoItemList).Where(it => !it.ItemCancelado);

            var report = new Salesmen
            {
                QtdeAtendimentos = vendas.Count,
                QtdeAtendimentosDevolucao = devolucoes.Count,
                QtdeVenda = itens(vendas).Sum(it => it.QtdeItem),
                QtdeDevolucao = itens(devolucoes).Sum(it => it.QtdeItem),
                ValorVenda = vendas.Sum(it => it.ValorTotal ?? 0),
                ValorDevolucao = devolucoes.Sum(it => it.ValorTotal ?? 0),
                ValorValePresente = vendas.Sum(it => it.ValorItensValePresente ?? 0),
                ItemsSale = itens(vendas).Count()
            };
            report.QtdeLiquida = report.QtdeVenda - report.QtdeDevolucao;
            report.ValorLiquido = report.ValorVenda - report.ValorDevolucao;
            report.PrecoMedio = report.QtdeLiquida == 0 ? (decimal?)null : Math.Round(report.ValorLiquido / report.QtdeLiquida, 2);
            report.ItensPorVenda = report.QtdeAtendimentos == 0 ? (decimal?)null : Math.Round(report.QtdeLiquida / report.QtdeAtendimentos, 2);
            report.VendaMedia = report.QtdeAtendimentos == 0 ? (decimal?)null : Math.Round(report.ValorLiquido / report.QtdeAtendimentos, 2);
            return new[] { report };
        }
    }
}
