/*
 * Plain data classes whose upper-case property names match SQL column names, so Entity Framework's
 * ExecuteStoreQuery can fill them from raw query results, together with two rule classes that run
 * those queries. MidPfjAssinaturaSatRules adds a SAT signature row for a PFJ and series only when
 * that exact signature is not already stored, and also offers insert and query through a domain
 * service. MidResponsavelTecnicoRules opens one context in its constructor, shares it across its
 * two lookups of technical-responsible and CSRT data for a solution and state, and closes it in
 * Dispose. Both rule classes should be disposed once the caller is done with their results.
 */
using System.Linq;

namespace Beltaro.MID6601.BO.Classes
{

    
    /// <summary>
    /// Holds one note row, its status byte and the ID_NOTA_CANCELA entry it refers to. Each
    /// property only stores and returns its value, with no checks.
    /// </summary>
    public class DadosNotaCancela
    {
        private long idNota;

        private byte lxStatusNota;

        private int idNotaCancela;

        private int idCadastroEmissor;

        private long nfNumero;

        private string nfSerie;

        private System.DateTime data;

        public long ID_NOTA
        {
            get
            {
                return this.idNota;
            }
            set
            {
                this.idNota = value;
            }
        }
        
        public byte LX_STATUS_NOTA
        {
            get
            {
                return this.lxStatusNota;
            }
            set
            {
                this.lxStatusNota = value;
            }
        }
        
        public int ID_NOTA_CANCELA
        {
            get
            {
                return this.idNotaCancela;
            }
            set
            {
                this.idNotaCancela = value;
            }
        }
        
        public int ID_CADASTRO_EMISSOR
        {
            get
            {
                return this.idCadastroEmissor;
            }
            set
            {
                this.idCadastroEmissor = value;
            }
        }
        
        public long NF_NUMERO
        {
            get
            {
                return this.nfNumero;
            }
            set
            {
                this.nfNumero = value;
            }
        }
        
        public string NF_SERIE
        {
            get
            {
                return this.nfSerie;
            }
            set
            {
                this.nfSerie = value;
            }
        }
        
        public System.DateTime DATA
        {
            get
            {
                return this.data;
            }
            set
            {
                this.data = value;
            }
        }
    }
    
    /// <summary>
    /// Groups MidNotaCancela entries under one issuer together with inclusion and alteration dates.
    /// </summary>
    public class MidNotaCancelaSituacao
    {
        private int idCadastroEmissor;

        private System.DateTime dataInclusao;

        private System.DateTime dataAlteracao;

        /// <summary>
        /// Nullable, so a row with no first-execution time keeps null here instead of
        /// DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> primeiraExecucao;

        /// <summary>
        /// No list is created here, so lstStatus stays null until a caller assigns one; check or
        /// assign it before adding entries.
        /// </summary>
        private System.Collections.Generic.List<MidNotaCancela> listaStatus;

        public int ID_CADASTRO_EMISSOR
        {
            get
            {
                return this.idCadastroEmissor;
            }
            set
            {
                this.idCadastroEmissor = value;
            }
        }
        
        public System.DateTime DATA_INCLUSAO
        {
            get
            {
                return this.dataInclusao;
            }
            set
            {
                this.dataInclusao = value;
            }
        }
        
        public System.DateTime DATA_ALTERACAO
        {
            get
            {
                return this.dataAlteracao;
            }
            set
            {
                this.dataAlteracao = value;
            }
        }
        
        public System.Nullable<System.DateTime> PRIMEIRA_EXECUCAO
        {
            get
            {
                return this.primeiraExecucao;
            }
            set
            {
                this.primeiraExecucao = value;
            }
        }
        
        public System.Collections.Generic.List<MidNotaCancela> lstStatus
        {
            get
            {
                return this.listaStatus;
            }
            set
            {
                this.listaStatus = value;
            }
        }
    }
    
    /// <summary>
    /// One cancellation entry, with the SEFAZ status code and description kept as strings. The
    /// substitute number is nullable and the substitute series is a string, so an entry without
    /// substitution reads back as null in both.
    /// </summary>
    public class MidNotaCancela
    {
        private int idNotaCancela;

        private System.DateTime data;

        private string codStatusSefaz;

        private string descrStatusSefaz;

        private int idCadastroEmissor;

        private long nfNumero;

        private string nfSerie;

        private System.Nullable<long> nfNumeroSubs;

        private string nfSerieSubs;

        public int ID_NOTA_CANCELA
        {
            get
            {
                return this.idNotaCancela;
            }
            set
            {
                this.idNotaCancela = value;
            }
        }
        
        public System.DateTime DATA
        {
            get
            {
                return this.data;
            }
            set
            {
                this.data = value;
            }
        }
        
        public string COD_STATUS_SEFAZ
        {
            get
            {
                return this.codStatusSefaz;
            }
            set
            {
                this.codStatusSefaz = value;
            }
        }
        
        public string DESCR_STATUS_SEFAZ
        {
            get
            {
                return this.descrStatusSefaz;
            }
            set
            {
                this.descrStatusSefaz = value;
            }
        }
        
        public int ID_CADASTRO_EMISSOR
        {
            get
            {
                return this.idCadastroEmissor;
            }
            set
            {
                this.idCadastroEmissor = value;
            }
        }
        
        public long NF_NUMERO
        {
            get
            {
                return this.nfNumero;
            }
            set
            {
                this.nfNumero = value;
            }
        }
        
        public string NF_SERIE
        {
            get
            {
                return this.nfSerie;
            }
            set
            {
                this.nfSerie = value;
            }
        }
        
        public System.Nullable<long> NF_NUMERO_SUBS
        {
            get
            {
                return this.nfNumeroSubs;
            }
            set
            {
                this.nfNumeroSubs = value;
            }
        }
        
        public string NF_SERIE_SUBS
        {
            get
            {
                return this.nfSerieSubs;
            }
            set
            {
                this.nfSerieSubs = value;
            }
        }
    }
    
    /// <summary>
    /// Unlike the byte in DadosNotaCancela, LX_STATUS_NOTA here is a nullable int, so a row with a
    /// NULL status can still be loaded.
    /// </summary>
    public class MidLimpezaProcIncompleto
    {
        private int idNotaProcessoIncompleto;

        private System.Nullable<int> lxStatusNota;

        private System.DateTime dataInclusao;

        private string mensagem;

        public int ID_NOTA_PROCESSO_INCOMPLETO
        {
            get
            {
                return this.idNotaProcessoIncompleto;
            }
            set
            {
                this.idNotaProcessoIncompleto = value;
            }
        }
        
        public System.Nullable<int> LX_STATUS_NOTA
        {
            get
            {
                return this.lxStatusNota;
            }
            set
            {
                this.lxStatusNota = value;
            }
        }
        
        public System.DateTime DATA_INCLUSAO
        {
            get
            {
                return this.dataInclusao;
            }
            set
            {
                this.dataInclusao = value;
            }
        }
        
        public string MENSAGEM
        {
            get
            {
                return this.mensagem;
            }
            set
            {
                this.mensagem = value;
            }
        }
    }
    
    /// <summary>
    /// Status and authorization type are nullable bytes, so NULL columns map to null. UTILIZADO is
    /// a plain bool and starts as false on a new instance.
    /// </summary>
    public class ConsultaNFProcIncompleto
    {
        private int idNotaProcessoIncompleto;

        private string nfSerie;

        private System.Nullable<System.DateTime> nfEmissao;

        private string codStatus;

        private System.Nullable<byte> lxStatusNota;

        private System.Nullable<byte> lxTipoAutorizacao;

        private bool utilizado;

        public int ID_NOTA_PROCESSO_INCOMPLETO
        {
            get
            {
                return this.idNotaProcessoIncompleto;
            }
            set
            {
                this.idNotaProcessoIncompleto = value;
            }
        }
        
        public string NF_SERIE
        {
            get
            {
                return this.nfSerie;
            }
            set
            {
                this.nfSerie = value;
            }
        }
        
        public System.Nullable<System.DateTime> NF_EMISSAO
        {
            get
            {
                return this.nfEmissao;
            }
            set
            {
                this.nfEmissao = value;
            }
        }
        
        public string COD_STATUS
        {
            get
            {
                return this.codStatus;
            }
            set
            {
                this.codStatus = value;
            }
        }
        
        public System.Nullable<byte> LX_STATUS_NOTA
        {
            get
            {
                return this.lxStatusNota;
            }
            set
            {
                this.lxStatusNota = value;
            }
        }
        
        public System.Nullable<byte> LX_TIPO_AUTORIZACAO
        {
            get
            {
                return this.lxTipoAutorizacao;
            }
            set
            {
                this.lxTipoAutorizacao = value;
            }
        }
        
        public bool UTILIZADO
        {
            get
            {
                return this.utilizado;
            }
            set
            {
                this.utilizado = value;
            }
        }
    }
    
    /// <summary>
    /// Pairs a QUANT count with an ID_SOLUCAO. Both are non-nullable ints, so a result row with
    /// NULL in either column cannot be materialized into this type.
    /// </summary>
    public class ListaFilaProcessamento
    {
        private int quant;

        private int idSolucao;

        public int QUANT
        {
            get
            {
                return this.quant;
            }
            set
            {
                this.quant = value;
            }
        }
        
        public int ID_SOLUCAO
        {
            get
            {
                return this.idSolucao;
            }
            set
            {
                this.idSolucao = value;
            }
        }
    }
    
    /// <summary>
    /// Carries a numbered range from NF_NUMERO to NF_NUMERO_FIM within one series, plus
    /// justification, substitution, first-execution and priority data. Nothing here checks that the
    /// start is not above the end. The nullable fields let rows without those values load as null.
    /// </summary>
    public class ProcessoIncompletoSelecao
    {
        private int idNotaProcessoIncompleto;

        private int idCadastroEmissor;

        private long nfNumero;

        private long nfNumeroFim;

        private string nfSerie;

        private int idProduto;

        private string justificativa;

        private bool permiteInutCont;

        private System.DateTime dataAlteracao;

        private System.DateTime dataInclusao;

        private System.Nullable<long> nfNumeroSubs;

        private string nfSerieSubs;

        private System.Nullable<System.DateTime> primeiraExecucao;

        private System.Nullable<int> prioridade;

        public int ID_NOTA_PROCESSO_INCOMPLETO
        {
            get
            {
                return this.idNotaProcessoIncompleto;
            }
            set
            {
                this.idNotaProcessoIncompleto = value;
            }
        }
        
        public int ID_CADASTRO_EMISSOR
        {
            get
            {
                return this.idCadastroEmissor;
            }
            set
            {
                this.idCadastroEmissor = value;
            }
        }
        
        public long NF_NUMERO
        {
            get
            {
                return this.nfNumero;
            }
            set
            {
                this.nfNumero = value;
            }
        }
        
        public long NF_NUMERO_FIM
        {
            get
            {
                return this.nfNumeroFim;
            }
            set
            {
                this.nfNumeroFim = value;
            }
        }
        
        public string NF_SERIE
        {
            get
            {
                return this.nfSerie;
            }
            set
            {
                this.nfSerie = value;
            }
        }
        
        public int ID_PRODUTO
        {
            get
            {
                return this.idProduto;
            }
            set
            {
                this.idProduto = value;
            }
        }
        
        public string JUSTIFICATIVA
        {
            get
            {
                return this.justificativa;
            }
            set
            {
                this.justificativa = value;
            }
        }
        
        public bool PERMITE_INUT_CONT
        {
            get
            {
                return this.permiteInutCont;
            }
            set
            {
                this.permiteInutCont = value;
            }
        }
        
        public System.DateTime DATA_ALTERACAO
        {
            get
            {
                return this.dataAlteracao;
            }
            set
            {
                this.dataAlteracao = value;
            }
        }
        
        public System.DateTime DATA_INCLUSAO
        {
            get
            {
                return this.dataInclusao;
            }
            set
            {
                this.dataInclusao = value;
            }
        }
        
        public System.Nullable<long> NF_NUMERO_SUBS
        {
            get
            {
                return this.nfNumeroSubs;
            }
            set
            {
                this.nfNumeroSubs = value;
            }
        }
        
        public string NF_SERIE_SUBS
        {
            get
            {
                return this.nfSerieSubs;
            }
            set
            {
                this.nfSerieSubs = value;
            }
        }
        
        public System.Nullable<System.DateTime> PRIMEIRA_EXECUCAO
        {
            get
            {
                return this.primeiraExecucao;
            }
            set
            {
                this.primeiraExecucao = value;
            }
        }
        
        public System.Nullable<int> PRIORIDADE
        {
            get
            {
                return this.prioridade;
            }
            set
            {
                this.prioridade = value;
            }
        }
    }
    
    /// <summary>
    /// Summary row for one incomplete-process entry, holding its status byte, number, series,
    /// inclusion date and an integer cancellation limit.
    /// </summary>
    public class ListaIdPrioritario
    {
        private int idNotaProcessoIncompleto;

        private byte lxStatusProcessoIncompleto;

        private long nfNumero;

        private string nfSerie;

        private System.DateTime dataInclusao;

        private int limiteCancelamento;

        public int ID_NOTA_PROCESSO_INCOMPLETO
        {
            get
            {
                return this.idNotaProcessoIncompleto;
            }
            set
            {
                this.idNotaProcessoIncompleto = value;
            }
        }
        
        public byte LX_STATUS_PROCESSO_INCOMPLETO
        {
            get
            {
                return this.lxStatusProcessoIncompleto;
            }
            set
            {
                this.lxStatusProcessoIncompleto = value;
            }
        }
        
        public long NF_NUMERO
        {
            get
            {
                return this.nfNumero;
            }
            set
            {
                this.nfNumero = value;
            }
        }
        
        public string NF_SERIE
        {
            get
            {
                return this.nfSerie;
            }
            set
            {
                this.nfSerie = value;
            }
        }
        
        public System.DateTime DATA_INCLUSAO
        {
            get
            {
                return this.dataInclusao;
            }
            set
            {
                this.dataInclusao = value;
            }
        }
        
        public int Limite_Cancelamento
        {
            get
            {
                return this.limiteCancelamento;
            }
            set
            {
                this.limiteCancelamento = value;
            }
        }
    }
    
    /// <summary>
    /// Offers two routes to signature rows. InseridPfjAssinaturaSat uses raw SQL on its own
    /// short-lived context, while the other two methods go through the domain service. Only the
    /// service created by GetPfjAssinaturaSat is kept in the field for Dispose;
    /// InsertPfjAssinaturaSat closes its own service before returning.
    /// </summary>
    public class MidPfjAssinaturaSatRules : System.IDisposable
    {

        /// <summary>
        /// Null until GetPfjAssinaturaSat runs. Afterwards it holds the service behind the last
        /// returned query, so Dispose can close it.
        /// </summary>
        private Beltaro.MID6601.BO.MidPfjAssinaturaSatDS.MidPfjAssinaturaSatDSDomainService servicePfjAssinaturaSat = null;

        public MidPfjAssinaturaSatRules()
        {
        }

        /// <summary>
        /// Looks up the signatures already stored for this IdMidPfj and series, and inserts SignAc
        /// with the current database time only when none equals it. Errors are not thrown; they
        /// come back in sMensagem. Example: stored "A1" and "B2" with SignAc "B2" writes nothing,
        /// while SignAc "C3" adds one row.
        /// </summary>
        public void InseridPfjAssinaturaSat(int IdMidPfj, string NfSerieSat, string SignAc, ref string sMensagem)
        {
            // Cleared first, so an empty message after the call means no exception occurred,
            // including the early return below.
            sMensagem = "";
            // Declared outside the try so the catch can report the exact statement that was
            // running. A failure in the SELECT reports the SELECT; a failure in the INSERT reports
            // the INSERT.
            string sql = "";
            // A null or empty signature returns at once, without opening a context or touching the
            // database.
            if (string.IsNullOrEmpty(SignAc)) return;
            using (Beltaro.MID6601.EDM.ExtendedMID6601 context = new Beltaro.MID6601.EDM.ExtendedMID6601())
            {
                try
                {
                    // A null series becomes an empty string, so it matches NR_SERIE_SAT='' rather
                    // than failing. Single quotes are doubled so the value stays inside the SQL
                    // string literal.
                    sql = (((" SELECT SIGNAC FROM LX_MID.MID_PFJ_ASSINATURA_SAT WHERE ID_MID_PFJ=" + IdMidPfj.ToString()) + " AND NR_SERIE_SAT='") + (NfSerieSat ?? string.Empty).Replace("'", "''") + "'");
                    // ToList runs the query now, so the loop below works on an in-memory list
                    // while the context is still open.
                    var lst = context.ExecuteStoreQuery<MidPfjAssinaturaSat>(sql).ToList();
                    bool Insere = true;
                    if ((lst != null && lst.Count() > 0))
                    {
                        foreach (var l in lst)
                        {
                            // The string == operator compares ordinally and is case-sensitive, so
                            // "b2" does not match a stored "B2" and would be inserted as a new
                            // row.
                            if (l.SIGNAC == SignAc)
                            {
                                Insere = false;
                                break;
                            }
                        }
                    }
                    if (Insere)
                    {
                        // The timestamp function is chosen by a case-sensitive search for "Oracle"
                        // in the connection string: SYSDATE when it is found, GETDATE() otherwise.
                        // INDICA_ATIVA is written as 1 for every row added here.
                        sql = (
                            "INSERT INTO LX_MID.MID_PFJ_ASSINATURA_SAT (ID_MID_PFJ,NR_SERIE_SAT,DATA,SIGNAC,INDICA_ATIVA) VALUES(" 
                            + IdMidPfj.ToString() + ",'" + (NfSerieSat ?? string.Empty).Replace("'", "''") + "',"
                            + (context.Connection.ConnectionString.Contains("Oracle") ? "SYSDATE" : "GETDATE()") + ",'"
                            + SignAc.Replace("'", "''") + "',1)");
                        context.ExecuteStoreCommand(sql);
                    }
                }
                catch (System.Exception ex)
                {
                    // The exception is swallowed. Callers must test sMensagem, which holds the
                    // exception text followed by the failing SQL.
                    sMensagem = ex.Message + " SQL=" + sql;
                }
            }
        }

        /// <summary>
        /// Inserts the given entity through a new domain service, with IsSecure set from the secure
        /// argument. It saves, then calls RefreshKeys on the entity and returns that same instance,
        /// not a copy. The service is disposed when the using block ends, even if a step throws.
        /// </summary>
        public Beltaro.MID6601.BO.MidPfjAssinaturaSatDS.MidPfjAssinaturaSat InsertPfjAssinaturaSat(Beltaro.MID6601.BO.MidPfjAssinaturaSatDS.MidPfjAssinaturaSat midpfjassinaturasat, bool secure = true)
        {
            using (Beltaro.MID6601.BO.MidPfjAssinaturaSatDS.MidPfjAssinaturaSatDSDomainService service = new Beltaro.MID6601.BO.MidPfjAssinaturaSatDS.MidPfjAssinaturaSatDSDomainService())
            {
                service.IsSecure = secure;

                service.InsertMidPfjAssinaturaSat(midpfjassinaturasat);

                // Runs after InsertMidPfjAssinaturaSat and before RefreshKeys, so RefreshKeys is
                // called on an entity that has already been saved.
                service.SaveCustomChanges();
                midpfjassinaturasat.RefreshKeys();
            }

            return midpfjassinaturasat;
        }

        /// <summary>
        /// Creates a service, sets IsSecure and returns its query without disposing the service.
        /// The IQueryable is evaluated when it is enumerated, so the service must stay alive until
        /// then, and this class's Dispose closes it. Enumerate the result before disposing this
        /// object.
        /// </summary>
        public System.Linq.IQueryable<Beltaro.MID6601.BO.MidPfjAssinaturaSatDS.MidPfjAssinaturaSat> GetPfjAssinaturaSat(bool secure = true)
        {
            this.servicePfjAssinaturaSat = new Beltaro.MID6601.BO.MidPfjAssinaturaSatDS.MidPfjAssinaturaSatDSDomainService();
            this.servicePfjAssinaturaSat.IsSecure = secure;
            return this.servicePfjAssinaturaSat.GetMidPfjAssinaturaSat();
        }
        
        /// <summary>
        /// Closes only the service kept by GetPfjAssinaturaSat. If that method was never called,
        /// the field is null and this does nothing.
        /// </summary>
        public void Dispose()
        {
            if (this.servicePfjAssinaturaSat != null) this.servicePfjAssinaturaSat.Dispose();
        }
    }

	/// <summary>
	/// Shape for the SELECT SIGNAC query in InseridPfjAssinaturaSat, with a single property
	/// matching that column. It is a separate type from the domain-service MidPfjAssinaturaSat in
	/// MidPfjAssinaturaSatDS.
	/// </summary>
	public class MidPfjAssinaturaSat
	{
		private string signAc;
		public string SIGNAC
		{
			get
			{
				return this.signAc;
			}
			set
			{
				this.signAc = value;
			}
		}
	}

	/// <summary>
	/// Both lookup methods run raw SQL on one context created in the constructor and closed in
	/// Dispose. The instance is usable from construction until disposal.
	/// </summary>
	public class MidResponsavelTecnicoRules : System.IDisposable
    {
        
        private Beltaro.MID6601.EDM.ExtendedMID6601 service = null;
        
        public MidResponsavelTecnicoRules() : 
                base()
        {
            this.service = new Beltaro.MID6601.EDM.ExtendedMID6601();
        }
        
        /// <summary>
        /// Returns the technical-responsible contact and CSRT for one solution, or null when no row
        /// comes back. The INNER JOIN means a solution without a linked responsible yields no row.
        /// The LEFT JOINs keep the contact columns when there is no active CSRT, leaving
        /// ID_CSRT_SEFAZ and CSRT null. The state test sits in the ON clause rather than WHERE, so
        /// CSRT rows for other states are kept with geo.ID_UF null. Example: CSRT rows for SP and
        /// RJ with SiglaUF "RJ" sort RJ as 0 and SP as 1, so the RJ row is returned.
        /// </summary>
        public Dados_Responsavel_Tecnico ResponsavelTecnico(byte IdSolucao, string SiglaUF)
        {
            string Sql = (" SELECT CNPJ_CPF, CONTATO, tec.EMAIL, FONE, ID_CSRT_SEFAZ, CSRT FROM LX_MID.MID_SOLUCAO sol INNER JOIN LX_MID.MID_RESPONSAVEL_TECNICO tec ON sol.ID_RESPONSAVEL_TECNICO=tec.ID_RESPONSAVEL_TECNICO" 
                            + " LEFT OUTER JOIN LX_MID.MID_SOLUCAO_CSRT solcsrt ON sol.ID_SOLUCAO=solcsrt.ID_SOLUCAO" 
                            + " LEFT OUTER JOIN (SELECT * FROM LX_MID.MID_CSRT WHERE INATIVO = 0) csrt ON solcsrt.ID_CSRT=csrt.ID_CSRT" 
                            + " LEFT OUTER JOIN LX_GEO.GEO_UNIDADE_FEDERACAO geo ON csrt.ID_UF=geo.ID_UF AND geo.SIGLA_UF='" + (SiglaUF ?? string.Empty).Replace("'", "''") + "' WHERE sol.ID_SOLUCAO=" 
                            + IdSolucao.ToString() + " ORDER BY CASE WHEN geo.ID_UF IS NULL THEN 1 ELSE 0 END");
            // When the solution has several CSRT rows, a row whose state matches SiglaUF is
            // taken first; otherwise the first one the database returns is taken.
            return System.Linq.Enumerable.FirstOrDefault(service.ExecuteStoreQuery<Dados_Responsavel_Tecnico>(Sql));
        }

        /// <summary>
        /// Runs the same joins as ResponsavelTecnico without the ORDER BY and also returns
        /// ID_SOLUCAO and SIGLA_UF for each row. SIGLA_UF equals SiglaUF only on rows whose CSRT
        /// state matches and is null on the rest, so callers can tell matches apart. Returns an
        /// empty list when the solution has no linked responsible, and the row order is whatever
        /// the database returns.
        /// </summary>
        public System.Collections.Generic.List<Dados_Responsavel_Tecnico_GetEmissores> ListResponsavelTecnico(byte IdSolucao, string SiglaUF)
        {
            string Sql = (" SELECT CNPJ_CPF, CONTATO, tec.EMAIL, FONE, ID_CSRT_SEFAZ, CSRT, sol.ID_SOLUCAO, geo.SIGLA_UF FROM LX_MID.MID_SOLUCAO sol INNER JOIN LX_MID.MID_RESPONSAVEL_TECNICO tec ON sol.ID_RESPONSAVEL_TECNICO=tec.ID_RESPONSAVEL_TECNICO" 
                            + " LEFT OUTER JOIN LX_MID.MID_SOLUCAO_CSRT solcsrt ON sol.ID_SOLUCAO=solcsrt.ID_SOLUCAO" 
                            + " LEFT OUTER JOIN (SELECT * FROM LX_MID.MID_CSRT WHERE INATIVO = 0) csrt ON solcsrt.ID_CSRT=csrt.ID_CSRT" 
                            + " LEFT OUTER JOIN LX_GEO.GEO_UNIDADE_FEDERACAO geo ON csrt.ID_UF=geo.ID_UF AND geo.SIGLA_UF='" + (SiglaUF ?? string.Empty).Replace("'", "''") + "' WHERE sol.ID_SOLUCAO=" 
                            + IdSolucao.ToString());
            // ToList runs the query right away on the shared context, so the list stays usable
            // after Dispose.
            return System.Linq.Enumerable.ToList(service.ExecuteStoreQuery<Dados_Responsavel_Tecnico_GetEmissores>(Sql));
        }
        
        public void Dispose()
        {
            if (this.service != null)
                service.Dispose();
        }
        
        /// <summary>
        /// Property names match the selected columns, which lets ExecuteStoreQuery fill them.
        /// ID_CSRT_SEFAZ is nullable because the LEFT JOINs can give NULL there.
        /// </summary>
        public class Dados_Responsavel_Tecnico
        {

            private string cnpjCpf;

            private string contato;

            private string email;

            private string fone;

            private System.Nullable<int> idCsrtSefaz;

            private string csrt;

            public string CNPJ_CPF
            {
                get
                {
                    return this.cnpjCpf;
                }
                set
                {
                    this.cnpjCpf = value;
                }
            }
            
            public string CONTATO
            {
                get
                {
                    return this.contato;
                }
                set
                {
                    this.contato = value;
                }
            }
            
            public string EMAIL
            {
                get
                {
                    return this.email;
                }
                set
                {
                    this.email = value;
                }
            }
            
            public string FONE
            {
                get
                {
                    return this.fone;
                }
                set
                {
                    this.fone = value;
                }
            }
            
            public System.Nullable<int> ID_CSRT_SEFAZ
            {
                get
                {
                    return this.idCsrtSefaz;
                }
                set
                {
                    this.idCsrtSefaz = value;
                }
            }
            
            public string CSRT
            {
                get
                {
                    return this.csrt;
                }
                set
                {
                    this.csrt = value;
                }
            }
        }

        /// <summary>
        /// Extends the base row with the solution ID, a byte like the method parameter, and
        /// SIGLA_UF, which is null on rows whose CSRT state did not match.
        /// </summary>
        public class Dados_Responsavel_Tecnico_GetEmissores : Dados_Responsavel_Tecnico
        {
            private byte idSolucao;
            public byte ID_SOLUCAO
            {
                get
                {
                    return idSolucao;
                }
                set
                {
                    idSolucao = value;
                }
            }

            private string siglaUf;
            public string SIGLA_UF
            {
                get
                {
                    return siglaUf;
                }
                set
                {
                    siglaUf = value;
                }
            }
        }
    }
}
