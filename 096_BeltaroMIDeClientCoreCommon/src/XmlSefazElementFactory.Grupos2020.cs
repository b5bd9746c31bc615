// Written from the client's XmlSefaz (TransformarAutorizacao), which asks for these groups and that no version of the
// factory holds: the intermediary (NT 2020.006), the export (model 55) and the technical responsible (NT 2018.005),
// on 089's entities of the same names.
using System;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using Beltaro.Tools;
using Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz;

namespace Beltaro.MIDe.Client.Core.Common
{
    public partial class XmlSefazElementFactory
    {
        /// <summary>
        /// The intermediary (marketplace) of the sale: written only when the note says it went through a third party's
        /// platform (indIntermed 1) and names its CNPJ; otherwise null, and the caller adds nothing.
        /// </summary>
        public XElement InfIntermed(DadosNFCe dadosPDV)
        {
            if (dadosPDV.indIntermed != 1 || dadosPDV.infIntermed == null || dadosPDV.infIntermed.CNPJ.IsNullOrEmpty())
                return null;

            var _infIntermed = new infIntermed
            {
                CNPJ = Somente_Numeros(dadosPDV.infIntermed.CNPJ),
                idCadIntTran = dadosPDV.infIntermed.idCadIntTran.IsNullOrEmpty() ? null : dadosPDV.infIntermed.idCadIntTran.Trim()
            };

            return utiltransfomadores.SerializarEntidade(typeof(infIntermed), _infIntermed);
        }

        /// <summary>
        /// The export group of an NF-e: state and place of boarding, and the place of dispatch when given.
        /// </summary>
        public XElement Exporta(DadosNFCe dadosPDV)
        {
            var _exporta = new exporta
            {
                UFSaidaPais = dadosPDV.exporta.UFSaidaPais,
                xLocExporta = dadosPDV.exporta.xLocExporta.IsNullOrEmpty() ? null : dadosPDV.exporta.xLocExporta.Trim(),
                xLocDespacho = dadosPDV.exporta.xLocDespacho.IsNullOrEmpty() ? null : dadosPDV.exporta.xLocDespacho.Trim()
            };

            return utiltransfomadores.SerializarEntidade(typeof(exporta), _exporta);
        }

        /// <summary>
        /// The technical responsible of the issuing software. With a CSRT, its id (two digits) and hashCSRT follow: the
        /// Base64 of the SHA-1 of the CSRT followed by the access key.
        /// </summary>
        public XElement InfRespTec(Dados_Resp_Tecnico respTecnico, string chave)
        {
            var _infRespTec = new infRespTec
            {
                CNPJ = Somente_Numeros(respTecnico.CNPJ_CPF),
                xContato = respTecnico.CONTATO.IsNullOrEmpty() ? null : respTecnico.CONTATO.Trim(),
                email = respTecnico.EMAIL.IsNullOrEmpty() ? null : respTecnico.EMAIL.Trim(),
                fone = Somente_Numeros(respTecnico.FONE)
            };

            if (!respTecnico.CSRT.IsNullOrEmpty() && respTecnico.ID_CSRT_SEFAZ.HasValue && !chave.IsNullOrEmpty())
            {
                _infRespTec.idCSRT = respTecnico.ID_CSRT_SEFAZ.Value.ToString().PadLeft(2, '0');
                using (var sha1 = SHA1.Create())
                {
                    _infRespTec.hashCSRT = Convert.ToBase64String(sha1.ComputeHash(Encoding.UTF8.GetBytes(respTecnico.CSRT + chave.Replace("NFe", ""))));
                }
            }

            return utiltransfomadores.SerializarEntidade(typeof(infRespTec), _infRespTec);
        }
    }
}
