/*
 * Reads and updates email-related records, and each method opens and disposes its own
 * ExtendedMID6601 context, so calls share no state. Get returns the stored expected error texts.
 * GetEmail picks an SMTP configuration. LimparFilaEmailsReenviar cancels queued resends with one
 * raw UPDATE.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using Beltaro.MID6601.EDM;


namespace Beltaro.MID6601.BO.Classes
{
    public class MidErroEmailEsperadoRules
    {
        /// <summary>
        /// Obtem a lista de mensagens
        /// </summary>

        public IEnumerable<string> Get()
        {
            using (ExtendedMID6601 ctx = new ExtendedMID6601())
            {
                // ToList runs the query before the context is disposed, because enumerating the
                // deferred query after the using block ends would fail.
                return ctx.MID_ERRO_EMAIL_ESPERADO.Select(o => o.MSG_ERRO).ToList();
            }
        }

        public Beltaro.MID6601.BO.MidServidorDS.MidServidor GetEmail()
        {
            using (ExtendedMID6601 ctx = new ExtendedMID6601())
            {
                // Returns null when no active email server has a non-null SMTP password. The query
                // has no ordering, so when several servers match, which one comes back is not
                // fixed.
                return
                      (from m in ctx.MID_SERVIDOR.AsNoTracking()
                       where m.INATIVO == false
                             && m.LX_TIPO_SERVIDOR == (int)MidServidorRules.ServidorTipo.Email
                             && m.SMTP_SENHA_USUARIO != null
                       select new MidServidorDS.MidServidor()
                       {
                           SmtpHost = m.SMTP_HOST,
                           SmtpPorta = m.SMTP_PORTA,
                           SmtpUsuario = m.SMTP_USUARIO,
                           SmtpSenhaUsuario = m.SMTP_SENHA_USUARIO,
                           SmtpIndicaCredencial = m.SMTP_INDICA_CREDENCIAL,
                           SmtpIndicaSsl = m.SMTP_INDICA_SSL,
                           SmtpEmailDe = m.SMTP_EMAIL_DE
                       }).FirstOrDefault();
            }
        }

        public bool LimparFilaEmailsReenviar()
        {
            byte cod = Convert.ToByte(Domains.dmvLxStatusEmail.CANCELADO_REENVIO.Value);
            byte codParaAlterar = Convert.ToByte(Domains.dmvLxStatusEmail.ERRO_ENVIO.Value);
            string obs = "Fila retirada pelo sistema";
            using (ExtendedMID6601 ctx = new ExtendedMID6601())
            {
                // Every email movement in ERRO_ENVIO status moves to CANCELADO_REENVIO with a
                // fixed OBS note, and both status codes are written as byte numbers.
                string SQL = string.Format("UPDATE LX_MID.MID_NOTA_LOTE_MOV_EMAIL SET LX_STATUS_EMAIL={0}, OBS='{1}' WHERE LX_STATUS_EMAIL={2}", cod.ToString(), obs, codParaAlterar.ToString());
                ctx.ExecuteStoreCommand(SQL);
                
            };
            // Returns true whenever the command completes, and a database error propagates as an
            // exception instead.
            return true;
        }

    }
}
