using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes
{
    // The e-mails of the notes and the emitter's e-mail settings, which 048's e-mail robot (GetNotasAguardandoEnvioEmail,
    // EnviaEmailNFCe, EnviaEmailNFe, GetDadosEmail) reads; written from those callers over the service's views and the
    // model (MID_NOTA_LOTE_MOV_EMAIL with its note and the note's event of the e-mail's service).
    public partial class VisoesNFCeRules
    {
        /// <summary>The e-mails of NFC-e notes (view MidNotaLoteMovEmailNFCe).</summary>
        public IQueryable<MidNotaLoteMovEmailNFCe> GetEmails(bool secure = true)
        {
            serviceVisoes.IsSecure = secure;
            return serviceVisoes.GetMidNotaLoteMovEmailNFCe();
        }

        /// <summary>The e-mails of NF-e notes (view MidNotaLoteMovEmailNFe).</summary>
        public IQueryable<MidNotaLoteMovEmailNFe> GetEmailsNFe(bool secure = true)
        {
            serviceVisoes.IsSecure = secure;
            return serviceVisoes.GetMidNotaLoteMovEmailNFe();
        }

        /// <summary>The emitter's e-mail settings (SMTP server, logo, site), or null when idCadastro has none.</summary>
        public MidCadastroForEmail GetMidCadastroForEmail(int idCadastro, bool secure = true)
        {
            serviceVisoes.IsSecure = secure;
            return serviceVisoes.GetMidCadastroForEmail().Where(c => c.IdCadastro == idCadastro).ToList().FirstOrDefault();
        }

        /// <summary>
        /// The e-mails of NFC-e note idNota in status lxStatusEmail, with the note's data. Errors come back in sMensagem
        /// with an empty list.
        /// </summary>
        public List<Dados_Envio_Email> GetDadosEmailNFC(int idNota, byte lxStatusEmail, ref string sMensagem)
        {
            sMensagem = "";
            try
            {
                using (ExtendedMID6601 db = new ExtendedMID6601())
                {
                    return (from e in db.MID_NOTA_LOTE_MOV_EMAIL.AsNoTracking()
                            join n in db.MID_NOTA_NFC.AsNoTracking() on e.ID_NOTA_FK equals n.ID_NOTA
                            join ev in db.MID_NOTA_NFC_EVENTO.AsNoTracking() on new { IdNota = e.ID_NOTA_FK, IdServicoDetalhe = e.ID_SERVICO_DETALHE_FK } equals new { IdNota = ev.ID_NOTA, IdServicoDetalhe = ev.ID_SERVICO_DETALHE } into evs
                            from ev in evs.DefaultIfEmpty()
                            where e.ID_NOTA_FK == idNota && e.LX_STATUS_EMAIL == lxStatusEmail
                            select new Dados_Envio_Email
                            {
                                ID_NOTA_LOTE_MOV_EMAIL = e.ID_NOTA_LOTE_MOV_EMAIL,
                                ID_CADASTRO_EMISSOR = n.ID_CADASTRO_EMISSOR_FK,
                                NF_SERIE = n.NF_SERIE,
                                NF_NUMERO = n.NF_NUMERO,
                                NF_EMISSAO = n.NF_EMISSAO,
                                CHAVE_ACESSO_MID = n.CHAVE_ACESSO_MID,
                                CHAVE_ACESSO_RECEBIDA = n.CHAVE_ACESSO_RECEBIDA,
                                PROTOCOLO_AUTORIZACAO = n.PROTOCOLO_AUTORIZACAO,
                                PROTOCOLO_CANCELAMENTO = n.PROTOCOLO_CANCELAMENTO,
                                QRCODE = n.QRCODE,
                                XML_DISTRIBUICAO = n.XML_DISTRIBUICAO,
                                XML_EVENTO_DISTRIBUICAO = ev.XML_EVENTO_DISTRIBUICAO,
                                XML_EXPORT_PATH = n.XML_EXPORT_PATH,
                                EMAIL_ENVIO = e.EMAIL_ENVIO
                            }).ToList();
                }
            }
            catch (Exception ex)
            {
                sMensagem = ex.Message;
            }

            return new List<Dados_Envio_Email>();
        }

        /// <summary>
        /// The e-mails of NF-e note idNota in status lxStatusEmail, with the note's data (an NF-e has no QR code). Errors
        /// come back in sMensagem with an empty list.
        /// </summary>
        public List<Dados_Envio_Email> GetDadosEmailNFe(int idNota, byte lxStatusEmail, ref string sMensagem)
        {
            sMensagem = "";
            try
            {
                using (ExtendedMID6601 db = new ExtendedMID6601())
                {
                    return (from e in db.MID_NOTA_LOTE_MOV_EMAIL.AsNoTracking()
                            join n in db.MID_NOTA_NFE.AsNoTracking() on e.ID_NOTA_FK equals n.ID_NOTA
                            join ev in db.MID_NOTA_NFE_EVENTO.AsNoTracking() on new { IdNota = e.ID_NOTA_FK, IdServicoDetalhe = e.ID_SERVICO_DETALHE_FK } equals new { IdNota = ev.ID_NOTA, IdServicoDetalhe = ev.ID_SERVICO_DETALHE } into evs
                            from ev in evs.DefaultIfEmpty()
                            where e.ID_NOTA_FK == idNota && e.LX_STATUS_EMAIL == lxStatusEmail
                            select new Dados_Envio_Email
                            {
                                ID_NOTA_LOTE_MOV_EMAIL = e.ID_NOTA_LOTE_MOV_EMAIL,
                                ID_CADASTRO_EMISSOR = n.ID_CADASTRO_EMISSOR_FK,
                                NF_SERIE = n.NF_SERIE,
                                NF_NUMERO = n.NF_NUMERO,
                                NF_EMISSAO = n.NF_EMISSAO,
                                CHAVE_ACESSO_MID = n.CHAVE_ACESSO_MID,
                                CHAVE_ACESSO_RECEBIDA = n.CHAVE_ACESSO_RECEBIDA,
                                PROTOCOLO_AUTORIZACAO = n.PROTOCOLO_AUTORIZACAO,
                                PROTOCOLO_CANCELAMENTO = n.PROTOCOLO_CANCELAMENTO,
                                XML_DISTRIBUICAO = n.XML_DISTRIBUICAO,
                                XML_EVENTO_DISTRIBUICAO = ev.XML_EVENTO_DISTRIBUICAO,
                                XML_EXPORT_PATH = n.XML_EXPORT_PATH,
                                EMAIL_ENVIO = e.EMAIL_ENVIO
                            }).ToList();
                }
            }
            catch (Exception ex)
            {
                sMensagem = ex.Message;
            }

            return new List<Dados_Envio_Email>();
        }
    }
}
