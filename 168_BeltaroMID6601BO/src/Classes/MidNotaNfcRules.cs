/*
 * Reads NFC-e notes through the ExtendedMID6601 context for monitoring. It lists rejected notes
 * received yesterday, filtered by a caller-given set of status codes, either for one emitter or
 * for every emitter that had a rejection. It also lists an emitter's notes that went into
 * contingency in a period. The all-emitters overload first collects distinct emitter ids, then
 * calls the single-emitter overload once per id, so each emitter contributes its matching notes or
 * one placeholder row. The other readers return a domain-service query or the first note joined to
 * its MID_PFJ record, and each context-based method materializes its result before disposing its
 * own context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MID6601.BO.Classes.Contracts;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidServicoDS;
using Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO.MidNotaNfcDS;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Schema;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Resources.Localization;
using System.Security.Cryptography;

namespace Beltaro.MID6601.BO.Classes
{
    public partial class MidNotaNfcRules : IDisposable
    {
        #region Métodos

        /// <summary>
        /// Recupera as notas NFC-e rejeitadas no intervalo de Ontem ~ Hoje.
        /// </summary>
        /// <param name="codigosExcecaoContingencia">Lista dos códigos em que será realizado a validação de NFC-e rejeitada</param>
        /// <param name="IdEmissor">Id da loja que será avaliada Notas NFC-e</param>
        /// <param name="sMensagemErro">Possíveis erros que aconteceram no get</param>
        /// <returns>Lista de notas NFC-e rejeitadas</returns>
        public List<MidNotaNfc> GetNotasNFC_Rejeitadas(List<string> codigosExcecaoContingencia, int IdEmissor, ref string sMensagemErro)
        {
            // Cleared at entry so a successful call returns an empty message. It then serves as a
            // progress marker, so a caught exception reports the stage that was running.
            sMensagemErro = "";

            bool possuiNota = false;

            List<MidNotaNfc> lista = new List<MidNotaNfc>();

            try
            {
                #region Busca lista de NFe
                using (ExtendedMID6601 objDM = new ExtendedMID6601())
                {
                    // The window covers only yesterday's calendar day: from midnight yesterday
                    // inclusive up to midnight today exclusive, so notes received today are not
                    // returned. Run at 10:00 on the 15th, it spans the 14th 00:00 up to the 15th
                    // 00:00.
                    DateTime hoje = DateTime.Now.Date;
                    DateTime ontem = DateTime.Now.Date.AddDays(-1);

                    // The two rejected statuses the query accepts. The keys feed the database
                    // filter and the values are text labels for each status.
                    Dictionary<byte, string> lstStatusNota = new Dictionary<byte, string>(){
                                                           {Convert.ToByte(dmvLxStatusNota.REJEITADO.Value), "Rejeitado"},
                                                           {Convert.ToByte(dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value), "Inutilização Reprovada"}};

                    List<MidNotaNfc> lstNota = new List<MidNotaNfc>();

                    #region Selecionando NFe400
                    sMensagemErro = "Selecionando NFCe";

                    // Materialized with ToList so the later filtering runs in memory while the
                    // context is still open.
                    lstNota = (from o in objDM.MID_NOTA_NFC.AsNoTracking()
                               where lstStatusNota.Keys.Contains(o.LX_STATUS_NOTA) &&
                                     o.DATA_HORA_RECEPCAO >= ontem &&
                                     o.DATA_HORA_RECEPCAO < hoje &&
                                     o.ID_CADASTRO_EMISSOR_FK == IdEmissor

                               select new MidNotaNfc
                               {
                                   IdCadastro = o.ID_CADASTRO_EMISSOR_FK,
                                   CodStatus = o.COD_STATUS,
                                   DescrStatus = o.DESCR_STATUS,
                                   XmlRecebido = o.XML_RECEBIDO,
                                   NfSerie = o.NF_SERIE,
                                   NfNumero = o.NF_NUMERO,
                                   CnpjCpf = o.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF,
                                   LxStatusNota = o.LX_STATUS_NOTA
                               }).ToList();


                    // Only notes with a non-empty status code listed in codigosExcecaoContingencia
                    // are kept. Rejected notes with any other code are dropped.
                    if (lstNota.Where(x => !string.IsNullOrEmpty(x.CodStatus) && codigosExcecaoContingencia.Contains(x.CodStatus)).Count() != 0)
                    {
                        possuiNota = true;

                        foreach (var nota in lstNota.Where(x => !string.IsNullOrEmpty(x.CodStatus) && codigosExcecaoContingencia.Contains(x.CodStatus)))
                        {
                            lista.Add(new MidNotaNfc()
                            {
                                IdCadastro = nota.IdCadastro,
                                CodStatus = string.IsNullOrEmpty(nota.CodStatus) ? nota.LxStatusNota.ToString() : nota.CodStatus,
                                DescrStatus = (string.IsNullOrEmpty(nota.CodStatus) && string.IsNullOrEmpty(nota.DescrStatus)) ? lstStatusNota[nota.LxStatusNota] : nota.DescrStatus,
                                NfSerie = nota.NfSerie,
                                NfNumero = nota.NfNumero,
                                CnpjCpf = nota.CnpjCpf
                            });
                        }
                    }

                    // When no note matched, one placeholder carrying only the emitter id and an
                    // empty series is returned, so the caller still gets a row for each emitter
                    // checked.
                    if (!possuiNota)
                    {
                        lista.Add(new MidNotaNfc()
                        {
                            IdCadastro = IdEmissor,
                            NfSerie = ""
                        });
                    }

                    #endregion

                    #region Monta o retorno
                    List<MidNotaNfc> lstRetorno = new List<MidNotaNfc>();

                    sMensagemErro = "";

                    // Every uppercase E is stripped from the status code, so a code like "E123"
                    // becomes "123", and a null code stays null. XmlRecebido and LxStatusNota are
                    // not copied into the result.
                    lstRetorno = (from o in lista
                                  select new MidNotaNfc()
                                  {
                                      IdCadastro = o.IdCadastro,
                                      CodStatus = (o.CodStatus == null) ? null : o.CodStatus.Replace("E", ""),
                                      DescrStatus = o.DescrStatus,
                                      NfSerie = o.NfSerie,
                                      NfNumero = o.NfNumero,
                                      CnpjCpf = o.CnpjCpf
                                  }).ToList();

                    return lstRetorno;

                    #endregion
                }
                #endregion

            }
            catch (Exception ex)
            {
                // The exception text is appended to the stage marker, and the method falls through
                // to return an empty list. A failed call therefore looks like "no rows" except for
                // this message.
                sMensagemErro = sMensagemErro + " " + ex.ToString();
            }

            return new List<MidNotaNfc>();
        }
        #endregion

        /// <summary>
        /// Recupera, para cada emissor com NFC-e rejeitada no intervalo de Ontem ~ Hoje, as notas rejeitadas (ou um registro apenas com o emissor).
        /// </summary>
        /// <param name="codigosExcecaoContingencia">Lista dos códigos em que será realizado a validação de NFC-e rejeitada</param>
        /// <returns>Lista de notas NFC-e rejeitadas de todos os emissores</returns>
        public List<MidNotaNfc> GetNotasNFC_Rejeitadas(List<string> codigosExcecaoContingencia)
        {
            List<int> emissores;
            using (ExtendedMID6601 objDM = new ExtendedMID6601())
            {
                DateTime hoje = DateTime.Now.Date;
                DateTime ontem = DateTime.Now.Date.AddDays(-1);
                List<byte> lstStatusNota = new List<byte>() { Convert.ToByte(dmvLxStatusNota.REJEITADO.Value), Convert.ToByte(dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value) };

                // Distinct ids of emitters with at least one rejected note received yesterday,
                // with no status-code filter. The code filter is applied per emitter afterwards.
                emissores = (from o in objDM.MID_NOTA_NFC.AsNoTracking()
                             where lstStatusNota.Contains(o.LX_STATUS_NOTA) &&
                                   o.DATA_HORA_RECEPCAO >= ontem &&
                                   o.DATA_HORA_RECEPCAO < hoje
                             select o.ID_CADASTRO_EMISSOR_FK).Distinct().ToList();
            }

            List<MidNotaNfc> lista = new List<MidNotaNfc>();
            // Each call overwrites this message, and it is not returned. An emitter whose call
            // fails contributes no rows.
            string sMensagemErro = "";
            foreach (int idEmissor in emissores)
                lista.AddRange(GetNotasNFC_Rejeitadas(codigosExcecaoContingencia, idEmissor, ref sMensagemErro));

            return lista;
        }

        /// <summary>
        /// As NFC-e do emissor (CNPJ/CPF e grupo econômico) emitidas no período que entraram em contingência.
        /// </summary>
        public List<DadosNotaContingencia> GetNotaNFCCont(string cnpjCpf, int idGpecon, DateTime dataIni, DateTime dataFim)
        {
            // Computed before the query so the database comparison uses a plain value rather than
            // a method call.
            byte lxContingencia = Convert.ToByte(dmvLxTipoAutorizacao.CONTINGENCIA.Value);
            using (ExtendedMID6601 objDM = new ExtendedMID6601())
            {
                // Both emission bounds are inclusive. Only notes with a contingency timestamp are
                // returned. The mode reads Offline only when the authorization type is still
                // contingency, and Online otherwise.
                return (from o in objDM.MID_NOTA_NFC.AsNoTracking()
                        where o.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF == cnpjCpf &&
                              o.ID_GPECON_FK == idGpecon &&
                              o.NF_EMISSAO >= dataIni && o.NF_EMISSAO <= dataFim &&
                              o.DATA_HORA_CONTINGENCIA != null
                        select new DadosNotaContingencia
                        {
                            IdNota = o.ID_NOTA,
                            NfSerie = o.NF_SERIE,
                            NfNumero = o.NF_NUMERO,
                            NfEmissao = o.NF_EMISSAO,
                            LxTipoAutorizacao = o.LX_TIPO_AUTORIZACAO,
                            ModalidadeOperacao = o.LX_TIPO_AUTORIZACAO == lxContingencia ? "Offline" : "Online"
                        }).ToList();
            }
        }

        /// <summary>
        /// Chama método de get do MidNotaNfc por domainService
        /// </summary>
        /// <param name="secure">Se é seguro</param>
        /// <returns>Notas NFC</returns>
        public IQueryable<Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfc> GetNotasNFC(bool secure = true)
        {
            // A new domain service replaces whatever serviceNota held, and IsSecure is set to true
            // on each call.
            serviceNota = new MidNotaNfcDS.MidNotaNfcDSDomainService();
            serviceNota.IsSecure = true;

            // The returned query is deferred and runs through this service only when enumerated.
            return serviceNota.GetMidNotaNfc();
        }

        public MidNotaNfc GetNotaNFC_AWS(int idNota = 0)
        {
            using (ExtendedMID6601 objDM = new ExtendedMID6601())
            {

                #region busca com join em notafiscal

                // Inner join: a note whose emitter id has no MID_PFJ row is excluded. CnpjCpf
                // comes from MID_PFJ rather than from the emitter registration.
                var notafiscal = (from t in objDM.MID_NOTA_NFC
                                  join p in objDM.MID_PFJ on
                                      t.ID_CADASTRO_EMISSOR_FK equals p.ID_MID_PFJ
                                  select new MidNotaNfc
                                  {
                                      IdNota = t.ID_NOTA,
                                      ChaveAcessoMid = t.CHAVE_ACESSO_MID,
                                      ChaveAcessoRecebida = t.CHAVE_ACESSO_RECEBIDA,
                                      CnpjCpf = p.CNPJ_CPF,
                                      DataHoraInutilizacao = t.DATA_HORA_INUTILIZACAO,
                                      LxStatusNota = t.LX_STATUS_NOTA,
                                      XmlDistribuicao = t.XML_DISTRIBUICAO
                                  }).AsQueryable();

                // With idNota 0 or negative, no filter is applied and the first row of the
                // unordered join is returned.
                if (idNota > 0)
                {
                    notafiscal = notafiscal.Where(x => x.IdNota == idNota);
                }

                // Runs inside the using block, before the context is disposed, and returns null
                // when no row matches.
                return notafiscal.FirstOrDefault();
                #endregion
            }
        }
    }
}
