/*
 * Turns fiscal receipt XML into an ordered list of ImpressaoSmartPos print blocks for a
 * point-of-sale printer, with separate paths for NFC-e receipts (ParseReceipt), SAT CF-e receipts
 * (ParseReceiptSat) and SAT cancellations (PreparaParaCancelamento). Each public entry point first
 * calls a Load method that decodes the bytes, strips xmlns attributes and stores the parsed
 * document in the shared _xlmResponse field. The Get methods then query that field with plain
 * XPath, so a Load must run before them, and one instance should not handle two receipts at the
 * same time. Each path wraps header, body and footer text, barcode and QR content into blocks with
 * ascending OrdemImpressao values and ends with a Tesoura block whose content is "5".
 */
using static Beltaro.MobService.Service.Enum.SmartPosEnums;
using Beltaro.MobHelper;
using Beltaro.MobService.Model;
using Beltaro.MobService.Service.Service;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using System.Xml.XPath;
namespace Beltaro.MobService.Service.Service
{
    public class PrintedReceiptParseService
    {
        /// <summary>
        /// Set from the tipoDispositivo parameter of ParseReceipt and ParseReceiptSat, and
        /// overwritten on every call.
        /// </summary>
        string tipoDispositivo = string.Empty;
        /// <summary>
        /// Holds the parsed receipt. Each Load method replaces it, and every XPath query in the
        /// class reads it. Namespaces are stripped at load time so that unprefixed paths such as
        /// "CFe/infCFe/emit" can match.
        /// </summary>
        XDocument _xlmResponse;
        /// <summary>
        /// Used with the "F" format so amounts print with two decimals and a comma separator, for
        /// example 12.5m becomes "12,50".
        /// </summary>
        CultureInfo _culture = CultureInfo.CreateSpecificCulture("pt-BR");
        /// <summary>
        /// Width of the dashed separator rules, drawn with new String('-', colunas).
        /// </summary>
        int colunas = 38;
        /// <summary>
        /// The label column (padRight, 25) and the value column (padLeft, 13) add up to colunas
        /// (38). A label and value row therefore fills one rule width, for example "Troco" padded
        /// to 25 characters followed by "2,00" right-aligned in 13.
        /// </summary>
        int padRight = 25;
        int padLeft = 13;
        /// <summary>
        /// Loads an NFC-e document. When the text has no "nfeProc" anywhere, it drops a leading XML
        /// declaration and wraps the rest in an nfeProc element, so every "nfeProc/NFe/..." path
        /// matches a bare NFe document. The declaration has to go first because it cannot appear
        /// inside an element.
        /// </summary>
        private void LoadNFCE(byte[] content)
        {
            var xml = Encoding.UTF8.GetString(content);

            if (!xml.Contains("nfeProc"))
                xml = "<nfeProc>" + Regex.Replace(xml, @"^\s*<\?xml[^>]*\?>", "") + "</nfeProc>";

            // Removes every backslash before parsing, which turns escaped quotes such as \" into
            // plain quotes that XDocument.Parse accepts.
            xml = xml.Replace(@"\", "");
            // Matches xmlns="..." and xmlns:prefix="..." attributes, case-insensitively. Removing
            // them leaves the elements in no namespace, so XPathSelectElements works without a
            // namespace manager.
            var patternAttName = @"(xmlns:?[^=]*=[""][^""]*[""])";
            _xlmResponse = XDocument.Parse(Regex.Replace(xml, patternAttName, "", RegexOptions.IgnoreCase | RegexOptions.Multiline));
        }

        /// <summary>
        /// Same loading steps as LoadNFCE but without the nfeProc wrapping, so the SAT queries must
        /// start at the CFe root.
        /// </summary>
        private void LoadSat(byte[] conteudo)
        {
            var xml = Encoding.UTF8.GetString(conteudo);
            xml = xml.Replace(@"\", "");
            var patternAttName = @"(xmlns:?[^=]*=[""][^""]*[""])";
            _xlmResponse = XDocument.Parse(Regex.Replace(xml, patternAttName, "", RegexOptions.IgnoreCase | RegexOptions.Multiline));
        }

        /// <summary>
        /// Loads a SAT cancellation document. It strips namespaces like the other loaders but keeps
        /// backslashes, and its queries start at the CFeCanc root.
        /// </summary>
        private void LoadSatCancelamento(byte[] conteudo)
        {
            var xml = Encoding.UTF8.GetString(conteudo);
            var patternAttName = @"(xmlns:?[^=]*=[""][^""]*[""])";
            _xlmResponse = XDocument.Parse(Regex.Replace(xml, patternAttName, "", RegexOptions.IgnoreCase | RegexOptions.Multiline));
        }

        /// <summary>
        /// Builds the cancellation header lines: issuer, extract number, cancellation banner,
        /// optional consumer and total. The emit element is required because First() throws
        /// InvalidOperationException when it is absent. The dest element is optional and its lines
        /// are skipped when it is missing.
        /// </summary>
        private List<string> GetHeaderCancSat()
        {
            var listaString = new List<string>();

            var dest = _xlmResponse.XPathSelectElements("CFeCanc/infCFe/dest").Select(x => new
            {
                cpf = MaskUtil.CPF((string)x.XPathSelectElement("CPF")),
                cnpj = (string)x.XPathSelectElement("CNPJ"),
                nome = (string)x.XPathSelectElement("xNome")
            }).FirstOrDefault();

            var carCanc = _xlmResponse.XPathSelectElements("CFeCanc/infCFe/ide").Select(x => new
            {
                extensaoNumero = (string)x.XPathSelectElement("nCFe"),
            }).FirstOrDefault();

            // Yields 0 when there is no total element, because FirstOrDefault returns the default
            // decimal. If total exists but vCFe does not, the explicit decimal cast throws.
            var total = _xlmResponse.XPathSelectElements("CFeCanc/infCFe/total").Select(x => (decimal)x.XPathSelectElement("vCFe")).FirstOrDefault();

            var comp = _xlmResponse.XPathSelectElements("CFeCanc/infCFe/emit").Select(x => new
            {
                razaoSocial = (string)x.XPathSelectElement("xNome"),
                CNPJ = "CNPJ: " + MaskUtil.CNPJ((string)x.XPathSelectElement("CNPJ")),
                NomeFantasia = (string)x.XPathSelectElement("xFant"),
                InscricaoEstudal = (string)x.XPathSelectElement("IE"),
            }).First();

            var endereco = _xlmResponse.XPathSelectElements("CFeCanc/infCFe/emit/enderEmit").Select(x => new
            {
                Logradouro = (string)x.XPathSelectElement("xLgr"),
                Numero = (string)x.XPathSelectElement("nro"),
                Bairro = (string)x.XPathSelectElement("xBairro"),
                Municio = (string)x.XPathSelectElement("xMun"),
                CEP = (string)x.XPathSelectElement("CEP"),
            }).FirstOrDefault();

            // Every line of this header goes to MaskUtil.SetLine together with the shared list.
            // The order of these calls is the printed order.
            MaskUtil.SetLine(listaString, comp.razaoSocial);
            MaskUtil.SetLine(listaString, comp.NomeFantasia);
            MaskUtil.SetLine(listaString, endereco.Logradouro + "," + endereco.Numero);
            MaskUtil.SetLine(listaString, endereco.Municio);
            MaskUtil.SetLine(listaString, comp.CNPJ);
            MaskUtil.SetLine(listaString, "IE: " + comp.InscricaoEstudal);
            MaskUtil.SetLine(listaString, "--------------------------------");

            MaskUtil.SetLine(listaString, " ");
            MaskUtil.SetLine(listaString, "Extrato " + carCanc.extensaoNumero);
            MaskUtil.SetLine(listaString, "CUPOM FISCAL ELETRÔNICO - SAT");
            MaskUtil.SetLine(listaString, "CANCELAMENTO");

            MaskUtil.SetLine(listaString, " ");
            MaskUtil.SetLine(listaString, ">>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>");
            MaskUtil.SetLine(listaString, ">>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>");
            MaskUtil.SetLine(listaString, ">>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>");
            MaskUtil.SetLine(listaString, "--------------------------------");

            MaskUtil.SetLine(listaString, "DADOS DO CUPOM FISCAL ELETRONICO");
            MaskUtil.SetLine(listaString, "           CANCELADO            ");
            if (dest != null)
            {
                // Prints the masked CPF when MaskUtil.CPF returned something non-empty, and
                // otherwise the raw CNPJ text, which is not masked here.
                MaskUtil.SetLine(listaString, "CPF/CNPJ DO CONSUMIDOR: "
                                               + (!String.IsNullOrEmpty(dest.cpf) ? dest.cpf : dest.cnpj));
                MaskUtil.SetLine(listaString, "Razao Social/Nome: " + dest.nome);
            }

            MaskUtil.SetLine(listaString, " ");
            // string.Format without a culture uses the current thread culture, not _culture, so
            // the decimal separator depends on the server settings.
            MaskUtil.SetLine(listaString, string.Format("TOTAL R$ {0} ", total));
            return listaString;
        }

        /// <summary>
        /// Builds the cancellation body block: SAT serial number, the date and time read from
        /// dEmi/hEmi directly under infCFe, and the chCanc value. The dEmi and hEmi under ide are
        /// parsed too, but only the infCFe pair is printed here.
        /// </summary>
        private List<string> GetBodyCanSat()
        {
            List<string> listString = new List<string>();

            var carCanc = _xlmResponse.XPathSelectElements("CFeCanc/infCFe").Select(x => new
            {
                dataEmissao = (string)x.XPathSelectElement("dEmi"),
                horaEmissao = (string)x.XPathSelectElement("hEmi")
            }).FirstOrDefault();

            var ide = _xlmResponse.XPathSelectElements("CFeCanc/infCFe/ide").Select(x => new
            {
                dataEmissaoCan = (string)x.XPathSelectElement("dEmi"),
                horaEmissaoCan = (string)x.XPathSelectElement("hEmi"),
                numSerieSat = (string)x.XPathSelectElement("nserieSAT")
            }).FirstOrDefault();

            // Remove(0, 3) drops the first three characters of the Id attribute. The attribute
            // must exist, or .Value throws NullReferenceException.
            var extensaoNumero = _xlmResponse.XPathSelectElements("CFeCanc/infCFe")
               .Select(x => (string)x.Attribute("Id").Value.Remove(0, 3))
               .First();

            // chCanc is shortened the same way, and this result is the one printed at the end of
            // the block.
            var chave = _xlmResponse.XPathSelectElements("CFeCanc/infCFe")
                        .Select(x => (string)x.Attribute("chCanc").Value.Remove(0, 3))
                        .FirstOrDefault();

            // dEmi and hEmi are joined into one 14-character string that GetDataSat splits by
            // position.
            var dataEmissao = carCanc.dataEmissao + carCanc.horaEmissao;
            var dataEmissaoCanc = ide.dataEmissaoCan + ide.horaEmissaoCan;

            var dataHora = GetDataSat(dataEmissao);
            var dataHoraCancelamento = GetDataSat(dataEmissaoCanc);

            // The "H" specifier prints the hour without a leading zero, for example 9:05:03 rather
            // than 09:05:03.
            var dataHoraEmissaoCancelamento = string.Format("{0:dd/MM/yyyy H:mm:ss}", dataHoraCancelamento);
            var dataHoraEmissao = string.Format("{0:dd/MM/yyyy H:mm:ss}", dataHora);

            MaskUtil.SetLine(listString, "-------------------------------");
            MaskUtil.SetLine(listString, "SAT No. " + ide.numSerieSat);
            MaskUtil.SetLine(listString, dataHoraEmissao);
            MaskUtil.SetLine(listString, StringUtil.WriteSpaceByMultiple(chave), true);
            return listString;
        }

        /// <summary>
        /// Builds the second half of a cancellation print. It repeats the lookups of GetBodyCanSat
        /// but prints the date from ide/dEmi and ide/hEmi and the shortened Id, not chCanc.
        /// </summary>
        private List<string> GetFooterCanSat()
        {
            List<string> listString = new List<string>();

            var carCanc = _xlmResponse.XPathSelectElements("CFeCanc/infCFe").Select(x => new
            {
                dataEmissao = (string)x.XPathSelectElement("dEmi"),
                horaEmissao = (string)x.XPathSelectElement("hEmi")
            }).FirstOrDefault();

            var ide = _xlmResponse.XPathSelectElements("CFeCanc/infCFe/ide").Select(x => new
            {
                dataEmissaoCan = (string)x.XPathSelectElement("dEmi"),
                horaEmissaoCan = (string)x.XPathSelectElement("hEmi"),
                numSerieSat = (string)x.XPathSelectElement("nserieSAT")
            }).FirstOrDefault();

            var extensaoNumero = _xlmResponse.XPathSelectElements("CFeCanc/infCFe")
               .Select(x => (string)x.Attribute("Id").Value.Remove(0, 3))
               .First();

            var chave = _xlmResponse.XPathSelectElements("CFeCanc/infCFe")
                        .Select(x => (string)x.Attribute("chCanc").Value.Remove(0, 3))
                        .FirstOrDefault();

            var dataEmissao = carCanc.dataEmissao + carCanc.horaEmissao;
            var dataEmissaoCanc = ide.dataEmissaoCan + ide.horaEmissaoCan;

            var dataHora = GetDataSat(dataEmissao);
            var dataHoraCancelamento = GetDataSat(dataEmissaoCanc);

            var dataHoraEmissaoCancelamento = string.Format("{0:dd/MM/yyyy H:mm:ss}", dataHoraCancelamento);
            var dataHoraEmissao = string.Format("{0:dd/MM/yyyy H:mm:ss}", dataHora);

            MaskUtil.SetLine(listString, "-------------------------------");
            MaskUtil.SetLine(listString, "DADOS DO CUPOM FISCAL ELETRONICO");
            MaskUtil.SetLine(listString, "          CANCELAMENTO          ");

            MaskUtil.SetLine(listString, "SAT No. " + ide.numSerieSat);
            MaskUtil.SetLine(listString, dataHoraEmissaoCancelamento);
            MaskUtil.SetLine(listString, StringUtil.WriteSpaceByMultiple(extensaoNumero), true);
            return listString;
        }

        /// <summary>
        /// Builds the NFC-e print job. Blocks 0 to 5 form the first copy: header, body, footer, QR
        /// code, then fiscal info and interest message, which are added only when non-empty. In
        /// contingency, blocks 7 to 12 repeat the copy with a second-copy footer. The cut block
        /// always takes the highest order plus one.
        /// </summary>
        public List<ImpressaoSmartPos> ParseReceipt(byte[] content, string tipoDispositivo = "")
        {
            // Stored on the instance before any other work, so the value from the latest call is
            // the one kept.
            this.tipoDispositivo = tipoDispositivo;
            var lsRetorno = new List<ImpressaoSmartPos>();

            // Must run before any Get method, because they all read _xlmResponse.
            LoadNFCE(content);

            var listaString = new List<string>();

            // The header already contains the contingency banner when one applies, and it is
            // reused unchanged for the second copy.
            var header = GetHeader();

            listaString.AddRange(header);

            // NFC-e blocks join lines with Environment.NewLine, while the SAT methods join with a
            // literal "\r\n".
            lsRetorno.Add(RetornaObjetoPreenchido(TipoImpressao.Texto, 0, String.Join(Environment.NewLine, header)));

            var body = GetBody();
            listaString.Add(body);

            lsRetorno.Add(RetornaObjetoPreenchido(TipoImpressao.Texto, 1, String.Join(Environment.NewLine, body)));

            var footer = GetFooter();
            listaString.Add(footer);

            lsRetorno.Add(RetornaObjetoPreenchido(TipoImpressao.Texto, 2, String.Join(Environment.NewLine, footer)));

            // The QR block content is the qrCode text, or an empty string when infNFeSupl is
            // absent.
            lsRetorno.Add(RetornaObjetoPreenchido(TipoImpressao.TextoComQrCode, 3, GetQrCodeNfce()));

            // infAdicional and msgInteresse are computed once and shared by both copies.
            string infAdicional = String.Join(Environment.NewLine, GetInfFiscal());
            if (!String.IsNullOrEmpty(infAdicional))
                lsRetorno.Add(RetornaObjetoPreenchido(TipoImpressao.Texto, 4, infAdicional));

            string msgInteresse = String.Join(Environment.NewLine, GetMsgInteresse());
            if (!String.IsNullOrEmpty(msgInteresse))
                lsRetorno.Add(RetornaObjetoPreenchido(TipoImpressao.Texto, 5, msgInteresse));

            // A contingency receipt gets a second full copy. The body is rebuilt, and the footer
            // is called with segundaVia true so it prints "Via Consumidor" instead of the first
            // copy's "Via Estabelecimento".
            if (IsContingency())
            {
                lsRetorno.Add(RetornaObjetoPreenchido(TipoImpressao.Texto, 7, String.Join(Environment.NewLine, header)));

                var body2 = GetBody();
                listaString.Add(body2);

                lsRetorno.Add(RetornaObjetoPreenchido(TipoImpressao.Texto, 8, String.Join(Environment.NewLine, body2)));

                var footer2 = GetFooter(segundaVia: true);
                listaString.Add(footer2);

                lsRetorno.Add(RetornaObjetoPreenchido(TipoImpressao.Texto, 9, String.Join(Environment.NewLine, footer2)));

                lsRetorno.Add(RetornaObjetoPreenchido(TipoImpressao.TextoComQrCode, 10, GetQrCodeNfce()));

                // Unlike block 4, block 11 is added even when infAdicional is empty.
                lsRetorno.Add(RetornaObjetoPreenchido(TipoImpressao.Texto, 11, infAdicional));

                if (!String.IsNullOrEmpty(msgInteresse))
                    lsRetorno.Add(RetornaObjetoPreenchido(TipoImpressao.Texto, 12, msgInteresse));
            }

            // The cut block is ordered one past the highest order used. For example, with no
            // contingency and an empty info and message, the blocks are 0 to 3 and the cut gets 4.
            // When all six first-copy blocks exist, it gets 6.
            lsRetorno.Add(RetornaObjetoPreenchido(TipoImpressao.Tesoura, lsRetorno.Max(x => x.OrdemImpressao) + 1, "5"));

            return lsRetorno;
        }

        /// <summary>
        /// Wraps content and order in an ImpressaoSmartPos and stores the print type as its int
        /// value.
        /// </summary>
        private ImpressaoSmartPos RetornaObjetoPreenchido(TipoImpressao tipoImpressao, Int32 ordemImpressao, string conteudo)
        {
            return new ImpressaoSmartPos
            {
                ConteudoImpressao = conteudo,
                OrdemImpressao = ordemImpressao,
                TipoImpressao = (int)tipoImpressao
            };
        }

        /// <summary>
        /// Builds the SAT sale print job with fixed orders: header 0, body 1, footer 2, barcode 3,
        /// QR code 4, app message 5 and cut 6. urlDanfe becomes the QR content unchanged and is an
        /// empty string when omitted.
        /// </summary>
        public List<ImpressaoSmartPos> ParseReceiptSat(byte[] content, string urlDanfe = "", string tipoDispositivo = "")
        {
            this.tipoDispositivo = tipoDispositivo;
            var Retorno = new List<ImpressaoSmartPos>();

            LoadSat(content);
            var listaString = new List<string>();

            var header = GetHeaderSat();
            // The SAT header and body come back as single strings, so string.Join over them only
            // produces the string itself.
            listaString.Add(header);
            Retorno.Add(RetornaObjetoPreenchido(TipoImpressao.Texto, 0, string.Join("\r\n", header)));

            var body = GetBodySat();
            listaString.Add(body);
            Retorno.Add(RetornaObjetoPreenchido(TipoImpressao.Texto, 1, string.Join("\r\n", body)));

            var footer = GetFooterSat();
            listaString.AddRange(footer);
            Retorno.Add(RetornaObjetoPreenchido(TipoImpressao.Texto, 2, string.Join("\r\n", footer)));

            // The barcode content is the infCFe Id attribute without its first three characters.
            Retorno.Add(RetornaObjetoPreenchido(TipoImpressao.TextoComCodigoDeBarra, 3, GetCodigoBarraSat()));

            Retorno.Add(RetornaObjetoPreenchido(TipoImpressao.TextoComQrCode, 4, urlDanfe));

            var listMensagemQR = GetMsgQR();

            Retorno.Add(RetornaObjetoPreenchido(TipoImpressao.Texto, 5, string.Join("\r\n", listMensagemQR)));

            Retorno.Add(RetornaObjetoPreenchido(TipoImpressao.Tesoura, 6, "5"));

            return Retorno;
        }

        /// <summary>
        /// Returns the Id attribute of CFe/infCFe without its first three characters. First()
        /// throws when there is no infCFe, and a missing Id throws on .Value.
        /// </summary>
        private string GetCodigoBarraSat()
        {
            var extensaoNumero = _xlmResponse.XPathSelectElements("CFe/infCFe")
            .Select(x => (string)x.Attribute("Id").Value.Remove(0, 3))
            .First();
            return extensaoNumero;
        }

        /// <summary>
        /// Builds the cancellation print job in two halves. Orders 0 to 4 hold the header, body,
        /// chCanc barcode, first QR and app message. Orders 5 to 8 hold the footer, Id barcode,
        /// second QR and the same message, and the cut comes at 9. listaQrCodes must hold at least
        /// two entries, because indexes 0 and 1 are read, so the null default throws
        /// NullReferenceException.
        /// </summary>
        public List<ImpressaoSmartPos> PreparaParaCancelamento(byte[] content, List<string> listaQrCodes = null)
        {

            List<ImpressaoSmartPos> Retorno = new List<ImpressaoSmartPos> { };
            var listaString = new List<string>();

            // Must run first, because every cancellation query reads CFeCanc paths from
            // _xlmResponse.
            LoadSatCancelamento(content);

            var cabecalho = GetHeaderCancSat();
            listaString.AddRange(cabecalho);
            Retorno.Add(RetornaObjetoPreenchido(TipoImpressao.Texto, 0, string.Join("\r\n", cabecalho)));

            var body = GetBodyCanSat();
            Retorno.Add(RetornaObjetoPreenchido(TipoImpressao.Texto, 1, string.Join("\r\n", body)));

            // Index 0 holds the shortened chCanc and index 1 the shortened Id, matching the insert
            // order in GetCodigoBarraCancelamento.
            var extCancel = GetCodigoBarraCancelamento();
            Retorno.Add(RetornaObjetoPreenchido(TipoImpressao.TextoComCodigoDeBarra, 2, extCancel[0]));

            Retorno.Add(RetornaObjetoPreenchido(TipoImpressao.TextoComQrCode, 3, listaQrCodes[0]));

            // The same single-line message list is printed after both QR codes.
            var listMensagemQR = GetMsgQR();

            Retorno.Add(RetornaObjetoPreenchido(TipoImpressao.Texto, 4, String.Join("\r\n", listMensagemQR)));

            var footer = GetFooterCanSat();
            Retorno.Add(RetornaObjetoPreenchido(TipoImpressao.Texto, 5, String.Join("\r\n", footer)));

            Retorno.Add(RetornaObjetoPreenchido(TipoImpressao.TextoComCodigoDeBarra, 6, extCancel[1]));

            Retorno.Add(RetornaObjetoPreenchido(TipoImpressao.TextoComQrCode, 7, listaQrCodes[1]));

            Retorno.Add(RetornaObjetoPreenchido(TipoImpressao.Texto, 8, String.Join("\r\n", listMensagemQR)));

            Retorno.Add(RetornaObjetoPreenchido(TipoImpressao.Tesoura, 9, "5"));

            var body2 = GetBodyCanSat();
            listaString.AddRange(body2);

            return Retorno;
        }

        /// <summary>
        /// Returns the fixed app message as the only line passed through MaskUtil.SetLine.
        /// </summary>
        private List<string> GetMsgQR()
        {
            List<string> list = new List<string>()
            {
            };
            MaskUtil.SetLine(list, "Consulte o QR Code pelo aplicativo DeOlhoNaNota disponível na AppStore(Apple) e PlayStore (Android)");
            return list;
        }

        /// <summary>
        /// Returns a two-entry list of the chCanc value and then the Id value, each without its
        /// first three characters. An entry is null when there is no CFeCanc/infCFe, and a missing
        /// attribute throws on .Value.
        /// </summary>
        private List<string> GetCodigoBarraCancelamento()
        {
            List<string> lista = new List<string>() { };

            var chave = _xlmResponse.XPathSelectElements("CFeCanc/infCFe")
            .Select(x => (string)x.Attribute("chCanc").Value.Remove(0, 3))
            .FirstOrDefault();
            var extensaoNumero = _xlmResponse.XPathSelectElements("CFeCanc/infCFe")
           .Select(x => (string)x.Attribute("Id").Value.Remove(0, 3))
           .FirstOrDefault();

            lista.Insert(0, chave);
            lista.Insert(1, extensaoNumero);

            return lista;
        }

        /// <summary>
        /// Builds the SAT sale header as one string using the StringBuilder overload of
        /// MaskUtil.SetLine: issuer name, trade name, address, CNPJ, IE, extract number and
        /// separator rules. emit is required through First().
        /// </summary>
        private string GetHeaderSat()
        {
            var listaString = new StringBuilder();

            var dest = _xlmResponse.XPathSelectElements("CFe/infCFe/dest").Select(x => new
            {
                cpf = MaskUtil.CPF((string)x.XPathSelectElement("CPF")),
                cnpj = MaskUtil.CNPJ((string)x.XPathSelectElement("CNPJ")),
                nome = (string)x.XPathSelectElement("xNome")
            }).FirstOrDefault();

            var carCanc = _xlmResponse.XPathSelectElements("CFe/infCFe/ide").Select(x => new
            {
                extensaoNumero = (string)x.XPathSelectElement("nCFe"),
            }).FirstOrDefault();

            var comp = _xlmResponse.XPathSelectElements("CFe/infCFe/emit").Select(x => new
            {
                razaoSocial = (string)x.XPathSelectElement("xNome"),
                CNPJ = "CNPJ: " + MaskUtil.CNPJ((string)x.XPathSelectElement("CNPJ")),
                NomeFantasia = (string)x.XPathSelectElement("xFant"),
                InscricaoEstudal = (string)x.XPathSelectElement("IE"),
            }).First();

            var endereco = _xlmResponse.XPathSelectElements("CFe/infCFe/emit/enderEmit").Select(x => new
            {
                Logradouro = (string)x.XPathSelectElement("xLgr"),
                Numero = (string)x.XPathSelectElement("nro"),
                Bairro = (string)x.XPathSelectElement("xBairro"),
                Municio = (string)x.XPathSelectElement("xMun"),
                CEP = (string)x.XPathSelectElement("CEP"),
            }).FirstOrDefault();

            MaskUtil.SetLine(listaString, comp.razaoSocial);
            MaskUtil.SetLine(listaString, comp.NomeFantasia);
            MaskUtil.SetLine(listaString, endereco.Logradouro + "," + endereco.Numero);
            MaskUtil.SetLine(listaString, endereco.Municio);
            MaskUtil.SetLine(listaString, comp.CNPJ);
            MaskUtil.SetLine(listaString, "IE " + comp.InscricaoEstudal);
            MaskUtil.SetLine(listaString, new String('-', colunas));
            MaskUtil.SetLine(listaString, "Extrato " + carCanc.extensaoNumero);
            MaskUtil.SetLine(listaString, "CUPOM FISCAL ELETRÔNICO - SAT");
            MaskUtil.SetLine(listaString, new String('-', colunas));

            // The consumer block appears only when at least one of the masked CPF, the masked CNPJ
            // or the name is non-empty, and it ends with its own separator rule.
            if (!String.IsNullOrEmpty(dest.cpf) || !String.IsNullOrEmpty(dest.nome) || !String.IsNullOrEmpty(dest.cnpj))
            {
                // Prefers the CPF. When the CPF is empty it falls back to the CNPJ, and a null
                // CNPJ becomes "" so the label never ends in null text.
                var cpfCnpj = string.IsNullOrEmpty(dest.cpf) ? dest.cnpj ?? "" : dest.cpf;
                MaskUtil.SetLine(listaString, "CPF/CNPJ DO CONSUMIDOR: " + cpfCnpj);
                MaskUtil.SetLine(listaString, "Razao Social/Nome: " + dest.nome);
                MaskUtil.SetLine(listaString, new String('-', colunas));
            }

            return listaString.ToString();
        }
        /// <summary>
        /// Joins the product listing and the payment summary, adding a line break after each
        /// through AppendLine.
        /// </summary>
        private string GetBodySat()
        {
            var lStrRetorno = new StringBuilder();

            var bodyProduct = GetProductSat();
            lStrRetorno.AppendLine(bodyProduct);

            var bodySummary = GetBodySummarySat();
            lStrRetorno.AppendLine(bodySummary);

            return lStrRetorno.ToString();
        }

        /// <summary>
        /// Builds the SAT payment summary: one row per MP element, change when positive, the first
        /// obsFisco, and the contributor info split into lines. cMP is read as an int and its
        /// string form goes to EnumUtil.GetEnumDescription, so "01" becomes "1".
        /// </summary>
        private string GetBodySummarySat()
        {
            var lStrRetorno = new StringBuilder();

            //MP Pgto Name
            var mpPgtos = _xlmResponse.XPathSelectElements("CFe/infCFe/pgto/MP").Select(x => new
            {
                Value = (decimal)x.XPathSelectElement("vMP"),
                Type = EnumUtil.GetEnumDescription(((int)x.XPathSelectElement("cMP")).ToString())
            }).ToList();

            MaskUtil.SetLine(lStrRetorno, $"{"Forma Pgto".PadRight(padRight, ' ')}{"Valor Pago".PadLeft(padLeft, ' ')}");

            foreach (var mp in mpPgtos)
            {
                string type = $"{mp.Type.Trim()}".PadRight(padRight, ' ');
                // Each payment row is the trimmed description padded right to 25 characters, then
                // the amount in the pt-BR "F" format right-aligned in 13.
                string value = $"{mp.Value.ToString("F", _culture)}".Trim().PadLeft(padLeft, ' ');

                MaskUtil.SetLine(lStrRetorno, $"{type}{value}");
            }

            // vTroco is cast to a non-nullable decimal, so the pgto element must contain it or the
            // cast throws.
            var change = _xlmResponse.XPathSelectElements("CFe/infCFe/pgto").Select(x => new
            {
                ValorTroco = (decimal)x.XPathSelectElement("vTroco"),
            }).FirstOrDefault();

            if (change.ValorTroco > 0)
            {
                MaskUtil.SetLine(lStrRetorno, $"{"Troco".PadRight(padRight, ' ')}{change.ValorTroco.ToString("F", _culture).Trim().PadLeft(padLeft, ' ')}");
            }

            // Only the first obsFisco is printed, as its xCampo attribute and xTexto child joined
            // by "-".
            var obsFisco = _xlmResponse.XPathSelectElements("CFe/infCFe/obsFisco").Select(x => new
            {
                campo = (string)x.Attribute("xCampo"),
                texto = (string)x.XPathSelectElement("xTexto")
            }).FirstOrDefault();

            if (obsFisco != null)
            {
                MaskUtil.SetLine(lStrRetorno, obsFisco.campo + "-" + obsFisco.texto);
            }

            MaskUtil.SetLine(lStrRetorno, new String('-', colunas));

            var informacoesContribuinte = GetFiscalSat();
            // The info block needs more than five characters of infCpl. The text is split on "--"
            // and empty pieces are dropped, so "A--B----C" prints the lines A, B and C.
            if (!string.IsNullOrEmpty(informacoesContribuinte) && informacoesContribuinte.Length > 5)
            {
                MaskUtil.SetLine(lStrRetorno, "INFORMAÇÕES DO CONTRIBUINTE");
                var infAdicionaisLista = informacoesContribuinte.Split(new string[] { "--" }, StringSplitOptions.RemoveEmptyEntries);

                foreach (var infAdicional in infAdicionaisLista)
                {
                    MaskUtil.SetLine(lStrRetorno, infAdicional);
                }
                MaskUtil.SetLine(lStrRetorno, new String('-', colunas));
            }
            return lStrRetorno.ToString();


        }

        /// <summary>
        /// Builds the SAT product listing with per-item lines and totals. Quantities with a
        /// fractional part print with two decimals, for example 1.5 becomes "1,50", and whole
        /// quantities print as integers, so 2.000 becomes "2". A missing vDesc or vOutro prints as
        /// "0,00". Discounts add the item vDesc values and the subtotal vDescSubtot, and increases
        /// add vAcresSubtot and the item vOutro values.
        /// </summary>
        private string GetProductSat()
        {
            string headerProduct = string.Empty;
            headerProduct = "COD      DESC  QTD  VL UNIT   VL TOTAL";

            // 2 is only the initial capacity, and the builder grows as lines are added.
            StringBuilder lStrRetorno = new StringBuilder(2);

            var products = _xlmResponse.XPathSelectElements("CFe/infCFe/det/prod").Select(x => new
            {
                Unity = (string)x.XPathSelectElement("uCom"),
                Code = (string)x.XPathSelectElement("cProd"),
                Quantity = (decimal)x.XPathSelectElement("qCom"),
                Description = (string)x.XPathSelectElement("xProd"),
                UnitTotal = (decimal)x.XPathSelectElement("vUnCom"),
                TotalAmount = (decimal)x.XPathSelectElement("vProd"),
                Discount = (decimal?)x.XPathSelectElement("vDesc"),
                Increase = (decimal?)x.XPathSelectElement("vOutro"),
            }).ToList();

            // Both subtotal values are null when DescAcrEntr or the child element is missing. A
            // null compared with "> 0" is false, so it adds nothing.
            var totalValue = _xlmResponse.XPathSelectElements("CFe/infCFe/total/DescAcrEntr").Select(x => (decimal?)x.XPathSelectElement("vDescSubtot")).FirstOrDefault();
            var totalIncrease = _xlmResponse.XPathSelectElements("CFe/infCFe/total/DescAcrEntr").Select(x => (decimal?)x.XPathSelectElement("vAcresSubtot")).FirstOrDefault();

            MaskUtil.SetLine(lStrRetorno, headerProduct);
            MaskUtil.SetLine(lStrRetorno, new String('-', colunas));

            foreach (var item in products)
            {
                // The int cast runs only when the remainder is zero, so it never drops a fraction.
                string quantity = item.Quantity % 1 != 0 ? ((decimal)item.Quantity).ToString("F", _culture) : ((int)item.Quantity).ToString();
                string code = item.Code;
                string description = item.Description;
                string quantiy = quantity;
                string unit = ((decimal)item.UnitTotal).ToString("F", _culture);
                string total = ((decimal)item.TotalAmount).ToString("F", _culture);
                string ratio = ((decimal?)item.Discount ?? 0).ToString("F", _culture);
                string increase = ((decimal?)item.Increase ?? 0).ToString("F", _culture);
                // StringUtil.FormataCabecalhoProdutos may return several lines per item, and each
                // one goes to SetLine with the extra true argument.
                List<string> listProducts = StringUtil.FormataCabecalhoProdutos(code, description, quantiy, unit, total, ratio, increase);

                foreach (var linha in listProducts)
                {
                    MaskUtil.SetLine(lStrRetorno, linha, true);
                }
            }

            // Both totals here come before discounts. The SAT item count is the sum of quantities,
            // not the number of items.
            var totalAmount = products.Sum(x => x.TotalAmount);
            var qtdItems = products.Sum(x => x.Quantity);

            MaskUtil.SetLine(lStrRetorno, $"{"Qtde total de itens".PadRight(padRight, ' ')}{(qtdItems % 1 != 0 ? qtdItems.ToString("F", _culture) : ((int)qtdItems).ToString()).PadLeft(padLeft, ' ')}");
            MaskUtil.SetLine(lStrRetorno, $"{"Valor Total      R$".PadRight(padRight, ' ')}{totalAmount.ToString("F", _culture).PadLeft(padLeft, ' ')}");


            // Kept as decimal? so they can take the nullable subtotal values. Starting from 0
            // keeps the sums non-null.
            decimal? discountSum = 0;
            decimal? increaseSum = 0;

            if (products.Any(x => x.Discount != null))
            {
                discountSum = products.Sum(x => x.Discount ?? 0);
            }
            if (totalValue > 0)
            {
                discountSum = discountSum + totalValue;
            }

            if (totalIncrease > 0)
            {
                increaseSum = increaseSum + totalIncrease;
            }

            if (products.Any(x => x.Increase != null))
            {
                increaseSum = increaseSum + products.Sum(x => x.Increase ?? 0);
            }

            // Only the larger of the two sums is printed, and equal sums print neither. For
            // example, with a total of 100, a discount of 10 and an increase of 2, final = 92,
            // "Descontos R$ 10,00" prints and "Valor a pagar R$ 92,00" follows. With 5 and 5,
            // neither line prints and final equals the total.
            if (discountSum > 0 || increaseSum > 0)
            {
                decimal? finalAmount = totalAmount - discountSum + increaseSum;

                if (increaseSum > discountSum)
                {
                    MaskUtil.SetLine(lStrRetorno, $"{"Acréscimos       R$".PadRight(padRight, ' ')}{increaseSum.Value.ToString("F", _culture).PadLeft(padLeft, ' ')}");
                }
                else if (discountSum > increaseSum)
                {
                    MaskUtil.SetLine(lStrRetorno, $"{"Descontos        R$".PadRight(padRight, ' ')}{discountSum.Value.ToString("F", _culture).PadLeft(padLeft, ' ')}");
                }

                if (finalAmount != totalAmount)
                {
                    MaskUtil.SetLine(lStrRetorno, $"{"Valor a pagar    R$".PadRight(padRight, ' ')}{finalAmount.Value.ToString("F", _culture).PadLeft(padLeft, ' ')}");
                }
            }
            return lStrRetorno.ToString();
        }

        /// <summary>
        /// Treats the NFC-e as issued in contingency when ide/xJust is non-empty. First() throws
        /// InvalidOperationException when there is no nfeProc/NFe/infNFe/ide, for example after a
        /// SAT load.
        /// </summary>
        public bool IsContingency()
        {
            string reason = _xlmResponse.XPathSelectElements("nfeProc/NFe/infNFe/ide")
                .Select(infNFe => (string)infNFe.XPathSelectElement("xJust")).First();

            return !string.IsNullOrEmpty(reason);
        }

        /// <summary>
        /// Builds the NFC-e header lines: masked issuer CNPJ, name, a one-line address and the
        /// document title. emit and enderEmit are both required through First(), and the
        /// contingency banner is added between two rules.
        /// </summary>
        private List<string> GetHeader()
        {
            var listaString = new List<string>();
            var company = _xlmResponse.XPathSelectElements("nfeProc/NFe/infNFe/emit").Select(x => new
            {
                Name = (string)x.XPathSelectElement("xNome"),
                CNPJ = "CNPJ " + MaskUtil.CNPJ((string)x.XPathSelectElement("CNPJ"))
            }).First();

            var address = _xlmResponse.XPathSelectElements("nfeProc/NFe/infNFe/emit/enderEmit").Select(x => new
            {
                State = (string)x.XPathSelectElement("UF"),
                City = (string)x.XPathSelectElement("xMun"),
                Number = (string)x.XPathSelectElement("nro"),
                Street = (string)x.XPathSelectElement("xLgr"),
                Neighborhood = (string)x.XPathSelectElement("xBairro"),
            }).First();

            MaskUtil.SetLine(listaString, company.CNPJ);
            MaskUtil.SetLine(listaString, company.Name);
            MaskUtil.SetLine(listaString, " " + address.Street + ", " + address.Number + ", " + address.Neighborhood + ", " + address.City + " " + address.State);
            MaskUtil.SetLine(listaString, "Documento Auxiliar da Nota Fiscal de Consumidor Eletronica");

            if (IsContingency())
            {
                MaskUtil.SetLine(listaString, new String('-', colunas));
                MaskUtil.SetLine(listaString, "-----EMITIDA EM CONTIGENCIA-----");
                MaskUtil.SetLine(listaString, "----pendente de autorizacao-----");
                MaskUtil.SetLine(listaString, new String('-', colunas));
            }

            return listaString;
        }

        /// <summary>
        /// Builds the NFC-e product listing with the same per-item formatting as GetProductSat. It
        /// has no subtotal-level discount or increase. The item count here is the number of prod
        /// elements, an int, so the "% 1" test is always false and the integer branch prints it.
        /// For example, quantities 2, 1.5 and 1 print "3".
        /// </summary>
        string GetBodyProducts()
        {
            string headerProduct = string.Empty;
            headerProduct = "COD      DESC  QTD  VL UNIT   VL TOTAL";
            StringBuilder lStrRetorno = new StringBuilder();
            MaskUtil.SetLine(lStrRetorno, headerProduct);

            var products = _xlmResponse.XPathSelectElements("nfeProc/NFe/infNFe/det/prod").Select(x => new
            {
                Unity = (string)x.XPathSelectElement("uCom"),
                Code = (string)x.XPathSelectElement("cProd"),
                Quantity = (decimal)x.XPathSelectElement("qCom"),
                Description = (string)x.XPathSelectElement("xProd"),
                UnitTotal = (decimal)x.XPathSelectElement("vUnCom"),
                TotalAmount = (decimal)x.XPathSelectElement("vProd"),
                Discount = (decimal?)x.XPathSelectElement("vDesc"),
                Increase = (decimal?)x.XPathSelectElement("vOutro"),
            }).ToList();

            string complementary = string.Empty;

            foreach (var product in products)
            {
                complementary = product.Code + " " + product.Description;

                string quantity = product.Quantity % 1 != 0 ? ((decimal)product.Quantity).ToString("F", _culture) : ((int)product.Quantity).ToString();
                string code = product.Code;
                string description = product.Description;
                string quantiy = quantity;
                string unit = ((decimal)product.UnitTotal).ToString("F", _culture);
                string total = ((decimal)product.TotalAmount).ToString("F", _culture);
                string ratio = ((decimal?)product.Discount ?? 0).ToString("F", _culture);
                string increase = ((decimal?)product.Increase ?? 0).ToString("F", _culture);

                List<string> listProducts = StringUtil.FormataCabecalhoProdutos(code, description, quantiy, unit, total, ratio, increase);

                foreach (var linha in listProducts)
                {
                    MaskUtil.SetLine(lStrRetorno, linha, true);
                }
            }

            var totalAmount = products.Sum(x => x.TotalAmount);
            var qtdItems = products.Count();

            MaskUtil.SetLine(lStrRetorno, $"{"Qtd. total de itens".PadRight(padRight, ' ')}{(qtdItems % 1 != 0 ? qtdItems.ToString("F", _culture) : ((int)qtdItems).ToString()).PadLeft(padLeft, ' ')}");
            MaskUtil.SetLine(lStrRetorno, $"{"Valor Total      R$".PadRight(padRight, ' ')}{totalAmount.ToString("F", _culture).PadLeft(padLeft, ' ')}");

            // Unlike the SAT version, increaseSum is assigned rather than added, because no
            // subtotal increase is read before it.
            decimal? discountSum = 0;
            decimal? increaseSum = 0;

            if (products.Any(x => x.Discount != null))
            {
                discountSum = products.Sum(x => x.Discount ?? 0);
            }

            if (products.Any(x => x.Increase != null))
            {
                increaseSum = products.Sum(x => x.Increase ?? 0);
            }

            if (discountSum > 0 || increaseSum > 0)
            {
                decimal? finalAmount = totalAmount - discountSum + increaseSum;

                if (increaseSum > discountSum)
                {
                    MaskUtil.SetLine(lStrRetorno, $"{"Acréscimos       R$".PadRight(padRight, ' ')}{increaseSum.Value.ToString("F", _culture).PadLeft(padLeft, ' ')}");
                }
                else if (discountSum > increaseSum)
                {
                    MaskUtil.SetLine(lStrRetorno, $"{"Descontos        R$".PadRight(padRight, ' ')}{discountSum.Value.ToString("F", _culture).PadLeft(padLeft, ' ')}");
                }

                if (finalAmount != totalAmount)
                {
                    MaskUtil.SetLine(lStrRetorno, $"{"Valor a pagar    R$".PadRight(padRight, ' ')}{finalAmount.Value.ToString("F", _culture).PadLeft(padLeft, ' ')}");
                }
            }
            return lStrRetorno.ToString();
        }

        /// <summary>
        /// Builds the NFC-e payment summary. tPag is read as an int and its string form goes to
        /// EnumUtil.GetEnumDescription. A non-Pix payment prints as one padded row. A Pix
        /// description is split so that the "(Pix) Dinâmico" or "(Pix) Estático" text gets its own
        /// row with "." as its value, and the rest of the description carries the amount.
        /// </summary>
        string GetBodySummary()
        {
            StringBuilder lStrRetorno = new StringBuilder();

            //MP Pgto Name
            var mpPgtos = _xlmResponse.XPathSelectElements("nfeProc/NFe/infNFe/pag/detPag").Select(x => new
            {
                Value = (decimal)x.XPathSelectElement("vPag"),
                Type = EnumUtil.GetEnumDescription(((int)x.XPathSelectElement("tPag")).ToString())
            }).ToList();

            // change is null when there is no pag element, which the check before the Troco line
            // handles.
            var change = _xlmResponse.XPathSelectElements("nfeProc/NFe/infNFe/pag").Select(x => new
            {
                ValorTroco = (decimal?)x.XPathSelectElement("vTroco"),
            }).FirstOrDefault();

            MaskUtil.SetLine(lStrRetorno, $"{"Forma Pgto           ".PadRight(padRight, ' ')}{"   Valor Pago".PadLeft(padLeft, ' ')}");

            foreach (var mp in mpPgtos)
            {
                // type is already padded to 25 characters, so the Remove and Trim below strip both
                // the Pix marker and the padding spaces before the text is padded again.
                string type = mp.Type.PadRight(padRight, ' ');
                string value = ((decimal)mp.Value).ToString("F", _culture).PadLeft(padLeft, ' ');

                //Realiza pix estático e dinâmico

                if (type.Contains("Pix"))
                {
                    if (type.Contains("Dinâmico"))
                    {
                        // For example, "Pagamento (Pix) Dinâmico" with amount 10 prints
                        // "Pagamento" with "10,00", then "(Pix) Dinâmico" with ".".
                        int indexP1 = type.IndexOf("(Pix) Dinâmico");
                        string pix1 = type.Substring(indexP1, "(Pix) Dinâmico".Length);
                        string outro1 = type.Remove(indexP1, "(Pix) Dinâmico".Length).Trim();
                        MaskUtil.SetLine(lStrRetorno, $"{(outro1 ?? "").PadRight(padRight, ' ')}{(value ?? "").PadLeft(padLeft, ' ')}");
                        MaskUtil.SetLine(lStrRetorno, $"{(pix1 ?? "").PadRight(padRight, ' ')}{".".PadLeft(padLeft, ' ')}");
                    }
                    if (type.Contains("Estático"))
                    {
                        int indexP1 = type.IndexOf("(Pix) Estático");
                        string pix1 = type.Substring(indexP1, "(Pix) Estático".Length);
                        string outro1 = type.Remove(indexP1, "(Pix) Estático".Length).Trim();
                        MaskUtil.SetLine(lStrRetorno, $"{(outro1 ?? "").PadRight(padRight, ' ')}{(value ?? "").PadLeft(padLeft, ' ')}");
                        MaskUtil.SetLine(lStrRetorno, $"{(pix1 ?? "").PadRight(padRight, ' ')}{".".PadLeft(padLeft, ' ')}");
                    }
                }
                else
                {
                    MaskUtil.SetLine(lStrRetorno, $"{type}{value}");

                }
            }



            if (change != null && change.ValorTroco > 0)
            {
                // The change amount uses the default ToString() of the current culture, not
                // _culture with "F", so its separator and decimal count can differ from the other
                // amounts.
                MaskUtil.SetLine(lStrRetorno, $"{"Troco".PadRight(padRight, ' ')}{change.ValorTroco.ToString().PadLeft(padLeft, ' ')}");
            }

            return lStrRetorno.ToString();
        }

        string GetBody()
        {
            var lStrRetorno = new StringBuilder();

            var bodyProduct = GetBodyProducts();
            lStrRetorno.AppendLine(bodyProduct);

            var bodySummary = GetBodySummary();
            lStrRetorno.AppendLine(bodySummary);

            return lStrRetorno.ToString();
        }

        /// <summary>
        /// Builds the NFC-e footer: the lookup URL, the spaced access key, a test-environment
        /// notice, the consumer ID, and the number, series and issue time. For a normally issued
        /// receipt it adds the authorization protocol, and in contingency it adds the copy label.
        /// infNFe and ide are required through First().
        /// </summary>
        string GetFooter(bool segundaVia = false)
        {
            var lStrRetorno = new StringBuilder();
            var person = _xlmResponse.XPathSelectElements("nfeProc/NFe/infNFe").Select(x => new
            {
                CPF = MaskUtil.CPF((string)x.XPathSelectElement("dest/CPF")),
                CNPJ = MaskUtil.CNPJ((string)x.XPathSelectElement("dest/CNPJ"))
            }).First();

            var ide = _xlmResponse.XPathSelectElements("nfeProc/NFe/infNFe/ide").Select(ide => new
            {
                Serie = (string)ide.XPathSelectElement("serie"),
                NfNumber = (string)ide.XPathSelectElement("nNF"),
                IssueDate = ((DateTime)ide.XPathSelectElement("dhEmi")).ToLocalTime(),
                TipoAmbiente = (int)ide.XPathSelectElement("tpAmb"),
            }).First();

            var urlChave = _xlmResponse.XPathSelectElements("nfeProc/NFe/infNFeSupl").Select(x => (string)x.XPathSelectElement("urlChave")).FirstOrDefault();
            // The access key is the infNFe Id attribute without its first three characters.
            var chaveNFCe = _xlmResponse.XPathSelectElements("nfeProc/NFe/infNFe").Select(x => x.Attribute("Id").Value.Remove(0, 3)).First();

            MaskUtil.SetLine(lStrRetorno, $"Consulte pela Chave de Acesso em");

            if (urlChave != null)
                MaskUtil.SetLine(lStrRetorno, urlChave);
            MaskUtil.SetLine(lStrRetorno, StringUtil.WriteSpaceByMultiple(chaveNFCe), false, true);

            // tpAmb 2 adds the homologation notice that the receipt has no fiscal value.
            if (ide.TipoAmbiente == 2)
                MaskUtil.SetLine(lStrRetorno, $"EMITIDA EM AMBIENTE DE HOMOLOGAÇÃO - SEM VALOR FISCAL");


            // CPF takes precedence over CNPJ, and when both masked values are empty the consumer
            // is printed as not identified.
            if (!String.IsNullOrEmpty(person.CPF))
                MaskUtil.SetLine(lStrRetorno, $"CONSUMIDOR - CPF {person.CPF}");
            else if (!String.IsNullOrEmpty(person.CNPJ))
                MaskUtil.SetLine(lStrRetorno, $"CONSUMIDOR - CNPJ {person.CNPJ}");
            else
                MaskUtil.SetLine(lStrRetorno, $"CONSUMIDOR NAO IDENTIFICADO");



            MaskUtil.SetLine(lStrRetorno, $"NFC-e No. {ide.NfNumber} Serie {ide.Serie} {ide.IssueDate.ToString("dd/MM/yyyy HH:mm:ss")}");

            if (!IsContingency())
            {
                var authorization = _xlmResponse.XPathSelectElements("nfeProc/protNFe/infProt").Select(x => new
                {
                    Key = (string)x.XPathSelectElement("chNFe"),
                    protocolNumber = (string)x.XPathSelectElement("nProt"),
                    AuthorizationDate = ((DateTime)x.XPathSelectElement("dhRecbto")).ToLocalTime(),
                }).FirstOrDefault();

                if (authorization != null)
                {
                    // The protocol number is formatted with the pattern "000 0000000000 00"
                    // through MaskUtil.Custom, and the receipt time is converted to local time
                    // like the issue date.
                    MaskUtil.SetLine(lStrRetorno, $"Protocolo de Autorizacao: {MaskUtil.Custom("000 0000000000 00", authorization.protocolNumber)}");
                    MaskUtil.SetLine(lStrRetorno, $"Data de autorizacao {authorization.AuthorizationDate.ToString("dd/MM/yyyy HH:mm:ss")}");
                }
            }
            else
            {
                // Only contingency receipts get a copy label: segundaVia true prints "Via
                // Consumidor" and false prints "Via Estabelecimento".
                if (segundaVia)
                    MaskUtil.SetLine(lStrRetorno, "Via Consumidor");
                else
                    MaskUtil.SetLine(lStrRetorno, "Via Estabelecimento");
            }
            return lStrRetorno.ToString();
        }

        /// <summary>
        /// Returns the NFC-e infAdic/infCpl text as lines, but only when it is longer than five
        /// characters. The text is lowercased, preceded by the tax-information title, split on "--"
        /// with empty pieces dropped, and followed by a blank line. Otherwise the list is empty,
        /// and ParseReceipt then skips block 4.
        /// </summary>
        List<string> GetInfFiscal()
        {
            List<string> listString = new List<string>();

            var informacoesContribuinte = _xlmResponse.XPathSelectElements("nfeProc/NFe/infNFe/infAdic").Select(x =>
            (string)x.XPathSelectElement("infCpl")).FirstOrDefault();

            if (!string.IsNullOrEmpty(informacoesContribuinte) && informacoesContribuinte.Length > 5)
            {
                informacoesContribuinte = informacoesContribuinte.ToLower();
                MaskUtil.SetLine(listString, "Informação dos tributos Totais Incidentes (Lei Federal 12.741/2012).");
                var infAdicionaisLista = informacoesContribuinte.Split(new string[] { "--" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var infAdicional in infAdicionaisLista)
                {
                    MaskUtil.SetLine(listString, infAdicional);
                }
                MaskUtil.SetLine(listString, " ");
            }
            return listString;
        }

        /// <summary>
        /// Returns the authorization message lines only when cMsg equals 200 and xMsg is non-empty.
        /// A missing cMsg is a null int?, and Equals(200) on it is false. xMsg is split on '|', and
        /// each piece is centered in 40 characters with a trailing space, after a blank lead line.
        /// </summary>
        List<string> GetMsgInteresse()
        {
            List<string> listString = new List<string>();

            var protocoloNFCE = _xlmResponse.XPathSelectElements("nfeProc/protNFe/infProt").Select(x => new
            {
                Status = (int?)x.XPathSelectElement("cMsg"),
                xMsg = (string)x.XPathSelectElement("xMsg")
            }).FirstOrDefault();

            if (protocoloNFCE != null && protocoloNFCE.Status.Equals(200) && !string.IsNullOrEmpty(protocoloNFCE.xMsg))
            {
                var Lines = protocoloNFCE.xMsg.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);

                MaskUtil.SetLine(listString, " ");
                foreach (var line in Lines)
                {
                    MaskUtil.SetLine(listString, $"{StringUtil.Center(line, 40)} ");
                }

            }
            return listString;
        }

        /// <summary>
        /// Builds the SAT sale footer: serial number, issue date and time from ide, a blank line
        /// and the spaced Id. The date string is parsed inline exactly as GetDataSat does, with a
        /// zero offset, so no time-zone conversion happens.
        /// </summary>
        List<string> GetFooterSat()
        {
            List<string> listString = new List<string>();

            var carCanc = _xlmResponse.XPathSelectElements("CFe/infCFe/ide").Select(x => new
            {
                numSerieSat = (string)x.XPathSelectElement("nserieSAT"),
                dataEmissao = (string)x.XPathSelectElement("dEmi"),
                horaEmissao = (string)x.XPathSelectElement("hEmi")
            }).FirstOrDefault();

            var extensaoNumero = _xlmResponse.XPathSelectElements("CFe/infCFe")
                .Select(x => (string)x.Attribute("Id").Value.Remove(0, 3))
                .First();

            var dataEmissaoCanc = carCanc.dataEmissao + carCanc.horaEmissao;

            var dateStr = dataEmissaoCanc;
            var dateTimeOffset = new DateTimeOffset(
                                            Convert.ToInt16(dateStr.Substring(0, 4)),
                                            Convert.ToInt16(dateStr.Substring(4, 2)),
                                            Convert.ToInt16(dateStr.Substring(6, 2)),
                                            Convert.ToInt16(dateStr.Substring(8, 2)),
                                            Convert.ToInt16(dateStr.Substring(10, 2)),
                                            Convert.ToInt16(dateStr.Substring(12, 2)),
                                            TimeSpan.Zero);

            var dataHoraEmissaoCanc = String.Format(@"{0:dd/MM/yyyy H:mm:ss}", dateTimeOffset);



            MaskUtil.SetLine(listString, "SAT No. " + carCanc.numSerieSat);
            MaskUtil.SetLine(listString, dataHoraEmissaoCanc);
            MaskUtil.SetLine(listString, " ");
            MaskUtil.SetLine(listString, StringUtil.WriteSpaceByMultiple(extensaoNumero), true);

            return listString;
        }

        /// <summary>
        /// Splits a 14-character string by position: year from characters 0 to 3, then month, day,
        /// hour, minute and second in two-character pairs. The value is built at offset zero. A
        /// shorter string makes Substring throw ArgumentOutOfRangeException, and out-of-range parts
        /// make the DateTimeOffset constructor throw.
        /// </summary>
        DateTimeOffset GetDataSat(string dataHoraString)
        {
            var dateTimeOffset = new DateTimeOffset(
                                           Convert.ToInt16(dataHoraString.Substring(0, 4)),
                                           Convert.ToInt16(dataHoraString.Substring(4, 2)),
                                           Convert.ToInt16(dataHoraString.Substring(6, 2)),
                                           Convert.ToInt16(dataHoraString.Substring(8, 2)),
                                           Convert.ToInt16(dataHoraString.Substring(10, 2)),
                                           Convert.ToInt16(dataHoraString.Substring(12, 2)),
                                           TimeSpan.Zero);
            return dateTimeOffset;
        }

        /// <summary>
        /// Returns the qrCode text as originally written, or an empty string when infNFeSupl is
        /// absent. When infNFeSupl exists, qrCode must be a valid absolute URI, because the Uri
        /// constructor throws otherwise.
        /// </summary>
        string GetQrCodeNfce()
        {
            var RetornoQr = string.Empty;

            var urlQrCode = _xlmResponse.XPathSelectElements("nfeProc/NFe/infNFeSupl").Select(x => new Uri((string)x.XPathSelectElement("qrCode"))).FirstOrDefault();

            if (urlQrCode != null)
                RetornoQr = urlQrCode.OriginalString;

            return RetornoQr;
        }

        /// <summary>
        /// Returns CFe/infCFe/infAdic/infCpl, or null when infAdic is absent. GetBodySummarySat
        /// then applies the length check.
        /// </summary>
        string GetFiscalSat()
        {
            var informacoesContribuinte = _xlmResponse.XPathSelectElements("CFe/infCFe/infAdic").Select(x =>
            (string)x.XPathSelectElement("infCpl")).FirstOrDefault();

            return informacoesContribuinte;
        }

        /// <summary>
        /// Builds lines like GetFooterCanSat with an "SAT N:" label, but prints the date from
        /// dEmi/hEmi directly under infCFe and leaves out the cancellation banner.
        /// </summary>
        List<string> GetInfSatCan()
        {
            List<string> listString = new List<string>();
            var carCanc = _xlmResponse.XPathSelectElements("CFeCanc/infCFe").Select(x => new
            {
                dataEmissao = (string)x.XPathSelectElement("dEmi"),
                horaEmissao = (string)x.XPathSelectElement("hEmi")
            }).FirstOrDefault();


            var extensaoNumero = _xlmResponse.XPathSelectElements("CFeCanc/infCFe")
               .Select(x => (string)x.Attribute("Id").Value.Remove(0, 3))
               .First();

            var ide = _xlmResponse.XPathSelectElements("CFeCanc/infCFe/ide").Select(x => new
            {
                dataEmissaoCan = (string)x.XPathSelectElement("dEmi"),
                horaEmissaoCan = (string)x.XPathSelectElement("hEmi"),
                numSerieSat = (string)x.XPathSelectElement("nserieSAT")
            }).FirstOrDefault();

            var dataEmissao = carCanc.dataEmissao + carCanc.horaEmissao;
            var dataEmissaoCanc = ide.dataEmissaoCan + ide.horaEmissaoCan;

            var dataHora = GetDataSat(dataEmissao);
            var dataHoraCancelamento = GetDataSat(dataEmissaoCanc);

            var dataHoraEmissaoCancelamento = string.Format("{0:dd/MM/yyyy H:mm:ss}", dataHoraCancelamento);
            var dataHoraEmissao = string.Format("{0:dd/MM/yyyy H:mm:ss}", dataHora);

            MaskUtil.SetLine(listString, "SAT N: " + ide.numSerieSat);
            MaskUtil.SetLine(listString, dataHoraEmissao);
            MaskUtil.SetLine(listString, " ");
            MaskUtil.SetLine(listString, StringUtil.WriteSpaceByMultiple(extensaoNumero), true);

            return listString;
        }
    }
}
