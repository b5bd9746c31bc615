/*
 * Declares the per-instance state of the MID implementation, all set up by field initializers that
 * run each time an instance is constructed. It holds helper objects, three HTML e-mail templates
 * whose {{name}} tokens mark the values to fill in, a timestamp and interval pair for e-mail data,
 * lists of service ids and detail ids, and comma-delimited code lists. The request address and
 * thread tag are read at construction, so they reflect the moment the instance was created, not
 * later calls on it.
 */
using System;
using System.Collections.Generic;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.Xml.Serialization;
using System.IO.Compression;
using System.Security.Cryptography;
using System.ComponentModel.Composition;
using System.Data.Objects;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.Tools;
using System.Net.Sockets;
using static Beltaro.MID6601.BO.Classes.Util;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.TCS0101.BO;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.MID6601.BO.MidNotaNfcDS;
using Beltaro.MID6601.BO.MidNotaNfeDS;
using Beltaro.MID6601.BO.MidNotaLoteMovDS;
using Beltaro.MID6601.BO.MidProcessoServidorDS;
using Beltaro.MID6601.BO.MidCadastroProdutoDS;
using Newtonsoft.Json;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel.Security;
using System.Web.Hosting;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : Beltaro.MID6600.BO.DadosPdvDS.InterfaceMID
    {
        /// <summary>
        /// Cabeçalho das solicitações
        /// </summary>
        Dictionary<string, string> headers = ServiceHelper.GetHttpHeaders();

        /// <summary>
        /// Each MID instance gets its own helper objects; none of them are shared between instances
        /// through these fields.
        /// </summary>
        Beltaro.MID6600.BO.SEFAZ.Transformadores.UtilTransfomadores utiltransfomadores = new UtilTransfomadores();
        Beltaro.MID6600.BO.Comunicacao.UtilComunicacao utilcomunicacao = new UtilComunicacao();
        Util util = new Util();
        /// <summary>
        /// Reads REMOTE_ADDR only when an HttpContext exists; when the instance is built outside a
        /// web request, the field is an empty string instead of throwing on a null context.
        /// </summary>
        string ipAddress = System.Web.HttpContext.Current != null ? System.Web.HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"] : "";

        /// <summary>
        /// Public and empty by default, so callers can assign it after construction.
        /// </summary>
        public string sDiretorio_Thread = "";

        Beltaro.MID6601.BO.VisoesNFCeDS.MidCadastroForEmail _dadosCadastraisForEmail = new Beltaro.MID6601.BO.VisoesNFCeDS.MidCadastroForEmail();

        /// <summary>
        /// The verification link takes its href from {{QrCode}} and its visible text from
        /// {{URLQrCode}}, so the two tokens can differ; the logo uses the cid:logo scheme, which
        /// points at an inline MIME part with content id "logo".
        /// </summary>
        string _templateEmailNFCe = "&lt;!DOCTYPE HTML PUBLIC &quot;-//W3C//DTD HTML 4.0 Transitional//EN&quot;&gt; " +
                                   "&lt;html&gt; &lt;head&gt; &lt;title&gt;&lt;/title&gt; &lt;/head&gt; " +
                                   "&lt;body style=&quot;background-color: #efefef;&quot;&gt; " +
                                   "&lt;div style=&quot;background-color: #ffffff; padding: 10px; border: 1px solid black;&quot;&gt; " +
                                   "&lt;a href=&quot;{{emitSite}}&quot;&gt;&lt;img src=&quot;cid:logo&quot; style=&quot;max-height: 100px;&quot; alt=&quot;Logotipo&quot; /&gt;&lt;/a&gt; " +
                                   "&lt;p&gt; " +
                                   "{{mensagemambiente}}" +
                                   "Esta mensagem refere-se &amp;agrave; Nota Fiscal Eletr&amp;ocirc;nica para Consumidor Final de s&amp;eacute;rie/n&amp;uacute;mero " +
                                   "{{serie}}/{{nNF}}, emitida em {{dEmi}} por:&lt;br /&gt; " +
                                   "Raz&amp;atilde;o Social: {{emiRazaoSocial}}&lt;br /&gt; " +
                                   "CNPJ: {{emiCNPJ}}&lt;/p&gt; &lt;p&gt; Para verificar {{statusNota}} SEFAZ referente &amp;agrave; " +
                                   "nota acima mencionada, acesse o s&amp;iacute;tio &lt;a href=&quot;{{QrCode}}&quot;&gt;{{URLQrCode}}&lt;/a&gt;.&lt;br /&gt; " +
                                   "Chave de acesso: {{chNFe}}&lt;br /&gt; " +
                                   "Protocolo: {{nProt}}&lt;/p&gt; " +
                                   "&lt;p style=&quot;font-size: 15px;&quot;&gt; Obs.: Este e-mail foi enviado automaticamente pelo sistema de " +
                                   "Nota Fiscal Eletr&amp;ocirc;nica para Consumidor Final (NFC-e) da BELTARO SISTEMAS E CONSULTORIA LTDA.&lt;/p&gt; &lt;/div&gt; &lt;/body&gt; &lt;/html&gt;";

        /// <summary>
        /// Unlike the NFC-e template, the verification link here is a fixed address instead of the
        /// {{QrCode}} tokens; the other tokens match the NFC-e template.
        /// </summary>
        string _templateEmailNFe = "&lt;!DOCTYPE HTML PUBLIC &quot;-//W3C//DTD HTML 4.0 Transitional//EN&quot;&gt; " +
                                    "&lt;html&gt; &lt;head&gt; &lt;title&gt;&lt;/title&gt; &lt;/head&gt; " +
                                    "&lt;body style=&quot;background-color: #efefef;&quot;&gt; &lt;div style=&quot;background-color: " +
                                    "#ffffff; padding: 10px; border: 1px solid black;&quot;&gt; " +
                                    "&lt;a href=&quot;{{emitSite}}&quot;&gt; &lt;img src=&quot;cid:logo&quot; style=&quot;max-height: 100px;&quot; alt=&quot;Logotipo&quot; /&gt; " +
                                    "&lt;/a&gt; &lt;p&gt; {{mensagemambiente}}Esta mensagem refere-se &amp;agrave; Nota Fiscal Eletr&amp;ocirc;nica de s&amp;eacute;rie/n&amp;uacute;mero " +
                                    "{{serie}}/{{nNF}}, emitida em {{dEmi}} por:&lt;br /&gt; Raz&amp;atilde;o Social: {{emiRazaoSocial}}&lt;br /&gt; " +
                                    "CNPJ: {{emiCNPJ}}&lt;/p&gt; &lt;p&gt; Para verificar {{statusNota}} " +
                                    "SEFAZ referente &amp;agrave; nota acima mencionada, acesse o s&amp;iacute;tio " +
                                    "&lt;a href=&quot;http://www.nfe.fazenda.gov.br/portal&quot;&gt;http://www.nfe.fazenda.gov.br/portal&lt;/a&gt;.&lt;br /&gt; " +
                                    "Chave de acesso: {{chNFe}}&lt;br /&gt; " +
                                    "Protocolo: {{nProt}}&lt;/p&gt; &lt;p " +
                                    "style=&quot;font-size: 15px;&quot;&gt; Obs.: Este e-mail foi enviado automaticamente pelo sistema " +
                                    "de Nota Fiscal Eletr&amp;ocirc;nica (NF-e) da BELTARO SISTEMAS E CONSULTORIA LTDA.&lt;/p&gt; &lt;/div&gt; &lt;/body&gt; &lt;/html&gt;";


        /// <summary>
        /// Starts empty, so nothing from this field is available until it is assigned.
        /// </summary>
        string _templateEmailNFCeConfig = "";

        /// <summary>
        /// This template has no {{nProt}} protocol line and no {{statusNota}} sentence;
        /// {{paginapesquisachaveSAT}} takes the place of the verification paragraph.
        /// </summary>
        string _templateEmailCFe = "&lt;!DOCTYPE HTML PUBLIC &quot;-//W3C//DTD HTML 4.0 Transitional//EN&quot;&gt; " +
                                    "&lt;html&gt; &lt;head&gt; &lt;title&gt;&lt;/title&gt; &lt;/head&gt; " +
                                    "&lt;body style=&quot;background-color: #efefef;&quot;&gt; " +
                                    "&lt;div style=&quot;background-color: #ffffff; padding: 10px; border: 1px solid black;&quot;&gt; " +
                                    "&lt;a href=&quot;{{emitSite}}&quot;&gt;&lt;img src=&quot;cid:logo&quot; style=&quot;max-height: 100px;&quot; alt=&quot;Logotipo&quot; /&gt;&lt;/a&gt; " +
                                    "&lt;p&gt; " +
                                    "{{mensagemambiente}}" +
                                    "Esta mensagem refere-se &amp;agrave; Nota Fiscal Eletr&amp;ocirc;nica para Consumidor Final de s&amp;eacute;rie/n&amp;uacute;mero " +
                                    "{{serie}}/{{nNF}}, emitida em {{dEmi}} por:&lt;br /&gt; " +
                                    "Raz&amp;atilde;o Social: {{emiRazaoSocial}}&lt;br /&gt; " +
                                    "CNPJ: {{emiCNPJ}}&lt;/p&gt; &lt;p&gt; " +
                                    "{{paginapesquisachaveSAT}}" +
                                    "Chave de acesso: {{chNFe}}&lt;br /&gt; " +
                                    "&lt;p style=&quot;font-size: 15px;&quot;&gt; Obs.: Este e-mail foi enviado automaticamente pelo sistema de " +
                                    "Cupom Fiscal Eletr&amp;ocirc;nico SAT (CFe) da BELTARO SISTEMAS E CONSULTORIA LTDA.&lt;/p&gt; &lt;/div&gt; &lt;/body&gt; &lt;/html&gt;";

        /// <summary>
        /// Set to the construction time, so any elapsed-time check against it starts at zero for a
        /// new instance; it pairs with the interval of 300 below.
        /// </summary>
        DateTime _dtUltimaAtualizacaoDadosEmail = DateTime.Now;
        int _tempoParaAtualizacao = 300;

        string sEnderecoEletronico = "";
        string sUF_Email = "";

        /// <summary>
        /// Each instance gets its own MensagensRetorno object.
        /// </summary>
        MensagensRetorno msgRetorno = new MensagensRetorno();
        /// <summary>
        /// Starts empty.
        /// </summary>
        string sFormato_Data_Oracle = "";

        /// <summary>
        /// The value from Funcoes.Seleciona_Numero_Thread goes through Funcoes.IntToHex once, at
        /// construction, so this tag stays fixed for the instance's lifetime.
        /// </summary>
        string sThread = Funcoes.IntToHex(Funcoes.Seleciona_Numero_Thread());
        string sNome_Arquivo_Log = string.Empty;

        /// <summary>
        /// Both timestamps start at DateTime.MinValue, so a value still equal to MinValue shows it
        /// was never assigned.
        /// </summary>
        protected DateTime dataHoraRecBD = DateTime.MinValue;
        protected DateTime dataHoraRetBD = DateTime.MinValue;

        string descrProdutoNFCe = "";
        string descrProdutoCFeSAT = "";
        string descrProdutoNFe = "";

        /// <summary>
        /// Each of these service-id lists starts empty and is separate per instance.
        /// </summary>
        List<int> lstLimpezaIdServicoOnline = new List<int>();
        List<int> lstLimpezaIdServicoPesquisa = new List<int>();
        List<int> lstLimpezaIdServicoConsultaOnline = new List<int>();
        List<int> lstLimpezaIdServicoContingencia = new List<int>();
        List<int> lstLimpezaIdServicoEvento = new List<int>();
        List<int> lstLimpezaIdServicoInutilizacao = new List<int>();
        List<int> lstLimpezaIdServicoGeral = new List<int>();

        /// <summary>
        /// Both flags default to true.
        /// </summary>
        bool bReprocessamento = true;
        /// <summary>
        /// The list starts and ends with a comma, so a search for ",code," matches whole codes
        /// only; for example ",50," is not found inside ",501,".
        /// </summary>
        string sCodigos_Limpeza_Parcial_Autorizados = ",203,494,501,564,577,578,580,591,656,660,770,";
        string sXml_Distribuicao_Gerado_Log = "";
        bool bLimpar_Notas_Rejeitadas = true;

        ListaServicos lstServicos = new ListaServicos();

        /// <summary>
        /// Each detail-id list starts with one element, 0, so Count is 1 and index 0 is valid right
        /// after construction.
        /// </summary>
        List<int> lstIdDetalhe = new List<int>() { 0 };
        List<int> lstIdDetalhe_Consulta = new List<int>() { 0 };
        List<int> lstIdDetalhe_Autorizacao = new List<int>() { 0 };
        List<int> lstIdDetalhe_Consulta_Autorizacao = new List<int>() { 0 };
        List<int> lstIdDetalhe_Inutilizacao = new List<int>() { 0 };

        List<int> lstIdDetalhe_Consulta_Chave = new List<int>() { 0 };

        /// <summary>
        /// These code lists start empty.
        /// </summary>
        List<string> lstCodigosReenvioInutilizacao = new List<string>();

        List<string> lstCodigos = new List<string>();
        List<string> lstCodigos_Inutilizacao = new List<string>();

        /// <summary>
        /// Both arrays start with one element each, so Length is 1 and both arrays have the same
        /// length from the start.
        /// </summary>
        string[] strOriginalSchemas = new string[] { "" };
        string[] strReplace_Schemas = new string[] { "" };
        /// <summary>
        /// Starts empty.
        /// </summary>
        string sLista_Codigos_QRCode_Trigger = "";

        /// <summary>
        /// Starts empty.
        /// </summary>
        List<string> lstInutilizacoes_Desprezar = new List<string>();

        /// <summary>
        /// Starts empty.
        /// </summary>
        string sMensagem_Erro = "";

        /// <summary>
        /// Starts empty.
        /// </summary>
        string sLista_Retornos_Desistir_Contingencia = "";
    }
}
