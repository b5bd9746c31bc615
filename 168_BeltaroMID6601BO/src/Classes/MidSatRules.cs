namespace Beltaro.MID6601.BO.Classes
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using Beltaro.MID6601.EDM;
    using MID6601 = Beltaro.MID6601;

    /// <summary>
    /// Classe de negocios MID_SAT
    /// </summary>
    public class MidSatRules
    {
        /// <summary>
        /// Adiciona ou atualiza registro de SAT/CFe
        /// </summary>
        /// <param name="idcadastroemissor">ID_CADASTRO_EMISSOR.</param>
        /// <param name="numeroseriesat">NUMERO_SERIE_SAT.</param>
        /// <param name="dtUltimaAutorizacao">Ultima Autorizações.</param>
        /// <param name="bForca_Atualizacao">Força a autorização.</param>
        public void AddOrUpdate(int idcadastroemissor, string numeroseriesat, DateTime dtUltimaAutorizacao, int idgpecon, Boolean bForca_Atualizacao = false)
        {
            //INICIALIZA CONTEXTO
            using (var ext_entities = new ExtendedMID6601())
            {
                //RECUPERA REGISTRO DE SAT_CFE
                var midsat = ext_entities.MID_SAT.Where(f => f.ID_CADASTRO_EMISSOR.Equals(idcadastroemissor) && f.NUMERO_SERIE_SAT.Equals(numeroseriesat)).FirstOrDefault();

                Boolean bSaveChanges = false;

                //INSERE MESTRE SAT CFE
                if (midsat == null)
                {
                    // The first call for an issuer and serial creates the master record with the
                    // current time as its receive date.
                    midsat = new MID_SAT()
                    {
                        ID_CADASTRO_EMISSOR = idcadastroemissor,
                        NUMERO_SERIE_SAT = numeroseriesat,
                        DATA_RECEBIMENTO_CLIENT = DateTime.Now,
                        ID_GPECON = idgpecon
                    };

                    ext_entities.AddToMID_SAT(midsat);
                    bSaveChanges = true;
                }
                //ATUALIZA A DATA SE NÃO FOR ERRO...
                else if (midsat.DATA_RECEBIMENTO_CLIENT != DateTime.Today && !bForca_Atualizacao)
                {
                    // The receive date is refreshed only on normal calls. Forced calls made while
                    // filling gaps leave the master date untouched.
                    midsat.DATA_RECEBIMENTO_CLIENT = DateTime.Today;
                    bSaveChanges = true;
                }

                //GRAVA ALTERAÇÕES
                if (bSaveChanges)
                {
                    // The master must be saved before the marker lookup, because a newly inserted
                    // MID_SAT only gets its ID_SAT after SaveChanges. Without this save the marker
                    // would be searched and created with an empty key.
                    ext_entities.SaveChanges();
                }

                bSaveChanges = false;

                //ATUALIZA MACO DIARIO DE CONSULTA E AUTORIZAÇÃO
                var lxstatussat = MID6601.BO.Domains.dmvLxStatusSat.AGUARDANDO;
                var bLxStatusSat = Convert.ToByte(lxstatussat.Value);

                // There is at most one marker per device and authorization day, and a repeated
                // call for the same day finds it instead of inserting another.
                var midsatprocessar = ext_entities.MID_SAT_PROCESSAR.Where(f => f.ID_SAT == midsat.ID_SAT && f.DATA_AUTORIZACAO.Equals(dtUltimaAutorizacao)).FirstOrDefault();

                //INSERE MARCO
                if (midsatprocessar == null)
                {
                    midsatprocessar = new MID_SAT_PROCESSAR()
                    {
                        ID_SAT = midsat.ID_SAT,
                        DATA_AUTORIZACAO = dtUltimaAutorizacao,
                        LX_STATUS_SAT = bLxStatusSat
                    };

                    ext_entities.AddToMID_SAT_PROCESSAR(midsatprocessar);
                    bSaveChanges = true;
                }
                //ATUALIZA STATUS SAT SE NÃO FOR ERRO...
                else if (bForca_Atualizacao || midsatprocessar.LX_STATUS_SAT != Convert.ToByte(MID6601.BO.Domains.dmvLxStatusSat.PROCESSANDO.Value))
                {
                    // An existing marker goes back to AGUARDANDO unless it is PROCESSANDO. A
                    // forced call resets it even then. Clearing ULTIMO_HORARIO_PROCESSADO makes
                    // the next query start that day from the beginning.
                    midsatprocessar.LX_STATUS_SAT = bLxStatusSat;
                    midsatprocessar.ULTIMO_HORARIO_PROCESSADO = null;
                    bSaveChanges = true;
                }

                //GRAVA ALTERAÇÕES MARCO
                if (bSaveChanges)
                {
                    ext_entities.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Classe Auxiliar
        /// </summary>
        public class Dados_Sat_Processar
        {
            /// <summary>
            /// Interna GpeCon
            /// </summary>
            public int ID_GPECON { get; set; }
            /// <summary>
            /// Interna MID_SAT_PROCESSAR
            /// </summary>
            public int ID_SAT_PROCESSAR { get; set; }
            /// <summary>
            /// Data da Autorização
            /// </summary>
            public DateTime DATA_AUTORIZACAO { get; set; }
            /// <summary>
            /// Data do Processamento da Cupom
            /// </summary>
            public DateTime DATA_PROCESSAMENTO { get; set; }
            /// <summary>
            /// Numero de Serie do Sat Mestre
            /// </summary>
            public string NUMERO_SERIE_SAT { get; set; }
            /// <summary>
            /// Registro de Emissor na tabela MID_CADASTRO_EMISSOR
            /// </summary>
            public int ID_CADASTRO_EMISSOR { get; set; }
            /// <summary>
            /// Ultimo Horario Processado da Consulta de Cupom
            /// </summary>
            public short? ULTIMO_HORARIO_PROCESSADO { get; set; }
        }

        /// <summary>
        /// Busca registros para processamento de consulta de CFe
        /// </summary>
        /// <returns>Retorna registro para processamento</returns>
        public IEnumerable<Dados_Sat_Processar> GetConsulta_CFe(int iQuantidade_Notas)
        {
            //DATA DO PROCESSAMENTO DE HOJE
            DateTime dtHoje = DateTime.Today;
            // PROCESSANDO or ERRO markers whose processing started more than two hours ago are
            // treated as stuck and put back to AGUARDANDO.
            DateTime dtErro = DateTime.Now.AddHours(-2);

            //STATUS
            var lx_status_aguardando = Convert.ToByte(MID6601.BO.Domains.dmvLxStatusSat.AGUARDANDO.Value);
            var lx_status_processando = Convert.ToByte(MID6601.BO.Domains.dmvLxStatusSat.PROCESSANDO.Value);
            var lx_status_erro = Convert.ToByte(MID6601.BO.Domains.dmvLxStatusSat.ERRO.Value);
            //STATUS USADO PARA REPROCESSAR REGISTROS QUE PODEM ESTAR BLOQUEADOS POR CONTROLE DE ERRO (MID_SAT_LIBERA_CONTINUIDADE)
            var lxrReprocessar = Convert.ToByte(MID6601.BO.Domains.dmvLxStatusSat.REPROCESSAR.Value);

            //INICIALIZA CONTEXTO
            using (var entities = new ExtendedMID6601())
            {
                //BUSCA REGISTROS COM STATUS DE REPROCESSAMENTO, DATA PROCESSAMENTO MENOR QUE HOJE 
                var lstRetornoDesbloqueia = entities.MID_SAT_PROCESSAR.Where(o =>
                o.DATA_PROCESSAMENTO < dtHoje &&
                o.LX_STATUS_SAT == lxrReprocessar).ToList();

                //PASSA REGISTROS PARA AGUARDANDO
                if (lstRetornoDesbloqueia != null && lstRetornoDesbloqueia.Count() > 0)
                {
                    // REPROCESSAR markers processed before today return to AGUARDANDO, and their
                    // processing date is cleared so they count as new.
                    foreach (var item in lstRetornoDesbloqueia)
                    {
                        item.LX_STATUS_SAT = lx_status_aguardando;
                        item.DATA_PROCESSAMENTO = null;
                    }

                    entities.SaveChanges();
                }

                //BUSCA REGISTROS DE STATUS ERRO E PROCESSANDO, DATA PROCESSAMENTO MENOR QUE ERRO 
                var lstRetornoERRO = entities.MID_SAT_PROCESSAR.Where(o =>
                o.DATA_PROCESSAMENTO < dtErro &&
                (o.LX_STATUS_SAT == lx_status_processando || o.LX_STATUS_SAT == lx_status_erro)).ToList();

                //PASSA REGISTROS PARA AGUARDANDO
                if (lstRetornoERRO != null && lstRetornoERRO.Count() > 0)
                {
                    foreach (var item in lstRetornoERRO)
                    {
                        item.LX_STATUS_SAT = lx_status_aguardando;
                        item.DATA_PROCESSAMENTO = null;
                    }

                    entities.SaveChanges();
                }

                //RETORNA APENAS REGISTROS DA CONTINGENCIA E DE DIAS ANTERIORES
                var lst = entities.MID_SAT_PROCESSAR.AsNoTracking()
                    .Where(f => f.DATA_AUTORIZACAO < dtHoje && f.LX_STATUS_SAT == lx_status_aguardando)
                    .Select(f => new Dados_Sat_Processar
                    {
                        NUMERO_SERIE_SAT = f.MID_SAT.NUMERO_SERIE_SAT,
                        ID_CADASTRO_EMISSOR = f.MID_SAT.ID_CADASTRO_EMISSOR,
                    }).Distinct().Take(iQuantidade_Notas).ToList();

                // Distinct is applied to issuer and serial pairs before Take, so iQuantidade_Notas
                // limits the number of devices returned, not the number of markers. Markers from
                // today are excluded.
                return lst;
            }
        }

        /// <summary>
        /// Busca registros para processamento de consulta de CFe
        /// </summary>
        /// <returns>Retorna registro para processamento</returns>
        public IEnumerable<Dados_Sat_Processar> GetDados_CFe(int IdCadastroEmissor, string NumeroSerieSat)
        {
            //STATUS
            var lx_status_aguardando = Convert.ToByte(MID6601.BO.Domains.dmvLxStatusSat.AGUARDANDO.Value);
            var lx_status_processando = Convert.ToByte(MID6601.BO.Domains.dmvLxStatusSat.PROCESSANDO.Value);
            var dtHoje = DateTime.Today;
            List<Dados_Sat_Processar> lst = null;

            Boolean bRepete = false;

            // The loop ends only on a pass that finds no gap between days. Only that pass saves
            // the PROCESSANDO locks and returns its list.
            while (true)
            {
                
                lst = new List<Dados_Sat_Processar>();

                //INICIALIZA CONTEXTO
                using (var entities = new ExtendedMID6601())
                {
                    //RETORNA APENAS REGISTROS DA CONTINGENCIA E DE DIAS ANTERIORES
                    var lstsatcfe = entities.MID_SAT_PROCESSAR.Where(o =>
                        o.MID_SAT.ID_CADASTRO_EMISSOR.Equals(IdCadastroEmissor) &&
                        o.MID_SAT.NUMERO_SERIE_SAT.Equals(NumeroSerieSat) &&
                        o.DATA_AUTORIZACAO < dtHoje &&
                        o.LX_STATUS_SAT == lx_status_aguardando).OrderBy(o => o.DATA_AUTORIZACAO).ToList();

                    //CONVERTE PARA LISTA
                    if (lstsatcfe != null)
                    {
                        foreach (var f in lstsatcfe)
                        {
                            //LIBERA PROCESSAMENTO STATUS PROCESSANDO
                            f.LX_STATUS_SAT = lx_status_processando;
                            // This timestamp starts the two-hour window after which
                            // GetConsulta_CFe returns a PROCESSANDO marker to AGUARDANDO.
                            f.DATA_PROCESSAMENTO = DateTime.Now;

                            //OBJETO RETORNO
                            var n = new Dados_Sat_Processar()
                            {
                                ID_GPECON = f.MID_SAT.ID_GPECON,
                                ID_SAT_PROCESSAR = f.ID_SAT_PROCESSAR,
                                DATA_AUTORIZACAO = f.DATA_AUTORIZACAO,
                                ID_CADASTRO_EMISSOR = f.MID_SAT.ID_CADASTRO_EMISSOR,
                                NUMERO_SERIE_SAT = f.MID_SAT.NUMERO_SERIE_SAT,
                                ULTIMO_HORARIO_PROCESSADO = f.ULTIMO_HORARIO_PROCESSADO
                            };

                            lst.Add(n);
                        }
                    }

                    //VALIDA CONTINUIDADE E AJUSTA MARCO DE ACORDO COM A EXISTENCIA DA NOTA FISCAL
                    if (lst.Count() > 0)
                    {
                        // MinValue marks that no previous day has been seen yet. The markers are
                        // ordered by DATA_AUTORIZACAO, so each one only needs comparing with the
                        // one before it.
                        DateTime dtAnterior = DateTime.MinValue;

                        //VERIFICA SE DIA DE AUTORIZAÇÃO GERA QUEBRA DE DIAS
                        foreach (var n in lst)
                        {
                            if (dtAnterior == DateTime.MinValue)
                            {
                                dtAnterior = n.DATA_AUTORIZACAO;
                            }
                            else
                            {
                                // Dates are compared exactly, so a marker carrying a time of day
                                // would not match the previous day plus one and would be treated
                                // as a gap.
                                if (dtAnterior.AddDays(1) != n.DATA_AUTORIZACAO)
                                {
                                    bRepete = true;

                                    // A gap was found between two consecutive marker days, so the
                                    // missing next day is inserted as AGUARDANDO with forced
                                    // update. For example, markers on the 1st and 4th insert the
                                    // 2nd, and the loop runs again; the next pass inserts the 3rd,
                                    // and only the third pass finds the days contiguous.
                                    AddOrUpdate(n.ID_CADASTRO_EMISSOR, n.NUMERO_SERIE_SAT, dtAnterior.AddDays(1), n.ID_GPECON, true);
                                    break;
                                }
                                else
                                {
                                    dtAnterior = n.DATA_AUTORIZACAO;
                                }
                            }
                        }
                    }

                    //REPETE
                    if (bRepete)
                    {
                        bRepete = false;
                        // Continuing leaves the using block without SaveChanges, so the
                        // PROCESSANDO marks set in this pass are discarded with the context. The
                        // next pass re-reads the markers, including the one just inserted.
                        continue;
                    }


                    //SALVA ALTERAÇÃO REALIZADAS NOS REGISTROS
                    entities.SaveChanges();
                }

                break;
            }

            return lst;
        }

        /// <summary>
        /// Marca registro apos Processamento CF-e
        /// </summary>
        public void Marca_Registros_Apos_Processamento(int idsatprocessar, string xmlretorno, byte lxStatus, string xmlEnviado = null, short? iUltimo_Horario_Processado = null)
        {
            //ROTINA PARA EXCLUIR ASSINATURA DO RETORNO DA CONSULTA PARA ECONOMIZAR ESPAÇO FISICO NO BANCO
            string xmlretornotrat = xmlretorno;
            int iAssinatura;

            // A null response skips trimming, and no movement row is written further on.
            if (xmlretorno != null)
            {
                // Everything from the signature onward is dropped and the closing tag is appended,
                // so the stored text stays well formed. For example,
                // "<resLote>..<Signature>..</Signature></resLote>" becomes
                // "<resLote>..</resLote>".
                iAssinatura = xmlretornotrat.IndexOf("<Signature");

                if (iAssinatura != -1)
                {
                    xmlretornotrat = xmlretornotrat.Substring(0, iAssinatura) + "</resLote>";
                }

                // Any XML declaration or wrapper before resLote is also cut, so the stored text
                // starts at resLote.
                iAssinatura = xmlretornotrat.IndexOf("<resLote");

                if (iAssinatura != -1)
                {
                    xmlretornotrat = xmlretornotrat.Substring(iAssinatura);
                }
            }

            //INICIALIZA CONTEXTO
            using (var entities = new ExtendedMID6601())
            {
                //RECUPERA REGISTRO DE SAT_CFE
                var midsatprocessar = entities.MID_SAT_PROCESSAR.Where(o => o.ID_SAT_PROCESSAR.Equals(idsatprocessar)).FirstOrDefault();

                //INSERE MOVIMENTO SAT/CFe
                if (midsatprocessar != null)
                {
                    //LIBERA SISTEMA PARA PROCESSAR DE NOVO
                    midsatprocessar.LX_STATUS_SAT = lxStatus;
                    //DATA EM QUE PARA DE PROCESSAR ERRO
                    midsatprocessar.DATA_PROCESSAMENTO = DateTime.Now;
                    //MARCA ULTIMO PROCESSAMENTO
                    if (iUltimo_Horario_Processado != null)
                        midsatprocessar.ULTIMO_HORARIO_PROCESSADO = iUltimo_Horario_Processado;

                    // Status, processing date and last hour are updated even without a response.
                    // Only the movement history depends on one.
                    if (xmlretorno != null)
                    {
                        var midmovimento = new MID_SAT_PROCESSAR_MOV()
                        {
                            ID_SAT_PROCESSAR = idsatprocessar,
                            XML_RETORNO = xmlretornotrat,
                            XML_ENVIADO = xmlEnviado
                        };

                        entities.MID_SAT_PROCESSAR_MOV.AddObject(midmovimento);
                    }

                    //GRAVA AS ALTERAÇÕES
                    entities.SaveChanges();
                }

                //ATUALIZA CÓDIGO DE STATUS MEDIANTE AO PROCESSAMENTO...

                // CONFIRMA PROCESSAMENTO
                // TODAS AS NOTAS VÃO SER ATUALIZADAS PARA CONFIRMADO
                // POIS CONFIRMAR O ULTIMO REGISTRO SIGNIFICA QUE TODAS AS NOTAS ANTERIORES FORAM CONFIRMADAS
                if (lxStatus == Convert.ToByte(MID6601.BO.Domains.dmvLxStatusSat.FINALIZADO.Value) && midsatprocessar != null)
                {
                    // This runs only for FINALIZADO and only when the marker above was found.
                    entities.ExecuteStoreCommand("UPDATE LX_MID.MID_SAT_PROCESSAR SET LX_STATUS_SAT={0} WHERE ID_SAT={1} AND DATA_AUTORIZACAO<{2} AND LX_STATUS_SAT<>{0}", lxStatus, midsatprocessar.ID_SAT, midsatprocessar.DATA_AUTORIZACAO);
                }
            }
        }

        /// <summary>
        /// Cancela registro para emissão de notas, caso não tenha a certificadora adequada
        /// </summary>
        public void Cancela_Registros_Falta_Certificado(int IdCadastroEmissor, string NumeroSerieSat)
        {
            //STATUS
            var lx_status_rejeitado = Convert.ToByte(MID6601.BO.Domains.dmvLxStatusSat.REJEITADO.Value);
            var dtHoje = DateTime.Today;

            //INICIALIZA CONTEXTO
            using (var entities = new ExtendedMID6601())
            {
                //RETORNA REGISTROS DO EMISSOR E DO SAT
                var lstsatprocessar = entities.MID_SAT_PROCESSAR.Where(o => o.MID_SAT.ID_CADASTRO_EMISSOR.Equals(IdCadastroEmissor) && o.MID_SAT.NUMERO_SERIE_SAT.Equals(NumeroSerieSat)).ToList();

                //CONVERTE PARA LISTA
                if (lstsatprocessar != null)
                {
                    foreach (var f in lstsatprocessar)
                    {
                        // Every marker of the device is rejected, whatever its date or current
                        // status.
                        f.LX_STATUS_SAT = lx_status_rejeitado;
                        f.DATA_PROCESSAMENTO = DateTime.Now;
                    }

                    entities.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Busca registros processados para limpeza
        /// </summary>
        public IEnumerable<Dados_Sat_Processar> GetLimpeza_Consulta_CFe(int iQuantidade_Notas)
        {
            //INICIALIZA CONTEXTO
            using (var entities = new ExtendedMID6601())
            {
                //RETORNA APENAS REGISTROS PROCESSADOS
                var lstlimpeza = entities.MID_SAT_PROCESSAR.AsNoTracking()
                    .Where(f => f.DATA_PROCESSAMENTO != null)
                    .Select(f => new Dados_Sat_Processar
                    {
                        ID_SAT_PROCESSAR = f.ID_SAT_PROCESSAR,
                        DATA_PROCESSAMENTO = f.DATA_PROCESSAMENTO.Value
                    }).OrderBy(f => f.ID_SAT_PROCESSAR).Take(iQuantidade_Notas).ToList();

                // Ordering by ID keeps successive cleanup batches in the same sequence. Only
                // markers that have a processing date are returned.
                return lstlimpeza;
            }

        }

        /// <summary>
        /// Remove registro da limpeza de consulta de CFe, pois já foi processado.
        /// </summary>
        public void Exclui_Registro(int IdSatProcessar)
        {
            //INICIALIZA CONTEXTO
            using (var entities = new ExtendedMID6601())
            {
                // Movement rows are deleted first because they reference the marker row deleted
                // next.
                entities.ExecuteStoreCommand("DELETE FROM LX_MID.MID_SAT_PROCESSAR_MOV WHERE ID_SAT_PROCESSAR={0}", IdSatProcessar);
                entities.ExecuteStoreCommand("DELETE FROM LX_MID.MID_SAT_PROCESSAR WHERE ID_SAT_PROCESSAR={0}", IdSatProcessar);
            }

        }

    }
}
