/*
 * Stores and serves per-day stock files on the master terminal, named yyyyMMdd.stk in a
 * StockPAFECF folder beside the database's folder. When a Z report serial number is given, the
 * plain file is renamed to date-serial-timestamp-terminal.stk to record the day's first Z report.
 * Later reads fall back to such a renamed file and parse those fields back out of its name. Both
 * endpoints report failures through Resultado and MensagemErro instead of throwing.
 */
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.ServiceClient.StockFilePAFECF;
using Beltaro.OmniPOS.Services.LocalBus;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web.Http;

namespace Beltaro.OmniPOS.Services.LocalBus
{
  public class StockFilePAFECFWebApi : WebApiBase
  {
    [HttpGet]
    public StockFilePAFECFResult StockFilePAFECF(DateTime dateTime, bool? justVerify = null, string zReportSerialNumber = null, DateTime? zReportDateTime = null, int? idTerminal = null)
    {
      // Starts as success, and each failure path sets Resultado to false and appends a message, so
      // callers must check the flag.
      var retorno = new StockFilePAFECFResult()
      {
        Resultado = true,
        MensagemErro = new List<string>(),
        StockFilePAFECFExists = false,
        SkuListJson = null
      };

      if (!File.Exists(OmniConfiguration.DatabaseFile))
      {
        retorno.Resultado = false;
        retorno.MensagemErro = new List<string>();
        retorno.MensagemErro.Add($"O banco de dados do terminal acessado não foi encontrado.\r\n\r\nId do Terminal: {OmniConfiguration.TerminalId}\r\nArquivo do banco de dados: {OmniConfiguration.DatabaseFile}");
        return retorno;
      }

      Services.Base.OmniServiceBase.OpenConnection();

      // A non-master terminal always gets a failure. The terminal lookup only enriches the message
      // with the terminal's code and description, or notes that it was not found or that the query
      // failed.
      if (!OmniConfiguration.MasterTerminal)
      {
        var errorMessage = "";
        var terminal = new LjvTerminal();
        try
        {
          terminal = DatabaseModel.Connection.Table<LjvTerminal>().FirstOrDefault(it => (it.IdLoja == OmniConfiguration.StoreId) && (it.IdTerminal == OmniConfiguration.TerminalId));
        }
        catch (Exception ex)
        {
          errorMessage = ex.GetCompleteExceptionMessage();
        }
        retorno.Resultado = false;
        retorno.MensagemErro.Add(!string.IsNullOrWhiteSpace(errorMessage)
          ? $"Erro pesquisando dados do terminal: Id Loja: {OmniConfiguration.StoreId} - Id Terminal: {OmniConfiguration.TerminalId} no banco de dados.\r\n\r\nErro:\r\n{errorMessage}"
          : $"O terminal:\r\nId Loja: {OmniConfiguration.StoreId}\r\nId Terminal: {OmniConfiguration.TerminalId}\r\n{(terminal == null ? "Não foi encontrado no banco de dados." : $"Código do terminal: {terminal.CodTerminal}\r\nDescrição do terminal: {terminal.DescTerminal}\r\nNão é terminal mestre.")}");
        return retorno;
      }

      // Two levels up from the database file: with the database at D:\Omni\Data\x.db, the file is
      // D:\Omni\StockPAFECF\yyyyMMdd.stk for the requested day.
      var filePath = Path.GetDirectoryName(Path.GetDirectoryName(OmniConfiguration.DatabaseFile)) + string.Format("\\StockPAFECF\\{0:yyyyMMdd}.stk", dateTime);
      // With a serial number and the plain file present, the call only renames the file to record
      // the first Z report, and returns without reading the content.
      if (!string.IsNullOrWhiteSpace(zReportSerialNumber) && File.Exists(filePath))
      {
        try
        {
          // A missing Z report time is formatted from DateTime.MinValue as 00010101000000, and a
          // missing terminal becomes 0, so the name keeps its four-part shape for the fallback
          // search below.
          var newFilePath = $"{Path.GetDirectoryName(filePath)}\\{Path.GetFileNameWithoutExtension(filePath)}-{zReportSerialNumber}-{zReportDateTime ?? DateTime.MinValue:yyyyMMddHHmmss}-{idTerminal.GetValueOrDefault()}{Path.GetExtension(filePath)}";
          // The serial number is spliced into the name, so a value that contains path separators
          // could point outside the stock folder; this check refuses the move in that case.
          EnsureSameFolder(filePath, newFilePath);
          File.Move(filePath, newFilePath);
          if (!File.Exists(newFilePath)) throw new Exception("Não foi possível renomear o arquivo.");
          retorno.FirstZReportSerialNumber = zReportSerialNumber;
          retorno.FirstZReportDateTime = zReportDateTime;
          retorno.FirstZReportIdTerminal = idTerminal;
          retorno.StockFilePAFECFExists = true;
        }
        catch (Exception ex)
        {
          retorno.Resultado = false;
          retorno.MensagemErro.Add($"Erro renomeando o arquivo de estoque \"{Path.GetFileName(filePath)}\" no terminal mestre.\n\n{ex.GetCompleteExceptionMessage()}");
        }
        return retorno;
      }

      if (File.Exists(filePath))
      {
        retorno.StockFilePAFECFExists = true;
        // With justVerify true, only existence is reported; otherwise the bytes are decoded with
        // the default code page, the same encoding the upload writes.
        if (justVerify != true) retorno.SkuListJson = Encoding.Default.GetString(System.IO.File.ReadAllBytes(filePath));
      }
      else
      {
        // With no stock folder there is no file for any day, and the default result (success, file
        // absent) is returned.
        if (!Directory.Exists(Path.GetDirectoryName(filePath))) return retorno;
        try
        {
          // Looks for a file of the same day that was already renamed. The three-hyphen filter
          // keeps only names of the date-serial-timestamp-terminal form, and the first match is
          // used.
          var oldFilePath = Directory
            .GetFiles(Path.GetDirectoryName(filePath), Path.GetFileNameWithoutExtension(filePath) + "-*.stk")
            .Select(it => Path.GetFileName(it))
            .Where(it => it.Count(t => t == '-') == 3)
            .FirstOrDefault();
          if (!string.IsNullOrWhiteSpace(oldFilePath))
          {
            if (justVerify != true) retorno.SkuListJson = Encoding.Default.GetString(System.IO.File.ReadAllBytes(Path.Combine(Path.GetDirectoryName(filePath), oldFilePath)));

            // The serial is the trimmed text between the first and second hyphens; in
            // yyyyMMdd-SER9-yyyyMMddHHmmss-2.stk it is SER9.
            retorno.FirstZReportSerialNumber = oldFilePath.Substring(oldFilePath.At("-", 1) + 1, oldFilePath.At("-", 2) - (oldFilePath.At("-", 1) + 1)).TrimStart().TrimEnd();
            var tempDateTime = DateTime.MinValue;
            var tempParseValue = oldFilePath.Substring(oldFilePath.At("-", 2) + 1, oldFilePath.At("-", 3) - (oldFilePath.At("-", 2) + 1)).TrimStart().TrimEnd();
            // The 14-digit stamp is rebuilt as yyyy-MM-dd HH:mm:ss for parsing. A failed parse
            // leaves DateTime.MinValue, and a stamp shorter than 14 characters throws into the
            // catch below.
            DateTime.TryParse(tempParseValue.Left(4) + "-" + tempParseValue.Substring(4, 2) + "-" + tempParseValue.Substring(6, 2) + " " + tempParseValue.Substring(8, 2) + ":" + tempParseValue.Substring(10, 2) + ":" + tempParseValue.Substring(12, 2), out tempDateTime);
            retorno.FirstZReportDateTime = tempDateTime;
            var tempIntParseValue = 0;
            // The terminal id is the text from the third hyphen to the first dot; a value that
            // does not parse gives 0.
            int.TryParse(oldFilePath.Substring(oldFilePath.At("-", 3) + 1, oldFilePath.At(".", 1) - (oldFilePath.At("-", 3) + 1)).TrimStart().TrimEnd(), out tempIntParseValue);
            retorno.FirstZReportIdTerminal = tempIntParseValue;

            retorno.StockFilePAFECFExists = true;
          }
        }
        catch (Exception ex)
        {
          retorno.Resultado = false;
          retorno.MensagemErro.Add($"Erro recuperando informações do registro \"E3\" no terminal mestre.\n\n{ex.GetCompleteExceptionMessage()}");
        }
      }

      return retorno;
    }

    [HttpPost]
    public StockFilePAFECFResult StockFilePAFECFUpload(DateTime dateTime, [FromBody] StockFilePAFECFUploadInfo skuListJson, string zReportSerialNumber = null, DateTime? zReportDateTime = null, int? idTerminal = null)
    {
      var retorno = new StockFilePAFECFResult()
      {
        Resultado = true,
        MensagemErro = new List<string>(),
        SkuListJson = null
      };
      try
      {
        // Uses the same path rule as the read endpoint, so an uploaded day is what StockFilePAFECF
        // later finds.
        var filePath = Path.GetDirectoryName(Path.GetDirectoryName(OmniConfiguration.DatabaseFile)) + string.Format("\\StockPAFECF\\{0:yyyyMMdd}.stk", dateTime);
        if (!Directory.Exists(Path.GetDirectoryName(filePath))) Directory.CreateDirectory(Path.GetDirectoryName(filePath));
        System.IO.File.WriteAllText(filePath, skuListJson.StockFilePAFECF, Encoding.Default);
        // Renaming right after the write records the first Z report. If the move fails, the error
        // is reported and the plain file stays written.
        if (!string.IsNullOrWhiteSpace(zReportSerialNumber))
        {
          var newFilePath = $"{Path.GetDirectoryName(filePath)}\\{Path.GetFileNameWithoutExtension(filePath)}-{zReportSerialNumber}-{zReportDateTime ?? DateTime.MinValue:yyyyMMddHHmmss}-{idTerminal.GetValueOrDefault()}{Path.GetExtension(filePath)}";
          EnsureSameFolder(filePath, newFilePath);
          File.Move(filePath, newFilePath);
          if (!File.Exists(newFilePath)) throw new Exception("Não foi possível renomear o arquivo.");
          retorno.FirstZReportSerialNumber = zReportSerialNumber;
          retorno.FirstZReportDateTime = zReportDateTime;
          retorno.FirstZReportIdTerminal = idTerminal;
          retorno.StockFilePAFECFExists = true;
        }
      }
      catch (Exception ex)
      {
        retorno.Resultado = false;
        retorno.MensagemErro.Add($"Erro salvando arquivo \"{dateTime:yyyyMMdd}.stk\" de estoque no terminal mestre.\n\n{ex.GetCompleteExceptionMessage()}");
      }

      return retorno;
    }

    private static void EnsureSameFolder(string filePath, string newFilePath)
    {
      // Both paths are made absolute before their parent folders are compared, ignoring case.
      var folder = Path.GetDirectoryName(Path.GetFullPath(filePath));
      var newFolder = Path.GetDirectoryName(Path.GetFullPath(newFilePath));
      if (!string.Equals(folder, newFolder, StringComparison.OrdinalIgnoreCase))
        throw new Exception("Número de série da redução Z inválido para o nome do arquivo.");
    }
  }
}
