using Beltaro.NFCe.FoxPro.Mfe;
using System;
using System.IO;
using System.Text;

namespace Beltaro.NFCe.FoxPro.Uti
{
    /// <summary>
    /// Helpers of the MF-e (SAT through the fiscal integrator) replies.
    /// </summary>
    public static class MfeUtil
    {
        /// <summary>
        /// Saves the CF-e XML of an integrator reply (Arquivo_XML, else XmlCompleto) as CFe{key}.xml,
        /// or CFeCanc{key}.xml for a cancellation, in XmlCaminhoDefault or else the temp folder.
        /// False when the reply holds no XML or the file cannot be written.
        /// </summary>
        public static bool GerarXml(IntegradorDadosDeRetorno retorno, bool cancelamento)
        {
            try
            {
                if (retorno == null)
                    return false;

                byte[] xml = retorno.Arquivo_XML;
                if ((xml == null || xml.Length == 0) && !string.IsNullOrEmpty(retorno.XmlCompleto))
                    xml = Encoding.UTF8.GetBytes(retorno.XmlCompleto);
                if (xml == null || xml.Length == 0)
                    return false;

                string pasta = string.IsNullOrWhiteSpace(retorno.XmlCaminhoDefault) ? Path.GetTempPath() : retorno.XmlCaminhoDefault;
                Directory.CreateDirectory(pasta);
                File.WriteAllBytes(Path.Combine(pasta, (cancelamento ? "CFeCanc" : "CFe") + retorno.chNFe + ".xml"), xml);
                return true;
            }
            catch (Exception ex)
            {
                LogTools.GravaErroArquivo("MfeUtil.GerarXml", ex.Message, "", "");
                return false;
            }
        }
    }
}
