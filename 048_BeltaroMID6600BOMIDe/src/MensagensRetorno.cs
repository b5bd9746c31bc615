using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6601.BO.MidStatusSefazDS;

namespace Beltaro.MID6600.BO.MIDe
{
    /// <summary>
    /// Builds the standard reply (RetornoPadrao) the MID hands back: from one of its own statuses
    /// (StatusMID, answered as cStat "M" and the four-digit number, e.g. StatusMID.NotaJaAutorizada
    /// = 9 is "M0009", with the status's description as xMotivo), from a code and text, or from
    /// the XML a SEFAZ service answered. The statuses of MID_STATUS_SEFAZ (the SEFAZ's and the
    /// MID's codes, with what each means for a note) are read once per instance, on first use.
    /// Written from its callers; no file held it.
    /// </summary>
    public class MensagensRetorno
    {
        private Dictionary<string, MidStatusSefaz> _dicStatus;

        /// <summary>
        /// The statuses of MID_STATUS_SEFAZ by their code (COD_STATUS_SEFAZ).
        /// </summary>
        public Dictionary<string, MidStatusSefaz> _dicStatusSefaz
        {
            get
            {
                if (_dicStatus == null)
                {
                    using (MidStatusSefazDSDomainService service = new MidStatusSefazDSDomainService() { IsSecure = true })
                    {
                        _dicStatus = new Dictionary<string, MidStatusSefaz>();
                        foreach (MidStatusSefaz status in service.GetMidStatusSefazNoAssociations().ToList())
                        {
                            if (status.CodStatusSefaz != null && !_dicStatus.ContainsKey(status.CodStatusSefaz))
                                _dicStatus.Add(status.CodStatusSefaz, status);
                        }
                    }
                }
                return _dicStatus;
            }
        }

        /// <summary>
        /// True when MID_STATUS_SEFAZ holds the code.
        /// </summary>
        public bool DicionarioStatusSefaz(string codStatus)
        {
            return codStatus != null && _dicStatusSefaz.ContainsKey(codStatus);
        }

        /// <summary>
        /// The reply of a MID status: cStat "M0000" form, xMotivo the status's description followed
        /// by the texts given (the service, the state, the number found invalid...). Complements that
        /// are no text or number (an emitter's data) add nothing.
        /// </summary>
        public RetornoPadrao RetornoPadrao(StatusMID status, params object[] complementos)
        {
            string xMotivo = Descricao(status);

            List<string> textos = (complementos ?? new object[0])
                .Where(c => c is string || c is IConvertible)
                .Select(c => Convert.ToString(c))
                .Where(c => !string.IsNullOrEmpty(c))
                .ToList();

            if (textos.Count > 0)
                xMotivo = xMotivo + " " + string.Join(" ", textos);

            return new RetornoPadrao() { cStat = CodigoMID(status), xMotivo = xMotivo };
        }

        /// <summary>
        /// The reply of a code (the SEFAZ's or the MID's): xMotivo the text given or, when none, the
        /// code's description in MID_STATUS_SEFAZ.
        /// </summary>
        public RetornoPadrao RetornoPadrao(string cStat, string xMotivo = null)
        {
            if (string.IsNullOrEmpty(xMotivo) && DicionarioStatusSefaz(cStat))
                xMotivo = _dicStatusSefaz[cStat].DescrStatusSefaz;

            return new RetornoPadrao() { cStat = cStat, xMotivo = xMotivo };
        }

        /// <summary>
        /// The reply of the XML a SEFAZ service answered (cStat, xMotivo, nProt, chNFe and the
        /// receipt time), and in status the MID_STATUS_SEFAZ row of its cStat (a copy, which callers
        /// may change), or for a code the table lacks a rejection of that code and text. A batch
        /// answer (104, lot processed; 128, event lot processed) is answered, unless somenteCabecalho,
        /// with the note's or event's own result, which it carries inside (protNFe/infProt,
        /// retEvento/infEvento); an event with its answer (procEventoNFe) with the answer's (retEvento),
        /// not the event's (a cancellation's detEvento names the authorization's nProt).
        /// </summary>
        public RetornoPadrao XmlToRetornoPadrao(string xmlRetorno, ref MidStatusSefaz status, bool somenteCabecalho = false)
        {
            XmlDocument xml = new XmlDocument();
            xml.XmlResolver = null;
            xml.LoadXml(xmlRetorno);

            XmlNode origem = xml.DocumentElement;
            string cStatCabecalho = Conteudo(origem, "cStat");

            if (!somenteCabecalho && (cStatCabecalho == "104" || cStatCabecalho == "128"))
            {
                XmlNode resultado = PrimeiroElemento(origem, "infProt") ?? PrimeiroElemento(origem, "infEvento");
                if (resultado != null && !string.IsNullOrEmpty(Conteudo(resultado, "cStat")))
                    origem = resultado;
            }
            else if (origem.LocalName == "procEventoNFe")
                origem = PrimeiroElemento(origem, "retEvento") ?? origem;

            RetornoPadrao retorno = new RetornoPadrao()
            {
                cStat = Conteudo(origem, "cStat"),
                xMotivo = Conteudo(origem, "xMotivo"),
                nProt = Conteudo(origem, "nProt"),
                chNFe = Conteudo(origem, "chNFe"),
                dhRetorno = Conteudo(origem, "dhRecbto") ?? Conteudo(origem, "dhRegEvento")
            };

            MidStatusSefaz cadastrado;
            if (retorno.cStat != null && _dicStatusSefaz.TryGetValue(retorno.cStat, out cadastrado))
            {
                status = new MidStatusSefaz()
                {
                    IdStatusSefaz = cadastrado.IdStatusSefaz,
                    CodStatusSefaz = cadastrado.CodStatusSefaz,
                    DescrStatusSefaz = string.IsNullOrEmpty(retorno.xMotivo) ? cadastrado.DescrStatusSefaz : retorno.xMotivo,
                    GerarNovoLote = cadastrado.GerarNovoLote,
                    IndicaAprovado = cadastrado.IndicaAprovado,
                    IndicaContingencia = cadastrado.IndicaContingencia,
                    IndicaDenegado = cadastrado.IndicaDenegado,
                    IndicaEnvioEmail = cadastrado.IndicaEnvioEmail,
                    IndicaPdvAutorizacao = cadastrado.IndicaPdvAutorizacao,
                    IndicaPdvCancInut = cadastrado.IndicaPdvCancInut,
                    IndicaPdvConsulta = cadastrado.IndicaPdvConsulta,
                    IndicaRejeicao = cadastrado.IndicaRejeicao,
                    IndicaStatusMid = cadastrado.IndicaStatusMid
                };
            }
            else
            {
                status = new MidStatusSefaz()
                {
                    CodStatusSefaz = retorno.cStat,
                    DescrStatusSefaz = retorno.xMotivo,
                    IndicaRejeicao = true
                };
            }

            return retorno;
        }

        /// <summary>
        /// "M" and the status's number in four digits.
        /// </summary>
        public static string CodigoMID(StatusMID status)
        {
            return "M" + ((int)status).ToString("0000");
        }

        private static string Descricao(StatusMID status)
        {
            System.Reflection.FieldInfo campo = typeof(StatusMID).GetField(status.ToString());
            DescriptionAttribute descricao = campo == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(campo, typeof(DescriptionAttribute));
            return descricao == null ? status.ToString() : descricao.Description;
        }

        private static XmlNode PrimeiroElemento(XmlNode origem, string nome)
        {
            foreach (XmlNode no in origem.SelectNodes("descendant-or-self::*"))
            {
                if (no.LocalName == nome)
                    return no;
            }
            return null;
        }

        private static string Conteudo(XmlNode origem, string nome)
        {
            XmlNode no = PrimeiroElemento(origem, nome);
            return no == null ? null : no.InnerText;
        }
    }
}
