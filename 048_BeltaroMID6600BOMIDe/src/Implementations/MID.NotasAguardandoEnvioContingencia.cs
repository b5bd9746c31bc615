/*
 * Selects notes waiting to be sent in offline contingency and groups them by issuer for
 * processing. The public entry logs the run, sets the log file name and dispatches by product id:
 * NFCe and NFe each go to their own selector, and any other product gets an empty list after an
 * error log. The NFe selector resolves service detail ids, fetches lots through a contingency
 * query, and falls back to a conventional selection when that query reports an error. It then
 * builds one DadosProcessar per issuer. The shared fields sNome_Arquivo_Log, sFormato_Data_Oracle
 * and lstIdDetalheContingencia are written here and read by the logging and queries that follow.
 */
using System.Linq;
using Beltaro.MID6601.BO.Domains;
using System.Collections.Generic;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.Tools;
using System;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    using DadosPdvDS;

    public partial class MID : InterfaceMID
    {
        public List<DadosProcessar> GetNotasAguardandoEnvioContingenciaOFFLine(DadosProcesso dadosProcesso)
        {
            // Called before the try, so an exception here is not caught by the handler below.
            InsereLogProcessoServidor(8 + dadosProcesso.IdProduto, null);

            List<DadosProcessar> lstProcessar;

            try
            {
                Byte lxStatusLote = Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value);

                if (dadosProcesso.IdProduto == Convert.ToInt32(TipoProduto.NFCe))
                {
                    // Set before selecting so that every log written by the selector, and by the
                    // catch below, uses this product's file name.
                    sNome_Arquivo_Log = TipoProduto.NFCe.ToString() + "_#DATA#";

                    lstProcessar = GetNotasAguardandoEnvioContingenciaParaProdutoNFCe(lxStatusLote, dadosProcesso.Estados,
                        dadosProcesso.Processamento_Estado);
                }
                else if (dadosProcesso.IdProduto == Convert.ToInt32(TipoProduto.NFe))
                {
                    sNome_Arquivo_Log = TipoProduto.NFe.ToString() + "_#DATA#";

                    lstProcessar = GetNotasAguardandoEnvioContingenciaParaProdutoNFe(lxStatusLote, dadosProcesso.Estados,
                        dadosProcesso.Processamento_Estado);
                }
                else
                {
                    // On this path sNome_Arquivo_Log is not assigned, so the error goes to
                    // whatever file name an earlier call left in the field.
                    Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoEnvioContingenciaOFFLine", "Erro", "Não existe contingência para o produto " + dadosProcesso.IdProduto.ToString(), true, sNome_Arquivo_Log, "");

                    lstProcessar = new List<DadosProcessar>();
                }
            }
            catch (Exception ex)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoEnvioContingenciaOFFLine", "Erro", ex.ToString(), true, sNome_Arquivo_Log, "");

                // Failures are swallowed, so a caller cannot tell an error from having nothing to
                // send.
                return new List<DadosProcessar>();
            }

            return lstProcessar;
        }

        private List<DadosProcessar> GetNotasAguardandoEnvioContingenciaParaProdutoNFe(Byte lxStatusLote,
            IEnumerable<int> estados, bool bProcessamento_Estado)
        {
            // Stored on the instance and passed to the contingency lot query below.
            sFormato_Data_Oracle = util.Formato_Data_Oracle(true);

            int iQuantidade_Notas = Quantidade_Notas("NFe");

            int iProduto = TipoProduto.NFe.GetHashCode();

            ListaServicos rep_MidServico = new ListaServicos();

            var lstIdDetalheEvento = new List<int>();

            short IdUF = 0;
            try
            {
                string Uf = null;

                if (bProcessamento_Estado)
                {
                    // Only the first state is used; an empty sequence yields 0, and a value
                    // outside the short range throws into the catch below.
                    IdUF = Int16.Parse(estados.FirstOrDefault().ToString());

                    using (GeoMunicipioRules rep_GeoMunicipio = new GeoMunicipioRules())
                    {
                        Uf = rep_GeoMunicipio.GetSiglaUF(IdUF);
                    }
                }

                #region Seleciona os serviços

                // Uf stays null unless processing per state. The result is kept in an instance
                // field because both lot queries below read it.
                lstIdDetalheContingencia = rep_MidServico.GetServicos(Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value), ServicoTipo.Recepcao, iProduto, Uf, "")
                   .Select(f => f.IdServicoDetalhe.Value).ToList();

                // Event services are looked up without a state filter, unlike the authorization
                // services above.
                lstIdDetalheEvento = rep_MidServico.GetServicos(Convert.ToByte(dmvLxGrupoServico.EVENTO.Value), ServicoTipo.ContigenciaEPEC, iProduto, null, "")
                    .Select(f => f.IdServicoDetalhe.Value).ToList();

                #endregion

                var lstNotasOffLine = new List<DadosProcessar>();
                string sErro = "";

                int iTempo_Aguarda_Fila = util.Tempo_Contingencia_Aguarda_Fila(TipoProduto.NFe.GetHashCode(), false);

                using (MidNotaLoteRules rep_MidLote = new MidNotaLoteRules())
                {
                    // Errors come back through sErro rather than as an exception; an empty string
                    // means success.
                    var lstLotes = rep_MidLote.GetLotesEnvioContingencia(iProduto, iQuantidade_Notas, lstIdDetalheContingencia, iTempo_Aguarda_Fila, sFormato_Data_Oracle, ref sErro);

                    if (sErro != "")
                        Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoEnvioContingenciaParaProdutoNFe", "Erro na seleção Lotes", sErro, true, sNome_Arquivo_Log, "");

                    bool bErro = sErro != "";

                    if (!bErro && !lstLotes.IsNullOrEmpty() && lstLotes.Count() > 0)
                    {
                        // When Validar_Certificado returns true, the lots are passed by ref so
                        // Prorroga_Lotes_Certificado_Invalido can change or replace the list.
                        if (util.Validar_Certificado(false))
                        {
                            Prorroga_Lotes_Certificado_Invalido(ref lstLotes);
                        }
                    }

                    if (bErro)
                    {
                        //Seleção convencional
                        var lstNotasCertificadoValido = Notas_Certificado_Valido(iProduto, iQuantidade_Notas, lxStatusLote, estados);

                        // The fallback replaces lstLotes entirely, restricted to notes with a
                        // valid certificate.
                        lstLotes = rep_MidLote.GetNotaLote(iProduto, lxStatusLote,
                        estados, iQuantidade_Notas, lstIdDetalheContingencia, lstNotasCertificadoValido);
                    }

                    var idNotasEpec = lstLotes.Where(f => f.ID_NOTA != 0).Select(x => x.ID_NOTA).ToArray();

                    // Collects the selected note ids that also have a lot record under an EPEC
                    // event service.
                    var colLotesEvento = rep_MidLote.GetNotasLoteAux(true).Where(x => lstIdDetalheEvento.Contains(x.IdServicoDetalhe) && idNotasEpec.Contains(x.IdNota)).Select(sf => sf.IdNota).ToList();

                    // Keeps only issuer and note id and drops entries whose note id is 0.
                    lstLotes = lstLotes.Where(f => f.ID_NOTA != 0).Select(f => new DadosNotaLote
                    {
                        ID_CADASTRO_EMISSOR = f.ID_CADASTRO_EMISSOR,
                        ID_NOTA = f.ID_NOTA
                    }).ToList();

                    // Example: lots (issuer 5, note 10), (5, 11) and (7, 12) become two items:
                    // issuer 5 with [10, 11] and issuer 7 with [12]. Each item receives the whole
                    // colLotesEvento list.
                    lstNotasOffLine = lstLotes.Where(f => f.ID_NOTA != 0).GroupBy(r => r.ID_CADASTRO_EMISSOR)
                        .Select(op =>
                                {
                                 int Id_Cadastro_Emissor = op.Key;

                                 return new DadosProcessar(Id_Cadastro_Emissor, null, op.ToList().Select(f => f.ID_NOTA).ToList(), colLotesEvento);
                                }).ToList();

                    if (!lstNotasOffLine.IsNullOrEmpty() && lstNotasOffLine.Count() > 0)
                        Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoEnvioContingenciaParaProdutoNFe", "Notas Selecionadas", lstNotasOffLine, sNome_Arquivo_Log, "");

                    return lstNotasOffLine;
                }
            }
            catch (Exception ex)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoEnvioContingenciaParaProdutoNFe", "Erro", ex.ToString(), true, sNome_Arquivo_Log, "");
            }

            // Reached only when an exception was caught above.
            return new List<DadosProcessar>();
        }
    }
}
