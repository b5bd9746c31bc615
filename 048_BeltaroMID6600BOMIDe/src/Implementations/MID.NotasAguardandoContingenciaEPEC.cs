using System;
using System.Collections.Generic;
using System.Linq;

using System.ComponentModel.Composition;
using System.Net;// HttpUtility;
using System.Threading;
using System.Xml.Serialization;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Newtonsoft.Json;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    /*/// <summary>
    /// MID das requisicoes da TCS
    /// </summary>*/
    public partial class MID : InterfaceMID
    {
        /// <summary>
        /// Never returns null. An unknown product or an exception gives an empty list.
        /// </summary>
        public List<DadosProcessar> GetNotasAguardandoEnvioContingenciaEPEC(int idProduto)
        {
            /*// Insere no Log o inicio do método de envio de lote para SEFaZ*/
            InsereLogProcessoServidor(36 + idProduto);

            try
            {
                // The same waiting status is passed down and copied into each result, so later
                // steps select the same batches.
                byte lxStatusLote = Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value);

                // Each product sets its own log file name before delegating, so later errors are
                // written under that product's log.
                if (idProduto == Convert.ToInt32(TipoProduto.NFCe))
                {
                    // Nome do Arquivo
                    sNome_Arquivo_Log = TipoProduto.NFCe.ToString() + "_#DATA#";

                    /*// Recupera as Chaves que devem ser consultadas e serem atualizadas*/
                    return GetNotasAguardandoEnvioContingenciaParaProdutoNFCeEPEC(lxStatusLote);
                }

                if (idProduto == Convert.ToInt32(TipoProduto.NFe))
                {
                    // Nome do Arquivo
                    sNome_Arquivo_Log = TipoProduto.NFe.ToString() + "_#DATA#";

                    /*// Recupera as Chaves que devem ser consultadas e serem atualizadas*/
                    return GetNotasAguardandoEnvioContingenciaParaProdutoNFeEPEC(lxStatusLote);
                }

                // Reached only for a product with no contingency branch. Execution falls through
                // to the empty list after logging.
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoEnvioContingenciaEPEC", "Erro", "Não existe contingência para o produto " + idProduto, true, sNome_Arquivo_Log);
            }
            catch (Exception ex)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoEnvioContingenciaEPEC", "Erro", ex.ToString(), true, sNome_Arquivo_Log);
            }

            return new List<DadosProcessar>();
        }

        /// <summary>
        /// Selects NFCe batches waiting past 30 minutes whose note has a contingency event, and
        /// returns one DadosProcessar per issuer. It returns an empty list when nothing qualifies
        /// and also on any error, so callers cannot tell the two apart.
        /// </summary>
        private List<DadosProcessar> GetNotasAguardandoEnvioContingenciaParaProdutoNFCeEPEC(byte lxStatusLote)
        {
            // Nome do Arquivo de Log desta Thread
            sNome_Arquivo_Log = TipoProduto.NFCe.ToString() + "_#DATA#";

            try
            {
                /*// Captura a Lista de Produto e Serviços*/
                int idProduto = TipoProduto.NFCe.GetHashCode();
                var svc = new ListaServicos();
                // IdServicoDetalhe.Value throws if a returned service has no detail id. The catch
                // below then turns that into an empty result.
                List<int> lstIdDetalhe = svc.GetServicos(Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value), ServicoTipo.Recepcao, idProduto).Select(f => f.IdServicoDetalhe.Value).ToList();
                List<int> lstIdDetalheEvento = svc.GetServicos(Convert.ToByte(dmvLxGrupoServico.EVENTO.Value), ServicoTipo.ContigenciaEPEC, idProduto).Select(f => f.IdServicoDetalhe.Value).ToList();

                /*// Captura a Conexão do Entity da Base Misero MID*/
                using (var rules = new MidNotaLoteRules())
                {
                    /*// Recupera as Chaves que estão em Contingência e possuem mais de 30 minutos desde o último espelhamento*/
                    DateTime dtAguarda = DateTime.Now.AddMinutes(-30);
                    // Take(100) runs before the event filter below, so a call can return fewer
                    // than 100 notes even when more qualify. Notes left out are picked up on a
                    // later call while they stay older than 30 minutes.
                    var colLotes = rules.GetNotasLoteAux(true)
                        .Where(f =>
                            f.IdProduto == idProduto &&
                            f.LxStatusLote == lxStatusLote &&
                            lstIdDetalhe.Contains(f.IdServicoDetalhe) &&
                            (f.DataLote < dtAguarda)
                            /*// Recupera apenas os XMLs mais antigos para cada lote aguardando envio*/
                        ).OrderBy(f => f.DataLote).Take(100)
                        .Select(f => new
                        {
                            f.IdCadastroEmissor,
                            f.IdNota
                        })
                        /*// Ordena por IdNota*/
                        .OrderBy(f => f.IdNota).ToList();

                    /*// Separa os idNota em um único array p/ buscar quais desses lotes possuem o evento de Contingência*/
                    int[] idNotasEpec = colLotes.Select(x => x.IdNota).ToArray();
                    // A note counts only if it also has a row for one of the contingency event
                    // services. Only the up to 100 ids selected above are checked, so this lookup
                    // stays bounded.
                    List<int> colLotesEvento = rules.GetNotasLoteAux(true)
                        .Where(x => 
                            lstIdDetalheEvento.Contains(x.IdServicoDetalhe) &&
                            idNotasEpec.Contains(x.IdNota))
                        .Select(sf => sf.IdNota).ToList();
                    // Drops the notes with no contingency event row. A duplicate event row does
                    // not duplicate a note, because the filter runs over colLotes and not over the
                    // event rows.
                    colLotes = colLotes.Where(f => colLotesEvento.Contains(f.IdNota)).Select(f => new { f.IdCadastroEmissor, f.IdNota }).ToList();

                        /*// Recupera o total de Lotes por Cadastro*/
                    return colLotes.GroupBy(r => r.IdCadastroEmissor).Select(r => new DadosProcessar()
                    {
                        sNomeThread = sThread,
                        IdProduto = Convert.ToInt32(idProduto),
                        IdCadastroEmissor = r.Key,
                        LxStatusLoteAguardando = Convert.ToByte(lxStatusLote),
                        TipoServico = (int)ServicoTipo.ContigenciaEPEC,
                        DadosEntrada = new { lxStatusLote = lxStatusLote },
                        destinatario = "",
                        NotaList = r.Select(x => x.IdNota).Distinct().Select(x => new Nota { IdNota = x }).ToList()
                    }).ToList();
                }
            }
            catch (Exception ex)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoEnvioContingenciaParaProdutoNFCe", "Erro", ex.ToString(), true, sNome_Arquivo_Log);
            }

            /*// Caso tenha havido erro no processamento, retorna lista vazia*/
            return new List<DadosProcessar>();
        }
    }
}
