using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Produtos;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Common.Models;
using Beltaro.MIDe.Client.Core.DAL;
using Beltaro.MIDe.Client.Core.DAL.Infrastructure;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Beltaro.MIDe.Client.Core.Tools.IO;
using Beltaro.Tools;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;

namespace Beltaro.MIDe.Client.Core.HostedServices.Management
{
  /// <summary>
  /// ProcessarLimpezaWorker
  /// </summary>
  public class ProcessarLimpezaWorker : BackgroundService
  {
    /// <summary>
    /// ProcessarLimpezaWorker
    /// </summary>
    /// <param name="logger"></param>
    /// <param name="serviceScopeFactory"></param>
    public ProcessarLimpezaWorker(ILogger<ProcessarLimpezaWorker> logger, IServiceScopeFactory serviceScopeFactory)
    {
      _logger = logger;
      _logger.InitializeContextId();
      _loggerAdapter = new LoggerDelegate(_logger);
      _serviceScopeFactory = serviceScopeFactory;
    }

    private readonly ILogger _logger;
    private readonly ILoggerAdapter _loggerAdapter;
    private readonly IServiceScopeFactory _serviceScopeFactory;
    private bool _isInitialCleaning = true;

    private void ApagaTokenAutenticacao(ClientCoreDBContext db)
    {
      DateTime data = DateTime.Now.AddDays(-1);
      _logger.LogAsInformation(data.ToString("dd/MM/yyyy"), nameof(ApagaTokenAutenticacao));

      // Limpar Flag em configurações 
      int res;
      // Each of the three resets below follows the same pattern: try a single SQL statement, and
      // fall back to entity-by-entity updates through the BLL only when the command throws or
      // returns a negative count.
      bool erro = false;
      res = 0;
      try
      {
        res = new DatabaseFactory(db).ExecutaComando("UPDATE configuracoes SET UsuarioSenhaInvalidos=0", "");

        // A zero count means no rows matched and is not treated as an error, so the fallback does
        // not run.
        if (res < 0)
        {
          erro = true;
        }
      }
      catch (Exception ex)
      {
        erro = true;

        _logger.LogAsError(ex, "Erro inesperado", nameof(ApagaTokenAutenticacao));
      }

      // Faz pelo sistema caso o comando SQL falhe
      if (erro)
      {
        // Pega a configuração e limpa a Flag
        res = 0;
        try
        {
          configuracoesBLL configuracoesBLL = new configuracoesBLL(db);

          configuracoes config = configuracoesBLL.GetConfiguracoesDTO();
          config.UsuarioSenhaInvalidos = false;
          configuracoesBLL.UpdateConfiguracoesDTO(config);
          res++;
        }
        catch (Exception ex)
        {

          _logger.LogAsError(ex, "Erro inesperado", nameof(ApagaTokenAutenticacao));
        }
      }

      // res is the affected-row count from SQL or 1 from the fallback, so this logs when either
      // path changed something.
      if (res > 0)
      {
        _logger.LogAsInformation("Inicializa informação de usuário/senha inválidos", nameof(ApagaTokenAutenticacao));
      }

      // Limpar Identificação Digital em Autenticacao 
      erro = false;
      res = 0;
      try
      {
        res = new DatabaseFactory(db).ExecutaComando("UPDATE autenticacao SET IdentificacaoDigital=null", "");

        if (res < 0)
        {
          erro = true;
        }
      }
      catch (Exception ex)
      {
        erro = true;

        _logger.LogAsError(ex, "Erro inesperado", nameof(ApagaTokenAutenticacao));
      }

      // Faz pelo sistema caso o comando SQL falhe
      if (erro)
      {
        // Pega a autenticação e limpa a Identificação Digital
        res = 0;
        try
        {
          AutenticacaoBLL autenticacaoBLL = new AutenticacaoBLL(db);
          Autenticacao autenticacao = autenticacaoBLL.GetAutenticacao();
          autenticacao.Identificacaodigital = null;
          autenticacaoBLL.AtualizarAutenticacao(autenticacao);

          res++;
        }
        catch (Exception ex)
        {

          _logger.LogAsError(ex, "Erro inesperado", nameof(ApagaTokenAutenticacao));
        }
      }

      if (res > 0)
      {
        _logger.LogAsInformation("Inicializa informação de Identificação Digital", nameof(ApagaTokenAutenticacao));
      }

      // Limpar Flag em comunicações 
      erro = false;
      res = 0;
      try
      {
        res = new DatabaseFactory(db).ExecutaComando("UPDATE comunicacoes SET token_autenticacao=null, DataSaidaBloqueio=null, DataUltimaAutenticacao=null, dataoffline=null, inativo=0, Em_Uso=0", "");

        if (res < 0)
        {
          erro = true;
        }
      }
      catch (Exception ex)
      {
        erro = true;

        _logger.LogAsError(ex, "Erro inesperado", nameof(ApagaTokenAutenticacao));
      }

      // Faz pelo sistema caso o comando SQL falhe
      if (erro)
      {
        // Pega todas comunicacoes e marca Flag
        res = 0;
        try
        {
          ComunicacoesBLL comunicacoesBLL = new ComunicacoesBLL(db);
          // The list is materialized before updating so the query is not enumerated while entities
          // are being modified.
          List<Comunicacoes> comms = comunicacoesBLL.GetComunicacoesDTO().ToList();
          foreach (Comunicacoes comm in comms)
          {
            comm.token_autenticacao = null;
            comm.DataSaidaBloqueio = null;
            comm.DataUltimaAutenticacao = null;
            comm.dataoffline = null;
            comm.inativo = 0;
            comm.Em_Uso = 0;

            comunicacoesBLL.AtualizarComunicacao(comm);
            res++;
          }
        }
        catch (Exception ex)
        {

          _logger.LogAsError(ex, "Erro inesperado", nameof(ApagaTokenAutenticacao));
        }
      }

      if (res > 0)
      {
        _logger.LogAsInformation("Total de Limepza de Token em comunicacoes=" + res.ToString(), nameof(ApagaTokenAutenticacao));
      }
    }

    private void Compactar_Arquivos_Log()
    {
      // Compacta os logs alterados antes do dia atual
      DateTime data = DateTime.Today;
      _logger.LogAsInformation(data.ToString("dd/MM/yyyy"), nameof(Compactar_Arquivos_Log));

      try
      {
        // Compacta arquivos com log
        string sPath = PathExtensions.AppDirectories.Log;
        sPath = PathExtensions.PathCombineOSPlatform(sPath, Environment.MachineName);

        // Verifica se o diretório é existente
        if (!Directory.Exists(sPath))
        {
          return;
        }

        DirectoryInfo di = new DirectoryInfo(sPath);
        foreach (var file in GetLogFiles(di))
        {
          // Verifica  se a data de acesso ao arquivo é anterior a data atual
          if ((File.GetLastWriteTime(file.FullName) < data))
          {
            string zipPath = GetZipArchiveName(file);

            string sPathLogZip = PathExtensions.PathCombineOSPlatform(PathExtensions.AppDirectories.Log, Environment.MachineName, zipPath);

            // One archive per log file is opened and disposed each iteration; the entry is only
            // written to disk on Dispose, so the source file is deleted only after the archive is
            // closed.
            var zip = GetZipArchive(sPathLogZip);
            zip.CreateEntryFromFile(file.FullName, file.Name, CompressionLevel.Optimal);

            // If CreateEntryFromFile throws, the archive is not disposed and the exception leaves
            // the loop through the outer catch, so the remaining files stay uncompressed until the
            // next daily run.
            zip.Dispose();

            // Exclui o arquivo
            File.Delete(file.FullName);
          }
        }
      }
      catch (Exception ex)
      {

        _logger.LogAsError(ex, "Erro inesperado", nameof(Compactar_Arquivos_Log));
      }
    }

    private void DeleteOldDbFilesByDirectory(string sDiretorio)
    {
      // Verifica se o diretório é existente
      if (!Directory.Exists(sDiretorio))
      {
        return;
      }

      // Database copy files are kept for 5 days regardless of the configured retention.
      DateTime data = DateTime.Today.AddDays(-5);

      DirectoryInfo di = new DirectoryInfo(sDiretorio);

      // Procura arquivos a serem excluídos
      FileInfo[] Arquivos = di.GetFiles("ClientDB_*.sqlite");

      for (int i = 0; i < Arquivos.Length; i++)
      {
        // Verifica  se a data de acesso ao arquivo é anterior a data informada
        if (File.GetLastWriteTime(sDiretorio + Arquivos[i].Name) < data)
        {
          // Exclui o arquivo
          File.Delete(sDiretorio + Arquivos[i].Name);
        }
      }

      // Procura arquivos a serem excluídos
      di = new DirectoryInfo(sDiretorio);
      Arquivos = di.GetFiles("ClientDB_*.tst");

      // Every .tst file is deleted whatever its age; a file that cannot be deleted is skipped
      // silently.
      for (int i = 0; i < Arquivos.Length; i++)
      {
        try
        {
          // Exclui o arquivo
          File.Delete(sDiretorio + Arquivos[i].Name);
        }
        catch
        {
        }
      }
    }

    private void DeleteOldLogFilesByDateAndDirectory(DateTime data, string sDiretorio)
    {
      // Verifica se o diretório é existente
      if (!Directory.Exists(sDiretorio))
      {
        return;
      }

      DirectoryInfo di = new DirectoryInfo(sDiretorio);

      // Procura arquivos a serem excluídos
      FileInfo[] Arquivos = GetLogFiles(di);

      for (int i = 0; i < Arquivos.Length; i++)
      {
        // Verifica  se a data de acesso ao arquivo é anterior a data informada
        if (File.GetLastWriteTime(Arquivos[i].FullName) < data)
        {
          // Exclui o arquivo
          File.Delete(Arquivos[i].FullName);
        }
      }

      Arquivos = GetLogZipFiles(di);

      for (int i = 0; i < Arquivos.Length; i++)
      {
        // Verifica  se a data de acesso ao arquivo é anterior a data informada
        if (File.GetLastWriteTime(Arquivos[i].FullName) < data)
        {
          // Exclui o arquivo
          File.Delete(Arquivos[i].FullName);
        }
      }
    }

    private void ExcluirConciliacoesAutorizadasForaDoPrazo(ClientCoreDBContext db, int prazoLimpezaBDClient)
    {
      // Pending reconciliations are kept at least 30 days even when the configured retention is
      // shorter; for example, retention 7 gives 30 and retention 45 gives 45.
      int prazoBase = prazoLimpezaBDClient > 30 ? prazoLimpezaBDClient : 30;
      DateTime dataLimite = DateTime.Now.AddDays(-prazoBase);
      _logger.LogAsInformation(dataLimite.ToString("dd/MM/yyyy"), nameof(ExcluirConciliacoesAutorizadasForaDoPrazo));

      try
      {
        ConciliacaoPendenteBll conciliacaoPendenteBll = new ConciliacaoPendenteBll(db);
        var itensForaDoPrazo = conciliacaoPendenteBll.GetQuery().Where(x => x.DataLimite < dataLimite).ToList();

        if (!itensForaDoPrazo.Any())
        {
          _logger.LogAsInformation("Nenhuma conciliação pendente encontrada para exclusão.", nameof(ExcluirConciliacoesAutorizadasForaDoPrazo));
          return;
        }

        foreach (var item in itensForaDoPrazo)
        {
          conciliacaoPendenteBll.DeleteConciliacoesForaDoPrazo(item.IdConciliacaoPendente);
        }

        _logger.LogAsInformation($"Total de Exclusões em ConciliacaoPendente: {itensForaDoPrazo.Count}", nameof(ExcluirConciliacoesAutorizadasForaDoPrazo));
      }
      catch (Exception ex)
      {
        _logger.LogAsError(ex, "Erro inesperado", nameof(ExcluirConciliacoesAutorizadasForaDoPrazo));
      }
    }

    private void ExclusaoArquivosLogAntigos()
    {
      // Exclui os logs com mais de 60 dias
      DateTime data = DateTime.Today.AddDays(-60);
      _logger.LogAsInformation(data.ToString("dd/MM/yyyy"), nameof(ExclusaoArquivosLogAntigos));

      try
      {
        // Limpar os arquivos de log gerados no dia a dia
        string sPath = PathExtensions.AppDirectories.Log;
        DeleteOldLogFilesByDateAndDirectory(data, sPath);

        // Deleta arquivos em pasta do computador da pasta de logs
        sPath = PathExtensions.PathCombineOSPlatform(sPath, Environment.MachineName);
        DeleteOldLogFilesByDateAndDirectory(data, sPath);

        // Limpa arquivos antigos de banco de dados
        sPath = PathExtensions.AppDirectories.DataBase;
        DeleteOldDbFilesByDirectory(sPath);
      }
      catch (Exception ex)
      {

        _logger.LogAsError(ex, "Erro inesperado", nameof(ExclusaoArquivosLogAntigos));
      }
    }

    private void ExclusaoArquivosOutputAntigos(ClientCoreDBContext db)
    {
      // Exclui os arquivos de output de requisicao antigos do integrador
      try
      {
        //Buscar dados do emit para verificar se usa o integrador
        emit emit = new emitBLL(db).GetEmitByCNPJ(new EmissorPrincipalBLL(db).GetEmissorPrincipal().CNPJ);

        DadosEmissor jd = null;
        if (!emit.IsNullOrEmpty())
        {
          // Deserialized without the options used in ProcessarLimpeza, so null values in the JSON
          // are not ignored here.
          jd = JsonSerializer.Deserialize<DadosEmissor>(emit.dadosEmissor);
        }

        // Buscar configurações do client
        configuracoes configClient = new configuracoes();
        try
        {
          configClient = new configuracoesBLL(db).GetConfiguracoesDTO();
        }
        catch
        {
        }

        // Roda apenas se usa integrador fiscal
        if (jd.IsNullOrEmpty() || !AbstractIntegradorFiscal.UsaIntegradorFiscal(jd, configClient))
        {
          return;
        }

        if (configClient.IntegradorOutput.IsNullOrEmpty())
        {
          return;
        }

        string sPath = configClient.IntegradorOutput;

        // Procura arquivos a serem excluídos
        string[] arquivos = Directory.GetFiles(sPath, "*.xml", SearchOption.TopDirectoryOnly);

        DateTime data;
        foreach (string caminho in arquivos)
        {
          data = File.GetLastWriteTime(caminho);
          // Integrator XML files are removed one hour after their last write, on each run of the
          // daily cleanup.
          if (DateTime.Now.AddHours(-1) > data)
          {
            File.Delete(caminho);
            _logger.LogAsInformation($"Arquivo {caminho} data de alteração {data.ToString("dd/MM/yyyy HH:mm:ss")}.", nameof(ExclusaoArquivosOutputAntigos));
          }
        }
      }
      catch (Exception ex)
      {

        _logger.LogAsError(ex, "Erro inesperado", nameof(ExclusaoArquivosOutputAntigos));
      }
    }

    private void ExclusaoAutorizacoesAutorizadas(ClientCoreDBContext db, int prazoLimpezaBDClient)
    {
      //Exclui os registros com mais de xx dias
      int auxDias = 2;
      // Retention here is capped at 2 days: a configured value of 7 still gives 2, while a
      // configured value of 1 gives 1.
      if (prazoLimpezaBDClient < 2)
      {
        auxDias = prazoLimpezaBDClient;
      }
      DateTime data = DateTime.Now.AddDays(-auxDias);
      _logger.LogAsInformation(data.ToString("dd/MM/yyyy"), nameof(ExclusaoAutorizacoesAutorizadas));

      try
      {
        // Exclui os registros com situações Autorizado, Cancelado ou Inutilizado
        bool erro = false;
        int res = 0;
        try
        {
          // Status codes are the enum values obtained through GetHashCode, which for an enum is
          // its underlying integer, and are joined into the SQL IN list.
          string codStatusAutorizadado = StatusContingencia.Enviado.GetHashCode().ToString() + "," + StatusContingencia.Cancelado.GetHashCode().ToString() + "," + StatusContingencia.Enviado_Cancelamento.GetHashCode().ToString() + "," + StatusContingencia.Cancelado_Cancelamento.GetHashCode().ToString() + "," + StatusContingencia.Enviado_Inutilizacao.GetHashCode().ToString() + "," + StatusContingencia.Cancelado_Inutilizacao.GetHashCode().ToString();
          res = new DatabaseFactory(db).ExecutaComando("DELETE FROM autorizacoesPendentes WHERE data<'" + data.ToString("yyyy-MM-dd") + "' AND Lx_status IN(" + codStatusAutorizadado + ")", "");
          if (res < 0)
          {
            erro = true;
          }
        }
        catch (Exception ex)
        {
          erro = true;

          _logger.LogAsError(ex, "Erro inesperado", nameof(ExclusaoAutorizacoesAutorizadas));
        }

        // Faz pelo sistema porque os parametros usados no SQL aceitam formatos diferentes para datas, nao tem padrao e toda hora quebra 
        if (erro)
        {
          res = 0;
          autorizacoesPendentesBLL autorizacoesPendentesBLL = new autorizacoesPendentesBLL(db);
          IEnumerable<autorizacoesPendentes> itens = autorizacoesPendentesBLL.GetAutorizacoes().Where((w) =>
          {
            if (w.data < data)
            {
              if (w.Lx_status == StatusContingencia.Enviado.GetHashCode()
              || w.Lx_status == StatusContingencia.Cancelado.GetHashCode()
              || w.Lx_status == StatusContingencia.Enviado_Cancelamento.GetHashCode()
              || w.Lx_status == StatusContingencia.Cancelado_Cancelamento.GetHashCode()
              || w.Lx_status == StatusContingencia.Enviado_Inutilizacao.GetHashCode()
              || w.Lx_status == StatusContingencia.Cancelado_Inutilizacao.GetHashCode())
              {
                return true;
              }
            }

            return false;
          });

          foreach (autorizacoesPendentes item in itens)
          {
            autorizacoesPendentesBLL.ExcluirAutorizacao(item);
            res++;
          }
        }

        if (res > 0)
        {
          _logger.LogAsInformation("Total de Exlusões em autorizacoesPendentes=" + res.ToString(), nameof(ExclusaoAutorizacoesAutorizadas));
        }
      }
      catch (Exception ex)
      {

        _logger.LogAsError(ex, "Erro inesperado", nameof(ExclusaoAutorizacoesAutorizadas));
      }
    }

    private void ExclusaoHistoricoComunicacoes(ClientCoreDBContext db)
    {
      // Exclui os comunicacoesHist com mais de 1 dia
      DateTime data = DateTime.Now.AddDays(-1);
      _logger.LogAsInformation(data.ToString("dd/MM/yyyy"), nameof(ExclusaoHistoricoComunicacoes));

      bool erro = false;
      int res = 0;
      try
      {
        // The cutoff is one day back at whole-date granularity, so records from yesterday remain
        // until the next day's run.
        res = new DatabaseFactory(db).ExecutaComando("DELETE FROM comunicacoesHist WHERE data<'" + data.ToString("yyyy-MM-dd") + "'", "");
        if (res < 0)
        {
          erro = true;
        }
      }
      catch (Exception ex)
      {
        erro = true;

        _logger.LogAsError(ex, "Erro inesperado", nameof(ExclusaoHistoricoComunicacoes));
      }

      // Faz pelo sistema porque os parametros usados no SQL aceitam formatos diferentes para datas, nao tem padrao e toda hora quebra 
      if (erro)
      {
        res = 0;
        try
        {
          comunicacoesHistBLL comunicacoesHistBLL = new comunicacoesHistBLL(db);
          List<comunicacoesHist> itens =
          comunicacoesHistBLL.GetComunicacoesHistDTO().Where((x) =>
          {
            return x.data < data;
          }).ToList();

          foreach (comunicacoesHist item in itens)
          {
            comunicacoesHistBLL.ExcluirHistorico(item);
            res++;
          }
        }
        catch (Exception ex)
        {
          _logger.LogAsError(ex, "Erro inesperado", nameof(ExclusaoHistoricoComunicacoes));
        }
      }

      if (res > 0)
      {
        _logger.LogAsInformation("Total de Exlusões em comunicacoesHist=" + res.ToString(), nameof(ExclusaoHistoricoComunicacoes));
      }
    }

    private void ExclusaoHistoricoHistoricoJsonRemoto(ClientCoreDBContext db, int prazoLimpezaBDClient)
    {
      try
      {
        // Exclui as XMls com erro no retorno
        int auxDias = 2;
        if (prazoLimpezaBDClient < 2)
        {
          auxDias = prazoLimpezaBDClient;
        }
        DateTime data = DateTime.Now.AddDays(-auxDias);
        _logger.LogAsInformation("Registros errados e Consultas " + data.ToString("dd/MM/yyyy"), nameof(ExclusaoHistoricoHistoricoJsonRemoto));

        // Exclui todos os erros
        bool erro = false;
        int res = 0;
        List<historicoJson> itens = null;

        try
        {
          res = new DatabaseFactory(db).ExecutaComando("DELETE FROM historicoJson WHERE data<'" + data.ToString("yyyy-MM-dd") + "' AND (status IS NULL OR STATUS='E')", "");
          if (res < 0)
          {
            erro = true;
          }
        }
        catch (Exception ex)
        {
          erro = true;

          _logger.LogAsError(ex, "Erro inesperado", nameof(ExclusaoHistoricoHistoricoJsonRemoto));
        }

        // Faz pelo sistema porque os parametros usados no SQL aceitam formatos diferentes para datas, nao tem padrao e toda hora quebra 
        var historicoJsonBLL = new HistoricoJsonBLL(db);
        if (erro)
        {
          res = 0;
          itens = historicoJsonBLL.GetHistoricoJsonHistDTO()
            .Where(x => x.data < data && (x.status == null || x.status == DAL.Util.SAT_Erro)).ToList();
          foreach (historicoJson item in itens)
          {
            historicoJsonBLL.ExcluirHistorico(item);
            res++;
          }
        }

        if (res > 0)
        {
          _logger.LogAsInformation("Total de Exlusões em historicoJson com Erro=" + res.ToString(), nameof(ExclusaoHistoricoHistoricoJsonRemoto));
        }

        data = DateTime.Now.AddDays(-auxDias);
        _logger.LogAsInformation("Histórico de Autorizações e Cancelamentos " + data.ToString("dd/MM/yyyy"), nameof(ExclusaoHistoricoHistoricoJsonRemoto));

        // Exclui XMLs presente no registro mas que foram autorizados, reduz tamanho do banco
        try
        {
          // erro is not reset after the error delete, so a failure there also forces the in-memory
          // fallback for this update.
          res = new DatabaseFactory(db).ExecutaComando("UPDATE historicoJson SET retornoSAT='', xmlSAT='', URL_Autorizacao='', chave_Autorizacao='' WHERE data<'" + data.ToString("yyyy-MM-dd") + "' AND STATUS='C' AND retornoSAT<>''", "");
          if (res < 0)
          {
            erro = true;
          }
        }
        catch (Exception ex)
        {
          erro = true;

          _logger.LogAsError(ex, "Erro inesperado", nameof(ExclusaoHistoricoHistoricoJsonRemoto));
        }

        // Faz pelo sistema porque os parametros usados no SQL aceitam formatos diferentes para datas, nao tem padrao e toda hora quebra 
        if (erro)
        {
          res = 0;

          itens = historicoJsonBLL.GetHistoricoJsonHistDTO().Where(x => x.data < data && x.status == "C" && x.retornoSAT != "").ToList();
          foreach (historicoJson item in itens)
          {
            item.retornoSAT = "";
            item.xmlSAT = "";
            item.URL_Autorizacao = "";
            item.chave_Autorizacao = "";

            historicoJsonBLL.UpdateHistoricoDTO(item);
            res++;
          }
        }

        if (res > 0)
        {
          _logger.LogAsInformation("Marcados para posterior exclusão em historicoJson Correto=" + res.ToString(), nameof(ExclusaoHistoricoHistoricoJsonRemoto));
        }

        // Exclui os registros do histórico que não tinham XML
        data = DateTime.Now.AddDays(-prazoLimpezaBDClient);
        _logger.LogAsInformation("Histórico " + data.ToString("dd/MM/yyyy"), nameof(ExclusaoHistoricoHistoricoJsonRemoto));

        try
        {
          res = new DatabaseFactory(db).ExecutaComando("DELETE FROM historicoJson WHERE data<'" + data.ToString("yyyy-MM-dd") + "' AND status='C' AND retornoSAT=''", "");
          if (res < 0)
          {
            erro = true;
          }
        }
        catch (Exception ex)
        {
          erro = true;

          _logger.LogAsError(ex, "Erro inesperado", nameof(ExclusaoHistoricoHistoricoJsonRemoto));
        }

        // Faz pelo sistema porque os parametros usados no SQL aceitam formatos diferentes para datas, nao tem padrao e toda hora quebra 
        if (erro)
        {
          res = 0;

          itens = historicoJsonBLL.GetHistoricoJsonHistDTO().Where(x => x.data < data && x.status == "C" && x.retornoSAT == "").ToList();
          foreach (historicoJson item in itens)
          {
            historicoJsonBLL.ExcluirHistorico(item);
            res++;
          }
        }

        if (res > 0)
        {
          _logger.LogAsInformation("Total de Exlusões em historicoJson Geral=" + res.ToString(), nameof(ExclusaoHistoricoHistoricoJsonRemoto));
        }
      }
      catch (Exception ex)
      {

        _logger.LogAsError(ex, "Erro inesperado", nameof(ExclusaoHistoricoHistoricoJsonRemoto));
      }
    }

    private void ExclusaoHistoricoJson(ClientCoreDBContext db, int prazoLimpezaBDClient)
    {
      requisicaoIntegradorBLL requisicaoIntegradorBLL = null;
      int auxDias = 2;
      if (prazoLimpezaBDClient < 2)
      {
        auxDias = prazoLimpezaBDClient;
      }
      DateTime data = DateTime.Now.AddDays(-auxDias);
      try
      {
        requisicaoIntegradorBLL = new requisicaoIntegradorBLL(db);
        // Exclui os registros com mais de xx dias
        int res = 0;

        // Buscar requisição da vez
        jsonBLL jsonBLL = new jsonBLL(db);
        List<json> jsOrder = null;

        var iqReqIntegrador = requisicaoIntegradorBLL.GetrequisicaoIntegrador();
        _logger.LogAsInformation("Registros errados e Consultas " + data.ToString("dd/MM/yyyy"), nameof(ExclusaoHistoricoJson));
        // Only the first integrator request matters here: any pending request switches the json
        // steps from bulk SQL to the per-row path that skips rows referenced by requests.
        var requisicaoIntegrador = iqReqIntegrador.Take(1).FirstOrDefault();

        // Exclui todos os erros
        try
        {
          res = new DatabaseFactory(db).ExecutaComando("DELETE FROM json WHERE data<'" + data.ToString("yyyy-MM-dd") + "' AND (status IS NULL OR status='E')", "");
        }
        catch (Exception ex)
        {

          _logger.LogAsError(ex, "Erro inesperado", nameof(ExclusaoHistoricoJson));
        }

        if (res > 0)
        {
          _logger.LogAsInformation("Total de Exlusões em json com Erro=" + res.ToString(), nameof(ExclusaoHistoricoJson));
        }

        res = 0;
        data = DateTime.Now.AddDays(-auxDias);
        _logger.LogAsInformation("Histórico de Autorizações e Cancelamentos " + data.ToString("dd/MM/yyyy"), nameof(ExclusaoHistoricoJson));

        // Exclui XMLs presente no registro mas que foram autorizados, reduz tamanho do banco - Usa SQL faz direto no sqlite
        bool erro = true;
        // With no request in progress the bulk SQL is used; otherwise erro stays true and the
        // per-row loop checks each json row against the request list.
        if (requisicaoIntegrador.IsNullOrEmpty()) // Significa que não há requisição em andamento
        {
          erro = false;
          try
          {
            res = new DatabaseFactory(db).ExecutaComando(
              "UPDATE json SET retornoSAT='', xmlSAT='', URL_Autorizacao='', chave_Autorizacao='' WHERE data<'" + data.ToString("yyyy-MM-dd") +
              "' AND status='C' AND retornoSAT<>''", "");
          }
          catch (Exception ex)
          {
            _logger.LogAsError(ex, "Erro inesperado", nameof(ExclusaoHistoricoJson));
          }
        }

        int cont = 0;
        if (erro)
        {
          // The per-row path uses the full retention, which is longer than the 2-day cutoff of the
          // SQL path, so it touches fewer rows.
          data = DateTime.Now.AddDays(-prazoLimpezaBDClient);
          res = 0;

          jsOrder = jsonBLL.GetQuery().Where(x => x.data < data && x.status == "C" && x.retornoSAT != "").ToList();
          foreach (json itemJ in jsOrder)
          {
            cont++;
            if (cont % 100 == 0)
              _logger.LogAsInformation("Processados Update=" + cont.ToString(), nameof(ExclusaoHistoricoJson));

            // Rows still referenced by an integrator request keep their XML, since the request may
            // still need it.
            if (iqReqIntegrador.FirstOrDefault(f => f.Id_json == itemJ.Id_json) == null)
            {
              itemJ.retornoSAT = "";
              itemJ.xmlSAT = "";
              itemJ.URL_Autorizacao = "";
              itemJ.chave_Autorizacao = "";

              jsonBLL.UpdateHistoricoDTO(itemJ);
              res++;
            }
          }
        }

        if (res > 0)
        {
          _logger.LogAsInformation("Marcados para posterior exclusão em json Correto=" + res.ToString(), nameof(ExclusaoHistoricoJson));
        }

        // Precisa atualizar antes para nao excluir nenhum com XML
        res = 0;
        // Exclui os registros do histórico que não tinham XML
        data = DateTime.Now.AddDays(-5);
        _logger.LogAsInformation("Histórico " + data.ToString("dd/MM/yyyy"), nameof(ExclusaoHistoricoJson));

        erro = true;
        if (requisicaoIntegrador.IsNullOrEmpty()) // Significa que não há requisição em andamento
        {
          erro = false;
          try
          {
            res = new DatabaseFactory(db).ExecutaComando("DELETE FROM json WHERE data<'" + data.ToString("yyyy-MM-dd") + "' AND status='C' AND retornoSAT=''", "");
          }
          catch (Exception ex)
          {
            _logger.LogAsError(ex, "Erro inesperado", nameof(ExclusaoHistoricoJson));
          }
        }

        cont = 0;
        if (erro)
        {
          data = DateTime.Now.AddDays(-prazoLimpezaBDClient);
          res = 0;

          jsOrder = jsonBLL.GetQuery().Where(x => x.data < data && x.status == "C" && x.retornoSAT == "").ToList();
          foreach (json itemJ in jsOrder)
          {
            cont++;
            if (cont % 100 == 0)
              _logger.LogAsInformation("Processados Delete=" + cont.ToString(), nameof(ExclusaoHistoricoJson));

            if (iqReqIntegrador.FirstOrDefault(f => f.Id_json == itemJ.Id_json) == null)
            {
              jsonBLL.ExcluirHistorico(itemJ);
              res++;
            }
          }
        }

        if (res > 0)
        {
          _logger.LogAsInformation("Total de Exlusões em json Geral=" + res.ToString(), nameof(ExclusaoHistoricoJson));
        }
      }
      catch (Exception ex)
      {

        _logger.LogAsError(ex, "Erro inesperado", nameof(ExclusaoHistoricoJson));
      }
    }

    private void ExclusaoHistoricoRequisicoesSAT(ClientCoreDBContext db)
    {
      // Exclui os registros de requisicoesSAT com mais de 1 dia
      DateTime data = DateTime.Now.AddDays(-1);
      _logger.LogAsInformation(data.ToString("dd/MM/yyyy"), nameof(ExclusaoHistoricoRequisicoesSAT));

      try
      {
        bool erro = false;
        int res = 0;
        try
        {
          // The cutoff is compared against dataHoraRequisicao as a date string, so requests from
          // yesterday survive until tomorrow.
          res = new DatabaseFactory(db).ExecutaComando("DELETE FROM requisicaoSAT WHERE dataHoraRequisicao<'" + data.ToString("yyyy-MM-dd") + "'", "");
          if (res < 0)
          {
            erro = true;
          }
        }
        catch (Exception ex)
        {
          erro = true;

          _logger.LogAsError(ex, "Erro inesperado", nameof(ExclusaoHistoricoRequisicoesSAT));
        }

        // Faz pelo sistema porque os parametros usados no SQL aceitam formatos diferentes para datas, nao tem padrao e toda hora quebra 
        if (erro)
        {
          res = 0;
          requisicaoSATBLL requisicaoSATBLL = new requisicaoSATBLL(db);
          var itens =
            requisicaoSATBLL.GetRequisicoesSATAntesDe(data);

          foreach (requisicaoSAT item in itens)
          {
            requisicaoSATBLL.Delete(item);
            res++;
          }
        }

        if (res > 0)
        {
          _logger.LogAsInformation("Total de Exlusões em requisicaoSAT=" + res.ToString(), nameof(ExclusaoHistoricoRequisicoesSAT));
        }
      }
      catch (Exception ex)
      {
        _logger.LogAsError(ex, "Erro inesperado", nameof(ExclusaoHistoricoRequisicoesSAT));
      }
    }

    private void ExclusaoIntegracaoSAP(ClientCoreDBContext db, int prazoLimpezaBDClient)
    {
      DateTime data = DateTime.Now.AddDays(-prazoLimpezaBDClient);
      _logger.LogAsInformation(data.ToString("dd/MM/yyyy"), nameof(ExclusaoIntegracaoSAP));

      IntegracaoSAPBLL integracaoSAPBLL = null;
      int iAguardandoSincronizacao = StatusSincronizacaoSAP.AguardandoSincronizacao.GetHashCode();
      try
      {
        // Exclui os registros com mais de xx dias
        bool erro = false;
        int res = 0;

        try
        {
          // Rows are kept while either SAP status or event status is still awaiting
          // synchronization, so unsent data is never removed by this step.
          res = new DatabaseFactory(db).ExecutaComando("DELETE FROM IntegracaoSAP WHERE data_fim<'" + data.ToString("yyyy-MM-dd") + "' AND StatusSincronizacaoSAP<>" + iAguardandoSincronizacao.ToString() + " AND StatusSincronizacaoSAPEv<>" + iAguardandoSincronizacao.ToString(), "");
          if (res < 0)
          {
            erro = true;
          }
        }
        catch (Exception ex)
        {
          erro = true;

          _logger.LogAsError(ex, "Erro inesperado", nameof(ExclusaoIntegracaoSAP));
        }

        // Faz pelo sistema porque os parametros usados no SQL aceitam formatos diferentes para datas, nao tem padrao e toda hora quebra 
        integracaoSAPBLL = new IntegracaoSAPBLL(db);
        if (erro)
        {
          res = 0;
          List<int> lInt = integracaoSAPBLL.GetIntegracaoSAP()
            .Where(w => w.data_fim < data
              && w.StatusSincronizacaoSAP != iAguardandoSincronizacao
              && w.StatusSincronizacaoSAPEv != iAguardandoSincronizacao)
            .Select(w => w.id_SAP).ToList();
          if (!lInt.IsNullOrEmpty())
          {
            foreach (int iId in lInt)
            {
              integracaoSAPBLL.Excluir(iId);
              res++;
            }
          }
        }

        if (res > 0)
        {
          _logger.LogAsInformation("Total de Exlusões em IntegracaoSAP=" + res.ToString(), nameof(ExclusaoIntegracaoSAP));
        }
      }
      catch (Exception ex)
      {

        _logger.LogAsError(ex, "Erro inesperado", nameof(ExclusaoIntegracaoSAP));
      }
    }

    private void ExclusaoNotasProcessoIncompleto(ClientCoreDBContext db, int prazoLimpezaBDClient)
    {
      DateTime data = DateTime.Now.AddDays(-prazoLimpezaBDClient);
      _logger.LogAsInformation(data.ToString("dd/MM/yyyy"), nameof(ExclusaoNotasProcessoIncompleto));

      // Exclui os registros com situações canceladas ou autorizadas
      try
      {
        bool erro = false;
        int res = 0;
        try
        {
          // Only cancelled or authorized incomplete-process notes are removed, and only once no
          // SAP synchronization is pending.
          res = new DatabaseFactory(db).ExecutaComando(" DELETE FROM notaProcessoIncompleto WHERE data<'" + data.ToString("yyyy-MM-dd") + "' AND lx_status_nota IN(" + StatusNotaProcessoIncompleto.Cancelado.GetHashCode().ToString() + "," + StatusNotaProcessoIncompleto.Enviado.GetHashCode().ToString() + ") AND StatusSincronizacaoSAP <>" + StatusSincronizacaoSAP.AguardandoSincronizacao.GetHashCode().ToString(), "");
          if (res < 0)
          {
            erro = true;
          }
        }
        catch (Exception ex)
        {
          erro = true;

          _logger.LogAsError(ex, "Erro inesperado", nameof(ExclusaoNotasProcessoIncompleto));
        }

        // Faz pelo sistema porque os parametros usados no SQL aceitam formatos diferentes para datas, nao tem padrao e toda hora quebra 
        if (erro)
        {
          res = 0;
          notaProcessoIncompletoBLL notaProcessoIncompletoBLL = new notaProcessoIncompletoBLL(db);
          IEnumerable<notaProcessoIncompleto> itens = notaProcessoIncompletoBLL.GetNotaProcessoIncompleto().Where((w) =>
          {
            if (w.data < data)
            {
              if (w.lx_status_nota == StatusNotaProcessoIncompleto.Cancelado.GetHashCode()
               || w.lx_status_nota == StatusNotaProcessoIncompleto.Enviado.GetHashCode())
              {
                if (w.StatusSincronizacaoSAP != StatusSincronizacaoSAP.AguardandoSincronizacao.GetHashCode())
                {
                  return true;
                }
              }
            }

            return false;
          });

          foreach (notaProcessoIncompleto item in itens)
          {
            notaProcessoIncompletoBLL.ExcluirNotaProcessoIncompleto(item);
            res++;
          }
        }

        if (res > 0)
        {
          _logger.LogAsInformation("Total de Exlusões em notaProcessoIncompleto=" + res.ToString(), nameof(ExclusaoNotasProcessoIncompleto));
        }
      }
      catch (Exception ex)
      {

        _logger.LogAsError(ex, "Erro inesperado", nameof(ExclusaoNotasProcessoIncompleto));
      }
    }

    private void ExclusaoNotasSolicitadas(ClientCoreDBContext db, int prazoLimpezaBDClient)
    {
      // Exclui os registros com mais de xx dias
      DateTime data = DateTime.Now.AddDays(-prazoLimpezaBDClient);
      _logger.LogAsInformation(data.ToString("dd/MM/yyyy"), nameof(ExclusaoNotasSolicitadas));

      notassolicitadasBLL notassolicitadasBLL = null;
      try
      {
        bool erro = false;
        int res = 0;

        try
        {
          // A request is removed if either date is older than the cutoff, so an unfinished request
          // with an old request date is also removed.
          res = new DatabaseFactory(db).ExecutaComando("DELETE FROM notassolicitadas WHERE data_solicitacao<'" + data.ToString("yyyy-MM-dd") + "' OR data_finalizacao<'" + data.ToString("yyyy-MM-dd") + "'", "");
          if (res < 0)
          {
            erro = true;
          }
        }
        catch (Exception ex)
        {
          erro = true;

          _logger.LogAsError(ex, "Erro inesperado", nameof(ExclusaoNotasSolicitadas));
        }

        // Faz pelo sistema porque os parametros usados no SQL aceitam formatos diferentes para datas, nao tem padrao e toda hora quebra 
        notassolicitadasBLL = new notassolicitadasBLL(db);
        if (erro)
        {
          res = 0;

          List<int> list = notassolicitadasBLL.Getnotassolicitadas().Where(w => w.data_solicitacao < data || w.data_finalizacao < data).Select(w => w.id_nota).ToList();
          if (!list.IsNullOrEmpty())
          {
            foreach (int item in list)
            {
              notassolicitadasBLL.Excluirnotassolicitadas(item);
              res++;
            }
          }
        }

        if (res > 0)
        {
          _logger.LogAsInformation("Total de Exlusões em notassolicitadas=" + res.ToString(), nameof(ExclusaoNotasSolicitadas));
        }
      }
      catch (Exception ex)
      {

        _logger.LogAsError(ex, "Erro inesperado", nameof(ExclusaoNotasSolicitadas));
      }
    }

    private void ExclusaoRequisicoesIntegrador(ClientCoreDBContext db, int prazoLimpezaBDClient)
    {
      // Exclui os registros com mais de xx dias
      DateTime data = DateTime.Now.AddDays(-prazoLimpezaBDClient);
      _logger.LogAsInformation(data.ToString("dd/MM/yyyy"), nameof(ExclusaoRequisicoesIntegrador));

      requisicaoIntegradorBLL requisicaoIntegradorBLL = null;
      try
      {
        requisicaoIntegradorBLL = new requisicaoIntegradorBLL(db);

        // Only requests already synchronized with MID (SincronizadoMID == 1) and older than the
        // retention are deleted.
        var list = requisicaoIntegradorBLL.GetrequisicaoIntegrador().Where(w => w.DataRecebimento < data && w.SincronizadoMID == 1).ToList();

        int res = 0;
        foreach (var item in list)
        {
          // The parent chain is removed before the request itself;
          // Exlclui_Filhos_RequisicoesIntegrador walks up through ID_parent recursively.
          if (item.ID_parent != null)
          {
            Exlclui_Filhos_RequisicoesIntegrador(item.ID_parent.Value, db);
          }

          requisicaoIntegradorBLL.Delete(item);
          res++;
        }

        if (res > 0)
        {
          _logger.LogAsInformation("Total de Exlusões em requisicaoIntegrador=" + res.ToString(), nameof(ExclusaoRequisicoesIntegrador));
        }
      }
      catch (Exception ex)
      {

        _logger.LogAsError(ex, "Erro inesperado", nameof(ExclusaoRequisicoesIntegrador));
      }
    }

    private void ExclusaoRetornoAutorizacoes(ClientCoreDBContext db, int prazoLimpezaBDClient)
    {
      // Exclui os registros com mais de xx dias
      DateTime data = DateTime.Now.AddDays(-prazoLimpezaBDClient);
      _logger.LogAsInformation(data.ToString("dd/MM/yyyy"), nameof(ExclusaoRetornoAutorizacoes));

      RetornoAutorizacoesBLL retornoAutorizacoesBLL = null;
      requisicaoIntegradorBLL requisicaoIntegradorBLL = null;
      int idProdutoC = Produto.NFCe.GetHashCode();

      try
      {
        retornoAutorizacoesBLL = new RetornoAutorizacoesBLL(db);
        bool erro = false;
        int res = 0;

        var codigosStatusFinal = new List<string>();


        // Only returns with one of these final status codes count toward the most recent note kept
        // below.
        codigosStatusFinal.Add("100");
        codigosStatusFinal.Add("102");
        codigosStatusFinal.Add("135");
        codigosStatusFinal.Add("150");



        // Nota mais recente buscada
        int idNotaMax = 0;
        // idNotaMax stays 0 when no matching return exists or the query fails, and then the
        // exclusion clause on id_nota removes nothing extra.
        try
        {
          var retornos = retornoAutorizacoesBLL.GetRetornoAutorizacoes()
            .Where(f => f.id_produto == idProdutoC && codigosStatusFinal.Contains(f.CodStatus)
            && f.jsonretornoAutorizacao != null)
            .ToList();
          if (retornos.Count > 0)
          {
            idNotaMax = retornos.Max(x => x.id_nota);
          }
        }
        catch
        {
        }

        // Retorno autorizações mais de xx dias e que não há requisição enviando, evita timeout no BD (provavelmente deadlock)
        try
        {
          // A return is deleted only when no integrator request references its note or its MID
          // status is 2, and never for the most recent finished coupon note.
          string strDel = "DELETE FROM RetornoAutorizacoes WHERE id_nota IN ( select r.id_nota from RetornoAutorizacoes r left join requisicaoIntegrador ri on r.id_nota = ri.id_nota where (ri.id_nota is null or r.StatusSincronizacaoMID = 2) and r.data_alteracao < '{0}' and r.id_nota <> {1} )";
          res = new DatabaseFactory(db).ExecutaComando(string.Format(strDel, data.ToString("yyyy-MM-dd"), idNotaMax), "");
          if (res < 0)
          {
            erro = true;
          }
        }
        catch (Exception ex)
        {
          erro = true;

          _logger.LogAsError(ex, "Erro inesperado", nameof(ExclusaoRetornoAutorizacoes));
        }

        // Faz pelo sistema porque os parametros usados no SQL aceitam formatos diferentes para datas, nao tem padrao e toda hora quebra 
        if (erro)
        {
          res = 0;
          var itensAux1 = retornoAutorizacoesBLL.GetRetornoAutorizacoes().Where(w => w.data_alteracao < data).Select(w => new { id_nota = w.id_nota, StatusSincronizacaoMID = w.StatusSincronizacaoMID }).ToList();
          requisicaoIntegradorBLL = new requisicaoIntegradorBLL(db);
          if (!itensAux1.IsNullOrEmpty())
          {
            foreach (var item in itensAux1)
            {
              bool excluir = true;
              // In the fallback, returns with status Enviando are deleted without checking for a
              // request; the others are kept while a request still points to their note.
              if (item.StatusSincronizacaoMID != StatusSincronizacaoMID.AguardandoSincronizacao.GetHashCode())
              {
                var requisicaoIntegrador = requisicaoIntegradorBLL.GetrequisicaoIntegrador().Where(f => f.Id_nota == item.id_nota.To<int?>()).FirstOrDefault();
                if (!requisicaoIntegrador.IsNullOrEmpty())
                {
                  excluir = false;
                }
              }

              if (excluir)
              {
                retornoAutorizacoesBLL.ExcluirRetornoAutorizacoes(item.id_nota);
                res++;
              }
            }
          }
        }

        if (res > 0)
        {
          _logger.LogAsInformation("Total de Exlusões em RetornoAutorizacoes=" + res.ToString(), nameof(ExclusaoRetornoAutorizacoes));
        }
      }
      catch (Exception ex)
      {

        _logger.LogAsError(ex, "Erro inesperado", nameof(ExclusaoRetornoAutorizacoes));
      }
    }

    private void ExclusaoRetornoConsulta(ClientCoreDBContext db, int prazoLimpezaBDClient)
    {
      // Exclui os registros com mais de xx dias
      DateTime data = DateTime.Now.AddDays(-prazoLimpezaBDClient);
      _logger.LogAsInformation(data.ToString("dd/MM/yyyy"), nameof(ExclusaoRetornoConsulta));

      RetornoConsultaBLL retornoConsultaBLL = null;
      try
      {
        retornoConsultaBLL = new RetornoConsultaBLL(db);
        bool erro = false;
        int res = 0;

        try
        {
          string strDel = "DELETE FROM RetornoConsulta WHERE data_alteracao < '{0}'";
          res = new DatabaseFactory(db).ExecutaComando(string.Format(strDel, data.ToString("yyyy-MM-dd")), "");
          if (res < 0)
          {
            erro = true;
          }
        }
        catch (Exception ex)
        {
          erro = true;

          _logger.LogAsError(ex, "Erro inesperado", nameof(ExclusaoRetornoConsulta));
        }

        // Faz pelo sistema porque os parametros usados no SQL aceitam formatos diferentes para datas, nao tem padrao e toda hora quebra 
        if (erro)
        {
          res = 0;
          var itensAux1 = retornoConsultaBLL.GetRetornoConsulta().Where(w => w.data_alteracao < data).Select(w => new { id_nota = w.id_nota }).ToList();
          if (!itensAux1.IsNullOrEmpty())
          {
            foreach (var item in itensAux1)
            {
              retornoConsultaBLL.ExcluirRetornoConsulta(item.id_nota);
              res++;
            }
          }
        }

        if (res > 0)
        {
          _logger.LogAsInformation("Total de Exlusões em RetornoConsulta=" + res.ToString(), nameof(ExclusaoRetornoConsulta));
        }
      }
      catch (Exception ex)
      {

        _logger.LogAsError(ex, "Erro inesperado", nameof(ExclusaoRetornoConsulta));
      }
    }

    private void ExclusaoRetornoTempoMedio(ClientCoreDBContext db, int prazoLimpezaBDClient)
    {
      // Exclui os registros com mais de xx dias
      DateTime data = DateTime.Now.AddDays(-prazoLimpezaBDClient);
      _logger.LogAsInformation(data.ToString("dd/MM/yyyy"), nameof(ExclusaoRetornoTempoMedio));

      RetornoTempoMedioBLL retornoTempoMedioBLL = null;

      try
      {
        bool erro = false;
        int res = 0;

        try
        {
          string strDel = "DELETE FROM RetornoTempoMedio WHERE data<'" + data.ToString("yyyy-MM-dd") + "'";
          res = new DatabaseFactory(db).ExecutaComando(strDel, "");
          if (res < 0)
          {
            erro = true;
          }
        }
        catch (Exception ex)
        {
          erro = true;

          _logger.LogAsError(ex, "Erro inesperado", nameof(ExclusaoRetornoTempoMedio));
        }

        // Faz pelo sistema porque os parametros usados no SQL aceitam formatos diferentes para datas, nao tem padrao e toda hora quebra 
        retornoTempoMedioBLL = new RetornoTempoMedioBLL(db);
        List<long> lAuxIdEx = new List<long>();
        if (erro)
        {
          List<int> lInt = retornoTempoMedioBLL.GetRetornoTempoMedio()
            .Where(w => w.data < data).Select(w => w.id_nota).ToList();
          if (!lInt.IsNullOrEmpty())
          {
            foreach (int iId in lInt)
            {
              retornoTempoMedioBLL.ExcluirRetornoTempoMedio(iId);
              res++;
            }
          }
        }

        if (res > 0)
        {
          _logger.LogAsInformation("Total de Exlusões em RetornoTempoMedio=" + res.ToString(), nameof(ExclusaoRetornoTempoMedio));
        }

        // Liberação dos registros antigos na situação 2 (Enviando)
        int situacaoAguardando = Situacao_TempoMedio.Pendente.GetHashCode();
        int situacaoEnviando = Situacao_TempoMedio.Enviando.GetHashCode();
        int situacaoEnviado = Situacao_TempoMedio.Enviado.GetHashCode();
        // The one-day threshold is fixed and does not depend on the configured retention.
        DateTime dataFiltro = DateTime.Now.AddDays(-1);
        List<RetornoTempoMedio> retornoTempoList = null;
        retornoTempoList = retornoTempoMedioBLL.GetRetornoTempoMedio()
          .Where(w => w.situacao == situacaoEnviando && w.data < dataFiltro)
          .OrderBy(o => o.data)
          .ToList();
        if (retornoTempoList != null && retornoTempoList.Any())
        {
          _logger.LogAsInformation($"Itens voltando para pendente da situação enviando: {retornoTempoList.Count} | {data.ToString("dd/MM/yyyy")}", nameof(ExclusaoRetornoTempoMedio));
          foreach (RetornoTempoMedio retornoItem in retornoTempoList)
          {
            lAuxIdEx.Add(retornoItem.id_nota);
          }
        }

        if (lAuxIdEx != null && lAuxIdEx.Any())
        {
          // The update is done as one batch with the current time instead of per record.
          retornoTempoMedioBLL.AtualizarRetornoTempoMedioLote(lAuxIdEx, situacaoAguardando, DateTime.Now);
        }
      }
      catch (Exception ex)
      {

        _logger.LogAsError(ex, "Erro inesperado", nameof(ExclusaoRetornoTempoMedio));
      }
    }

    /// <summary>
    /// Recursion goes to the root first and deletes on the way back, so the oldest ancestor is
    /// deleted first; a cycle in ID_parent would recurse until the stack overflows.
    /// </summary>
    private void Exlclui_Filhos_RequisicoesIntegrador(long ID_parent, ClientCoreDBContext db)
    {
      requisicaoIntegradorBLL requisicaoIntegradorBLL = new requisicaoIntegradorBLL(db);
      requisicaoIntegrador requisicaoIntegrador = requisicaoIntegradorBLL.Get(ID_parent);
      if (requisicaoIntegrador != null)
      {
        if (requisicaoIntegrador.ID_parent != null)
        {
          Exlclui_Filhos_RequisicoesIntegrador(requisicaoIntegrador.ID_parent.Value, db);
        }
      }

      if (requisicaoIntegrador != null)
      {
        requisicaoIntegradorBLL.Delete(requisicaoIntegrador);

        // For stage 2 requests the linked card payment data is deleted as well, after the request
        // itself.
        if (requisicaoIntegrador.Etapa == 2)
        {
          dadosPagamentoCartaoBLL dadosPagamentoCartaoBLL = new dadosPagamentoCartaoBLL(db);
          dadosPagamentoCartao dadosPagamentoCartao = dadosPagamentoCartaoBLL.GetByRequisicao(requisicaoIntegrador.Id_requisicaoIntegrador);
          if (dadosPagamentoCartao != null)
          {
            dadosPagamentoCartaoBLL.Delete(dadosPagamentoCartao.Id_dadosPagamentoCartao);
          }
        }
      }
    }

    /// <summary>
    /// Método para obter a lista de arquivos de log
    /// </summary>
    /// <param name="di"></param>
    /// <returns></returns>
    private FileInfo[] GetLogFiles(DirectoryInfo di)
    {
      // Checks the extension of each file in the directory, so both .txt and .log are treated as
      // logs and any LogVersion file is left out.
      return di.GetFiles().Where(x => ((x.Extension.EndsWith(".txt") || x.Extension.EndsWith(".log")) && !x.Name.Contains("LogVersion"))).ToArray();
    }

    /// <summary>
    /// Método para obter a lista de arquivos log de arquivos compactados
    /// </summary>
    /// <param name="di"></param>
    /// <returns></returns>
    private FileInfo[] GetLogZipFiles(DirectoryInfo di)
    {
      return di.GetFiles().Where(x => x.Extension.EndsWith(".zip")).ToArray();
    }

    /// <summary>
    /// Método para obter o arquivo zip do caminho informado
    /// </summary>
    /// <param name="zipPath"></param>
    /// <returns></returns>
    private ZipArchive GetZipArchive(string zipPath)
    {
      ZipArchive res;
      if (File.Exists(zipPath))
      {
        // An existing archive is opened in Update mode so entries from earlier days are kept and
        // the new log is appended to it.
        res = ZipFile.Open(zipPath, ZipArchiveMode.Update);
      }
      else
      {
        res = ZipFile.Open(zipPath, ZipArchiveMode.Create);
      }

      return res;
    }

    /// <summary>
    /// Método responsável por obter o nome do arquivo zip de acordo com o tipo de arquivo
    /// </summary>
    /// <param name="file"></param>
    /// <returns></returns>
    private string GetZipArchiveName(FileInfo file)
    {
      string zipPath = file.Name;

      // "ServicosSAT" is removed before "Servicos" because removing "Servicos" first would leave a
      // stray "SAT" in the archive name.
      if (zipPath.Contains("ServicosSAT"))
      {
        zipPath = zipPath.Replace("ServicosSAT", string.Empty);
      }

      if (zipPath.Contains("Servicos"))
      {
        zipPath = zipPath.Replace("Servicos", string.Empty);
      }

      if (zipPath.Contains("Controllers"))
      {
        zipPath = zipPath.Replace("Controllers", string.Empty);
      }

      zipPath = zipPath.Replace(".txt", string.Empty).Replace(".log", string.Empty);
      // Drops the last two characters of the base name after the extension is stripped, so files
      // that differ only in those two characters share one archive; a base name shorter than two
      // characters throws here and the outer catch ends the whole compaction pass.
      zipPath = zipPath.Remove(zipPath.Length - 2, 2);
      zipPath += ".zip";
      return zipPath;
    }

    private void ProcessarLimpeza(ClientCoreDBContext db)
    {
      // Durante a importação o processo fica muito pesado e trava no limpar, daí no deixa o emitente sem contigencia
      configuracoesBLL configBLL = new configuracoesBLL(db);

      // Faz a limpeza dos tokens de autenticação, não tem nenhum parâmetro só recria senha e Identificação Digital, uma vez por dia
      if (ClientParameters.Limpeza.DeleteAuthenticationDate != DateTime.Today)
      {
        try
        {
          ApagaTokenAutenticacao(db);
          ClientParameters.Limpeza.DeleteAuthenticationDate = DateTime.Today;
        }
        catch (Exception ex)
        {

          _logger.LogAsError(ex, "Erro inesperado", nameof(ProcessarLimpeza));
        }
      }


      // Faz a limpeza dos registros do banco de dados, tem prazo para limpeza
      // Todo processamento é PESADO por isto é feito apenas de manhã bem cedo
      bool runProcessamentoDia = false;
      configuracoes config = new configuracoes();
      if (ClientParameters.Limpeza.LastDeletionDate != DateTime.Today)
      {
        // The first pass after the process starts always runs the heavy cleanup, whatever the
        // hour, so a client restarted during the day is still cleaned once.
        if (_isInitialCleaning)
        {
          runProcessamentoDia = true;
          _isInitialCleaning = false;
        }
        else
        {
          try
          {
            config = configBLL.GetConfiguracoesDTO();
          }
          catch
          {
          }

          // Outside the early-hours window the cleanup still runs when the last compaction is more
          // than three days old or the configuration could not be read, so a machine never on at
          // night is not skipped forever.
          if (config.IsNullOrEmpty() || config.DataCompactacao < DateTime.Now.AddDays(-3))
          {
            runProcessamentoDia = true;
          }
          else if (int.Parse(DateTime.Now.ToString("HH")) <= 3)
          {
            runProcessamentoDia = true;
          }
        }

      }

      if (runProcessamentoDia)
      {
        Erros erros = new Erros(db);
        erros.CarregaErros();

        // Executa a limpeza uma vez por dia
        ClientParameters.Limpeza.LastDeletionDate = DateTime.Today;

        try
        {
          // config stays a new empty instance when the run was triggered by _isInitialCleaning, so
          // DataCompactacao is only updated on runs that read the configuration.
          if (!config.IsNullOrEmpty())
          {
            config.DataCompactacao = DateTime.Now;
            configBLL.UpdateConfiguracoesDTO(config);
          }
        }
        catch
        {
        }

        try
        {
          // Perfil do emissor
          EmissorPrincipalBLL emissorPrincipalBLL = new EmissorPrincipalBLL(db);
          EmissorPrincipal empresa = emissorPrincipalBLL.GetEmissorPrincipal();
          // Busca o tempo, padrão 7 dias, apenas para exclusão do banco, NÃO PARA COMPACTAÇÃO DE ARQUIVOS
          if (empresa.IsNullOrEmpty())
          {
            _logger.LogAsInformation("Emissor principal não disponível", nameof(ProcessarLimpeza));
            // Without a principal emitter none of the record or file cleanups run, but
            // LastDeletionDate was already set, so nothing more happens until the next day.
            return;
          }

          emitBLL emitBLL = new emitBLL(db);
          emit em = emitBLL.GetEmitByCNPJ(empresa.CNPJ);
          Common.DadosEmissor jd = null;
          if (!em.IsNullOrEmpty())
          {
            jd = JsonSerializer.Deserialize<Common.DadosEmissor>(em.dadosEmissor, new JsonSerializerOptions() { IgnoreNullValues = true });
          }

          // Default retention is 7 days; a missing emitter record, a missing dadosEmissor or a
          // value of zero or less keeps the default.
          int prazoLimpezaBDClient = 7;
          if (jd != null && jd.PrazoLimpezaBDClient > 0)
          {
            prazoLimpezaBDClient = jd.PrazoLimpezaBDClient;
          }

          // Limpeza do banco deve ser mais agressiva que a limpezas dos arquivos físicos

          // Histórico de Comunicações
          ExclusaoHistoricoComunicacoes(db);

          // Requisições do integrador já sincronizadas
          ExclusaoRequisicoesIntegrador(db, prazoLimpezaBDClient);

          // Exclui requisições JSON
          ExclusaoHistoricoJson(db, prazoLimpezaBDClient);

          ExclusaoHistoricoHistoricoJsonRemoto(db, prazoLimpezaBDClient);

          // Autorizações deixam lixo no BD
          ExclusaoAutorizacoesAutorizadas(db, prazoLimpezaBDClient);

          // Exclui arquivos log antigos (apenas arquivos que possuem data de alteração anterior a determinados dias)
          ExclusaoArquivosLogAntigos();

          // Exclui requisições SAT antigas
          ExclusaoHistoricoRequisicoesSAT(db);

          // Exclui nota com Processo Incompleto antiga
          ExclusaoNotasProcessoIncompleto(db, prazoLimpezaBDClient);

          // Compacta arquivos de log, diariamente
          Compactar_Arquivos_Log();

          // Exclui notas solicitadas antigas
          ExclusaoNotasSolicitadas(db, prazoLimpezaBDClient);

          // Exclui os Retornos de Autorizacoes antigos
          ExclusaoRetornoAutorizacoes(db, prazoLimpezaBDClient);

          // Exclui os Retornos de Consulta antigos
          ExclusaoRetornoConsulta(db, prazoLimpezaBDClient);

          // Exclui os Retornos de Tempo Médio antigos
          ExclusaoRetornoTempoMedio(db, prazoLimpezaBDClient);

          // Exclui os registros do SAP antigos
          ExclusaoIntegracaoSAP(db, prazoLimpezaBDClient);

          // Exclui os arquivos de Output do Integrador
          ExclusaoArquivosOutputAntigos(db);

          // Exclui as conciliações pendentes fora do prazo
          ExcluirConciliacoesAutorizadasForaDoPrazo(db, prazoLimpezaBDClient);

          // Database compaction runs last so it reclaims the space freed by every delete and
          // update above.
          try
          {
            // Atualiza o banco para compactar (reduzir tamanho do banco)
            new DatabaseFactory(db).AtualizaDataBase();
          }
          catch
          {
          }
        }
        catch (Exception ex)
        {

          _logger.LogAsError(ex, "Erro inesperado", nameof(ProcessarLimpeza));
        }
      }
    }

    /// <summary>
    /// Inicialização de etapa.
    /// </summary>
    /// <param name="stoppingToken"></param>
    /// <returns></returns>
    protected async override Task ExecuteAsync(System.Threading.CancellationToken stoppingToken)
    {
      _logger.InitializeContextId();
      _logger.LogAsInformation($"Período recorrente: {IntervalConfiguration()}", nameof(ExecuteAsync));

      try
      {
        await ExecuteRecurrenceAsync(stoppingToken);
      }
      catch (Exception ex)
      {

        _logger.LogAsError(ex, "Erro inesperado", nameof(ExecuteAsync));
      }
    }

    /// <summary>
    /// Método responsável por executar recorrentemente o serviço
    /// </summary>
    /// <param name="stoppingToken"></param>
    /// <returns></returns>
    protected async Task ExecuteRecurrenceAsync(System.Threading.CancellationToken stoppingToken)
    {
      // Yields so that ExecuteAsync returns to the host at once and startup of other hosted
      // services is not held up by the first cleanup.
      await Task.Yield();
      while (!stoppingToken.IsCancellationRequested)
      {
        if (ClientParameters.DataBaseIsReady)
        {
          using (var scope = _serviceScopeFactory.CreateScope())
          {
            ClientCoreDBContext db = scope.ServiceProvider.GetService<ClientCoreDBContext>();

            _logger.LogAsInformation("Processar limpeza (START)", nameof(ExecuteRecurrenceAsync));
            ProcessarLimpeza(db);
            _logger.LogAsInformation("Processar limpeza (END)", nameof(ExecuteRecurrenceAsync));

            // The delay happens while the scope is still open, so the DbContext lives for the full
            // ten minutes of waiting; cancellation is only checked after the delay ends.
            await Task.Delay(IntervalConfiguration());
          }
        }
        else
        {
          // While the database is not ready the loop polls once a minute instead of every ten
          // minutes.
          await Task.Delay(TimeSpan.FromMinutes(1));
        }
      }

      await Task.CompletedTask;
    }

    /// <summary>
    /// Método responsável por obter o prazo de recorrência
    /// </summary>
    /// <returns></returns>
    protected TimeSpan IntervalConfiguration() => TimeSpan.FromMinutes(10);
  }
}
