using System;
using System.Linq;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Keeps the authorization average times in MID_TEMPO_MEDIO_AUTORIZACAO, one row per kind
    /// (dmvLxTipoTempoMedio: general, per state, per server) and key (DESCRICAO: the state's sigla or
    /// the server; "Geral" for the general one) and run: MID's recalculation saves each run's rows,
    /// then deletes the older ones; the diversion check reads the newest row of a kind and key.
    /// </summary>
    public class MidTempoMedioAutorizacaoRules : IDisposable
    {
        private ExtendedMID6601 ctx;

        public MidTempoMedioAutorizacaoRules(bool secure = true)
        {
            ctx = new ExtendedMID6601();
        }

        public void SalvaTempoMedioAutorizacaoRulesGeral(double tempoMedio, int quantidadeNotas)
        {
            Salva(dmvLxTipoTempoMedio.GERAL, "Geral", tempoMedio, quantidadeNotas);
        }

        public void SalvaTempoMedioAutorizacaoRulesUF(string siglaUF, double tempoMedio, int quantidadeNotas)
        {
            Salva(dmvLxTipoTempoMedio.UF, siglaUF, tempoMedio, quantidadeNotas);
        }

        public void SalvaTempoMedioAutorizacaoRulesServidor(string servidor, double tempoMedio, int quantidadeNotas)
        {
            Salva(dmvLxTipoTempoMedio.SERVIDOR, servidor, tempoMedio, quantidadeNotas);
        }

        private void Salva(DomainKeyPair tipoTempoMedio, string descricao, double tempoMedio, int quantidadeNotas)
        {
            // The key column is no identity: the next id is taken from the highest one stored.
            int proximoId = (ctx.MID_TEMPO_MEDIO_AUTORIZACAO.Select(t => (int?)t.ID_TEMPO_MEDIO_AUTORIZACAO).Max() ?? 0) + 1;
            ctx.MID_TEMPO_MEDIO_AUTORIZACAO.AddObject(new MID_TEMPO_MEDIO_AUTORIZACAO
            {
                ID_TEMPO_MEDIO_AUTORIZACAO = proximoId,
                LX_TIPO_TEMPO_MEDIO = Convert.ToByte(tipoTempoMedio.Value),
                DESCRICAO = descricao ?? string.Empty,
                TEMPO_MEDIO = Convert.ToDecimal(tempoMedio),
                QTDE_NOTAS = quantidadeNotas,
                DATA_ATUALIZACAO = DateTime.Now
            });
            ctx.SaveChanges();
        }

        /// <summary>
        /// Deletes the rows updated before dataParFim (the previous runs'), keeping the ones the
        /// current run saved.
        /// </summary>
        public void DeletarMidTempoMedioAutorizacao(DateTime dataParFim)
        {
            foreach (var antigo in ctx.MID_TEMPO_MEDIO_AUTORIZACAO.Where(t => t.DATA_ATUALIZACAO == null || t.DATA_ATUALIZACAO < dataParFim).ToList())
                ctx.MID_TEMPO_MEDIO_AUTORIZACAO.DeleteObject(antigo);
            ctx.SaveChanges();
        }

        /// <summary>
        /// The newest average of a kind (for a state or server, of that key); 0 when none is stored.
        /// </summary>
        public double GetTempoMedioAutorizacaoPesquisa(byte tipoTempoMedio, string siglaKey)
        {
            var consulta = ctx.MID_TEMPO_MEDIO_AUTORIZACAO.Where(t => t.LX_TIPO_TEMPO_MEDIO == tipoTempoMedio);
            if (tipoTempoMedio != Convert.ToByte(dmvLxTipoTempoMedio.GERAL.Value))
            {
                string chave = siglaKey ?? string.Empty;
                consulta = consulta.Where(t => t.DESCRICAO == chave);
            }

            decimal? tempoMedio = consulta.OrderByDescending(t => t.DATA_ATUALIZACAO).ThenByDescending(t => t.ID_TEMPO_MEDIO_AUTORIZACAO)
                                          .Select(t => (decimal?)t.TEMPO_MEDIO).FirstOrDefault();
            return tempoMedio.HasValue ? Convert.ToDouble(tempoMedio.Value) : 0;
        }

        public void Dispose()
        {
            if (ctx != null)
                ctx.Dispose();
        }
    }
}
