/*
 * Reads and writes MidNotaEntrada and MidNotaEntradaEvento records through two routes: a
 * MidNotaEntradaDSDomainService for inserts, updates and lookups, and the ExtendedMID6601 Entity
 * Framework context for raw SQL and LINQ queries. Most methods create their own service or context
 * in a using block, so calls share no state and can be made in any order. The IsSecure flag on the
 * service comes from each method's secure argument, which defaults to true.
 * GetExportaXMLsGrupoData builds SQL text by hand and adds TO_DATE when the connection string
 * names Oracle. The other queries are LINQ with optional filters or id-based paging.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Beltaro.MID6601.BO.MidNotaEntradaDS;
using Beltaro.MID6601.BO.MidNotaDownloadXmlDS;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.MID6601.EDM;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Security.AccessControl;
using BelneVo.Library;
using System.Web.Configuration;
using Beltaro.Resources;
using System.Transactions;
using BelneVo;
using System.Data.Objects;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidNotaEntradaRules : IDisposable
    {

        /// <summary>
        /// Dispose is the only member here that reads this field; it disposes and clears the field
        /// when it is set.
        /// </summary>
        private MidNotaEntradaDSDomainService serviceNota;

        public MidNotaEntradaRules()
        {
            
        }

        /// <summary>
        /// Metodo para alterar os campos da nota
        /// </summary>
        /// <param name="midNotaNFentrada">Objeto com o registro</param>
        public static void UpdateNotaEntrada(MidNotaEntrada midNotaNFentrada, bool secure = true)
        {

            // This object is passed to AddCustomChanges as the prior state. It carries only the
            // key and empty strings for NfSerie and NfCnpjTerceiro, and nothing is read from the
            // store first.
            MidNotaEntrada notaAntiga = new MidNotaEntrada()
            {
                IdNota = midNotaNFentrada.IdNota,
                NfSerie = "",
                NfCnpjTerceiro = ""
            };

            // A null NfSerie or NfCnpjTerceiro on the incoming record is replaced with the same
            // empty string the prior state holds, so the two values match in the update.
            if (midNotaNFentrada.NfSerie == null)
            {
                midNotaNFentrada.NfSerie = notaAntiga.NfSerie;
            }
            if (midNotaNFentrada.NfCnpjTerceiro == null)
            {
                midNotaNFentrada.NfCnpjTerceiro = notaAntiga.NfCnpjTerceiro;
            }
            using (MidNotaEntradaDSDomainService serviceNotaEntrada = new MidNotaEntradaDSDomainService())
            {
                // IsSecure follows secure, as in every other method in this class.
                serviceNotaEntrada.IsSecure = secure;
                serviceNotaEntrada.AddCustomChanges(midNotaNFentrada, notaAntiga, ChangeOperation.Update);
                serviceNotaEntrada.SaveCustomChanges();
            }
        }


        /// <summary>
        /// Metodo para consulta a Nota
        /// </summary>
        /// <param name="midNotaNFEntrada">Objeto com o registro</param>
        /// <returns>Objeto do tipo MidNotaEntrada</returns>
        public static MidNotaEntrada GetNotaEntrada(MidNotaEntrada midNotaNFEntrada, bool secure = true)
        {
            MidNotaEntrada retorno = null;
            using (MidNotaEntradaDSDomainService serviceNotaEntrada = new MidNotaEntradaDSDomainService())
            {
                serviceNotaEntrada.IsSecure = secure;
                // The incoming record is used as the search example, and all matches are
                // materialized before the count is checked.
                List<MidNotaEntrada> listaNota = serviceNotaEntrada.GetMidNotaEntradaByExample(midNotaNFEntrada).ToList();
                if (listaNota.Count == 0)
                {
                    return null;
                }

                // When several records match, only the first in the order the service returns is
                // kept.
                retorno = listaNota[0];
            }
            return retorno;
        }

        /// <summary>
        /// metodo para consulta das notas de entrada
        /// </summary>
        /// <returns>Query de todos os MidNotaEntrada</returns>
        public IQueryable<MidNotaEntrada> GetNotasEntrada(bool secure = true)
        {
            // There is no using block here, so the service stays alive. The caller enumerates the
            // returned query after the method returns.
            MidNotaEntradaDSDomainService serviceNotaSaida = new MidNotaEntradaDSDomainService() { IsSecure = secure };

            return serviceNotaSaida.GetMidNotaEntrada();
        }

        

        /// <summary>
        /// metodo para consulta de itens de um MidNotaEntradaEvento
        /// </summary>
        /// <returns>Query de todos os MidNotaEntradaEvento</returns>
        public IQueryable<MidNotaEntradaEvento> GetNotasEntradaEvento(bool secure = true)
        {
            // As in GetNotasEntrada, the service is left undisposed and the returned query runs
            // only when the caller enumerates it.
            MidNotaEntradaDSDomainService serviceNotaEntrada = new MidNotaEntradaDSDomainService() { IsSecure = secure };

            return serviceNotaEntrada.GetMidNotaEntradaEvento();
        }

        /// <summary>
        /// metodo para insert da nota entrada
        /// </summary>
        /// <param name="midNotaNfEntrada">Objeto com os dados da nota a ser inserida</param>
        /// <returns>Objeto do tipo MidNotaEntrada</returns>
        public static MidNotaEntrada InsertNotaEntrada(MidNotaEntrada midNotaNfEntrada, bool secure = true)
        {
            using (MidNotaEntradaDSDomainService serviceNFEntrada = new MidNotaEntradaDSDomainService())
            {
                serviceNFEntrada.IsSecure = secure;
                // The insert is staged on the service and then written by SaveCustomChanges.
                // RefreshKeys runs only after the save, and the same instance that was passed in
                // is returned.
                serviceNFEntrada.InsertMidNotaEntrada(midNotaNfEntrada);
                serviceNFEntrada.SaveCustomChanges();
                midNotaNfEntrada.RefreshKeys();

                return midNotaNfEntrada;
            }
        }

        /// <summary>
        /// metodo para insert da nota entrada evento
        /// </summary>
        /// <param name="midNotaNfEntradaEvento">Objeto com os dados da nota evento a ser inserida</param>
        /// <returns>Objeto do tipo MidNotaEntradaEvento</returns>
        public static MidNotaEntradaEvento InsertNotaEntradaEvento(MidNotaEntradaEvento midNotaNfEntradaEvento, bool secure = true)
        {
            using (MidNotaEntradaDSDomainService serviceNFEntrada = new MidNotaEntradaDSDomainService())
            {
                serviceNFEntrada.IsSecure = secure;
                serviceNFEntrada.InsertMidNotaEntradaEvento(midNotaNfEntradaEvento);
                serviceNFEntrada.SaveCustomChanges();
                midNotaNfEntradaEvento.RefreshKeys();

                return midNotaNfEntradaEvento;
            }
        }

        /// <summary>
        /// Metodo para alterar os campos da nota de evento
        /// </summary>
        /// <param name="midNotaNFentradaEvento">Objeto com o registro</param>
        public void UpdateNotaEntradaEvento(MidNotaEntradaEvento midNotaNFentradaEvento, bool secure = true)
        {

            // The prior state passed to AddCustomChanges carries only the key and an empty
            // XmlEventoDistribuicao.
            MidNotaEntradaEvento notaAntiga = new MidNotaEntradaEvento()
            {
                IdNota = midNotaNFentradaEvento.IdNota,
                XmlEventoDistribuicao = ""
            };

            // A null XmlEventoDistribuicao is set to the empty string so it matches the prior
            // state built above.
            if (midNotaNFentradaEvento.XmlEventoDistribuicao == null)
            {
                midNotaNFentradaEvento.XmlEventoDistribuicao = notaAntiga.XmlEventoDistribuicao;
            }
            using (MidNotaEntradaDSDomainService serviceNotaEntrada = new MidNotaEntradaDSDomainService())
            {
                serviceNotaEntrada.IsSecure = secure;
                serviceNotaEntrada.AddCustomChanges(midNotaNFentradaEvento, notaAntiga, ChangeOperation.Update);
                serviceNotaEntrada.SaveCustomChanges();
            }
        }


        /// <summary>
        /// Metodo para consulta de notas na nota entrada
        /// </summary>
        /// <param name="idGpecon">Id do grupo</param>
        /// <returns>Lista de notas autorizadas ou canceladas na data</returns>
        public List<Notas> GetExportaXMLsGrupoData(int idGpecon, int IdMidPfj, DateTime dtProximaGeracaoGrupo, string sFormato)
        {
            using (Beltaro.MID6601.EDM.ExtendedMID6601 entidadeDM = new Beltaro.MID6601.EDM.ExtendedMID6601())
            {
                // CommandTimeout is in seconds, so the raw query may run for up to five minutes.
                entidadeDM.CommandTimeout = 300;

                // The bounds are formatted as yyyy-MM-dd below, which drops the time of day. For
                // any value on day D the window runs from D inclusive to D+1 exclusive, one whole
                // calendar day.
                DateTime dataHoraFimFiltro = dtProximaGeracaoGrupo.AddDays(1);

                // sFormato is pasted straight into the SQL text. A null becomes an empty string,
                // and each single quote is doubled so the value stays inside its quoted literal.
                sFormato = (sFormato ?? "").Replace("'", "''");

                string query = "", queryFinal = "";
                // The column aliases match the Notas property names that ExecuteStoreQuery maps
                // results onto. ChaveAcessoMid and XmlExportPath come back as NULL. The
                // placeholders {0} and {1} take the group id and the recipient id.
                query = " SELECT ID_NOTA as IdNota, DATA_HORA_RECEPCAO as DataHoraRecepcao, XML_RECEBIDO AS XmlDistribuicao, NULL AS ChaveAcessoMid, CHAVE_ACESSO_RECEBIDA AS ChaveAcessoRecebida, LX_STATUS_NOTA AS LxStatusNota, NULL AS XmlExportPath FROM LX_MID.MID_NOTA_ENTRADA WHERE ID_GPECON = {0} AND ID_CADASTRO_DESTINATARIO = {1}";

                // This query is repeated for two filters joined by UNION: authorized inside the
                // window, or cancelled inside the window. UNION drops duplicate rows, so a record
                // both authorized and cancelled in the window is returned once. When the
                // connection string contains "Oracle", each date literal {2} or {3} is wrapped in
                // TO_DATE with the escaped sFormato. Otherwise it stays a plain quoted string.
                queryFinal = query + " AND DATA_HORA_AUTORIZACAO>=" + (entidadeDM.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + "'{2}'" + (entidadeDM.Connection.ConnectionString.Contains("Oracle") ? ", '" + sFormato + "')" : "") + " AND DATA_HORA_AUTORIZACAO<" + (entidadeDM.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + " '{3}'" + (entidadeDM.Connection.ConnectionString.Contains("Oracle") ? ", '" + sFormato + "')" : "") + " UNION" + query + " AND DATA_HORA_CANCELAMENTO>=" + (entidadeDM.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + "'{2}'" + (entidadeDM.Connection.ConnectionString.Contains("Oracle") ? ", '" + sFormato + "')" : "") + " AND DATA_HORA_CANCELAMENTO<" + (entidadeDM.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + " '{3}'" + (entidadeDM.Connection.ConnectionString.Contains("Oracle") ? ", '" + sFormato + "')" : "");

                // The string array becomes the format arguments, so its four items fill {0} to {3]
                // in order.
                List<Notas> xmlRetorno = entidadeDM.ExecuteStoreQuery<Notas>(String.Format(queryFinal, new string[]{
                    idGpecon.ToString(),
                    IdMidPfj.ToString(),
                    dtProximaGeracaoGrupo.ToString("yyyy-MM-dd"),
                    dataHoraFimFiltro.ToString("yyyy-MM-dd")
                })).ToList();

                return xmlRetorno;
            }

        }
        
        /// <summary>
        /// Metodo para consulta de itens de uma Nota
        /// </summary>
        /// <param name="nota">Objeto com o registro</param>
        /// <returns>Lista de MidNotaEntrada</returns>
        public List<MidNotaEntrada> ConsultaNFeEntradaLista(MidNotaEntrada nota, DateTime? nfEmissaoDe, DateTime? nfEmissaoAte)
        {
            // nota must not be null, because its fields are read before any query runs.
            List<MidNotaEntrada> ret = null;
            using (Beltaro.MID6601.EDM.ExtendedMID6601 entidadeDM = new Beltaro.MID6601.EDM.ExtendedMID6601())
            {
                // The result is projected into MidNotaEntrada objects, with CnpjCpf taken from the
                // recipient's CADASTRO. Every filter below works on these projected properties and
                // is translated into the same store query.
                var query = from t in entidadeDM.MID_NOTA_ENTRADA.Include("CADASTRO_DESTINATARIO.CADASTRO")
                            select new MidNotaEntrada
                            {
                                IdNota = t.ID_NOTA,
                                NfSerie = t.NF_SERIE,
                                NfNumero = t.NF_NUMERO,
                                NfEmissao = t.NF_EMISSAO,
                                LxStatusNota = t.LX_STATUS_NOTA,
                                XmlRecebido = t.XML_RECEBIDO,
                                LxStatusHubfiscal = t.LX_STATUS_HUBFISCAL,
                                CnpjCpf = t.CADASTRO_DESTINATARIO.CADASTRO.CNPJ_CPF,
                                NfCnpjTerceiro = t.NF_CNPJ_TERCEIRO,
                            };

                //so pega de onde tem xml recebido
                query = query.Where(x => !(x.XmlRecebido ?? "").Equals(""));
                // Each criterion is applied only when the example or argument gives a value. Null
                // or empty strings and null dates add no filter.
                if (!string.IsNullOrEmpty(nota.CnpjCpf))
                {
                    query = query.Where(x => x.CnpjCpf == nota.CnpjCpf);
                }
                if (!string.IsNullOrEmpty(nota.NfCnpjTerceiro))
                {
                    query = query.Where(x => x.NfCnpjTerceiro == nota.NfCnpjTerceiro);
                }
                if (nfEmissaoDe != null)
                {
                    // Both emission bounds are inclusive. A record emitted exactly at nfEmissaoAte
                    // is included.
                    query = query.Where(x => x.NfEmissao >= nfEmissaoDe);
                }
                if (nfEmissaoAte != null)
                {
                    query = query.Where(x => x.NfEmissao <= nfEmissaoAte);
                }
                // A LxStatusHubfiscal of zero or less means no status filter.
                if (nota.LxStatusHubfiscal > 0)
                {
                    query = query.Where(x => x.LxStatusHubfiscal == nota.LxStatusHubfiscal);
                }
                if (!String.IsNullOrEmpty(nota.NfSerie))
                    query = query.Where(x => x.NfSerie.Equals(nota.NfSerie));

                // A NfNumero that is null, zero or negative adds no number filter. For example, 0
                // returns every number.
                if (nota.NfNumero != null)
                {
                    if (nota.NfNumero.Value > 0)
                    {
                        query = query.Where(x => x.NfNumero.Value.Equals(nota.NfNumero.Value));
                    }
                }
                // The query runs here, inside the using block, while the context is still open.
                ret = query.ToList();
            }
            return ret;
        }


        /// <summary>
        /// metodo para alterar o status do hub fiscal da nota
        /// </summary>
        /// <param name="nota">Objeto com os dados da nota a ser alterada</param>
        /// <returns>Verdadeiro se a nota foi encontrada e atualizada</returns>
        public bool AlteraNFeEntradaStatusHubFiscal(MidNotaEntrada nota)
        {
            //Entidade de acesso a dados
            bool ret = false;
            using (Beltaro.MID6601.EDM.ExtendedMID6601 entidadeDM = new Beltaro.MID6601.EDM.ExtendedMID6601())
            {
                MID_NOTA_ENTRADA nf = null;
                // A positive IdNota selects the record by key. Otherwise the record is found by
                // series, number, third-party CNPJ and the recipient's CNPJ_CPF.
                if (nota.IdNota > 0)
                {
                    nf = entidadeDM.MID_NOTA_ENTRADA.Where(t => t.ID_NOTA.Equals(nota.IdNota)).FirstOrDefault();
                }
                else
                {
                    // A null NfNumero is compared as 0.
                    var nf_numero = nota.NfNumero ?? 0;
                    // The join to MID_PFJ gives access to the recipient's CNPJ_CPF. If several
                    // rows match, only the first is updated.
                    nf = (from t in entidadeDM.MID_NOTA_ENTRADA
                          join cad in entidadeDM.MID_PFJ on t.ID_CADASTRO_DESTINATARIO_FK equals cad.ID_MID_PFJ
                          where t.NF_SERIE.Equals(nota.NfSerie)
                                && t.NF_NUMERO.Value.Equals(nf_numero)
                                && t.NF_CNPJ_TERCEIRO.Equals(nota.NfCnpjTerceiro)
                                && cad.CNPJ_CPF.Equals(nota.CnpjCpf)
                          select t).FirstOrDefault();

                }
                // Only LX_STATUS_HUBFISCAL is changed. The method returns true only when a record
                // was found and saved, and false when no record matched.
                if (nf != null)
                {
                    nf.LX_STATUS_HUBFISCAL = nota.LxStatusHubfiscal;
                    entidadeDM.SaveChanges();
                    ret = true;
                }

            }
            return ret;
        }


        #region MOBILE
        /// <summary>
        /// Metodo para consulta de notas na nota entrada
        /// </summary>
        /// <param name="idNota">Id a partir do qual as notas sao buscadas</param>
        /// <returns>Lista de notas ordenada pelo id</returns>
        public List<Notas> GetNotasNFeEntrada_DownloadXML(int idNota, int? idCadastro, long? nfNumeroInicial, long? nfNumeroFinal, DateTime? nfEmissaoInicial, DateTime? nfEmissaoFinal, int idGpecon, byte? lxStatusNota, int take)
        {
            using (Beltaro.MID6601.EDM.ExtendedMID6601 entidadeDM = new Beltaro.MID6601.EDM.ExtendedMID6601())
            {
                // The same five-minute timeout as the export query applies here.
                entidadeDM.CommandTimeout = 300;

                // A null idCadastro, number bound or date bound means no restriction on that
                // field.
                var querynota = from n in entidadeDM.MID_NOTA_ENTRADA.AsNoTracking()
                                where n.ID_NOTA > idNota && (idCadastro == null || n.ID_CADASTRO_DESTINATARIO_FK == idCadastro) && (nfNumeroInicial == null || n.NF_NUMERO.Value >= nfNumeroInicial) && (nfNumeroFinal == null || n.NF_NUMERO.Value <= nfNumeroFinal) && (nfEmissaoInicial == null || n.NF_EMISSAO >= nfEmissaoInicial) && (nfEmissaoFinal == null || n.NF_EMISSAO <= nfEmissaoFinal) && n.ID_GPECON_FK == idGpecon
                                select new Notas
                                {
                                    // Both ChaveAcessoRecebida and ChaveAcessoMid are filled from
                                    // CHAVE_ACESSO_RECEBIDA.
                                    IdNota = n.ID_NOTA,
                                    ChaveAcessoRecebida = n.CHAVE_ACESSO_RECEBIDA,
                                    ChaveAcessoMid = n.CHAVE_ACESSO_RECEBIDA,
                                    XmlDistribuicao = n.XML_RECEBIDO,
                                    LxStatusNota = (byte?)n.LX_STATUS_NOTA
                                };


                // The status filter is applied to the projected LxStatusNota, after the other
                // criteria. A null lxStatusNota leaves every status in the result.
                if (lxStatusNota != null)
                {
                    querynota = querynota.Where(w => w.LxStatusNota == lxStatusNota);
                }

                // Ordering by IdNota comes before Take so that each page holds the lowest ids
                // above the cursor. For example, idNota 0 with take 50 returns up to 50 records.
                // The next call passes the largest IdNota returned and continues from there.
                querynota = querynota.OrderBy(o => o.IdNota).Take(take);

                return querynota.ToList();
            }
        }

        #endregion 


        /// <summary>
        /// Método Disposable
        /// </summary>
        public void Dispose()
        {
            // After the field is disposed it is set to null, so a second Dispose call does
            // nothing.
            if (serviceNota != null)
            {
                serviceNota.Dispose();
                serviceNota = null;
            }
        }

    }
}
