/*
 * Finds the web service address for an Argentine invoicing operation, loads a certificate from
 * bytes and signs a message with it as CMS. The parameterless constructor loads the list of
 * services once. SetUrlServico writes the service group and type into private fields, and GetUrl
 * reads those fields to pick an entry, fill url and idServicoDetalhe, and choose between the
 * homologation address and the other one. Call SetTpAmb before SetUrlServico, because the address
 * it picks depends on tpAmb. ObtemCertificadoDoArquivo fills certificado, which derived code can
 * then pass to CriarMensagemEmBytes.
 */
using Beltaro.MID6600.BO.FacturaEletronicaArg;
using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.MID6600.BO.MIDe.Common.Exceptions;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Classes.Argentina;
using Beltaro.MID6601.BO.Domains;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;

namespace Beltaro.MID6600.BO.MIDe.Implementations.Argentina
{
    public abstract class AbstractFacturaArgentina
    {
        protected MensagensPadraoArgentina mensagemPadrao;
        protected string url;
        protected int idServicoDetalhe;
        private byte lxGrupoServico;
        private int idServicoTipo;
        protected IList<MidServicoArgentina> servicos = new List<MidServicoArgentina>();
        /// <summary>
        /// Until SetTpAmb runs, GetUrl picks the homologation address.
        /// </summary>
        protected Byte tpAmb = Convert.ToByte(dmvLxAmbiente.HOMOLOGACAO.Value);
        protected X509Certificate2 certificado = new X509Certificate2();
        /// <summary>
        /// GetUrl filters on this fixed version, so entries with any other versao are never chosen.
        /// </summary>
        private string versao = "1.0";

        public AbstractFacturaArgentina()
        {
            using (MidServicoRules midServicoArgentinaRules = new MidServicoRules())
                servicos = midServicoArgentinaRules.GetServicoListaArgentina();

            this.mensagemPadrao = new MensagensPadraoArgentina();
        }

        /// <summary>
        /// A call with no arguments binds to the parameterless constructor, so only explicit
        /// callers reach this one. It leaves servicos as the empty list from its initializer and
        /// leaves mensagemPadrao unset.
        /// </summary>
        public AbstractFacturaArgentina(Boolean teste = false)
        {

        }

        /// <summary>
        /// Ajusta url se ela não tem o caractere '?'
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        private string AjustaUrlCampo(string url, string complemento)
        {
            if (!String.IsNullOrEmpty(url) && url.Length > 0 && url.Substring(url.Length - 1, 1) != complemento)
                return url += complemento;
            else
                return url ?? "";
        }

        /// <summary>
        /// Ajusta url se ela não tem o caractere '?'
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        private MidServicoArgentina AjustaUrl(MidServicoArgentina url)
        {
            string complemento = "?";

            // Only entries that have a urlComplementar get the '?' separator, and both addresses
            // are assigned on the entry passed in.
            if (url is not null && !string.IsNullOrEmpty(url.urlComplementar))
            {
                url.url = AjustaUrlCampo(url.url, complemento);
                url.urlHomologacao = AjustaUrlCampo(url.urlHomologacao, complemento);
            }

            return url;
        }

        private string GetUrl()
        {
            // Takes the first entry that matches group, type and version. When none matches it
            // returns "" and leaves idServicoDetalhe at its previous value.
            MidServicoArgentina urlRetorno = servicos.Where(x => x.lxGrupoServico == lxGrupoServico && x.idServicoTipo == idServicoTipo && x.versao == versao).FirstOrDefault();
            if (urlRetorno is not null)
            {
                this.idServicoDetalhe = urlRetorno.idServicoDetalhe;
                urlRetorno = AjustaUrl(urlRetorno);

                return $"{(tpAmb == Convert.ToByte(dmvLxAmbiente.HOMOLOGACAO.Value) ? urlRetorno.urlHomologacao : urlRetorno.url)}{(!string.IsNullOrEmpty(urlRetorno.urlComplementar) ? urlRetorno.urlComplementar : "")}";

            }
            else return "";
        }

        [Obsolete]
        protected string GetUrlAutenticacao()
        {
            lxGrupoServico = Convert.ToByte(dmvLxGrupoServico.ARG_AUTENTICACAO.Value);
            idServicoTipo = 40;

            return GetUrl();
        }

        [Obsolete]
        protected string GetUrlFECAESolicitar()
        {
            lxGrupoServico = Convert.ToByte(dmvLxGrupoServico.ARG_SERVICOS.Value);
            idServicoTipo = 41;

            return GetUrl();
        }

        protected void SetUrlServico(string dmvLxGrupoServico, Common.Enums.ServicoTipo servicoTipo)
        {
            // Parses the string argument as a byte, so non-numeric text or a value outside 0-255
            // makes Convert throw.
            lxGrupoServico = Convert.ToByte(dmvLxGrupoServico);
            this.idServicoTipo = (int)servicoTipo;

            this.url = GetUrl();

            // An empty result means no entry matched, or the chosen address and its complement
            // were both empty.
            if (String.IsNullOrEmpty(this.url))
                throw new RetornoPadraoArgentinaException(mensagemPadrao.RetornoPadraoArgentina(MensagensPadraoArgentina.Codigos.WebServiceNaoEncontrado, servicoTipo.ToString()));
        }

        protected void SetTpAmb(FECAERequest dadosRequest)
        {
            // Falls back to 2 when there is no request or it carries no tpAmb.
            this.tpAmb = (dadosRequest is not null && dadosRequest.tpAmb.HasValue ? dadosRequest.tpAmb.Value : (Byte)2);
        }

        protected void ObtemCertificadoDoArquivo(Byte[] arquivo, String senha)
        {
            try
            {
                // With an empty password the file is imported as is. Otherwise the key goes into
                // the machine store, exportable and persisted. Any failure is rethrown as a plain
                // Exception carrying the message and stack trace, with no inner exception.
                if (String.IsNullOrEmpty(senha))
                    this.certificado.Import(arquivo);
                else
                    this.certificado.Import(arquivo, senha,
                        X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet);
            }
            catch (Exception e)
            {
                throw new Exception(
                    string.Format("***Error al leer certificado: [{0}] {1}", e.Message, e.StackTrace));
            }
        }

        protected byte[] CriarMensagemEmBytes(byte[] mensagem, X509Certificate2 certificado)
        {
            try
            {
                ContentInfo infoContenido = new ContentInfo(mensagem);
                // The content is embedded rather than detached, so the encoded result contains the
                // message as well as the signature.
                SignedCms assinadoCms = new SignedCms(infoContenido);
                CmsSigner cmsAssinado = new CmsSigner(certificado);

                // Embeds only the signer's own certificate, not its chain.
                cmsAssinado.IncludeOption = X509IncludeOption.EndCertOnly;

                assinadoCms.ComputeSignature(cmsAssinado);

                return assinadoCms.Encode();
            }
            catch (Exception e)
            {
                throw new Exception(
                    string.Format("***Error al firmar: [{0}] {1}", e.Message, e.StackTrace));
            }
        }
    }
}
