/*
 * Holds the command-line arguments and a table of task names with their descriptions, and
 * dispatches to the static task class whose name matches the first argument. The constructor fills
 * the table, which Program prints as usage. Execute logs every argument to both the console and
 * the log file before choosing a task. Matching ignores case, and the arguments after the name are
 * forwarded only to the restore and index.html tasks; an unknown name is logged and nothing runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValvaRel.Tarefas;

public class Tarefas
{
    private readonly string[] argumentos;
    
    /// <summary>
    /// Keys are the task-name constants below, so the usage list shows exactly the spellings
    /// Execute accepts, in any letter case.
    /// </summary>
    Dictionary<string, string> dictTarefas;

    public Dictionary<string, string> GetTarefas
    {
        get
        {
            return dictTarefas;
        }
    }

    private const string CopiaRegistroPriviNia = "CopiaRegistroPriviNia";
    private const string BackupDasConfiguracoes = "BackupDasConfiguracoes";
    private const string RestoreDasConfiguracoes = "RestoreDasConfiguracoes";
    private const string AtualizaIndexHtml = "AtualizaIndexHtml";

    public Tarefas(string[] args)
    {
        argumentos = args;
        
        Initialize();
    }

    private void Initialize()
    {
        dictTarefas = new Dictionary<string, string>
        {
            { CopiaRegistroPriviNia, "Realiza a cópia dos registros do PriviNia, do CURRENT USER para o LOCAL MACHINE" },
            { BackupDasConfiguracoes, "Realiza o backup das configurações do Beltaro Mobile (em C:\\temp\\BeltaroMobileBackup\\)" },
            { RestoreDasConfiguracoes, "Restaura as configurações do Beltaro Mobile a partir do backup (em C:\\temp\\BeltaroMobileBackup\\)" },
            { AtualizaIndexHtml, "Atualiza o arquivo index.html com a versão e a data (que fica em C:\\Program Files (x86)\\Beltaro Sistemas\\BeltaroMobService\\Application\\static\\BeltaroMobService\\app)" }
        };
    }
    
    internal void Execute()
    {
        Console.WriteLine("Argumentos recebidos:");
        Logger.Info("Argumentos recebidos:");
        foreach (var arg in argumentos)
        {
            Console.WriteLine(arg);
            Logger.Info(arg);
        }

        // Program calls Execute only with at least one argument; this guard keeps an empty array
        // from reaching argumentos[0].
        if (argumentos.Length > 0)
        {
            string primeiroArgumento = argumentos[0].ToLower();
            
            Logger.Info($"Argumento selecionado: {primeiroArgumento}");
            
            if (primeiroArgumento == CopiaRegistroPriviNia.ToLower())
            {
                Logger.Info("RealizaCopiaDoRegistroPriviNia.Execute()");
                RealizaCopiaDoRegistroPriviNia.Execute();
            }
            else if (primeiroArgumento == BackupDasConfiguracoes.ToLower())
            {
                Logger.Info("RealizaOBackupDasConfiguracoes.Execute()");
                RealizaOBackupDasConfiguracoes.Execute();
            }
            else if (primeiroArgumento == RestoreDasConfiguracoes.ToLower())
            {
                Logger.Info("RealizarORestoreDasConfiguracoes.Execute(argDaTarefa)");
                // The task name is dropped: for 'RestoreDasConfiguracoes X Y' this passes [X, Y].
                string[] argDaTarefa = argumentos.Skip(1).ToArray();
                
                RealizarORestoreDasConfiguracoes.Execute(argDaTarefa);
            }
            else if (primeiroArgumento == AtualizaIndexHtml.ToLower())
            {
                Logger.Info("RealizaAtualizaIndexHtml.Execute(argDaTarefa)");
                // For 'atualizaindexhtml 2.4.0' this passes ["2.4.0"], which the task reads as the
                // product version.
                string[] argDaTarefa = argumentos.Skip(1).ToArray();

                RealizaAtualizaIndexHtml.Execute(argDaTarefa);
            }
        }
    }

}
