/*
 * Exposes the MF-e operations as static, COM-visible methods that each return one string. Every
 * method packs its arguments into ParametroIntegracao pairs and sends them through
 * Integrador.NovaIntegracao with component "MF-e" and the method's own name, captured by
 * GetCaller. It then reduces the reply with Helper.GetResponseMfe. The parameter name strings and
 * the C# method names therefore make up the request: renaming a method or a name string changes
 * what is sent. Each call blocks until the integrator writes a reply file.
 */
using Integrador.ModelIntegrador;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Integrador
{
    /// <summary>
    /// Every public method returns the error text if NovaIntegracao set one, otherwise the first
    /// value of the reply, or null when there is neither.
    /// </summary>
    [ComVisible(true)]
    public static class Mfe
    {
        /// <summary>
        /// Id do Componente
        /// </summary>
        private const string Componente = "MF-e";

        public static string EnviarDadosVenda(int numeroSessao, string codigoDeAtivacao, string dadosVenda, [Optional]string nrDocumento)
        {
            // dadosVenda goes through IncludeCdata because NovaIntegracao inserts values
            // unescaped, and a null dadosVenda throws there before any request is written. An
            // omitted nrDocumento is sent as an empty value rather than left out.
            var response = Integrador.NovaIntegracao(new NovaIngracao() { Componente = Componente, Metodo = GetCaller(), Parametros = new List<ParametroIntegracao>() { new Helper().GetParam("numeroSessao", numeroSessao), new Helper().GetParam("codigoDeAtivacao", codigoDeAtivacao), new Helper().GetParam("dadosVenda", new Helper().IncludeCdata(dadosVenda)), new Helper().GetParam("nrDocumento", nrDocumento ?? "") } });
            return new Helper().GetResponseMfe(response);
        }

        public static string AtivarMFe(int numeroSessao, int subComando, string codigoDeAtivacao, string cnpj, int cUf)
        {
            // GetParam turns integers into text by interpolation, so a numeroSessao of 7 is sent
            // as "7". The five pairs are written in this order.
            var response = Integrador.NovaIntegracao(new NovaIngracao() { Componente = Componente, Metodo = GetCaller(), Parametros = new List<ParametroIntegracao>() { new Helper().GetParam("numeroSessao", numeroSessao), new Helper().GetParam("subComando", subComando), new Helper().GetParam("codigoDeAtivacao", codigoDeAtivacao), new Helper().GetParam("cnpj", cnpj), new Helper().GetParam("cUf", cUf) } });
            return new Helper().GetResponseMfe(response);
        }

        public static string AtivarSAT(int numeroSessao, int subComando, string codigoDeAtivacao, string cnpj, int cUf)
        {
            // Sends the same parameters as AtivarMFe; only the Metodo name, taken from this
            // method, differs.
            var response = Integrador.NovaIntegracao(new NovaIngracao() { Componente = Componente, Metodo = GetCaller(), Parametros = new List<ParametroIntegracao>() { new Helper().GetParam("numeroSessao", numeroSessao), new Helper().GetParam("subComando", subComando), new Helper().GetParam("codigoDeAtivacao", codigoDeAtivacao), new Helper().GetParam("cnpj", cnpj), new Helper().GetParam("cUf", cUf) } });
            return new Helper().GetResponseMfe(response);
        }

        public static string ComunicarCertificadoIcpbrasil(int numeroSessao, string codigoDeAtivacao, string certificado)
        {
            // certificado is sent as given, without CDATA.
            var response = Integrador.NovaIntegracao(new NovaIngracao() { Componente = Componente, Metodo = GetCaller(), Parametros = new List<ParametroIntegracao>() { new Helper().GetParam("numeroSessao", numeroSessao), new Helper().GetParam("codigoDeAtivacao", codigoDeAtivacao), new Helper().GetParam("certificado", certificado) } });
            return new Helper().GetResponseMfe(response);
        }

        public static string CancelarUltimaVenda(int numeroSessao, string codigoDeAtivacao, string chave, string dadosCancelamento)
        {
            // Only dadosCancelamento is wrapped in CDATA; chave is sent unescaped.
            var response = Integrador.NovaIntegracao(new NovaIngracao() { Componente = Componente, Metodo = GetCaller(), Parametros = new List<ParametroIntegracao>() { new Helper().GetParam("numeroSessao", numeroSessao), new Helper().GetParam("codigoDeAtivacao", codigoDeAtivacao), new Helper().GetParam("chave", chave), new Helper().GetParam("dadosCancelamento", new Helper().IncludeCdata(dadosCancelamento)) } });
            return new Helper().GetResponseMfe(response);
        }

        public static string ConsultarMFe(int numeroSessao)
        {
            // Only the session number is sent.
            var response = Integrador.NovaIntegracao(new NovaIngracao() { Componente = Componente, Metodo = GetCaller(), Parametros = new List<ParametroIntegracao>() { new Helper().GetParam("numeroSessao", numeroSessao) } });
            return new Helper().GetResponseMfe(response);
        }

        public static string ConsultarSAT(int numeroSessao)
        {
            // Same single parameter as ConsultarMFe, under this method's name.
            var response = Integrador.NovaIntegracao(new NovaIngracao() { Componente = Componente, Metodo = GetCaller(), Parametros = new List<ParametroIntegracao>() { new Helper().GetParam("numeroSessao", numeroSessao) } });
            return new Helper().GetResponseMfe(response);
        }

        public static string TesteFimAFim(int numeroSessao, string codigoDeAtivacao, string dadosVenda)
        {
            // Wraps dadosVenda in CDATA as EnviarDadosVenda does, but sends no nrDocumento.
            var response = Integrador.NovaIntegracao(new NovaIngracao() { Componente = Componente, Metodo = GetCaller(), Parametros = new List<ParametroIntegracao>() { new Helper().GetParam("numeroSessao", numeroSessao), new Helper().GetParam("codigoDeAtivacao", codigoDeAtivacao), new Helper().GetParam("dadosVenda", new Helper().IncludeCdata(dadosVenda)) } });
            return new Helper().GetResponseMfe(response);
        }

        public static string ConsultarStatusOperacional(int numeroSessao, string codigoDeAtivacao)
        {
            // Sends only numeroSessao and codigoDeAtivacao. The update, log, lock and unlock
            // methods below send the same pair.
            var response = Integrador.NovaIntegracao(new NovaIngracao() { Componente = Componente, Metodo = GetCaller(), Parametros = new List<ParametroIntegracao>() { new Helper().GetParam("numeroSessao", numeroSessao), new Helper().GetParam("codigoDeAtivacao", codigoDeAtivacao) } });
            return new Helper().GetResponseMfe(response);
        }

        public static string ConsultarNumeroSessao(int numeroSessao, string codigoDeAtivacao, int cNumeroDeSessao)
        {
            // cNumeroDeSessao is sent alongside the numeroSessao of this request, as a separate
            // pair.
            var response = Integrador.NovaIntegracao(new NovaIngracao() { Componente = Componente, Metodo = GetCaller(), Parametros = new List<ParametroIntegracao>() { new Helper().GetParam("numeroSessao", numeroSessao), new Helper().GetParam("codigoDeAtivacao", codigoDeAtivacao), new Helper().GetParam("cNumeroDeSessao", cNumeroDeSessao) } });
            return new Helper().GetResponseMfe(response);
        }

        public static string AssociarAssinatura(int numeroSessao, string codigoDeAtivacao, string cnpjValue, string assinaturaCNPJs)
        {
            // Four pairs in this order; cnpjValue and assinaturaCNPJs are passed through
            // unescaped.
            var response = Integrador.NovaIntegracao(new NovaIngracao() { Componente = Componente, Metodo = GetCaller(), Parametros = new List<ParametroIntegracao>() { new Helper().GetParam("numeroSessao", numeroSessao), new Helper().GetParam("codigoDeAtivacao", codigoDeAtivacao), new Helper().GetParam("cnpjValue", cnpjValue), new Helper().GetParam("assinaturaCNPJs", assinaturaCNPJs) } });
            return new Helper().GetResponseMfe(response);
        }

        public static string AtualizarSoftwareMFe(int numeroSessao, string codigoDeAtivacao)
        {
            // Same two pairs as ConsultarStatusOperacional, under this method's name.
            var response = Integrador.NovaIntegracao(new NovaIngracao() { Componente = Componente, Metodo = GetCaller(), Parametros = new List<ParametroIntegracao>() { new Helper().GetParam("numeroSessao", numeroSessao), new Helper().GetParam("codigoDeAtivacao", codigoDeAtivacao) } });
            return new Helper().GetResponseMfe(response);
        }

        public static string AtualizarSoftwareSAT(int numeroSessao, string codigoDeAtivacao)
        {
            // Same two pairs, sent with the Metodo name AtualizarSoftwareSAT.
            var response = Integrador.NovaIntegracao(new NovaIngracao() { Componente = Componente, Metodo = GetCaller(), Parametros = new List<ParametroIntegracao>() { new Helper().GetParam("numeroSessao", numeroSessao), new Helper().GetParam("codigoDeAtivacao", codigoDeAtivacao) } });
            return new Helper().GetResponseMfe(response);
        }

        public static string ExtrairLogs(int numeroSessao, string codigoDeAtivacao)
        {
            // Same two pairs; the single returned string is whatever value comes first in the
            // reply.
            var response = Integrador.NovaIntegracao(new NovaIngracao() { Componente = Componente, Metodo = GetCaller(), Parametros = new List<ParametroIntegracao>() { new Helper().GetParam("numeroSessao", numeroSessao), new Helper().GetParam("codigoDeAtivacao", codigoDeAtivacao) } });
            return new Helper().GetResponseMfe(response);
        }

        public static string BloquearMFe(int numeroSessao, string codigoDeAtivacao)
        {
            // Same two pairs, sent with the Metodo name BloquearMFe.
            var response = Integrador.NovaIntegracao(new NovaIngracao() { Componente = Componente, Metodo = GetCaller(), Parametros = new List<ParametroIntegracao>() { new Helper().GetParam("numeroSessao", numeroSessao), new Helper().GetParam("codigoDeAtivacao", codigoDeAtivacao) } });
            return new Helper().GetResponseMfe(response);
        }

        public static string BloquearSAT(int numeroSessao, string codigoDeAtivacao)
        {
            // Same two pairs, sent with the Metodo name BloquearSAT.
            var response = Integrador.NovaIntegracao(new NovaIngracao() { Componente = Componente, Metodo = GetCaller(), Parametros = new List<ParametroIntegracao>() { new Helper().GetParam("numeroSessao", numeroSessao), new Helper().GetParam("codigoDeAtivacao", codigoDeAtivacao) } });
            return new Helper().GetResponseMfe(response);
        }

        public static string TrocarCodigoDeAtivacao(int numeroSessao, string codigoDeAtivacao, int opcao, string novoCodigo, string confNovoCodigo)
        {
            // Sends five pairs in order. novoCodigo and confNovoCodigo are passed through
            // unchanged and are not compared here.
            var response = Integrador.NovaIntegracao(new NovaIngracao() { Componente = Componente, Metodo = GetCaller(), Parametros = new List<ParametroIntegracao>() { new Helper().GetParam("numeroSessao", numeroSessao), new Helper().GetParam("codigoDeAtivacao", codigoDeAtivacao), new Helper().GetParam("opcao", opcao), new Helper().GetParam("novoCodigo", novoCodigo), new Helper().GetParam("confNovoCodigo", confNovoCodigo) } });
            return new Helper().GetResponseMfe(response);
        }

        public static string DesbloquearMFe(int numeroSessao, string codigoDeAtivacao)
        {
            // Same two pairs, sent with the Metodo name DesbloquearMFe.
            var response = Integrador.NovaIntegracao(new NovaIngracao() { Componente = Componente, Metodo = GetCaller(), Parametros = new List<ParametroIntegracao>() { new Helper().GetParam("numeroSessao", numeroSessao), new Helper().GetParam("codigoDeAtivacao", codigoDeAtivacao) } });
            return new Helper().GetResponseMfe(response);
        }

        public static string DesbloquearSAT(int numeroSessao, string codigoDeAtivacao)
        {
            // Same two pairs, sent with the Metodo name DesbloquearSAT.
            var response = Integrador.NovaIntegracao(new NovaIngracao() { Componente = Componente, Metodo = GetCaller(), Parametros = new List<ParametroIntegracao>() { new Helper().GetParam("numeroSessao", numeroSessao), new Helper().GetParam("codigoDeAtivacao", codigoDeAtivacao) } });
            return new Helper().GetResponseMfe(response);
        }

        #region Debug
       
        /// <summary>
        /// Prints setup instructions, then sends one AtivarMFe request with placeholder arguments
        /// to exercise the full file round trip. The reply is discarded, and "ok" is returned once
        /// the call comes back.
        /// </summary>
        public static string DebugIntegrador()
        {
            try
            {
                Console.WriteLine("Mantenha seu Integrador com a configuração debug habilitada.");
                Console.WriteLine("Para entrar em modo debug acesse a pasta do Integrador e crie um arquivo: debug.dbg");
                Console.WriteLine("");
                Console.WriteLine("Iniciando o Debug, aguarde um momento enquanto é realizado os testes.");
                Mfe.AtivarMFe(1, 1, "", "", 1);
                return "ok";
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }
        #endregion

        /// <summary>
        /// Metodo que retorna o nome do metodo que chamou esta função.
        /// </summary>
        /// <param name="memberName">O nome do metodo que chamou esta função.</param>
        /// <returns></returns>
        private static string GetCaller([CallerMemberName]string memberName = "")
        {
            // Callers pass no argument, so the compiler supplies the enclosing member's name;
            // inside ConsultarSAT, for example, this returns "ConsultarSAT".
            return memberName;
        }
    }
}
