/*
 * Builds the government web service client for a product type, passing the same URL, service
 * record, state code, certificate and server record to each concrete class. A generic overload
 * then narrows the result to a requested interface.
 */
using System.Security.Cryptography.X509Certificates;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.MID6601.BO.MidServidorDS;
using Beltaro.MID6600.BO.Common;

namespace Beltaro.MID6600.BO.Comunicacao
{
    public class FactoryServicoGoverno
    {
        public IServicoGoverno CriaServico(string url, MidServico clsServico, string siglauf, X509Certificate2 certificado, MidServidor clsServidor, TipoProduto tipoProduto)
        {
            IServicoGoverno ws = null;

            // A product type outside these four cases leaves ws null, so the caller gets null
            // rather than an exception.
            switch (tipoProduto)
            {
                case TipoProduto.CFe: ws = new ServicoCFe(url, clsServico, siglauf, certificado, clsServidor); break;
                case TipoProduto.NFCe: ws = new ServicoNFCe(url, clsServico, siglauf, certificado, clsServidor); break;
                case TipoProduto.NFe: ws = new ServicoNFe(url, clsServico, siglauf, certificado, clsServidor); break;
                case TipoProduto.NFeEntrada: ws = new ServicoNFeEntrada(url, clsServico, siglauf, certificado, clsServidor); break;
            }

            return ws;

        }

        public T CriaServico<T>(string url, MidServico clsServico, string siglauf, X509Certificate2 certificado, MidServidor clsServidor, TipoProduto tipoProduto) where T : class
        {
            IServicoGoverno servico = this.CriaServico(url, clsServico, siglauf, certificado, clsServidor, tipoProduto);
            // The as cast yields null when the built service does not implement T, instead of
            // throwing.
            return servico as T;
        }
    }
}
