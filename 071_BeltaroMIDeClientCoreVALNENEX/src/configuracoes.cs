/*
 * Maps the dbo.configuracoes table, a wide settings row covering SAT certificate and activation
 * data, offline and contingency switches, timeouts, cycle settings, file paths and integrator
 * options. The key Id_configuracoes is not generated by the database, so the caller must assign it
 * before inserting. The constructor seeds nine non-nullable numeric members. Every other
 * value-type property starts at its C# default of 0 or false, so code that builds a new row gets
 * those values unless it assigns them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.MIDe.Client.Core.VALNENEX
{
    /// <summary>
    /// The model of "configuracoes" table.
    /// </summary>
    [Table("configuracoes", Schema = "dbo")]
    public class configuracoes
    {
        /// <summary>
        /// Constructor to initialize the "not null" fields
        /// </summary>
        public configuracoes()
        {
            // Zero is already the default for a byte, so this line and the other zero assignments
            // keep the default; only the two settings set to 1 differ from it.
            this.modoOfflineDesabilitado = (byte)(0);
			
            this.modoOffline = (byte)(0);
			
            this.inativo = (byte)(0);
			
            // Starts at 1 rather than 0, so a newly built configuration has this value set unless
            // the caller clears it.
            this.Permite_Salvar_XML_Danfe = (int)(1);
			
            this.Executar_Configuracoes_SAT = (byte)(0);
			
            // Also starts at 1; all other seeded members in this constructor stay at 0.
            this.Agendar_Cancelamento_M0020 = (int)(1);
			
            this.modeloSAT = (byte)(0);
			
            this.SimulaComunicacaoSEFAZ = (byte)(0);
			
            // Seeded at 0, the same as its int default.
            this.QtdeAcessoM0053 = (int)(0);
			
        }
        
        /// <summary>
        /// Identificador da tabela
        /// </summary>
        [Key]
        [Column("Id_configuracoes", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Id_configuracoes { get; set; }
        
        /// <summary>
        /// Assinatura AC utilizada na emissão da nota
        /// </summary>
        [Column("chaveSAT", Order = 1)]
        [MaxLength(2)]
        public string chaveSAT { get; set; }
        
        /// <summary>
        /// Tipo da assinatura A1 ou A2
        /// </summary>
        [Column("tipoCertificadoSAT", Order = 2)]
        [MaxLength(3)]
        public string tipoCertificadoSAT { get; set; }
        
        /// <summary>
        /// CNPJ do Contribuinte do certificado
        /// </summary>
        [Column("cnpjContribuinteSAT", Order = 3)]
        [MaxLength(14)]
        public string cnpjContribuinteSAT { get; set; }
        
        /// <summary>
        /// codigo de ativacao SAT
        /// </summary>
        [Column("codigoAtivacaoSAT", Order = 4)]
        [MaxLength(32)]
        public string codigoAtivacaoSAT { get; set; }
        
        /// <summary>
        /// CNPJ do cadastro do fabricante
        /// </summary>
        [Column("cnpjSoftwareSAT", Order = 5)]
        [MaxLength(14)]
        public string cnpjSoftwareSAT { get; set; }
        
        /// <summary>
        /// Assinatura do cupom emitido
        /// </summary>
        [Column("assinaturaSAT", Order = 6)]
        [MaxLength(344)]
        public string assinaturaSAT { get; set; }
        
        /// <summary>
        /// UF utilizada
        /// </summary>
        [Column("ufSAT", Order = 7)]
        [MaxLength(2)]
        public string ufSAT { get; set; }
        
        /// <summary>
        /// Desligar o modo offline
        /// </summary>
        [Column("modoOfflineDesabilitado", Order = 8)]
        public byte modoOfflineDesabilitado { get; set; }
        
        /// <summary>
        /// Utilizado para modo contigencia manual
        /// </summary>
        [Column("modoOffline", Order = 9)]
        public byte modoOffline { get; set; }
        
        /// <summary>
        /// Versao atual do sistema
        /// </summary>
        [Column("versao", Order = 10)]
        [MaxLength(10)]
        public string versao { get; set; }
        
        /// <summary>
        /// inativo = 0 ativo = 1
        /// </summary>
        [Column("inativo", Order = 11)]
        public byte inativo { get; set; }
        
        /// <summary>
        /// Caminho para gerar backup das NFCE não emitidas
        /// </summary>
        [Column("pathBackup", Order = 12)]
        [MaxLength(150)]
        public string pathBackup { get; set; }
        
        /// <summary>
        /// De quanto em quando o sistema vai tentar reenviar as notas de Backup
        /// </summary>
        [Column("tempoBackup", Order = 13)]
        public int tempoBackup { get; set; }
        
        /// <summary>
        /// utilizaSAT and the other byte flags hold small numeric codes. The bool columns from
        /// UtilizaIntegradorHomol onward map straight to true or false.
        /// </summary>
        [Column("utilizaSAT", Order = 14)]
        public byte utilizaSAT { get; set; }
        
        /// <summary>
        /// LogSAT is one of only two nullable byte columns, the other being ConsultarTempoMedio, so
        /// a missing value reads as null instead of 0.
        /// </summary>
        [Column("LogSAT", Order = 15)]
        public byte? LogSAT { get; set; }
        
        /// <summary>
        /// fabricante is a byte, the same type as fabricantes_autorizados.Id_fabricante, so it
        /// holds values from 0 to 255.
        /// </summary>
        [Column("fabricante", Order = 16)]
        public byte fabricante { get; set; }
        
        [Column("Prazo_Retencao_Logs", Order = 17)]
        public int Prazo_Retencao_Logs { get; set; }
        
        /// <summary>
        /// The URL text is limited to 200 characters.
        /// </summary>
        [Column("URL_Autenticacao", Order = 18)]
        [MaxLength(200)]
        public string URL_Autenticacao { get; set; }
        
        /// <summary>
        /// tempoTimeOut is required, while tempoTimeOutSAT below is nullable and may be absent.
        /// </summary>
        [Column("tempoTimeOut", Order = 19)]
        public int tempoTimeOut { get; set; }
        
        [Column("ultimaAlteracaoHostSAT", Order = 20)]
        public DateTime? ultimaAlteracaoHostSAT { get; set; }
        
        [Column("tempoTimeOutSAT", Order = 21)]
        public int? tempoTimeOutSAT { get; set; }
        
        /// <summary>
        /// maximoFilaSAT is nullable, so rows without a value still load.
        /// </summary>
        [Column("maximoFilaSAT", Order = 22)]
        public int? maximoFilaSAT { get; set; }
        
        /// <summary>
        /// PathDanfe and PathXML share the 150-character limit used by pathBackup.
        /// </summary>
        [Column("PathDanfe", Order = 23)]
        [MaxLength(150)]
        public string PathDanfe { get; set; }
        
        [Column("PathXML", Order = 24)]
        [MaxLength(150)]
        public string PathXML { get; set; }
        
        /// <summary>
        /// tamanhopacote and the Ciclo_ settings are non-nullable ints that the constructor leaves
        /// alone, so they start at 0 on a new object.
        /// </summary>
        [Column("tamanhopacote", Order = 25)]
        public int tamanhopacote { get; set; }
        
        [Column("Ciclo_Threads", Order = 26)]
        public int Ciclo_Threads { get; set; }
        
        [Column("Permite_Salvar_XML_Danfe", Order = 27)]
        public int Permite_Salvar_XML_Danfe { get; set; }
        
        [Column("Ciclo_Thread_Contingencia", Order = 28)]
        public int Ciclo_Thread_Contingencia { get; set; }
        
        /// <summary>
        /// Configuracao_Rede and Retorno_Configuracao_SAT use the 99999999 MaxLength applied to the
        /// other long text columns.
        /// </summary>
        [Column("Configuracao_Rede", Order = 29)]
        [MaxLength(99999999)]
        public string Configuracao_Rede { get; set; }
        
        /// <summary>
        /// The constructor seeds this byte to 0.
        /// </summary>
        [Column("Executar_Configuracoes_SAT", Order = 30)]
        public byte Executar_Configuracoes_SAT { get; set; }
        
        [Column("Retorno_Configuracao_SAT", Order = 31)]
        [MaxLength(99999999)]
        public string Retorno_Configuracao_SAT { get; set; }
        
        [Column("Data_Ultima_Carga_Status_Sefaz", Order = 32)]
        public DateTime? Data_Ultima_Carga_Status_Sefaz { get; set; }
        
        [Column("Ciclo_Thread_Comunica_Central", Order = 33)]
        public int Ciclo_Thread_Comunica_Central { get; set; }
        
        [Column("Contingencia_apos_M0020", Order = 34)]
        public int Contingencia_apos_M0020 { get; set; }
        
        [Column("Qtde_Contingencia_Emitida", Order = 35)]
        public int Qtde_Contingencia_Emitida { get; set; }
        
        [Column("Indica_Zalvirel", Order = 36)]
        public byte Indica_Zalvirel { get; set; }
        
        [Column("Iniciar_Contingencia", Order = 37)]
        public byte Iniciar_Contingencia { get; set; }
        
        [Column("Tentativas_Autenticacao", Order = 38)]
        public byte Tentativas_Autenticacao { get; set; }
        
        [Column("Agendar_Cancelamento_M0020", Order = 39)]
        public int Agendar_Cancelamento_M0020 { get; set; }
        
        /// <summary>
        /// CodigoAtivacao allows 100 characters, far more than the 32 allowed for
        /// codigoAtivacaoSAT.
        /// </summary>
        [Column("CodigoAtivacao", Order = 40)]
        [MaxLength(100)]
        public string CodigoAtivacao { get; set; }
        
        /// <summary>
        /// ChavePublica may hold up to 1024 characters.
        /// </summary>
        [Column("ChavePublica", Order = 41)]
        [MaxLength(1024)]
        public string ChavePublica { get; set; }
        
        /// <summary>
        /// This setting, TempoMaximoAutorizacao, ConsultarTempoMedio and the two Envio_Tempo_Medio
        /// settings are all nullable, so rows without them still load.
        /// </summary>
        [Column("Ciclo_Thread_Tempo_Medio_Autorizacao", Order = 42)]
        public int? Ciclo_Thread_Tempo_Medio_Autorizacao { get; set; }
        
        /// <summary>
        /// The only floating-point column in the row.
        /// </summary>
        [Column("TempoMaximoAutorizacao", Order = 43)]
        public double? TempoMaximoAutorizacao { get; set; }
        
        [Column("ConsultarTempoMedio", Order = 44)]
        public byte? ConsultarTempoMedio { get; set; }
        
        [Column("Ciclo_Thread_Envio_Tempo_Medio", Order = 45)]
        public int? Ciclo_Thread_Envio_Tempo_Medio { get; set; }
        
        [Column("Qtde_Registros_Envio_Tempo_Medio", Order = 46)]
        public int? Qtde_Registros_Envio_Tempo_Medio { get; set; }
        
        /// <summary>
        /// The constructor seeds both modeloSAT and SimulaComunicacaoSEFAZ to 0.
        /// </summary>
        [Column("modeloSAT", Order = 47)]
        public byte modeloSAT { get; set; }
        
        [Column("SimulaComunicacaoSEFAZ", Order = 48)]
        public byte SimulaComunicacaoSEFAZ { get; set; }
        
        /// <summary>
        /// IntegradorInput and IntegradorOutput each allow 200 characters.
        /// </summary>
        [Column("IntegradorInput", Order = 49)]
        [MaxLength(200)]
        public string IntegradorInput { get; set; }
        
        [Column("IntegradorOutput", Order = 50)]
        [MaxLength(200)]
        public string IntegradorOutput { get; set; }
        
        /// <summary>
        /// Unlike tempoTimeOutSAT, this timeout is non-nullable and the constructor does not set
        /// it, so it starts at 0.
        /// </summary>
        [Column("tempoTimeOutMFE", Order = 51)]
        public int tempoTimeOutMFE { get; set; }
        
        [Column("QtdeAcessoM0053", Order = 52)]
        public int QtdeAcessoM0053 { get; set; }
        
        /// <summary>
        /// This and the later bool columns default to false on a new object.
        /// </summary>
        [Column("UtilizaIntegradorHomol", Order = 53)]
        public bool UtilizaIntegradorHomol { get; set; }
        
        [Column("UtilizaRepostaFiscal", Order = 54)]
        public bool UtilizaRepostaFiscal { get; set; }
        
        /// <summary>
        /// TipoIntegracao is an int code that starts at 0 unless set.
        /// </summary>
        [Column("TipoIntegracao", Order = 55)]
        public int TipoIntegracao { get; set; }
        
        [Column("UtilizaDllMFe", Order = 56)]
        public bool UtilizaDllMFe { get; set; }
        
        [Column("UsuarioSenhaInvalidos", Order = 57)]
        public bool UsuarioSenhaInvalidos { get; set; }
        
        /// <summary>
        /// DataCompactacao and BloqueioConsumoIndevido are nullable dates that stay null until
        /// assigned.
        /// </summary>
        [Column("DataCompactacao", Order = 58)]
        public DateTime? DataCompactacao { get; set; }
        
        [Column("BloqueioConsumoIndevido", Order = 59)]
        public DateTime? BloqueioConsumoIndevido { get; set; }
        
        /// <summary>
        /// IdentificacaoPdv is limited to 50 characters.
        /// </summary>
        [Column("IdentificacaoPdv", Order = 60)]
        [MaxLength(50)]
        public string IdentificacaoPdv { get; set; }
        
        /// <summary>
        /// CheckValidHost defaults to false on a new object.
        /// </summary>
        [Column("CheckValidHost", Order = 61)]
        public bool CheckValidHost { get; set; }
        
    }
}
