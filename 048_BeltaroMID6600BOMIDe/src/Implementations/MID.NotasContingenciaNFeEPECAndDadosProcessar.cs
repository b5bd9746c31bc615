/*
 * Selects NF-e notes whose lot has waited over 30 minutes at a given status and that also have an
 * EPEC contingency event record, and groups them by issuer into DadosProcessar items. The main
 * method looks up the reception and EPEC event service details for the product and caps the
 * candidates at the configured note quantity. It keeps only candidates that have an event row,
 * then hands each issuer group to CriaListaDadosProcessar. Any exception is logged and an empty
 * list is returned instead.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.ComponentModel.Composition;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.SEFAZ;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : InterfaceMID
    {

        /// <summary>
        /// Pega Notas Aguardando Envio em Contingência Para Produto NFe e Produto EPEC, 
        /// dado um status de lote da nota.
        /// </summary>
        /// <param name="lxStatusLote">Status do lote da nota.</param>
        /// <source>MID6600_Base_6401.VB6 (9989,1) => MID6600_v6400__Envia_NFe_EPEC.cls (937,1)</source>
        private List<DadosProcessar> GetNotasAguardandoEnvioContingenciaParaProdutoNFeEPEC(byte lxStatusLote)
        {
            // The log file name is set before the try block so that the catch below writes under
            // it.
            sNome_Arquivo_Log = Convert.ToString(TipoProduto.NFe) + "_" + "#DATA#";

            #region - Pega quantidade máxima de lotes a processar.

            int iQuantidade_Notas = Quantidade_Notas("NFe");

            #endregion

            #region - Consulta Quantidade Máxima de Notas Por Lote de Produto .

            try
            {
                // For an enum, GetHashCode returns its underlying integer value, so this is the
                // NFe product id.
                int idProduto = TipoProduto.NFe.GetHashCode();
                ListaServicos Servicos = new ListaServicos();

                // These are the authorization reception service details; a note's lot must belong
                // to one of them to count as waiting for sending.
                List<int> lstIdDetalhe = Servicos.GetServicos(Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value), ServicoTipo.Recepcao, idProduto).
                    Select(f => f.IdServicoDetalhe.Value).ToList();

                // These are the EPEC event service details; only notes that also have a lot row
                // under one of them are kept further down.
                List<int> lstIdDetalheEvento = Servicos.GetServicos(Convert.ToByte(dmvLxGrupoServico.EVENTO.Value), ServicoTipo.ContigenciaEPEC, idProduto).
                    Select(f => f.IdServicoDetalhe.Value).ToList();

                MidNotaLoteRules oRules_Lote = new MidNotaLoteRules();
                try
                {
                    // Lots created within the last 30 minutes are skipped.
                    var dtAguarda = System.DateTime.Now.AddMinutes(-30);

                    // The oldest lots are capped by Take before the EPEC filter runs. For example,
                    // with a cap of 10, the ten oldest notes are taken and perhaps only 7 of them
                    // survive the filter.
                    var colLotes = oRules_Lote.GetNotasLoteAux(true).Where(f => f.IdProduto == idProduto &&
                       f.LxStatusLote == (int?)(int)lxStatusLote &&
                       lstIdDetalhe.Contains(f.IdServicoDetalhe) &&
                       f.DataLote < dtAguarda).OrderBy(f => f.DataLote).Take(iQuantidade_Notas)
                    .Select(f => new { f.IdCadastroEmissor, f.IdNota }).OrderBy(f => f.IdNota).ToList();

                    int[] idNotasEpec = colLotes.Select(x => x.IdNota).ToArray();

                    List<int> colLotesEvento =
                        oRules_Lote.GetNotasLoteAux(true).
                        Where(x => lstIdDetalheEvento.Contains(x.IdServicoDetalhe) && idNotasEpec.Contains(x.IdNota)).
                        Select(sf => sf.IdNota).ToList();

                    // This drops the candidates that have no EPEC event row.
                    colLotes = colLotes.Where(f => colLotesEvento.Contains(f.IdNota)).Select(f => new { f.IdCadastroEmissor, f.IdNota }).ToList();

                    // Each issuer yields one DadosProcessar. For example, notes from two issuers
                    // give two items.
                    var lstDadosProcessar = colLotes.GroupBy(r => r.IdCadastroEmissor).Select(CriaListaDadosProcessar).ToList();

                    return lstDadosProcessar;
                }
                finally
                {
                    // The rules object is disposed on both return and exception paths.
                    if (oRules_Lote != null)
                        oRules_Lote.Dispose();
                }
            }
            catch (Exception e)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoEnvioContingenciaParaProdutoNFeEPEC", "Erro", e.ToString(), true, sNome_Arquivo_Log);
            }

            #endregion

            // This is reached only after a logged exception, so callers see the same empty result
            // as when no notes are waiting.
            return new List<DadosProcessar>();

        }

        /// <summary>
        /// One issuer's NF-e notes waiting for the EPEC contingency as the DadosProcessar to
        /// process, as the NFC-e selection builds it: the thread, the product, the issuer, the
        /// service and the notes (each element carries the note's IdNota).
        /// </summary>
        private DadosProcessar CriaListaDadosProcessar(IGrouping<int, object> notasEmissor)
        {
            // IdNota is read by reflection because the elements arrive typed as object. Distinct
            // removes repeated note ids.
            return new DadosProcessar
            {
                sNomeThread = sThread,
                IdProduto = TipoProduto.NFe.GetHashCode(),
                IdCadastroEmissor = notasEmissor.Key,
                TipoServico = (int)ServicoTipo.ContigenciaEPEC,
                destinatario = "",
                NotaList = notasEmissor.Select(n => (int)n.GetType().GetProperty("IdNota").GetValue(n, null)).Distinct()
                    .Select(idNota => new Nota { IdNota = idNota }).ToList()
            };
        }
    }
}
