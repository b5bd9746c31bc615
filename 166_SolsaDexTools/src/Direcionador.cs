/*
 * Looks up a user and company authentication record, works out a database connection string, and
 * passes a set of operations to the base EDM.Direcionador to run. The string-based Executar
 * overloads all lead to the nine-string overload. That overload queries the authentication, caches
 * it in a static dictionary keyed by user and company, gets the connection details, and calls the
 * Authentication overload. The Authentication and TcsUsuario overloads fill in the company's
 * connection-string list through ComplementarStringConexao before handing off. ExecutarByServer
 * skips the lookup and reads the cache, so an earlier Executar for the same user and company has
 * to come first.
 */
using SolsaDex;
using SolsaDex.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
namespace SolsaDex.Tools
{
    public class Direcionador : EDM.Direcionador
    {
        public static void Executar(string p_Usuario, string p_Senha, string p_Empresa, params SolsaDex.Tools.Operacao[] operacoes)
        {
            // With no database or version arguments, this call binds to the eight-string overload,
            // which adds a null versao, so every DB field reaches ObterStringConexao as null.
            Executar(p_Usuario, p_Senha, p_Empresa, null, null, null, null, null, operacoes);
        }
        public static void Executar(string p_Usuario, string p_Senha, string p_Empresa, string versao, params SolsaDex.Tools.Operacao[] operacoes)
        {
            Executar(p_Usuario, p_Senha, p_Empresa, null, null, null, null, null, versao, operacoes);
        }
        /// <summary>
        /// Authentication records keyed as user + "_" + company, for example "SISTEMA_01". Being
        /// static, entries are shared by all callers and last for the process; the nine-string
        /// Executar overwrites its key on every call.
        /// </summary>
        static Dictionary<string, SolsaDex.Tools.Authentication> _Authentication = new Dictionary<string, SolsaDex.Tools.Authentication>();

        public static void Executar(string p_Usuario, string p_Senha, string p_Empresa, 
            string DBIP, string DBInstancia, string DBBanco, string DBUsuario, string DBSenha, params SolsaDex.Tools.Operacao[] operacoes)
        {
            Executar(p_Usuario, p_Senha, p_Empresa, DBIP, DBInstancia, DBBanco, DBUsuario, DBSenha, null, operacoes);
        }

        public static void Executar(string p_Usuario, string p_Senha, string p_Empresa, 
            string DBIP, string DBInstancia, string DBBanco, string DBUsuario, string DBSenha, string versao, params SolsaDex.Tools.Operacao[] operacoes)
        {
            // A null user becomes "SISTEMA" before the query, so the cache key is built from
            // "SISTEMA" as well.
            if (p_Usuario == null)
                p_Usuario = "SISTEMA";
            using (var context = new SolsaDex.Tools.AuthenticationDomainContext())
            {
                try
                {
                    // First throws when no row matches. The catch turns that, and any other
                    // failure here, into a plain Exception saying the user or company was not
                    // found, and the original exception is not kept.
                    _Authentication[p_Usuario + "_" + p_Empresa] = context.TcsUsuarioEmpresaAutenticacaos.Where(u => u.Usuario == p_Usuario && u.Empresa == p_Empresa).First();
                }
                catch (Exception)
                {
                    throw new Exception(string.Format("Usuario {0} ou Empresa {1} não encontrado", p_Usuario, p_Empresa));
                }
            }
            // The returned object supplies both the final connection string and the DB fields, and
            // both are passed on to the Authentication overload.
            var dbinc = ObterStringConexao(p_Usuario, p_Empresa, DBIP, DBInstancia, DBBanco, DBUsuario, DBSenha);
            string str_conexao = dbinc.StrConexao;

            Executar(_Authentication[p_Usuario + "_" + p_Empresa], str_conexao, dbinc.DBIP, dbinc.DBInstancia, dbinc.DBBanco, dbinc.DBUsuario, dbinc.DBSenha, true, versao, operacoes);
        }

        /// <summary>
        /// Executar a manutenção direto apartir de um servidor. cuidado esse metodo nao pega o padrao do .conf
        /// </summary>
        /// <param name="p_Usuario"></param>
        /// <param name="p_Senha"></param>
        /// <param name="p_Empresa"></param>
        /// <param name="DBIP"></param>
        /// <param name="DBInstancia"></param>
        /// <param name="DBBanco"></param>
        /// <param name="DBUsuario"></param>
        /// <param name="DBSenha"></param>
        /// <param name="versao"></param>
        /// <param name="operacoes">Operacoes a serem excutadas em tempo de execução sergem direto</param>
        public static void ExecutarByServer(string p_Usuario, string p_Senha, string p_Empresa,
            string DBIP, string DBInstancia, string DBBanco, string DBUsuario, string DBSenha, string versao, params SolsaDex.Tools.Operacao[] operacoes)
        {

            // No SISTEMA default and no query happen here. If no earlier Executar stored this user
            // and company key, the dictionary indexer throws KeyNotFoundException.
            var dbinc = ObterStringConexao(p_Usuario, p_Empresa, DBIP, DBInstancia, DBBanco, DBUsuario, DBSenha);
            string str_conexao = dbinc.StrConexao;

            Executar(_Authentication[p_Usuario + "_" + p_Empresa], str_conexao, dbinc.DBIP, dbinc.DBInstancia, dbinc.DBBanco, dbinc.DBUsuario, dbinc.DBSenha,true,versao, operacoes);
        }


        public static void Executar(SolsaDex.Tools.Authentication authentication, string p_StrConexao, string DBIP, string DBInstancia, string DBBanco, string DBUsuario, string DBSenha, bool pDirectly=true ,string versao = null, params Operacao[] Operacoes)
        {
            // Missing or short lists are completed, and lists with two or more entries are used as
            // they are. A null or empty list ends up with one entry; a list with one entry keeps
            // it and gets a second one appended.
            if (authentication.TcsEmpresaAutenticacao == null ||
               authentication.TcsEmpresaAutenticacao.TcsEmpresaStringConexao == null ||
                authentication.TcsEmpresaAutenticacao.TcsEmpresaStringConexao.Count == 0 ||
                authentication.TcsEmpresaAutenticacao.TcsEmpresaStringConexao.Count == 1)
            {

                if (authentication.TcsEmpresaAutenticacao == null)
                    authentication.TcsEmpresaAutenticacao = new SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaAutenticacao();
                if (authentication.TcsEmpresaAutenticacao.TcsEmpresaStringConexao == null ||
                    authentication.TcsEmpresaAutenticacao.TcsEmpresaStringConexao.Count == 0)
                {
                    authentication.TcsEmpresaAutenticacao.TcsEmpresaStringConexao = new List<string>();
                }
                // This is the base's default string, and it is used only if
                // ComplementarStringConexao falls through to its last branch.
                var str_conexaoOriginal = new EDM.Direcionador().ObterStringConexao();
                ComplementarStringConexao(authentication.TcsEmpresaAutenticacao, p_StrConexao, DBIP, DBInstancia, DBBanco, DBUsuario, DBSenha, str_conexaoOriginal);

            }

            // Runs the operations against the completed list, passing on versao and pDirectly.
            EDM.Direcionador.Executar(authentication, authentication.TcsEmpresaAutenticacao.TcsEmpresaStringConexao, Operacoes, versao ,pDirectly);
        }
        public static void Executar(TcsUsuario pUsuario, string p_StrConexao, string DBIP, string DBInstancia, string DBBanco, string DBUsuario, string DBSenha, bool IgnorarSenha, string versao = null, params Operacao[] Operacoes)
        {
            // Same test as the Authentication overload, but nothing is created here. When the test
            // passes, pUsuario.TcsEmpresaAutenticacao and its list must already be non-null,
            // because ComplementarStringConexao adds to the list directly.
            if (pUsuario.TcsEmpresaAutenticacao == null ||
               pUsuario.TcsEmpresaAutenticacao.TcsEmpresaStringConexao == null ||
                pUsuario.TcsEmpresaAutenticacao.TcsEmpresaStringConexao.Count == 0 ||
                pUsuario.TcsEmpresaAutenticacao.TcsEmpresaStringConexao.Count == 1)
            {

                var str_conexaoOriginal = new SolsaDex.EDM.Direcionador().ObterStringConexao();
                ComplementarStringConexao(pUsuario.TcsEmpresaAutenticacao, p_StrConexao, DBIP, DBInstancia, DBBanco, DBUsuario, DBSenha, str_conexaoOriginal);
            }

            // Wraps the user and its company record for the base call, which receives no pDirectly
            // argument.
            var authentication = new SolsaDex.Tools.Authentication() { Usuario = pUsuario, TcsEmpresaAutenticacao = pUsuario.TcsEmpresaAutenticacao };
            EDM.Direcionador.Executar(authentication, authentication.TcsEmpresaAutenticacao.TcsEmpresaStringConexao, Operacoes, versao);
        }

        public static void ComplementarStringConexao(SolsaDex.Tools.AuthenticationDomainService.TcsEmpresaAutenticacao tcsEmpresaAutenticacao, string p_StrConexao, string DBIP, string DBInstancia, string DBBanco, string DBUsuario, string DBSenha, string str_conexaoOriginal)
        {
            // Appends exactly one entry, checked in this order: an explicit string; IP and
            // database with a missing user or password, which uses the two-argument form and
            // ignores DBInstancia; all four values, which also passes DBInstancia even when it is
            // null; and otherwise the original string.
            if (p_StrConexao != null)
                tcsEmpresaAutenticacao.TcsEmpresaStringConexao.Add(p_StrConexao);
            else if (DBIP != null && DBBanco != null && (DBUsuario == null || DBSenha == null))
                tcsEmpresaAutenticacao.TcsEmpresaStringConexao.Add(new EDM.Direcionador().ObterStringConexao(DBIP, DBBanco));
            else if (DBIP != null && DBBanco != null && DBUsuario != null && DBSenha != null)
                tcsEmpresaAutenticacao.TcsEmpresaStringConexao.Add(new EDM.Direcionador().ObterStringConexao(DBIP, DBInstancia, DBBanco, DBUsuario, DBSenha));
            else
                tcsEmpresaAutenticacao.TcsEmpresaStringConexao.Add(str_conexaoOriginal);
        }
    }
}
