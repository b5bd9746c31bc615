/*
 * Checks an issuer's certificates, collects NF-e notes waiting for a SEFAZ site consultation,
 * sends those consultations, and writes server process log entries.
 * GetNotasEntradaAguardandoConsulta reads pending note lots, groups them by issuer and returns one
 * DadosProcessar per issuer. ConsultaNotasEntrada takes one such group and sends each note through
 * its own ContextoProduto. It builds the third-party validation, registration data and product
 * operations once and reuses them for the rest of the group. Both methods set the shared
 * sNome_Arquivo_Log field before any error is logged.
 */
namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    using Beltaro.MID6600.BO.Comunicacao;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Threading;
    using System.Web;
    using Beltaro.MID6601.BO.Classes;
    using Beltaro.MID6601.BO.Domains;
    using Beltaro.MID6601.BO.MidCadastroCertificadoDS;
    using Beltaro.Tools;
    using Beltaro.MID6600.BO.MIDe.Common.Enums;
    using Beltaro.MID6600.BO.MIDe.Common.Exceptions;
    using Beltaro.MID6600.BO.MIDe.Produtos;
    using Beltaro.MID6600.BO.MIDe.Servicos;
    using Beltaro.MID6600.BO.MIDe.Terceiros;
    using Beltaro.MID6600.BO.MIDe.Validacoes.Terceiros;
    using Beltaro.MID6600.BO.SEFAZ;
    using Beltaro.MID6600.BO.DadosPdvDS;

    public partial class MID : InterfaceMID
    {
        #region validacao_certificado
        /// <summary>
        /// Returns true only when the issuer has an active certificate whose validity ends more
        /// than two hours from now. With no match, FirstOrDefault gives a null id and the result is
        /// false.
        /// </summary>
        private bool Certificado_Valido(int IdCadastroEmissor)
        {
            // The two-hour margin makes a certificate about to expire count as invalid; one ending
            // in 90 minutes does not qualify.
            DateTime dtTermino = DateTime.Now.AddHours(2);
            bool bRetorno = true;

            MidCadastroCertificadoRules rules = new MidCadastroCertificadoRules();
            Guid? IdCertificado = rules.GetMidCadastroCertificado(true).Where(f => f.IdCadastro == IdCadastroEmissor && f.DataValidadeTermino > dtTermino
                                                                                    && f.Inativo == false).OrderByDescending(f => f.DataValidadeTermino).Select(f => f.IdCadastroCertificado).FirstOrDefault();

            bRetorno = !IdCertificado.IsNullOrEmpty();
            rules.Dispose();
            return bRetorno;
        }

        /// <summary>
        /// Takes the latest validity end of any of the issuer's certificates, active or not, and
        /// returns true when it lies more than 30 days in the past. Example: ended 31 days ago
        /// gives true; ended 10 days ago gives false.
        /// </summary>
        private bool Ultimo_Certificado_Expirou(int IdCadastroEmissor)
        {
            // Default used when the issuer has no certificate at all: 35 days ago is earlier than
            // 30 days ago, so that case reports expired.
            DateTime dtDataInicio = DateTime.Now.AddDays(-35);
            MidCadastroCertificadoRules rules = new MidCadastroCertificadoRules();
            DateTime? dtDataTermino = rules.GetMidCadastroCertificado(true).Where(f => f.IdCadastro == IdCadastroEmissor
                                                                                    ).OrderByDescending(f => f.DataValidadeTermino).OrderByDescending(f => f.DataValidadeTermino).Select(f => f.DataValidadeTermino).FirstOrDefault();

            if (!dtDataTermino.IsNullOrEmpty())
            {
                dtDataInicio = (DateTime)dtDataTermino;
            }
            rules.Dispose();
            return dtDataInicio < DateTime.Now.AddDays(-30);
        }
        #endregion

        #region Get_Notas_Manifestacao_Aguardando

        /// <summary>
        /// Monta objeto de notas aguardando consulta na SEFAZ 
        /// </summary>
        public List<DadosProcessar> GetNotasEntradaAguardandoConsulta()
        {
            InsereLogProcessoServidor((int)Common.Enums.LogTitulo.ProcessoConsultaNotaEntrada);            

            // Stored in the instance field so the error log below, and later calls on this
            // instance, write to the NF-e log.
            sNome_Arquivo_Log = TipoProduto.NFe.ToString() + "_#DATA#";
            try
            {
                // Filter values are computed once before the query: status waiting for processing,
                // product NF-e, and the service detail ids of the consultation group for site note
                // queries.
                var objFiltro = new
                {
                    lxStatusLote = Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value),
                    idProduto = (int)TipoProduto.NFe,
                    lstIdDetalhe = (new ListaServicos()).GetServicos(Convert.ToByte(dmvLxGrupoServico.CONSULTA.Value), Common.Enums.ServicoTipo.ConsultaNotaSite, (int)TipoProduto.NFe).Select(f => f.IdServicoDetalhe.Value).ToList()
                };


                using (MidNotaLoteRules rules = new MidNotaLoteRules())
                {
                    // The later OrderBy on IdNota replaces the emission-date order, so the rows
                    // reach the grouping sorted by note id.
                    var colLotes = rules.GetNotasLoteAux(true)
                         .Where(f => f.IdProduto == objFiltro.idProduto
                             && f.LxStatusLote == objFiltro.lxStatusLote
                             && objFiltro.lstIdDetalhe.Contains(f.IdServicoDetalhe))
                         .OrderBy(f => f.NfEmissao)
                         .Select(f => new { f.IdCadastroEmissor, f.IdNota })
                         .OrderBy(f => f.IdNota)
                         .ToList();

                    // Groups keep the order in which each issuer first appears. Example: rows
                    // (issuer 5, note 10), (7, 11), (5, 12) give issuer 5 with notes 10 and 12,
                    // then issuer 7 with note 11.
                    return colLotes.GroupBy(r => r.IdCadastroEmissor)
                            .Select(s => new DadosProcessar
                            {
                                IdCadastroEmissor = Convert.ToInt32(s.Key),
                                NotaList = s.Select(a => new Nota { IdNota = Convert.ToInt32(a.IdNota) }).ToList()
                            }).ToList();
                }
            }
            catch (Exception ex)
            {
				// The exception is logged and not rethrown, so the caller receives an empty list.
				Funcoes.GravaLog_Erro(this.sThread, this.GetType().FullName + "." + MethodInfo.GetCurrentMethod().Name, "Erro", (object)ex.ToString(), true, sNome_Arquivo_Log);
            }

            return new List<DadosProcessar>();
        }

        #endregion

        #region Consulta_Notas_Entrada

        /// <summary>
        /// Envia consulta por lote para SEFAZ 
        /// </summary>
        public RetornoPadrao ConsultaNotasEntrada(ProcessoNotas processoNotas)
        {
            InsereLogProcessoServidor((int)Common.Enums.LogTitulo.EnviaConsultaNotaEntrada);

            // These objects stay null until the first note and are then reused for every note of
            // the same issuer. detalhesProdutoSelecionado is never assigned here and is passed as
            // null.
            IOperacoesProduto operacoes = null;
            ValidacoesTerceiro validacoesTerceiro = null;
            DadosCadastraisTerceiro dadosCadastraisTerceiro = null;
            ListaServicos listaServicos = new ListaServicos();
            ConfiguracaoServico detalhesProdutoSelecionado = null;
            RetornoPadrao retornoPadrao = null;
            sNome_Arquivo_Log = TipoProduto.NFe.ToString() + "_#DATA#";

            // Declared outside the try so the catch can log which note failed.
            int id_nota = 0;
            foreach (var IdNota in processoNotas.NotaList.Select(f => f.IdNota))
            {
                id_nota = IdNota;
                try
                {
                    #region Instancia_Objetos
                    if (validacoesTerceiro == null)
                    {
                        // Reading IdCadastroEmissor.Value throws when the group has no issuer id;
                        // the general catch turns this into an error return.
                        validacoesTerceiro = new ValidacoesTerceiro((byte)TipoProduto.NFe, processoNotas.IdCadastroEmissor.Value, msgRetorno, null);
                    }

                    if (dadosCadastraisTerceiro == null)
                    {
                        FactoryTerceiro fTerceiro = new FactoryTerceiro();
                        dadosCadastraisTerceiro = fTerceiro.CriaTerceiro(validacoesTerceiro, (int)TipoProduto.NFe, msgRetorno, true);
                    }

                    if (operacoes == null)
                    {
                        operacoes = FactoryProduto.CriaProduto(TipoProduto.NFe, dadosCadastraisTerceiro);
                        operacoes.Thread = sThread;
                        operacoes.Nome_Arquivo_Log = sNome_Arquivo_Log;
                    }
                    #endregion

                    // A new context is built for each note, while sharing the operations and
                    // registration objects.
                    ContextoProduto contexto = new ContextoProduto(operacoes, dadosCadastraisTerceiro, detalhesProdutoSelecionado, listaServicos);
                    // Prepares the consultation for this note; PodeEnviarSefaz then decides
                    // whether anything is sent.
                    contexto.EnviaConsultaLoteNFEntrada(id_nota);

                    if (contexto.PodeEnviarSefaz)
                    {
                        retornoPadrao = contexto.Envia(msgRetorno, TipoOperacaoEnum.CONSULTA_NOTA, true, null);

                        // A status containing "M" is turned into an exception, so the general
                        // catch logs it and returns an error reply.
                        if (retornoPadrao.cStat.Contains("M"))
                        {
                            throw new Exception(retornoPadrao.xMotivo);
                        }
                    }
                }
                catch (RetornoPadraoException ex)
                {
					Funcoes.GravaLog_Erro(this.sThread, this.GetType().FullName + "." + MethodInfo.GetCurrentMethod().Name, "Erro", (object)ex.RetornoPadrao, true, sNome_Arquivo_Log);
                    retornoPadrao = new RetornoPadrao { cStat = "Erro", xMotivo = ex.ToString() };
                    // Any failure ends the loop, and the remaining notes of the group are not
                    // consulted on this call.
                    break;
                }
                catch (Exception ex)
                {
					Funcoes.GravaLog_Erro(this.sThread, this.GetType().FullName + "." + MethodInfo.GetCurrentMethod().Name, "ID_NOTA=" + id_nota.ToString() + " Erro", (object)ex.ToString(), true, sNome_Arquivo_Log);
                    retornoPadrao = new RetornoPadrao { cStat = "Erro", xMotivo = ex.ToString() };
                    break;
                }
            }

            // Holds the last note's reply, the error reply, or null when the list is empty or no
            // note was sent.
            return retornoPadrao;
        }
        #endregion

        #region InsereLogProcessoServidor
        public void InsereLogProcessoServidor(LogProcessoServidor logProcessoServidor)
        {
            // Writes nothing unless the configuration flag for the MID product allows server
            // process logging.
            if (MIDe.Util.GravarProcessoServidorLogWebConfig((int)TipoProduto.MID))
            {
                var logServidor = new Beltaro.MID6601.BO.MidProcessoServidorLogDS.MidProcessoServidorLog();
                logServidor.OnAfterAdd();
                logServidor.IdProcessoServidor = logProcessoServidor.IdProcessoServidor;
                logServidor.DataLog = DateTime.Now;
                // The title is cut to at most 50 characters: a 70-character title keeps its first
                // 50, and a 20-character one is kept whole.
                logServidor.Log = logProcessoServidor.LogTitulo.Substring(0, logProcessoServidor.LogTitulo.Length > 50 ? 50 : logProcessoServidor.LogTitulo.Length);
                logServidor.LogDetalhe = logProcessoServidor.LogDetalhe.ToString();
                logServidor.IdNota = logProcessoServidor.IdNota;
                logServidor.LxTipoProcessoServidorLog = logProcessoServidor.LxTipoProcessoServidorLog;

                Beltaro.MID6601.BO.Classes.MidProcessoServidorLogRules.InsertLogProcessoServidor(logServidor, true);
            }
        }
        #endregion
    }
}
