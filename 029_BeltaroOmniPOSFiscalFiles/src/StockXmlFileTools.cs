using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.CtrlSendZReportStock;

namespace Beltaro.OmniPOS.FiscalFiles
{
    /// <summary>
    /// The month's stock file for the tax office (BLOCO X), beside the Z reduction's files in the
    /// BlocoX folder, from the month's LJV_BLOCOX_ESTOQUE_MENSAL rows that the master terminal
    /// receives. The tax office's layout of this file is nowhere in the tree: the file holds the
    /// store's CNPJ, the month and each row's columns under their own names.
    /// </summary>
    public static class StockXmlFileTools
    {
        /// <summary>
        /// Writes and signs (as the Z reduction's file) the stock file of the store's month, and
        /// records it for sending (ZReportStockFile, type Estoque, generated). False when the
        /// month has no rows or the file could not be written; showMessage also logs the reason
        /// as an error rather than a warning.
        /// </summary>
        public static bool GenerateStockXmlFile(int idLoja, DateTime dataReferencia, bool showMessage)
        {
            try
            {
                var rows = LjvBlocoxEstoqueMensal.Query<LjvBlocoxEstoqueMensal>(it => it.IdLoja == idLoja && it.DataReferencia == dataReferencia)
                                                 .OrderBy(it => it.CodSku).ToList();
                if (rows.Count == 0)
                    throw new Exception($"O estoque mensal da loja {idLoja} de {dataReferencia:MM/yyyy} não tem itens.");

                var store = LjvLoja.Query<LjvLoja>(it => it.IdLoja == idLoja).FirstOrDefault();
                if (store == null || string.IsNullOrWhiteSpace(store.CnpjCpf))
                    throw new Exception($"O CNPJ da loja {idLoja} não foi encontrado.");

                if (!Directory.Exists(EnvironmentBase.CurrentDirectory + @"BlocoX\"))
                    Directory.CreateDirectory(EnvironmentBase.CurrentDirectory + @"BlocoX\");
                string fileName = $@"{EnvironmentBase.CurrentDirectory}BlocoX\ES{store.CnpjCpf}{dataReferencia:yyyyMM}.xml";

                var props = typeof(LjvBlocoxEstoqueMensalModel).GetProperties().Where(it => it.DeclaringType == typeof(LjvBlocoxEstoqueMensalModel)).ToList();
                new XDocument(new XElement("Estoque",
                    new XElement("Cnpj", store.CnpjCpf),
                    new XElement("DataReferencia", dataReferencia.ToString("yyyy-MM")),
                    new XElement("Produtos", rows.Select(row => new XElement("Produto",
                        props.Select(p => new XElement(p.Name, Convert.ToString(p.GetValue(row), System.Globalization.CultureInfo.InvariantCulture)))))))).Save(fileName);

                try
                {
                    string certificateStr = FiscalFileBase.GetCertificate(idLoja, null);
                    if (string.IsNullOrWhiteSpace(certificateStr))
                        throw new Exception("O valor do certificado está vazio");
                    DigitalSignature.SignXmlFile(fileName, certificateStr);
                }
                catch (Exception err)
                {
                    Logging.Write(Logging.Event.Warning, $"Erro assinando digitalmente o arquivo \"XML\" do estoque que será enviado à \"SEFAZ\": {err.Message}");
                }

                var name = Path.GetFileName(fileName);
                var file = ZReportStockFile.Query<ZReportStockFile>(it => it.Name == name).FirstOrDefault() ?? new ZReportStockFile
                {
                    Id = (uint)(ZReportStockFile.Query<ZReportStockFile>().Select(it => (long)it.Id).DefaultIfEmpty(0).Max() + 1),
                    Name = name,
                    Type = ZReportStockTypeEnum.Estoque
                };
                file.Size = new FileInfo(fileName).Length;
                file.LastStatus = ZReportStockStatusEnum.GeradoSucesso;
                if (!file.Save())
                    throw new Exception(file.LastError);
                return true;
            }
            catch (Exception ex)
            {
                Logging.Write(showMessage ? Logging.Event.Error : Logging.Event.Warning, $"Erro gerando o arquivo \"XML\" do estoque de {dataReferencia:MM/yyyy}: {ex.Message}");
                return false;
            }
        }
    }
}
