/*
 * Queries previously sent CFe batches at SEFAZ. The base class configures the client and builds a
 * header with the schema version. Any call failure or null reply becomes a SefazException.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.MID6601.BO.MidServidorDS;
using Beltaro.MID6600.BO.Common;

namespace Beltaro.MID6600.BO.Comunicacao
{
    public class ServicoCFe : AbstractServicoGoverno, IConsultavelCFe            
    {
        public ServicoCFe(string url, MidServico clsServico, string siglauf, X509Certificate2 certificado, MidServidor clsServidor)
            : base(url, clsServico, siglauf, certificado, clsServidor)
        { }

        public String ConsultaCFe(string xml)
        {
            // The using block disposes the SOAP client after each query, whether it returns or
            // throws.
            using (Comunicacao.SEFAZ.CfeConsultaLotes.CfeConsultaLotes ws = (Comunicacao.SEFAZ.CfeConsultaLotes.CfeConsultaLotes)CriaServicoConfigurado(new Comunicacao.SEFAZ.CfeConsultaLotes.CfeConsultaLotes()))
            {
                ws.cfeCabecMsg = (Comunicacao.SEFAZ.CfeConsultaLotes.CfeCabecMsgSoapEntity)CriaCabecalhoServico(new Comunicacao.SEFAZ.CfeConsultaLotes.CfeCabecMsgSoapEntity(), _versaoSchema);

                String retorno = null;
                try
                {
                    retorno = ws.ConsultarLotesEnviados(xml);
                }
                catch (Exception e)
                {
                    // The inner exception's full text is appended to the message, so the
                    // underlying SOAP or network error stays visible.
                    throw new SefazException("Falha no envio de consulta CFe para a SEFAZ.\n" + e.ToString());
                }

                // A null reply with no exception also counts as a failure, so callers never
                // receive null.
                if (retorno == null)
                    throw new SefazException("Falha no envio de consulta CFe para a SEFAZ: Retorno nulo.");

                return retorno;
            }
        }
    }
}
