/*
 * Validates and reads QR code URL records keyed by UF and schema version, using an Entity
 * Framework context held for the object's lifetime. Validade checks the required fields, requires
 * "HTTP" in both URLs, appends a "?" where one is missing, and, when ValidarCadastrosUrl returns
 * true, rejects a duplicate record. GetUrlQrCode filters rows and maps them to MidUrlQrcode
 * objects, and GetUrlQrCodeUnique builds on it. Dispose releases the context, so callers should
 * dispose the object when done.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Beltaro.MID6601.BO.MidCadastroUrlQrCodeDS;
using Beltaro.MID6601.EDM;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.BO.Classes.Contracts;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidCadastroUrlQrCodeRules : MidCadastroUrl, IMidCadastroUrlQrCodeRules, IDisposable
    {
        /// <summary>
        /// Created in the constructor, shared by every query below and released in Dispose.
        /// </summary>
        private ExtendedMID6601 _MID6601;

        private const string _MENSAGEM_CAMPO = "Informe a {0} para o Cadastro da URL QRCode!";
        private const string _MENSAGEM_DUPLICATE = "A URL com esta UF e Versão já foi adicionada. Faça a pesquisa para a edição da mesma!";
        private const string _MENSAGEM_INVALIDA = "{0} inválida!";

        public MidCadastroUrlQrCodeRules()
        {
            _MID6601 = new ExtendedMID6601();
        }

        public void Validade(ChangeOperation operation, MidUrlQrcode entity)
        {
            if (entity.IdUf == 0)
            {
                throw new DomainException(string.Format(_MENSAGEM_CAMPO, "UF"));
            }
            if (string.IsNullOrWhiteSpace(entity.Versao))
            {
                throw new DomainException(string.Format(_MENSAGEM_CAMPO, "Versão"));
            }
            if (string.IsNullOrWhiteSpace(entity.Url))
            {
                throw new DomainException(string.Format(_MENSAGEM_CAMPO, "URL"));
            }
            if (string.IsNullOrWhiteSpace(entity.UrlHomologacao))
            {
                throw new DomainException(string.Format(_MENSAGEM_CAMPO, "URL Homologação"));
            }
            if (!entity.Url.ToUpper().Contains("HTTP"))
            {
                throw new DomainException(string.Format(_MENSAGEM_INVALIDA, "URL Danfe"));
            }
            if (!entity.UrlHomologacao.ToUpper().Contains("HTTP"))
            {
                throw new DomainException(string.Format(_MENSAGEM_INVALIDA, "URL Danfe Homologação"));
            }

            entity.Url = entity.Url.Trim() + (!entity.Url.Contains("?") ? "?" : "");
            entity.UrlHomologacao = entity.UrlHomologacao.Trim() + (!entity.UrlHomologacao.Contains("?") ? "?" : "");

            if (ValidarCadastrosUrl())
            {
                // Read-only query; a duplicate means the same Versao, IdUf and VersaoSchema.
                IQueryable<MID_URL_QRCODE> urlQrcode = _MID6601.MID_URL_QRCODE.AsNoTracking().Where(x => x.VERSAO == entity.Versao && x.ID_UF == entity.IdUf && x.VERSAO_SCHEMA == entity.VersaoSchema);

                // On update, the record's own row is excluded so saving it unchanged is not
                // reported as a duplicate.
                if (operation == ChangeOperation.Update)
                {
                    urlQrcode = urlQrcode.Where(x => x.ID_URL_QRCODE != entity.IdUrlQrcode);
                }

                if (urlQrcode.Count() > 0)
                {
                    // Unlike the field checks above, this throws a plain Exception rather than a
                    // DomainException.
                    throw new Exception(_MENSAGEM_DUPLICATE);
                }
            }
        }

        public List<MidUrlQrcode> GetUrlQrCode(int idUf, string versaoSchema)
        {
            List<MidUrlQrcode> listaUrlQrCode = new List<MidUrlQrcode>();

            // Include loads the UF row so SiglaUf can be read in the loop.
            IQueryable<MID_URL_QRCODE> urlQrcode = _MID6601.MID_URL_QRCODE.Include(x => x.GEO_UNIDADE_FEDERACAO).AsNoTracking();

            // An idUf of 0 or an empty versaoSchema skips that filter; with both empty, every row
            // is returned.
            if (idUf != 0)
            {
                urlQrcode = urlQrcode.Where(x => x.ID_UF == idUf);
            }
            if (!string.IsNullOrEmpty(versaoSchema))
            {
                urlQrcode = urlQrcode.Where(x => x.VERSAO_SCHEMA == versaoSchema);
            }

            List<MID_URL_QRCODE> lstUrlQrcodeEf = urlQrcode.ToList();
            foreach (var itemUrlQrcode in lstUrlQrcodeEf)
            {
                listaUrlQrCode.Add(new MidUrlQrcode()
                {
                    IdUrlQrcode = itemUrlQrcode.ID_URL_QRCODE,
                    IdUf = itemUrlQrcode.ID_UF,
                    SiglaUf = itemUrlQrcode.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                    Url = itemUrlQrcode.URL,
                    UrlHomologacao = itemUrlQrcode.URL_HOMOLOGACAO,
                    Versao = itemUrlQrcode.VERSAO,
                    VersaoSchema = itemUrlQrcode.VERSAO_SCHEMA
                });
            }

            return listaUrlQrCode;
        }

        public MidUrlQrcode GetUrlQrCodeUnique(int idUf, string versaoSchema)
        {
            List<MidUrlQrcode> listaUrlQrCode = GetUrlQrCode(idUf, versaoSchema);

            // Returns null both when nothing matches and when more than one record matches.
            if (listaUrlQrCode != null && listaUrlQrCode.Count == 1)
            {
                return listaUrlQrCode[0];
            }
            else
            {
                return null;
            }
        }

        public void Dispose()
        {
            if (_MID6601 != null)
            {
                _MID6601.Dispose();
            }
        }
    }
}
