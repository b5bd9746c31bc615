/*
 * Holds what a device needs to print an NFC-e receipt: the document text in DanfeSmart, the QR
 * code and barcode strings, and a map that gives their print order. The constructor creates empty
 * collections so callers can add to them without null checks.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Xml.Schema;

namespace Beltaro.AppPedido.BV.Util
{
    /// <summary>
    /// Método SmartPOS - Retorno da NFC-e em formato XML convertido no padrão UTF-8e, devendo enviar ao device por meio da propriedade DanfeSmart
    /// </summary>
    public class SmartPOS
    {
        public SmartPOS()
        {
            ListaQrCode = new List<string>();
            ListaCodigoBarra = new List<string>();
            // Keys are strings, so a print position must be looked up as "0", "1" and so on, never
            // as an integer index.
            OrdemImpressao = new Dictionary<string, string>();
        }

        /// <summary>
        /// Contem o XML da NFC-e em byte[]
        /// </summary>
        public string DanfeSmart { get; set; }

        /// <summary>
        /// Contem todos os QR Codes que devem ser impressos da NFC-e
        /// Tamanho máximo do QR Code de texto: 200
        /// Tamanho máximo do QR Code de Xml: 24000
        /// </summary>
        public List<string> ListaQrCode { get; set; }

        /// <summary>
        /// Contem todos os Códigos de Barra que devem ser impressos da NFC-e
        /// Tamanho máximo do Código de Barra (44 digitos - Chave de Acesso)
        /// </summary>
        public List<string> ListaCodigoBarra { get; set; }

        /// <summary>
        /// Coleção que contem a ordem de impressão do QR Code e Código de Barras
        /// "Chave" será uma incrementação iniciando do "0"
        /// "Valor" será "QRCode ou DATA"
        /// Desta forma é possível com base na ordem, consultar o item da coleção de interesse para impressão
        /// </summary>
        public Dictionary<string, string> OrdemImpressao { get; set; }

    }
}
