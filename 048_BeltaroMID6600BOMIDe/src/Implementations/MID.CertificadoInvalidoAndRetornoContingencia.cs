/*
 * Picks the NFC-e notes still waiting for a contingency reply and groups them by issuer for
 * processing. GetNotasAguardandoRetornoContingencia asks the batch rules for contingency batches
 * and, if that query reports an error through its ref string, falls back to a LINQ query over
 * pending batches. When the first query succeeds and certificate validation is on,
 * Prorroga_Lotes_Certificado_Invalido moves issuers' batches to tomorrow if those issuers lack a
 * usable certificate, and sets ID_NOTA to 0 on those entries. The caller then drops zero-id
 * entries and turns each issuer group into a DadosProcessar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.SEFAZ;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidCadastroCertificadoDS;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.MID6600.BO.MIDe.Common.Exceptions;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.Tools;


namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : InterfaceMID
    {
        #region Notas Aguardando Resposta Contingencia

        /// <summary>
        /// For each distinct issuer in the batches, looks for an active certificate that is still
        /// valid two minutes from now. Each batch whose issuer has none gets a log entry and a
        /// batch date of tomorrow, and its ID_NOTA is set to 0 so the caller's filter leaves it
        /// out.
        /// </summary>
        private void Prorroga_Lotes_Certificado_Invalido(ref IEnumerable<DadosNotaLote> lstcolLotes)
        {
            var midCadastroRules = new MidCadastroRules();
            var midCadastroCertificadoRules = new MidCadastroCertificadoRules();
            var dataProrrogacao = DateTime.Today.AddDays(1);

            using (var midNotaLoteRules = new MidNotaLoteRules())
            {
                var emissoresSemCertificado = new StringBuilder();
                // The leading comma, plus the comma after each id, makes every id appear as
                // ",id,", so the later Contains cannot match part of another id; for issuers 5 and
                // 12 the text is ",5,12,", and issuer 2 looks for ",2,", which is not there.
                emissoresSemCertificado.Append(",");
                var idsEmissores = lstcolLotes.Select(f => f.ID_CADASTRO_EMISSOR).Distinct().ToList();
                // A certificate that expires within the next two minutes counts as missing.
                var dtTermino = DateTime.Now.AddMinutes(2);

                foreach (var idCadastroEmissor in idsEmissores)
                {
                    // Takes the active certificate that expires last, among those still valid past
                    // dtTermino; no match gives the default value, which the check below treats as
                    // no certificate.
                    var idCertificado = midCadastroCertificadoRules.GetMidCadastroCertificado(true)
                        .Where(f => f.IdCadastro == idCadastroEmissor &&
                                    f.DataValidadeTermino > dtTermino &&
                                    f.Inativo == false)
                        .OrderByDescending(f => f.DataValidadeTermino)
                        .Select(f => f.IdCadastroCertificado)
                        .FirstOrDefault();

                    if (idCertificado.IsNullOrEmpty())
                        emissoresSemCertificado.Append(string.Concat(idCadastroEmissor.ToString(), ","));
                }

                foreach (var lote in lstcolLotes)
                {
                    // Batches from one issuer share the result found once per issuer in the loop
                    // above.
                    if (emissoresSemCertificado.ToString().Contains(string.Concat(",", lote.ID_CADASTRO_EMISSOR.ToString(), ",")))
                    {
                        InsereLogProcessoServidor(Convert.ToInt32(dmvLxTipoProcessoServidorLog.CERTIFICADO_INVALIDO.Value), lote.ID_NOTA);
                        var midNotaLote = new MidNotaLote
                        {
                            IdNotaLote = lote.ID_NOTA_LOTE,
                            DataLote = dataProrrogacao
                        };
                        MidNotaLoteRules.UpdateNotaLote(midNotaLote, true);
                        // Zero marks the entry as postponed; the caller filters on ID_NOTA != 0.
                        lote.ID_NOTA = 0;
                    }
                }
            }

            midCadastroRules.Dispose();
            midCadastroCertificadoRules.Dispose();
        }

        /// <summary>
        /// Método responsável por retornar as notas que ainda não tiveram o retorno da SEFAZ Autorizadora
        /// </summary>
        /// <returns></returns>
        public List<DadosProcessar> GetNotasAguardandoRetornoContingencia()
        {
            InsereLogProcessoServidor(11, null);
            sNome_Arquivo_Log = string.Concat(TipoProduto.NFCe.ToString(), "_#DATA#");
            sFormato_Data_Oracle = util.Formato_Data_Oracle(true);

            // Maximum number of notes taken per selection; it also caps the fallback query below.
            var quantidadeDeNotasPorLote = Quantidade_Notas("NFCe");

            var tipoNota = "";

            try
            {
                Int32 iQtde_Lotes_Contingencia = 0;

                var idProduto = TipoProduto.NFCe.GetHashCode();
                IEnumerable<DadosNotaLote> lstcolLotes = null;

                // Waiting time passed to the batch query; the fallback uses it as minutes.
                iQtde_Lotes_Contingencia = util.Tempo_Contingencia_Aguarda_Fila(TipoProduto.NFCe.GetHashCode(), false);
                using (var midNotaLoteRules = new MidNotaLoteRules())
                {
                    var _listaServicos = new ListaServicos();
                    var lstIdDetalhe = new List<int>();
                    // Service detail ids of the offline contingency consultation services; only
                    // batches on these details are selected.
                    lstIdDetalhe = _listaServicos
                        .GetServicos(Convert.ToByte(dmvLxGrupoServico.CONTINGENCIA.Value), ServicoTipo.ContigenciaOFFlineConsulta,
                            idProduto)
                        .Select(f => f.IdServicoDetalhe.Value).ToList();
                    var bErroSelecaoLotes = true;
                    // tipoNota comes back by ref; any non-empty text is an error message from the
                    // selection, not a note type.
                    lstcolLotes = midNotaLoteRules
                        .GetLotesEnvioContingencia(idProduto, quantidadeDeNotasPorLote, lstIdDetalhe, iQtde_Lotes_Contingencia, this.sFormato_Data_Oracle, ref tipoNota);
                    if (tipoNota != "")
                    {
                        Funcoes.GravaLog_Erro(this.sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoRetornoContingencia", "Erro na seleção de Lotes", tipoNota, true, this.sNome_Arquivo_Log, "");
                    }
                    bErroSelecaoLotes = tipoNota != "";

                    // Certificate postponement runs only on the primary result, since the fallback
                    // rows carry no batch id to update.
                    if (!bErroSelecaoLotes && this.util.Validar_Certificado(false))
                        Prorroga_Lotes_Certificado_Invalido(ref lstcolLotes);

                    if (bErroSelecaoLotes)
                    {
                        var lxStatusLote = Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value);
                        // With a wait of 10, only batches dated more than ten minutes ago qualify.
                        var dtAguarda = DateTime.Now.AddMinutes(iQtde_Lotes_Contingencia * -1);

                        // Fallback: oldest pending batches for the product and services, up to the
                        // per-batch note limit, keeping only issuer and note ids.
                        lstcolLotes = midNotaLoteRules.GetNotasLoteAux(true).Where(f =>
                            f.IdProduto == idProduto &&
                            f.DataLote < dtAguarda &&
                            f.LxStatusLote == lxStatusLote &&
                            lstIdDetalhe.Contains(f.IdServicoDetalhe))
                            .OrderBy(f => f.DataLote)
                            .Take(quantidadeDeNotasPorLote)
                            .Select(f => new DadosNotaLote
                            {
                                ID_CADASTRO_EMISSOR = f.IdCadastroEmissor,
                                ID_NOTA = f.IdNota
                            }).ToList();
                    }

                    // Drops notes that were zeroed by postponement, then groups the rest by
                    // issuer.
                    var lstDadosVerificacao = lstcolLotes.Where(f => f.ID_NOTA != 0).GroupBy(r => r.ID_CADASTRO_EMISSOR);
                    var aDados = lstDadosVerificacao.Select(this.DadosProcessar).ToList();
                    if (!aDados.IsNullOrEmpty() && aDados.Count() > 0)
                    {
                        Funcoes.GravaLog(this.sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoRetornoContingencia", "Notas Selecionadas", aDados, this.sNome_Arquivo_Log, "");
                    }
                    return aDados;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so the caller gets an empty list instead of an
                // exception.
                Funcoes.GravaLog_Erro(this.sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoRetornoContingencia", "Erro", ex.ToString(), true, this.sNome_Arquivo_Log, "");
            }
            return new List<DadosProcessar>();
        }

        /// <summary>
        /// One issuer's batches as the DadosProcessar to process: the issuer and its notes.
        /// </summary>
        private DadosProcessar DadosProcessar(IGrouping<int, DadosNotaLote> lotesEmissor)
        {
            // The group key is the issuer id, and every note left in the group becomes a Nota
            // carrying only its id.
            return new DadosProcessar
            {
                IdCadastroEmissor = lotesEmissor.Key,
                NotaList = lotesEmissor.Select(f => new Nota { IdNota = f.ID_NOTA }).ToList()
            };
        }
        #endregion
    }
}
