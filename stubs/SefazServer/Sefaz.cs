// Stand-in for the SEFAZ web services: the NF-e rules the stand-in answers by (see Program.cs for the HTTP side).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;

namespace SefazServer
{
    /// <summary>
    /// The services' state: the notes authorized (by access key), the batches received (by receipt number)
    /// and the protocol numbers given, all in memory.
    /// </summary>
    public class Sefaz
    {
        public const string NFe = "http://www.portalfiscal.inf.br/nfe";
        public const string Ds = "http://www.w3.org/2000/09/xmldsig#";
        private const string VerAplic = "SefazServer_1.00";

        /// <summary>A note authorized here: its protocol, and its events once registered.</summary>
        public class Nota
        {
            public string Chave;
            public string NProt;
            public string TpAmb;
            public string Cnpj;
            public string CStat;
            public string ProtNFe;
            public readonly List<string> ProcEventos = new List<string>();
        }

        private readonly object _Lock = new object();
        private readonly Dictionary<string, Nota> _Notas = new Dictionary<string, Nota>();
        private readonly Dictionary<string, string> _Lotes = new Dictionary<string, string>();
        private long _Sequencia;

        /// <summary>The note of this access key, or null when none was authorized.</summary>
        public Nota Consulta(string chave)
        {
            lock (_Lock)
            {
                Nota nota;
                return _Notas.TryGetValue(chave, out nota) ? nota : null;
            }
        }

        /// <summary>
        /// Answers one message: <paramref name="mensagem"/> is the SOAP body's element (nfeDadosMsg or
        /// nfeDadosMsgZip), in the namespace of the service called; <paramref name="cabecalho"/> the nfeCabecMsg
        /// header of the older versions, or null.
        /// </summary>
        public XmlElement Atende(XmlElement mensagem, XmlElement cabecalho)
        {
            string servico = mensagem.NamespaceURI.Substring(mensagem.NamespaceURI.LastIndexOf('/') + 1);
            XmlElement dados;
            if (mensagem.LocalName == "nfeDadosMsg")
                dados = SefazHttpServer.FirstElement(mensagem);
            else if (mensagem.LocalName == "nfeDadosMsgZip")
                dados = Descompacta(mensagem.InnerText);
            else
                throw new SoapFaultException("Mensagem " + mensagem.LocalName + " desconhecida: esperado nfeDadosMsg ou nfeDadosMsgZip.");
            if (dados == null || dados.NamespaceURI != NFe)
                throw new SoapFaultException("nfeDadosMsg sem documento do namespace " + NFe + ".");

            string esperado = DocumentoDoServico(servico);
            if (esperado == null)
                throw new SoapFaultException("Serviço " + servico + " não atendido por este substituto.");
            if (dados.LocalName != esperado)
                throw new SoapFaultException("O serviço " + servico + " recebe " + esperado + ", não " + dados.LocalName + ".");

            string versao = dados.GetAttribute("versao");
            if (cabecalho != null)
            {
                string versaoDados = Texto(cabecalho, "versaoDados");
                if (versaoDados != null && versaoDados != versao)
                    return Rejeicao("ret" + Char.ToUpper(esperado[0]) + esperado.Substring(1), versao, Texto(dados, "tpAmb"), Texto(cabecalho, "cUF"), "239");
            }

            lock (_Lock)
            {
                switch (esperado)
                {
                    case "enviNFe": return Autoriza(dados, versao);
                    case "consReciNFe": return ConsultaRecibo(dados, versao);
                    case "consSitNFe": return ConsultaSituacao(dados, versao);
                    case "envEvento": return RegistraEventos(dados, versao);
                    default: return StatusServico(dados, versao);
                }
            }
        }

        private static string DocumentoDoServico(string servico)
        {
            switch (servico)
            {
                case "NFeAutorizacao4": case "NfeAutorizacao": case "NfeAutorizacao3": return "enviNFe";
                case "NFeRetAutorizacao4": case "NfeRetAutorizacao": case "NfeRetAutorizacao3": return "consReciNFe";
                case "NFeConsultaProtocolo4": case "NfeConsulta2": case "NfeConsulta3": case "NfeConsulta": return "consSitNFe";
                case "NFeRecepcaoEvento4": case "RecepcaoEvento": return "envEvento";
                case "NFeStatusServico4": case "NfeStatusServico2": return "consStatServ";
                default: return null;
            }
        }

        // --- NFeAutorizacao4: enviNFe -----------------------------------------------------------------------------

        private XmlElement Autoriza(XmlElement enviNFe, string versao)
        {
            var notas = Filhos(enviNFe, "NFe");
            string cUF = notas.Count > 0 ? Texto(Filho(Filho(notas[0], "infNFe"), "ide"), "cUF") : null;
            string tpAmb = notas.Count > 0 ? Texto(Filho(Filho(notas[0], "infNFe"), "ide"), "tpAmb") : null;
            // What the schema would refuse rejects the whole batch: no batch id, no note, a note without
            // its infNFe or its signature.
            if (Texto(enviNFe, "idLote") == null || notas.Count == 0 || notas.Count > 50
                || notas.Any(n => Filho(n, "infNFe") == null || Filho(n, "Signature", Ds) == null))
                return Rejeicao("retEnviNFe", versao, tpAmb, cUF, "225");

            var protocolos = new StringBuilder();
            foreach (var nfe in notas)
                protocolos.Append(AutorizaNota(nfe, versao));

            string dhRecbto = Agora();
            if (Texto(enviNFe, "indSinc") == "1")
                return Documento("retEnviNFe", versao, "<tpAmb>" + tpAmb + "</tpAmb><verAplic>" + VerAplic + "</verAplic><cStat>104</cStat><xMotivo>" + Motivo("104")
                    + "</xMotivo><cUF>" + cUF + "</cUF><dhRecbto>" + dhRecbto + "</dhRecbto>" + protocolos);

            string nRec = cUF + (++_Sequencia).ToString().PadLeft(13, '0');
            _Lotes[nRec] = protocolos.ToString();
            return Documento("retEnviNFe", versao, "<tpAmb>" + tpAmb + "</tpAmb><verAplic>" + VerAplic + "</verAplic><cStat>103</cStat><xMotivo>" + Motivo("103")
                + "</xMotivo><cUF>" + cUF + "</cUF><dhRecbto>" + dhRecbto + "</dhRecbto><infRec><nRec>" + nRec + "</nRec><tMed>1</tMed></infRec>");
        }

        /// <summary>One note's protocol (protNFe): authorized (100) or the rule it broke.</summary>
        private string AutorizaNota(XmlElement nfe, string versao)
        {
            XmlElement infNFe = Filho(nfe, "infNFe");
            XmlElement ide = Filho(infNFe, "ide");
            string id = infNFe.GetAttribute("Id");
            string chave = id.StartsWith("NFe") ? id.Substring(3) : id;
            string tpAmb = Texto(ide, "tpAmb");
            string cnpj = Texto(Filho(infNFe, "emit"), "CNPJ") ?? (Texto(Filho(infNFe, "emit"), "CPF") ?? "").PadLeft(14, '0');
            string digVal = null;
            string cStat = ValidaChave(chave, ide, cnpj) ?? VerificaAssinatura(nfe, id, out digVal);
            if (cStat == null && _Notas.ContainsKey(chave))
                cStat = "204";
            string nProt = null;
            if (cStat == null)
            {
                cStat = "100";
                nProt = NovoProtocolo(Texto(ide, "cUF"));
            }
            else
                digVal = null;

            string protNFe = "<protNFe versao=\"" + versao + "\"><infProt" + (nProt != null ? " Id=\"ID" + nProt + "\"" : "") + "><tpAmb>" + tpAmb + "</tpAmb><verAplic>" + VerAplic
                + "</verAplic><chNFe>" + chave + "</chNFe><dhRecbto>" + Agora() + "</dhRecbto>" + (nProt != null ? "<nProt>" + nProt + "</nProt>" : "")
                + (digVal != null ? "<digVal>" + digVal + "</digVal>" : "") + "<cStat>" + cStat + "</cStat><xMotivo>"
                + (cStat == "204" ? Motivo(cStat) + " [nProt:" + _Notas[chave].NProt + "]" : Motivo(cStat)) + "</xMotivo></infProt></protNFe>";
            if (cStat == "100")
                _Notas[chave] = new Nota { Chave = chave, NProt = nProt, TpAmb = tpAmb, Cnpj = cnpj, CStat = "100", ProtNFe = protNFe };
            return protNFe;
        }

        /// <summary>
        /// The access key must be 44 digits with a right check digit (mod 11), and made of the note's own
        /// fields: state, year and month of issue, issuer, model, series, number, issue type, code.
        /// </summary>
        private static string ValidaChave(string chave, XmlElement ide, string cnpj)
        {
            if (chave.Length != 44 || !chave.All(Char.IsDigit))
                return "502";
            if (DigitoVerificador(chave.Substring(0, 43)) != chave[43] - '0')
                return "236";
            string dhEmi = Texto(ide, "dhEmi") ?? Texto(ide, "dEmi") ?? "";
            string montada = Texto(ide, "cUF") + (dhEmi.Length >= 7 ? dhEmi.Substring(2, 2) + dhEmi.Substring(5, 2) : "") + cnpj
                + (Texto(ide, "mod") ?? "").PadLeft(2, '0') + (Texto(ide, "serie") ?? "").PadLeft(3, '0') + (Texto(ide, "nNF") ?? "").PadLeft(9, '0')
                + Texto(ide, "tpEmis") + (Texto(ide, "cNF") ?? "").PadLeft(8, '0') + Texto(ide, "cDV");
            return montada == chave ? null : "502";
        }

        public static int DigitoVerificador(string chave43)
        {
            int soma = 0, peso = 2;
            for (int i = chave43.Length - 1; i >= 0; i--)
            {
                soma += (chave43[i] - '0') * peso;
                peso = peso == 9 ? 2 : peso + 1;
            }
            int dv = 11 - soma % 11;
            return dv >= 10 ? 0 : dv;
        }

        /// <summary>
        /// The XML signature of a note or event: it must sign the element of that Id, carry its certificate and
        /// match it. Gives the cStat of the broken rule, or null; digVal is the signed digest.
        /// </summary>
        private static string VerificaAssinatura(XmlElement assinado, string id, out string digVal)
        {
            digVal = null;
            var documento = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
            documento.LoadXml(assinado.OuterXml);
            var assinatura = (XmlElement)documento.GetElementsByTagName("Signature", Ds)[0];
            var signedXml = new SignedXml(documento);
            try
            {
                signedXml.LoadXml(assinatura);
            }
            catch (Exception)
            {
                return "298";
            }
            if (signedXml.SignedInfo.References.Count != 1 || ((Reference)signedXml.SignedInfo.References[0]).Uri != "#" + id)
                return "298";
            var certificado = assinatura.GetElementsByTagName("X509Certificate", Ds);
            X509Certificate2 x509;
            try
            {
                x509 = new X509Certificate2(Convert.FromBase64String(certificado[0].InnerText));
            }
            catch (Exception)
            {
                return "290";
            }
            if (!signedXml.CheckSignature(x509, true))
                return "297";
            digVal = ((Reference)signedXml.SignedInfo.References[0]).DigestValue == null ? null
                : Convert.ToBase64String(((Reference)signedXml.SignedInfo.References[0]).DigestValue);
            return null;
        }

        // --- NFeRetAutorizacao4: consReciNFe ----------------------------------------------------------------------

        private XmlElement ConsultaRecibo(XmlElement consReciNFe, string versao)
        {
            string nRec = Texto(consReciNFe, "nRec") ?? "";
            string tpAmb = Texto(consReciNFe, "tpAmb");
            string cUF = nRec.Length >= 2 ? nRec.Substring(0, 2) : "";
            string protocolos;
            if (!_Lotes.TryGetValue(nRec, out protocolos))
                return Documento("retConsReciNFe", versao, "<tpAmb>" + tpAmb + "</tpAmb><verAplic>" + VerAplic + "</verAplic><nRec>" + nRec + "</nRec><cStat>106</cStat><xMotivo>"
                    + Motivo("106") + "</xMotivo><cUF>" + cUF + "</cUF><dhRecbto>" + Agora() + "</dhRecbto>");
            return Documento("retConsReciNFe", versao, "<tpAmb>" + tpAmb + "</tpAmb><verAplic>" + VerAplic + "</verAplic><nRec>" + nRec + "</nRec><cStat>104</cStat><xMotivo>"
                + Motivo("104") + "</xMotivo><cUF>" + cUF + "</cUF><dhRecbto>" + Agora() + "</dhRecbto>" + protocolos);
        }

        // --- NFeConsultaProtocolo4: consSitNFe ---------------------------------------------------------------------

        private XmlElement ConsultaSituacao(XmlElement consSitNFe, string versao)
        {
            string chave = Texto(consSitNFe, "chNFe") ?? "";
            string tpAmb = Texto(consSitNFe, "tpAmb");
            string cUF = chave.Length >= 2 ? chave.Substring(0, 2) : "";
            string cStat;
            Nota nota = null;
            if (Texto(consSitNFe, "xServ") != "CONSULTAR")
                cStat = "215";
            else if (chave.Length != 44 || !chave.All(Char.IsDigit) || DigitoVerificador(chave.Substring(0, 43)) != chave[43] - '0')
                cStat = "236";
            else if (!_Notas.TryGetValue(chave, out nota))
                cStat = "217";
            else
                cStat = nota.CStat;
            return Documento("retConsSitNFe", versao, "<tpAmb>" + tpAmb + "</tpAmb><verAplic>" + VerAplic + "</verAplic><cStat>" + cStat + "</cStat><xMotivo>" + Motivo(cStat)
                + "</xMotivo><cUF>" + cUF + "</cUF><dhRecbto>" + Agora() + "</dhRecbto><chNFe>" + chave + "</chNFe>"
                + (nota != null ? nota.ProtNFe + string.Concat(nota.ProcEventos) : ""));
        }

        // --- NFeRecepcaoEvento4: envEvento --------------------------------------------------------------------------

        private XmlElement RegistraEventos(XmlElement envEvento, string versao)
        {
            var eventos = Filhos(envEvento, "evento");
            XmlElement primeiro = eventos.Count > 0 ? Filho(eventos[0], "infEvento") : null;
            string tpAmb = primeiro == null ? null : Texto(primeiro, "tpAmb");
            string cOrgao = primeiro == null ? null : Texto(primeiro, "cOrgao");
            string idLote = Texto(envEvento, "idLote");
            if (idLote == null || eventos.Count == 0 || eventos.Count > 20
                || eventos.Any(e => Filho(e, "infEvento") == null || Filho(e, "Signature", Ds) == null))
                return Documento("retEnvEvento", versao, "<idLote>" + idLote + "</idLote><tpAmb>" + tpAmb + "</tpAmb><verAplic>" + VerAplic + "</verAplic><cOrgao>" + cOrgao
                    + "</cOrgao><cStat>225</cStat><xMotivo>" + Motivo("225") + "</xMotivo>");

            var retornos = new StringBuilder();
            foreach (var evento in eventos)
                retornos.Append(RegistraEvento(evento, versao));
            return Documento("retEnvEvento", versao, "<idLote>" + idLote + "</idLote><tpAmb>" + tpAmb + "</tpAmb><verAplic>" + VerAplic + "</verAplic><cOrgao>" + cOrgao
                + "</cOrgao><cStat>128</cStat><xMotivo>" + Motivo("128") + "</xMotivo>" + retornos);
        }

        /// <summary>
        /// One event (retEvento): its Id must be ID + type + key + sequence, its signature right, its note
        /// authorized here; a cancellation (110111) must name the note's protocol, come from its issuer and
        /// come once. A registered cancellation makes the note cancelled (101).
        /// </summary>
        private string RegistraEvento(XmlElement evento, string versao)
        {
            XmlElement infEvento = Filho(evento, "infEvento");
            string chave = Texto(infEvento, "chNFe") ?? "";
            string tpEvento = Texto(infEvento, "tpEvento") ?? "";
            string nSeqEvento = Texto(infEvento, "nSeqEvento") ?? "";
            string id = infEvento.GetAttribute("Id");
            string digVal;
            Nota nota;
            string cStat = id != "ID" + tpEvento + chave + nSeqEvento.PadLeft(2, '0') ? "225" : VerificaAssinatura(evento, id, out digVal);
            _Notas.TryGetValue(chave, out nota);
            if (cStat == null && nota == null)
                cStat = "494";
            if (cStat == null && tpEvento == "110111")
            {
                string autor = Texto(infEvento, "CNPJ") ?? (Texto(infEvento, "CPF") ?? "").PadLeft(14, '0');
                if (nota.CStat == "101")
                    cStat = "573";
                else if (Texto(Filho(infEvento, "detEvento"), "nProt") != nota.NProt)
                    cStat = "222";
                else if (autor != nota.Cnpj)
                    cStat = "574";
            }
            string nProt = null;
            if (cStat == null)
            {
                cStat = "135";
                nProt = NovoProtocolo(chave.Substring(0, 2));
            }
            string descEvento = Texto(Filho(infEvento, "detEvento"), "descEvento");
            string retEvento = "<retEvento versao=\"" + versao + "\"><infEvento" + (nProt != null ? " Id=\"ID" + nProt + "\"" : "") + "><tpAmb>" + Texto(infEvento, "tpAmb")
                + "</tpAmb><verAplic>" + VerAplic + "</verAplic><cOrgao>" + Texto(infEvento, "cOrgao") + "</cOrgao><cStat>" + cStat + "</cStat><xMotivo>" + Motivo(cStat)
                + "</xMotivo><chNFe>" + chave + "</chNFe><tpEvento>" + tpEvento + "</tpEvento>" + (nProt != null && descEvento != null ? "<xEvento>" + descEvento + " registrado</xEvento>" : "")
                + "<nSeqEvento>" + nSeqEvento + "</nSeqEvento><dhRegEvento>" + Agora() + "</dhRegEvento>" + (nProt != null ? "<nProt>" + nProt + "</nProt>" : "")
                + "</infEvento></retEvento>";
            if (nProt != null)
            {
                nota.ProcEventos.Add("<procEventoNFe versao=\"" + versao + "\">" + SemNamespace(evento) + retEvento + "</procEventoNFe>");
                if (tpEvento == "110111")
                    nota.CStat = "101";
            }
            return retEvento;
        }

        // --- NFeStatusServico4: consStatServ ----------------------------------------------------------------------

        private XmlElement StatusServico(XmlElement consStatServ, string versao)
        {
            string cStat = Texto(consStatServ, "xServ") == "STATUS" ? "107" : "215";
            return Documento("retConsStatServ", versao, "<tpAmb>" + Texto(consStatServ, "tpAmb") + "</tpAmb><verAplic>" + VerAplic + "</verAplic><cStat>" + cStat
                + "</cStat><xMotivo>" + Motivo(cStat) + "</xMotivo><cUF>" + Texto(consStatServ, "cUF") + "</cUF><dhRecbto>" + Agora() + "</dhRecbto><tMed>1</tMed>");
        }

        // --- helpers ---------------------------------------------------------------------------------------------

        /// <summary>Protocol number: 1 (state authority), state, year, then a sequence of 10 digits.</summary>
        private string NovoProtocolo(string cUF)
        {
            return "1" + cUF + DateTime.Now.ToString("yy") + (++_Sequencia).ToString().PadLeft(10, '0');
        }

        private static XmlElement Rejeicao(string nome, string versao, string tpAmb, string cUF, string cStat)
        {
            return Documento(nome, versao, "<tpAmb>" + tpAmb + "</tpAmb><verAplic>" + VerAplic + "</verAplic><cStat>" + cStat + "</cStat><xMotivo>" + Motivo(cStat)
                + "</xMotivo><cUF>" + cUF + "</cUF><dhRecbto>" + Agora() + "</dhRecbto>");
        }

        private static XmlElement Documento(string nome, string versao, string conteudo)
        {
            var documento = new XmlDocument();
            documento.LoadXml("<" + nome + " versao=\"" + versao + "\" xmlns=\"" + NFe + "\">" + conteudo + "</" + nome + ">");
            return documento.DocumentElement;
        }

        private static string SemNamespace(XmlElement elemento)
        {
            return elemento.OuterXml.Replace(" xmlns=\"" + NFe + "\"", "");
        }

        private static XmlElement Descompacta(string base64)
        {
            using (var memoria = new MemoryStream(Convert.FromBase64String(base64.Trim())))
            using (var gzip = new GZipStream(memoria, CompressionMode.Decompress))
            using (var leitor = new StreamReader(gzip, Encoding.UTF8))
            {
                var documento = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
                documento.LoadXml(leitor.ReadToEnd());
                return documento.DocumentElement;
            }
        }

        private static string Agora()
        {
            return DateTime.Now.ToString("yyyy-MM-dd'T'HH:mm:sszzz", CultureInfo.InvariantCulture);
        }

        private static XmlElement Filho(XmlElement pai, string nome, string ns = NFe)
        {
            if (pai == null)
                return null;
            foreach (XmlNode no in pai.ChildNodes)
                if (no is XmlElement && no.LocalName == nome && no.NamespaceURI == ns)
                    return (XmlElement)no;
            return null;
        }

        private static List<XmlElement> Filhos(XmlElement pai, string nome)
        {
            return pai.ChildNodes.OfType<XmlElement>().Where(e => e.LocalName == nome && e.NamespaceURI == NFe).ToList();
        }

        private static string Texto(XmlElement pai, string nome)
        {
            if (pai == null)
                return null;
            foreach (XmlNode no in pai.ChildNodes)
                if (no is XmlElement && no.LocalName == nome)
                    return no.InnerText.Trim();
            return null;
        }

        private static string Motivo(string cStat)
        {
            switch (cStat)
            {
                case "100": return "Autorizado o uso da NF-e";
                case "101": return "Cancelamento de NF-e homologado";
                case "103": return "Lote recebido com sucesso";
                case "104": return "Lote processado";
                case "106": return "Lote não localizado";
                case "107": return "Serviço em Operação";
                case "128": return "Lote de Evento Processado";
                case "135": return "Evento registrado e vinculado a NF-e";
                case "204": return "Rejeição: Duplicidade de NF-e";
                case "215": return "Rejeição: Falha no schema XML";
                case "217": return "Rejeição: NF-e não consta na base de dados da SEFAZ";
                case "222": return "Rejeição: Protocolo de Autorização de Uso difere do cadastrado";
                case "225": return "Rejeição: Falha no Schema XML do lote de NFe";
                case "236": return "Rejeição: Chave de Acesso com dígito verificador inválido";
                case "239": return "Rejeição: Cabeçalho - Versão do arquivo XML não suportada";
                case "290": return "Rejeição: Certificado Assinatura inválido";
                case "297": return "Rejeição: Assinatura difere do calculado";
                case "298": return "Rejeição: Assinatura difere do padrão do Sistema";
                case "494": return "Rejeição: Chave de Acesso inexistente";
                case "502": return "Rejeição: Erro na Chave de Acesso - Campo Id não corresponde à concatenação dos campos correspondentes";
                case "573": return "Rejeição: Duplicidade de evento";
                case "574": return "Rejeição: O autor do evento diverge do emissor da NF-e";
                default: return "";
            }
        }
    }
}
