using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidNotaNfcDS;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// The NFC-e selections 048's MID calls and no part held: the reprocessing, voiding and incomplete-process scans
    /// (MID.CorrecaoNotasProduto), written as MidNotaNfeRules' NF-e ones over MID_NOTA_NFC, in LINQ; the check of a note's pending
    /// contingency batches (NFCe.cs); and the closing count of the CF-e (model 59) notes of an emitter (MID.ConsultaAtivacoesStatusSefazFechamento).
    /// </summary>
    public partial class MidNotaNfcRules
    {
        /// <summary>The first and last numbers of a series.</summary>
        public class ConsultaNInicialFinal
        {
            public string serie { get; set; }
            public long nInicial { get; set; }
            public long nFinal { get; set; }
        }

        /// <summary>
        /// Ids of the notes with status code sCodStatus that are not in incomplete process, after iidNota, in id order
        /// (descending when bInverte), at most iQuantidade_Registros (all when 0 or less). bQRCode tells the codes the
        /// caller resends later (QR code trigger); the selection is the same for them.
        /// </summary>
        public List<int> GetNotasNFC_Reprocessar(int iidNota, string sCodStatus, int iQuantidade_Registros, bool bQRCode, bool bInverte)
        {
            byte lxStatusNota_ProcessoIncompleto = Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value);
            using (ExtendedMID6601 db = new ExtendedMID6601())
            {
                var query = db.MID_NOTA_NFC.AsNoTracking()
                              .Where(t => t.ID_NOTA > iidNota && t.LX_STATUS_NOTA != lxStatusNota_ProcessoIncompleto && t.COD_STATUS == sCodStatus)
                              .Select(t => t.ID_NOTA);
                query = bInverte ? query.OrderByDescending(t => t) : query.OrderBy(t => t);
                if (iQuantidade_Registros > 0)
                    query = query.Take(iQuantidade_Registros);
                return query.ToList();
            }
        }

        /// <summary>The distinct status codes of the rejected NFC-e.</summary>
        public List<string> GetNotasNFC_Inutilizar_Lista_Codigos(ref string sMensagem)
        {
            sMensagem = "";
            byte lxRejeitado = Convert.ToByte(dmvLxStatusNota.REJEITADO.Value);
            try
            {
                using (ExtendedMID6601 db = new ExtendedMID6601())
                {
                    return db.MID_NOTA_NFC.AsNoTracking().Where(t => t.LX_STATUS_NOTA == lxRejeitado).Select(t => t.COD_STATUS).Distinct().ToList();
                }
            }
            catch (Exception ex)
            {
                sMensagem = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Ids of the NFC-e to void after iidNota, in id order, at most iQuantidade_Registros: those awaiting voiding
        /// when bAguardando, else those in status lxstatusnota with status code sCodStatus (null: no code).
        /// </summary>
        public List<int> GetNotasNFC_Inutilizar(int iidNota, string sCodStatus, int iQuantidade_Registros, bool bAguardando, int lxstatusnota, ref string sMensagem)
        {
            sMensagem = "";
            byte lxAguardando = Convert.ToByte(dmvLxStatusNota.AGUARDANDO_INUTILIZACAO.Value);
            try
            {
                using (ExtendedMID6601 db = new ExtendedMID6601())
                {
                    var query = db.MID_NOTA_NFC.AsNoTracking().Where(t => t.ID_NOTA > iidNota);
                    if (bAguardando)
                        query = query.Where(t => t.LX_STATUS_NOTA == lxAguardando);
                    else
                        query = query.Where(t => t.LX_STATUS_NOTA == lxstatusnota && t.COD_STATUS == sCodStatus);
                    return query.OrderBy(t => t.ID_NOTA).Select(t => t.ID_NOTA).Take(iQuantidade_Registros).ToList();
                }
            }
            catch (Exception ex)
            {
                sMensagem = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Ids of the NFC-e awaiting authorization or rejected with no status code yet (null or '0'), after iidNota, in id
        /// order, at most iQuantidade_Registros.
        /// </summary>
        public List<int> GetNotasNFC_Processo_Incompleto(int iidNota, int iQuantidade_Registros, ref string sMensagem)
        {
            sMensagem = "";
            byte lxAguardandoAutorizacao = Convert.ToByte(dmvLxStatusNota.AGUARDANDO_AUTORIZACAO.Value);
            byte lxRejeitado = Convert.ToByte(dmvLxStatusNota.REJEITADO.Value);
            try
            {
                using (ExtendedMID6601 db = new ExtendedMID6601())
                {
                    return db.MID_NOTA_NFC.AsNoTracking()
                             .Where(t => t.ID_NOTA > iidNota && (t.LX_STATUS_NOTA == lxAguardandoAutorizacao || t.LX_STATUS_NOTA == lxRejeitado) && (t.COD_STATUS == null || t.COD_STATUS == "0"))
                             .OrderBy(t => t.ID_NOTA).Select(t => t.ID_NOTA).Take(iQuantidade_Registros).ToList();
                }
            }
            catch (Exception ex)
            {
                sMensagem = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// False when the note has a batch awaiting processing of the contingency checked: an off-line contingency batch
        /// (a service of group CONTINGENCIA) when bContingenciaOffline, an EPEC batch (an authorization batch carrying a
        /// contingency date, dhCont) when bEpec; true otherwise.
        /// </summary>
        public bool VerificaPossuiContingencia(int idNota, bool bContingenciaOffline, bool bEpec)
        {
            byte lxAguardando = Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value);
            byte lxContingencia = Convert.ToByte(dmvLxGrupoServico.CONTINGENCIA.Value);
            using (ExtendedMID6601 db = new ExtendedMID6601())
            {
                var lotes = (from l in db.MID_NOTA_LOTE
                             join d in db.MID_SERVICO_DETALHE on l.ID_SERVICO_DETALHE_FK equals d.ID_SERVICO_DETALHE
                             join s in db.MID_SERVICO on d.ID_SERVICO_FK equals s.ID_SERVICO
                             where l.ID_NOTA_FK == idNota && l.LX_STATUS_LOTE == lxAguardando
                             select new { s.LX_GRUPO_SERVICO, l.XML_LOTE }).ToList();

                if (bContingenciaOffline && lotes.Any(l => l.LX_GRUPO_SERVICO == lxContingencia))
                    return false;
                if (bEpec && lotes.Any(l => l.LX_GRUPO_SERVICO != lxContingencia && l.XML_LOTE != null && l.XML_LOTE.Contains("<dhCont>")))
                    return false;
                return true;
            }
        }

        /// <summary>
        /// The emitter's notes of model modelo (positions 21-22 of the access key) issued in the period, of the SAT or of the
        /// MF-e (status: the MF-e is Ceará's, UF code 23 in the access key), with their series, number and status.
        /// </summary>
        public List<MidNotaNfc> GetNotaPorModelo(string modelo, StatusSAT status, string cnpjCpf, DateTime dtInicial, DateTime dtFinal, bool secure = true)
        {
            bool bMFe = status == StatusSAT.MFE;
            using (ExtendedMID6601 db = new ExtendedMID6601())
            {
                return (from o in db.MID_NOTA_NFC.AsNoTracking()
                        where o.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF == cnpjCpf &&
                              o.NF_EMISSAO >= dtInicial && o.NF_EMISSAO <= dtFinal &&
                              o.CHAVE_ACESSO_RECEBIDA.Substring(20, 2) == modelo &&
                              o.CHAVE_ACESSO_RECEBIDA.StartsWith("23") == bMFe
                        select new MidNotaNfc
                        {
                            IdNota = o.ID_NOTA,
                            NfSerie = o.NF_SERIE,
                            NfNumero = o.NF_NUMERO,
                            LxStatusNota = o.LX_STATUS_NOTA
                        }).ToList();
            }
        }

        /// <summary>The first and last numbers, per series, of the emitter's CF-e (model 59) issued in the period.</summary>
        public List<ConsultaNInicialFinal> GetNotaMaximaMinima(string cnpjCpf, DateTime dtInicial, DateTime dtFinal, bool secure = true)
        {
            using (ExtendedMID6601 db = new ExtendedMID6601())
            {
                return (from o in db.MID_NOTA_NFC.AsNoTracking()
                        where o.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF == cnpjCpf &&
                              o.NF_EMISSAO >= dtInicial && o.NF_EMISSAO <= dtFinal &&
                              o.CHAVE_ACESSO_RECEBIDA.Substring(20, 2) == "59"
                        group o by o.NF_SERIE into g
                        select new ConsultaNInicialFinal
                        {
                            serie = g.Key,
                            nInicial = g.Min(x => x.NF_NUMERO),
                            nFinal = g.Max(x => x.NF_NUMERO)
                        }).ToList();
            }
        }
    }
}
