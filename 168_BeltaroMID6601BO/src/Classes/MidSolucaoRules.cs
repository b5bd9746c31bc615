/*
 * Answers lookup questions about solutions, URLs and user access, using one data context that
 * every method shares and that the instance owns. The constructor creates the context and Dispose
 * releases it, so the methods are meant to be called between those two steps, typically inside a
 * using block. URL lists come from MID_URL alone or joined with link tables. Lista_URLs_Solucao
 * prefers a registration's own URL links and falls back to its solution's links.
 * Indica_Usuario_Servidor compares the solution linked to a user with the solution registered for
 * an IP address.
 */
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.EDM;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidSolucaoRules : IDisposable
    {
        private ExtendedMID6601 service;



        /// <summary>
        /// Returns true when MID_SOLUCAO has at least one row.
        /// </summary>
        public bool Verifica_Existencia_Solucao()
        {
            try
            {
                if (service.MID_SOLUCAO.Count() > 0)
                    return true;
                else
                    return false;
            }
            catch
            {
                // Any exception from the query also gives false, so a caller cannot tell an empty
                // table from a failed query.
                return false; 
            }

        }

        /// <summary>
        /// Row shape returned by Lista_URLs_Solucao; Ordem and TipoProcessamento come from the link
        /// row, and the other fields come from the joined MID_URL row.
        /// </summary>
        public class Lista_URLs
        {
            public string URL;
            public int Ordem;
            public bool? Indica_PDE;
            public int? TipoServidor;
            public int? TipoProcessamento;
        }

        /// <summary>
        /// Row shape filled straight from MID_URL by Relacao_URLs, Relacao_URLs_Limpeza and
        /// ServidorAtual.
        /// </summary>
        public class Dados_URL
        {
            public string URL;
            public int? TIPO_SERVIDOR;
            public bool? INDICA_PDE;
            public int? TIPO_PROCESSAMENTO_URL;
        }
        /// <summary>
        /// URLs that have a server type and are not marked as the current server, sorted by
        /// INDICA_PDE so that false (central) entries come before true (PDE) ones.
        /// </summary>
        public List<Dados_URL> Relacao_URLs()
        {
            return (from t in service.MID_URL
                    where t.TIPO_SERVIDOR != null && t.SERVIDOR_ATUAL == null
                    select new Dados_URL
                    {
                        URL = t.URL,
                        TIPO_SERVIDOR = t.TIPO_SERVIDOR,
                        INDICA_PDE = t.INDICA_PDE,
                        TIPO_PROCESSAMENTO_URL = t.TIPO_PROCESSAMENTO_URL
                    }).OrderBy(f => f.INDICA_PDE).ToList();
        }

        /// <summary>
        /// Unlike Relacao_URLs, this keeps rows with no server type but requires a processing type,
        /// no PDE flag, and no current-server mark.
        /// </summary>
        public List<Dados_URL> Relacao_URLs_Limpeza()
        {
            return (from t in service.MID_URL  where t.SERVIDOR_ATUAL == null
                    && t.INDICA_PDE == null && t.TIPO_PROCESSAMENTO_URL != null
                    select new Dados_URL
                    {
                        URL = t.URL,
                        TIPO_SERVIDOR = t.TIPO_SERVIDOR,
                        INDICA_PDE = t.INDICA_PDE,
                        TIPO_PROCESSAMENTO_URL = t.TIPO_PROCESSAMENTO_URL
                    }).OrderBy(f => f.INDICA_PDE).ToList();
        }



        /// <summary>
        /// First URL that has both a server type and a current-server mark, or null if none has
        /// both; with no ordering, the query does not fix which row is returned when several match.
        /// </summary>
        public Dados_URL ServidorAtual()
        {
            return (from o in service.MID_URL
                    where o.TIPO_SERVIDOR != null && o.SERVIDOR_ATUAL != null
                    select new Dados_URL
                    {
                        URL = o.URL,
                        TIPO_SERVIDOR = o.TIPO_SERVIDOR,
                        INDICA_PDE = o.INDICA_PDE,
                        TIPO_PROCESSAMENTO_URL = o.TIPO_PROCESSAMENTO_URL
                    }).FirstOrDefault();
        }
        /// <summary>
        /// Builds the ordered URL list for a registration and uses the solution's URL list only as
        /// a fallback; bSomente_Central then drops PDE URLs from whichever list was chosen.
        /// </summary>
        public List<Lista_URLs> Lista_URLs_Solucao(int idCadastro, byte? idSolucao, bool bSomente_Central)
        {


            var consulta = ((from t in service.MID_CADASTRO_URL
                             join url in service.MID_URL on t.ID_URL equals url.ID_URL
                             where t.ID_CADASTRO == idCadastro
                             orderby t.ORDEM

                             select new
                             {
                                 URL = url.URL,
                                 Ordem = t.ORDEM,
                                 Indica_PDE = url.INDICA_PDE,
                                 TipoServidor = url.TIPO_SERVIDOR,
                                 TipoProcessamento = t.TIPO_PROCESSAMENTO_URL
                             }).ToList());


            List<Lista_URLs> retorno = (from t in consulta
                                        select new Lista_URLs
                                        {
                                            URL = t.URL,
                                            Ordem = t.Ordem,
                                            Indica_PDE  = t.Indica_PDE,
                                            TipoServidor = t.TipoServidor,
                                            TipoProcessamento = t.TipoProcessamento
                                        }).ToList();

            // The fallback runs only when the registration has no links at all. For example, a
            // registration linked only to PDE URLs, called with bSomente_Central true, returns an
            // empty list rather than the solution's list.
            if (retorno.Count() == 0)
            {
                var consulta_solucao = ((from t in service.MID_URL_SOLUCAO
                                 join url in service.MID_URL on t.ID_URL equals url.ID_URL
                                 where t.ID_SOLUCAO == idSolucao
                                 orderby t.ORDEM
                                 select new
                                 {
                                     URL = url.URL,
                                     Ordem = t.ORDEM,
                                     Indica_PDE = url.INDICA_PDE,
                                     TipoServidor = url.TIPO_SERVIDOR,
                                     TipoProcessamento = t.TIPO_PROCESSAMENTO_URL
                                 }).ToList());

                retorno = (from t in consulta_solucao
                           select new Lista_URLs
                           {
                               URL = t.URL,
                               Ordem = t.Ordem,
                               Indica_PDE = t.Indica_PDE,
                               TipoServidor = t.TipoServidor,
                               TipoProcessamento = t.TipoProcessamento
                           }).ToList();

          
            }

            if (bSomente_Central == true)
            {
                // A null Indica_PDE counts as central, so only rows with true are removed; Where
                // keeps the ORDEM order of the list.
                retorno = retorno.Where(f => f.Indica_PDE == null || f.Indica_PDE == false).ToList();
            }

            return retorno;
        }

        public class Usuario_Servidor
        {
            public bool IP_AUTORIZADO { get; set; }
            public bool SOLUCAO_DIFERENTE { get; set; }
            public byte ID_SOLUCAO { get; set; }
            public string SOLUCAO { get; set; }

        }

        /// <summary>
        /// Returns null when uidUsuario is not a GUID or no solution row has that user. Otherwise
        /// the result starts as unauthorized and different, and it is upgraded in two steps by the
        /// IP lookup.
        /// </summary>
        public Usuario_Servidor Indica_Usuario_Servidor(string uidUsuario, string Endereco_IP)
        {
            Usuario_Servidor retorno;

            Guid guidUsuaurioid;
            if(!Guid.TryParse(uidUsuario, out guidUsuaurioid))
                return null;

            MID_SOLUCAO consulta_usuario = ((from t in service.MID_SOLUCAO
                                                 where t.UID_USUARIO == guidUsuaurioid
                                                 select t)).FirstOrDefault();

            


            if (consulta_usuario == null)
                return null;

            // These defaults are what the caller gets when the IP address is not registered.
            retorno = new Usuario_Servidor();
            retorno.IP_AUTORIZADO = false;
            retorno.SOLUCAO_DIFERENTE = true;
            retorno.ID_SOLUCAO = 0;
            retorno.SOLUCAO = "";

            // Only the first row with this address is compared, even if the address appears under
            // several solutions.
            MID_SOLUCAO_IP consulta_IP = ((from t in service.MID_SOLUCAO_IP where t.ENDERECO_IP == Endereco_IP select t)).FirstOrDefault();

            if(consulta_IP == null)
                return retorno;

            retorno.IP_AUTORIZADO = true;

            if (consulta_IP.ID_SOLUCAO != consulta_usuario.ID_SOLUCAO)
            {
                // The name looked up is the user's own solution, not the IP's; ID_SOLUCAO stays 0
                // in this branch.
                MID_SOLUCAO consulta_nome_solucao = ((from t in service.MID_SOLUCAO where t.ID_SOLUCAO == consulta_usuario.ID_SOLUCAO select t)).FirstOrDefault();

                if(consulta_nome_solucao != null)
                    retorno.SOLUCAO = consulta_nome_solucao.SOLUCAO;

                return retorno;
            }


            //Se chegou aqui é pois a solução existe
            retorno.SOLUCAO_DIFERENTE = false;
            // SOLUCAO stays empty when the solutions match; Nome_Solucao can resolve the name from
            // this ID.
            retorno.ID_SOLUCAO = consulta_IP.ID_SOLUCAO;

            return retorno;
        }

        /// <summary>
        /// Returns an empty string instead of null when no solution has this ID.
        /// </summary>
        public string Nome_Solucao(byte IdSolucao)
        {
            MID_SOLUCAO consulta = (from t in service.MID_SOLUCAO where t.ID_SOLUCAO == IdSolucao select t).FirstOrDefault();

            if(consulta != null)
                return consulta.SOLUCAO;

            return "";
        }


        /// <summary>
        /// True only when the selected type is one of the domain's numeric keys and shares a bit
        /// with the authorized mask. For example, if 2 is a key, selected 2 with authorized 3 gives
        /// 3 &amp; 2 = 2, so true; with authorized 1 it gives 1 &amp; 2 = 0, so false. A selected
        /// value that is not a key is always false, and a key of 0 can never pass.
        /// </summary>
        public bool URL_Valida(int iTipoProcessamento_Selecionado,
                                        int iTipoProcessamentoAutorizado)
        {

            //Busco os tipos de processamentos permitidos da URL
            var processamentos_URL = dmvProcessamento_URL.GetValues();

            //Verifico os tipos de processamento que a solução possui disponiveis
            foreach (var item in processamentos_URL)
            {
                //Se a URL selecionada é igual ao item do dominio selecionado
                //E o item está contido nos tipos autorizados
                //retorno TRUE
                if (iTipoProcessamento_Selecionado == int.Parse(item.Key) &&
                            (iTipoProcessamentoAutorizado & int.Parse(item.Key)) > 0)
                {
                    return true;
                }
            }

            return false;
        }



        /// <summary>
        /// Releases the context that the constructor created, if one exists.
        /// </summary>
        public void Dispose()
        {
            if (this.service != null)
            {
                this.service.Dispose();
            }
        }

        /// <summary>
        /// Each instance opens its own context, so instances do not share tracked state.
        /// </summary>
        public MidSolucaoRules()
        {
            service = new ExtendedMID6601();
        }
    }
}
