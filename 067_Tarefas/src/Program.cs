/*
 * Entry point: prints a banner with the executing assembly's version, then does one of two things.
 * With no arguments it shows usage text listing every registered task name with its description;
 * otherwise it hands the arguments to Tarefas to run the named task.
 */
using System;
using System.Reflection;

internal class Program
{
    private static void Main(string[] args)
    {
        Console.Clear();
        Console.WriteLine("**********************************************");
        Console.WriteLine("* Beltaro Mobile After Install - Versão " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version + " *");
        Console.WriteLine("**********************************************");
        // Built before the branch because both paths need it: the usage listing reads its task
        // dictionary, and the other path calls Execute on the same arguments.
        var tarefas = new Tarefas(args);
        if (args.Length == 0)
        {
            Console.WriteLine("");
            Console.WriteLine("OBJETIVO:");
            Console.WriteLine("   Este programa tem como finalidade executar tarefas antes ou após a instalação do Beltaro Mobile.");
            Console.WriteLine("");
            Console.WriteLine("FUNCIONAMENTO:");
            Console.WriteLine("   As tarefas a serem executadas devem ser passadas através dos argumentos de linha de comando.");
            Console.WriteLine("");
            Console.WriteLine("SINTAXE:");
            Console.WriteLine("");
            Console.WriteLine("          Beltaro-AfterInstall NomeDaTarefa [argumento1] [argumento2] [argumento3]...");
            Console.WriteLine("");
            Console.WriteLine("");
            Console.WriteLine("Nomes das tarefas");
            var dictTarefas = tarefas.GetTarefas;
            // Each entry prints as a '|' line followed by '+--> name: description'.
            foreach (var key in dictTarefas.Keys)
            {
                string texto = "+--> " + key + ": " + dictTarefas[key];
                Console.WriteLine("|");
                Console.WriteLine(texto);
            }

            Console.WriteLine("");
            Console.WriteLine("");
        }
        else
        {
            tarefas.Execute();
        }
    }
}
