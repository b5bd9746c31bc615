/*
 * Reads and writes the movement rows that link a note's lots to their processing results. Single
 * updates and inserts go through short-lived domain services, while reads either return a live
 * query or run raw SQL against the movement table. AtualizaNotaELoteMovPorDFe records a
 * distributed DFe result as a new lot and its movement when none exists yet, and lets an optional
 * AtualizaXml callback rewrite the stored XML. The only shared state is the service kept by
 * GetNotaLotesMov, which stays open until Dispose is called.
 */
#region Generated Imports Code
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Beltaro.MID6601.BO.MidNotaLoteMovDS;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.Web.Security.AntiXss;
using System.Web.UI.WebControls;

using System.Linq.Dynamic;
using System.Data;
using Beltaro.Data;
using System.Data.Objects;
using System.Web.Hosting;
using System.Security.Cryptography;
using System.Data.Metadata;

using Beltaro.TCS0101_AUTORIZACAO.EDM;
using Beltaro.TCS0101.BO;


#endregion

#region Regions Code

using System;
using System.Linq;
using Beltaro.Data;
using Beltaro.MID6601.BO.MidServicoDS;
using Beltaro.MID6601.EDM;
using Beltaro.TCS0101.EDM;
using System.Collections.Generic;
#endregion


namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Classe com as Regras de negócio da tabela MidNotaLoteMov. É usada para realizar o relacionamento entre a tabela MidNotaLote e MidNota.
    /// </summary>
    public class MidNotaLoteMovRules: IDisposable
    {
        /// <summary>
        /// Holds the service opened by GetNotaLotesMov so the query it returns can still be
        /// enumerated after that method returns; it is released only in Dispose.
        /// </summary>
        private MidNotaLoteMovDSDomainService serviceNotaLote;

        /// <summary>
        /// Contrutor da Classe
        /// </summary>
        public MidNotaLoteMovRules()
        {

        }

        /// <summary>
        /// Atualiza uma nota no tbNotaFiscalMov
        /// </summary>
        /// <param name="midNotaLoteMov">Objeto do tipo MidNotaLoteMov.</param>
        /// <param name="secure"></param>
        public static void UpdateNotaLoteMov(MidNotaLoteMov midNotaLoteMov, bool secure = true)
        {
            //Cria objeto de original vazio para que não seja comparado alterações com o banco de dados
            MidNotaLoteMov midNotaLoteMovOriginal = new MidNotaLoteMov { IdNotaLoteMov = midNotaLoteMov.IdNotaLoteMov };

            // The service is disposed at the end of the block, so the update is committed only by
            // the SaveCustomChanges call inside it.
            using (MidNotaLoteMovDSDomainService service = new MidNotaLoteMovDSDomainService())
            {
                service.IsSecure = secure;
                // The change is registered as an Update with the key-only original, then
                // SaveCustomChanges persists it in the same service.
                service.AddCustomChanges(midNotaLoteMov, midNotaLoteMovOriginal, ChangeOperation.Update);
                service.SaveCustomChanges();
            }

        }

        /// <summary>
        /// Método que irá inserir o movimento
        /// </summary>
        /// <param name="midNotaLoteMov">Movimento</param>
        /// <returns></returns>
        public static MidNotaLoteMov InsertNotaLoteMov(MidNotaLoteMov midNotaLoteMov, bool secure = true)
        {
            using (MidNotaLoteMovDSDomainService service = new MidNotaLoteMovDSDomainService())
            {

                // The secure flag must be set before the insert and save so both calls run under
                // the chosen mode.
                service.IsSecure = secure;
                service.InsertMidNotaLoteMov(midNotaLoteMov);
                service.SaveCustomChanges();
                //Atualiza a chave primaria da tabela nota fiscal mov
                midNotaLoteMov.RefreshKeys();
            }

            // Returns the same instance that was passed in, now carrying the key filled in by
            // RefreshKeys.
            return midNotaLoteMov;
        }

        /// <summary>
        /// List de notas lote mov
        /// </summary>
        /// <returns></returns>
        public IQueryable<MidNotaLoteMov> GetNotaLotesMov(bool secure = true)
        {
            // Each call replaces the field with a new service, and only the service held at
            // Dispose time is disposed.
            serviceNotaLote = new MidNotaLoteMovDSDomainService();
            serviceNotaLote.IsSecure = secure;

            // The query is not run here: it is executed when the caller enumerates it, against the
            // service kept in the field.
            return serviceNotaLote.GetMidNotaLoteMov();
        }

        /// <summary>
        /// Works on the object context of the caller's scope, not on a context of its own, so all
        /// three SaveChanges calls go through that scope's context.
        /// </summary>
        internal void AtualizaNotaELoteMovPorDFe(IDBScope scope, NFeDistribuicaoDFe.DistribuicaoDFe distribuicaoDFe)
        {
            // Starts as product 1 (NFe) and is changed to 5 only when the access key is not found
            // among the NFe notes.
            int produto = 1;
            var edm = scope.ObjectContextAs<Beltaro.MID6601.EDM.MID6601>();

            // The read uses AsNoTracking and projects only the note id, group and issuer, so
            // nothing is attached to the context by the lookup.
            var notaNfe = (from o in edm.MID_NOTA_NFE.AsNoTracking()
                           where o.CHAVE_ACESSO_RECEBIDA.Equals(distribuicaoDFe.ChaveAcesso)
                           select new { o.ID_NOTA, o.ID_GPECON_FK, o.ID_CADASTRO_EMISSOR_FK }).FirstOrDefault();

            if (notaNfe == null)
            {
                //Caso não ache na nota NFE, irá buscar na entrada.
                notaNfe = (from o in edm.MID_NOTA_ENTRADA.AsNoTracking()
                           where o.CHAVE_ACESSO_RECEBIDA.Equals(distribuicaoDFe.ChaveAcesso)
                           select new { o.ID_NOTA, o.ID_GPECON_FK, ID_CADASTRO_EMISSOR_FK = o.ID_CADASTRO_DESTINATARIO_FK }).FirstOrDefault();

                produto = 5; // Produto de NFe de Entrada
            }

            // When the key is in neither table nothing is written and the method returns silently.
            if (notaNfe != null)
            {
                //O id_produto pode ser 1 = NFe e 5 = NFe Entrada. 
                var hasLote = (from lote in edm.MID_NOTA_LOTE
                               join sDetalhe in edm.MID_SERVICO_DETALHE on lote.ID_SERVICO_DETALHE_FK equals sDetalhe.ID_SERVICO_DETALHE
                               where notaNfe.ID_NOTA == lote.ID_NOTA_FK && lote.ID_PRODUTO_FK == produto && sDetalhe.ID_SERVICO_TIPO_FK == distribuicaoDFe.TipoServico
                               select 1).Any();

                if (!hasLote)
                {
                    //Procura servico detalhe pelo tipo de serviço executado
                    var servico = edm.MID_SERVICO_DETALHE.Where(o => o.ID_SERVICO_TIPO_FK == distribuicaoDFe.TipoServico).First();

                    //Cria registro de lote que está sendo gravado
                    var lote_rec = new MID_NOTA_LOTE
                    {
                        ID_NOTA_FK = notaNfe.ID_NOTA,
                        XML_LOTE = distribuicaoDFe.XmlRecebido,
                        ID_SERVICO_DETALHE_FK = servico.ID_SERVICO_DETALHE,
                        LX_STATUS_LOTE = 3,
                        ID_PRODUTO_FK = produto,
                        DATA_LOTE = distribuicaoDFe.DataEnvio,
                        ID_GPECON_FK = notaNfe.ID_GPECON_FK,
                        ID_CADASTRO_EMISSOR_FK = notaNfe.ID_CADASTRO_EMISSOR_FK
                    };

                    //Adiciona no contexto e SalvaNota
                    edm.AddToMID_NOTA_LOTE(lote_rec);
                    // Saved here so lote_rec receives its generated ID_NOTA_LOTE, which the
                    // movement below needs as its foreign key.
                    edm.SaveChanges();


                    // Cria registro de lote mov para só depois inserir e adicionar o status postado.
                    var keyNotLoteMov = new MID_NOTA_LOTE_MOV
                    {
                        ID_NOTA_LOTE_FK = lote_rec.ID_NOTA_LOTE,
                        ID_PRODUTO_FK = produto,
                        ID_GPECON_FK = notaNfe.ID_GPECON_FK,
                        DATA_ENVIO = distribuicaoDFe.DataEnvio,
                        DATA_RETORNO = distribuicaoDFe.DataRecebido,
                        COD_STATUS = "128",
                        DESCR_STATUS = "Lote de Evento Processado",
                        COD_STATUS_NOTA = distribuicaoDFe.CodigoStatus,
                        DESCR_STATUS_NOTA = distribuicaoDFe.MensagemSefaz,
                        LX_STATUS_LOTE_MOV = 3,
                        QTDE_ENVIO = 1,
                        XML_RETORNO = distribuicaoDFe.XmlRecebido
                    };

                    // The movement copies the DFe dates, status and returned XML, with the fixed
                    // status 128 and its description shown above.
                    edm.AddToMID_NOTA_LOTE_MOV(keyNotLoteMov);
                    edm.SaveChanges();

                    // The callback is called twice with the new lot id and the received XML: false
                    // selects the XML kept on the lot, true the XML kept on the movement. A third
                    // save stores both results.
                    if (AtualizaXml != null)
                    {
                        //O xml que é gravado no lote pode ser alterado pelo integrador antes de gravar.
                        lote_rec.XML_LOTE = AtualizaXml(lote_rec.ID_NOTA_LOTE, distribuicaoDFe.XmlRecebido, false);

                        //O xml do movimento pode ser alterado pelo integrador antes de gravar.
                        keyNotLoteMov.XML_RETORNO = AtualizaXml(lote_rec.ID_NOTA_LOTE, distribuicaoDFe.XmlRecebido, true);

                        edm.SaveChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Getter and setter da propriedade que é responsável por Atualiza o XML de evento.
        /// </summary>
        public Func<int, string, bool, string> AtualizaXml { get; set; }

        /// <summary>
        /// Returns the ids of this lot's movements where either COD_STATUS or COD_STATUS_NOTA
        /// equals sCodStatus.
        /// </summary>
        public List<int> Quantidade_Registros_CodStatus(int idNotaLote, string sCodStatus)
        {
            List<int> ListaNotaLote_Mov = new List<int>();
            // Any exception is swallowed, so a failure returns the empty list, the same result as
            // no match.
            try
            {
                using (ExtendedMID6601 edm = new ExtendedMID6601())
                {
                    ListaNotaLote_Mov =
                        (from t in edm.MID_NOTA_LOTE_MOV where t.ID_NOTA_LOTE_FK == idNotaLote
                         && (t.COD_STATUS == sCodStatus || t.COD_STATUS_NOTA == sCodStatus) select t.ID_NOTA_LOTE_MOV).ToList();
                }
            }
            catch { }
            return ListaNotaLote_Mov;
        }

        /// <summary>
        /// Quantidade de lotes da nota nos serviços de consulta e de contingência (MID_NOTA_LOTE pelo grupo do serviço do
        /// seu detalhe de serviço).
        /// </summary>
        public int QuantidadeLotesConsulta(int idNota)
        {
            // Both group values are converted to byte before the query, so the filter compares
            // LX_GRUPO_SERVICO with these two constants.
            byte lxConsulta = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxGrupoServico.CONSULTA.Value);
            byte lxContingencia = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxGrupoServico.CONTINGENCIA.Value);

            using (ExtendedMID6601 edm = new ExtendedMID6601())
            {
                // The joins go from lot to service detail to service, so a lot whose detail or
                // service row is missing is not counted.
                return (from l in edm.MID_NOTA_LOTE
                        join d in edm.MID_SERVICO_DETALHE on l.ID_SERVICO_DETALHE_FK equals d.ID_SERVICO_DETALHE
                        join s in edm.MID_SERVICO on d.ID_SERVICO_FK equals s.ID_SERVICO
                        where l.ID_NOTA_FK == idNota && (s.LX_GRUPO_SERVICO == lxConsulta || s.LX_GRUPO_SERVICO == lxContingencia)
                        select l.ID_NOTA_LOTE).Count();
            }
        }

        /// <summary>
        /// Retorna a lista de lotes que possuem Evento com duplicidade
        /// </summary>
        /// <param name="sCodStatus"></param>
        /// <param name="iQuantidade_Registros"></param>
        /// <returns></returns>
        public List<MidNotaLoteMov> GetDuplicidade_Evento(string sCodStatus, int iQuantidade_Registros)
        {
            List<MidNotaLoteMov> notaLotesMov = null;

            using (Beltaro.MID6601.EDM.ExtendedMID6601 edm = new Beltaro.MID6601.EDM.ExtendedMID6601())
            {
                // On a connection string containing "Oracle" this prefix is empty; otherwise it
                // becomes "TOP (n)". For n = 50 on SqlClient the query starts with "SELECT TOP
                // (50) ID_NOTA_LOTE".
                var strTopOracle = (edm.Connection.ConnectionString.Contains("Oracle")) ? "" : "TOP (" + iQuantidade_Registros.ToString() + ")";
                // On a connection string containing "SqlClient" this suffix is empty; otherwise it
                // adds " AND ROWNUM <= n" after the WHERE filter, limiting the rows on Oracle.
                var strTopSql = (edm.Connection.ConnectionString.Contains("SqlClient")) ? "" : " AND ROWNUM <= " + iQuantidade_Registros.ToString();

                // The status is passed as parameter {0}, with null turned into an empty string, so
                // a null status matches only rows whose COD_STATUS_NOTA is empty.
                var listaMid =
                    edm.ExecuteStoreQuery<Lista_Movimento>
                    ("SELECT " + strTopOracle + " ID_NOTA_LOTE, ID_NOTA_LOTE_MOV  FROM LX_MID.MID_NOTA_LOTE_MOV WHERE COD_STATUS_NOTA={0}" + strTopSql, sCodStatus ?? string.Empty).ToList();


                if (listaMid == null)
                {
                    return null;
                }

                // Only the two selected ids are copied into each MidNotaLoteMov; all other
                // properties keep their defaults.
                notaLotesMov = (from t in listaMid
                                select new MidNotaLoteMov
                                {
                                    IdNotaLote = t.ID_NOTA_LOTE,
                                    IdNotaLoteMov = t.ID_NOTA_LOTE_MOV,
                                }).ToList();
            }
            return notaLotesMov;
        }

        /// <summary>
        /// Retorna a lista de lotes que possuem Evento de cancelamento
        /// </summary>
        /// <param name="iUltimoID"></param>
        /// <param name="iQuantidade_Registros"></param>
        /// <returns></returns>
        public List<MidNotaLoteMov> GetEvento_Cancelamento(int iUltimoID, int iQuantidade_Registros)
        {
            List<MidNotaLoteMov> notaLotesMov = null;

            using (Beltaro.MID6601.EDM.ExtendedMID6601 edm = new Beltaro.MID6601.EDM.ExtendedMID6601())
            {
                // The row limit is built the same way as in GetDuplicidade_Evento, from the
                // provider names in the connection string.
                var strTopOracle = (edm.Connection.ConnectionString.Contains("Oracle")) ? "" : "TOP (" + iQuantidade_Registros.ToString() + ")";
                var strTopSql = (edm.Connection.ConnectionString.Contains("SqlClient")) ? "" : " AND ROWNUM <= " + iQuantidade_Registros.ToString();

                // Reads only movements whose id is greater than iUltimoID and whose
                // COD_STATUS_NOTA is '135'. With iUltimoID = 0, every such row is a candidate, up
                // to the limit.
                var listaMid = edm.ExecuteStoreQuery<Lista_Movimento>(
                    "SELECT " + strTopOracle + " ID_NOTA_LOTE, ID_NOTA_LOTE_MOV  FROM LX_MID.MID_NOTA_LOTE_MOV WHERE ID_NOTA_LOTE_MOV>" + iUltimoID.ToString() +
                        " AND COD_STATUS_NOTA='135'" + strTopSql).ToList();

                if (listaMid == null)
                {
                    return null;
                }

                notaLotesMov = (from t in listaMid
                                select new MidNotaLoteMov
                                {
                                    IdNotaLote = t.ID_NOTA_LOTE,
                                    IdNotaLoteMov = t.ID_NOTA_LOTE_MOV,
                                }).ToList();
            }
            return notaLotesMov;
        }

        /// <summary>
        /// Retorna a lista de registos da MID_NOTA_LOTE_MOV
        /// </summary>
        /// <param name="iID_NOTA_LOTE_MOV"></param>
        /// <param name="iQuantidade_Registros"></param>
        /// <returns></returns>
        public List<MidNotaLoteMov> GetMovimentos(int iID_NOTA_LOTE_MOV, int iQuantidade_Registros)
        {
            List<MidNotaLoteMov> notaLotesMov = null;

            using (Beltaro.MID6601.EDM.ExtendedMID6601 edm = new Beltaro.MID6601.EDM.ExtendedMID6601())
            {
                // The row limit is built from the connection string, as in the two methods above.
                var strTopOracle = (edm.Connection.ConnectionString.Contains("Oracle")) ? "" : "TOP (" + iQuantidade_Registros.ToString() + ")";
                var strTopSql = (edm.Connection.ConnectionString.Contains("SqlClient")) ? "" : " AND ROWNUM <= " + iQuantidade_Registros.ToString();

                // Reads every movement after iID_NOTA_LOTE_MOV with no status filter, and also
                // brings both status codes and the send date.
                var listaMid =
                    edm.ExecuteStoreQuery<Lista_Movimento>
                    ("SELECT " + strTopOracle + " ID_NOTA_LOTE, ID_NOTA_LOTE_MOV, COD_STATUS, COD_STATUS_NOTA, DATA_ENVIO  FROM LX_MID.MID_NOTA_LOTE_MOV WHERE ID_NOTA_LOTE_MOV>" + iID_NOTA_LOTE_MOV.ToString() + strTopSql).ToList();

                if (listaMid == null)
                {
                    return null;
                }

                // Unlike the other two raw queries, this mapping also fills CodStatus,
                // CodStatusNota and DataEnvio from the extra columns.
                notaLotesMov = (from t in listaMid
                                select new MidNotaLoteMov
                                {
                                    IdNotaLote = t.ID_NOTA_LOTE,
                                    IdNotaLoteMov = t.ID_NOTA_LOTE_MOV,
                                    CodStatus = t.COD_STATUS,
                                    CodStatusNota = t.COD_STATUS_NOTA,
                                    DataEnvio = t.DATA_ENVIO
                                }).ToList();
            }
            return notaLotesMov;
        }

        // Classe lista
        private class Lista_Movimento
        {
            /// <summary>
            /// ExecuteStoreQuery fills these properties by column name, so a query that selects
            /// only the two ids leaves the status fields null and DATA_ENVIO at DateTime.MinValue.
            /// </summary>
            public int ID_NOTA_LOTE { get; set; }
            public int ID_NOTA_LOTE_MOV { get; set; }
            public string COD_STATUS { get; set; }
            public string COD_STATUS_NOTA { get; set; }
            public DateTime DATA_ENVIO { get; set; }
        }


        /// <summary>
        /// Destrói o serviceNotaLote
        /// </summary>
        public void Dispose()
        {
            // Only the service from GetNotaLotesMov needs releasing here, since the static methods
            // dispose their own services and the query methods dispose their contexts.
            if (serviceNotaLote != null)
            {
                serviceNotaLote.Dispose();
            }
        }
    }
}
