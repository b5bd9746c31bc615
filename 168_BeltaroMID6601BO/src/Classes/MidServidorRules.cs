/*
 * Reads active servers by type and validates servers around saving. Each getter builds a new
 * domain service, sets IsSecure and filters on LxTipoServidor and Inativo. fvServidor and
 * fvServidorSaved form a pair. The first encrypts the proxy and SMTP passwords and sets
 * IndicaCriptografado before saving. The second decrypts them and clears the flag after saving, so
 * the object handed back holds plain text again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MID6601.BO.Classes.Contracts;
using Beltaro.MID6601.BO.MidServidorDS;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.BO.Domains;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidServidorRules : IMidServidorRules, IDisposable
    {
        /// <summary>
        /// The values match the LxTipoServidor literals used in the getters below: 1 repository, 2
        /// processes, 3 IIS, 4 e-mail.
        /// </summary>
        public enum ServidorTipo
        {
            Repositorio = 1,
            Processos = 2,
            IIS = 3,
            Email = 4
        }

        /// <summary>
        /// Process codes of the MID robot's e-mail sending (048's MID logs them in
        /// MID_PROCESSO_SERVIDOR_LOG); values chosen (no file gives them), beside the other codes
        /// 048 declares in Common/Enums/ProcessoServidorLog.cs.
        /// </summary>
        public enum RoboMid
        {
            PROCESSO_ROBO_MID_ENVIO_EMAIL = 92,
            PROCESSO_ROBO_MID_ENVIO_EMAIL_NFE = 93
        }

        /// <summary>
        /// Each getter replaces this with a new domain service, and Dispose releases the one held
        /// at that moment.
        /// </summary>
        private MidServidorDSDomainService serv;

        public List<MidServidor> GetServidoresProcesso(bool secure = true)
        {
            serv = new MidServidorDSDomainService();
            serv.IsSecure = secure;

            List<MidServidor> list = serv.GetMidServidor().Where(r => r.LxTipoServidor == 2 && r.Inativo == false).ToList();

            return list;
        }

        public List<MidServidor> GetServidoresRepositorio(bool secure = true)
        {
            serv = new MidServidorDSDomainService();
            serv.IsSecure = secure;

            List<MidServidor> list = serv.GetMidServidor().Where(r => r.LxTipoServidor == 1 && r.Inativo == false).ToList();

            return list;
        }

        public List<MidServidor> GetServidoresIIS(bool secure = true)
        {
            serv = new MidServidorDSDomainService();
            serv.IsSecure = secure;

            List<MidServidor> list = serv.GetMidServidor().Where(r => r.LxTipoServidor == 3 && r.Inativo == false).ToList();

            return list;
        }

        /// <summary>
        /// An idServidorEmail of 0 or less returns every active e-mail server. A positive id
        /// narrows the result to that server, and the list is empty if that server is not an active
        /// e-mail server.
        /// </summary>
        public List<MidServidor> GetServidoresEmail(bool secure = true, int idServidorEmail = 0)
        {
            serv = new MidServidorDSDomainService();
            serv.IsSecure = secure;

            var list = serv.GetMidServidor().Where(r => r.LxTipoServidor == 4 && r.Inativo == false);

            if (idServidorEmail > 0)
                list = list.Where(x => x.IdServidor == idServidorEmail);

            return list.ToList();
        }

        public List<MidServidor> GetServidores(bool secure = true)
        {
            serv = new MidServidorDSDomainService();
            serv.IsSecure = secure;

            List<MidServidor> list = serv.GetMidServidor().Where(r => r.Inativo == false).ToList();

            return list;
        }

        public void fvServidor(MidServidor pServidor, ChangeOperation pchangeOperation)
        {
            // An empty password becomes null, and a filled one is encrypted only while
            // IndicaCriptografado is false. The flag is set afterwards, so a second run does not
            // encrypt twice.
            if (string.IsNullOrEmpty(pServidor.ProxySenhaUsuario))
                pServidor.ProxySenhaUsuario = null;
            else if (!pServidor.IndicaCriptografado)
                pServidor.ProxySenhaUsuario = pServidor.ProxySenhaUsuario.Criptografa();

            if (string.IsNullOrEmpty(pServidor.SmtpSenhaUsuario))
                pServidor.SmtpSenhaUsuario = null;
            else if (!pServidor.IndicaCriptografado)
                pServidor.SmtpSenhaUsuario = pServidor.SmtpSenhaUsuario.Criptografa();

            pServidor.IndicaCriptografado = true;

            // These field checks run after encryption, so the SMTP password check below sees the
            // encrypted value; the first broken rule throws a DomainException.
            if (!dmvLxTipoServidor.GetValues().Validate(pServidor.LxTipoServidor.ToString())) { throw new DomainException("Tipo de Serviço não informado ou inválido."); }

            if (pServidor.LxTipoServidor == byte.Parse(dmvLxTipoServidor.REPOSITORIO.Value) && pServidor.UidGrupoAcesso.IsNullOrEmpty())
            {
                throw new DomainException("Quando o Tipo de Servidor estiver indicado como Repositório, favor indicar o Grupo de Acesso.");
            }

            // An e-mail server needs a host, port, sender address and display name. The sender
            // must pass Valida_Email, and with credentials a user and password are also needed.
            if (pServidor.LxTipoServidor == byte.Parse(dmvLxTipoServidor.EMAIL.Value))
            {
                if (pServidor.SmtpHost.IsNullOrEmpty())
                    throw new DomainException("Não foi informado o Host nos dados do e-mail.");

                if (pServidor.SmtpPorta.IsNullOrEmpty())
                    throw new DomainException("Não foi informado a Porta nos dados do e-mail.");

                if (pServidor.SmtpEmailDe.IsNullOrEmpty())
                    throw new DomainException("Não foi informado o campo 'Email De' nos dados do e-mail.");

                if (pServidor.SmtpDisplayName.IsNullOrEmpty())
                    throw new DomainException("Não foi informado o campo 'Display Name' nos dados do e-mail.");

                using (Validation val = new Validation())
                    if (!val.Valida_Email(pServidor.SmtpEmailDe))
                        throw new DomainException("Email De inválido nos dados de e-mail.");

                if (pServidor.SmtpIndicaCredencial)
                {
                    if (((string.IsNullOrEmpty(pServidor.SmtpUsuario))) ||
                        ((string.IsNullOrEmpty(pServidor.SmtpSenhaUsuario))))
                    {
                        throw new DomainException("Quando estiver marcado que utiliza credenciais para o e-mail, favor preencher os campos de Usuário e Senha do E-mail.");
                    }
                }
            }

            // An IIS server that uses a proxy needs a proxy host and port, and with a fixed user
            // it also needs a domain, user and password.
            if (pServidor.LxTipoServidor == byte.Parse(dmvLxTipoServidor.IIS.Value))
            {
                if (pServidor.ProxyUtiliza)
                {
                    if (pServidor.ProxyServidor.IsNullOrEmpty() ||
                        pServidor.ProxyPorta.IsNullOrEmpty())
                    {
                        throw new DomainException("Quando estiver marcado que utiliza proxy, favor preencher os campos de Servidor de Proxy e Porta.");
                    }

                    if (pServidor.ProxyIndicaUsuarioFixo)
                    {
                        if ((string.IsNullOrEmpty(pServidor.ProxyDominioUsuario)) ||
                            (string.IsNullOrEmpty(pServidor.ProxyUsuario)) ||
                            (string.IsNullOrEmpty(pServidor.ProxySenhaUsuario)))
                        {
                            throw new DomainException("Quando estiver marcado que utiliza usuário para o proxy, favor preencher os campos de Domínio, Usuário e Senha do PROXY.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Decrypts each non-empty password without checking IndicaCriptografado and turns empty
        /// ones into null. It then clears the flag, so a later fvServidor call encrypts them again.
        /// </summary>
        public void fvServidorSaved(MidServidor pServidor, ChangeOperation pchangeOperation)
        {
            if (!string.IsNullOrEmpty(pServidor.ProxySenhaUsuario))
                pServidor.ProxySenhaUsuario = pServidor.ProxySenhaUsuario.Descriptografa();
            else
                pServidor.ProxySenhaUsuario = null;

            if (!string.IsNullOrEmpty(pServidor.SmtpSenhaUsuario))
                pServidor.SmtpSenhaUsuario = pServidor.SmtpSenhaUsuario.Descriptografa();
            else
                pServidor.SmtpSenhaUsuario = null;

            pServidor.IndicaCriptografado = false;
        }

        /// <summary>
        /// Disposes the domain service held in serv; nothing happens when no getter has run.
        /// </summary>
        public void Dispose()
        {
            if (serv != null)
                serv.Dispose();
        }
    }
}
