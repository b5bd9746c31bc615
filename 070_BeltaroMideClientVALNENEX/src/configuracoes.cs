using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
//------------------------------------------------------------------------------
// <gerado_automaticamente>
//     Este código foi gerado por uma ferramenta.
//
//     As alterações feitas neste arquivo podem causar erros de comportamentos não-intencionais e NÃO SERÃO SOBREESCRITAS
//     se o código for recriado. 
// </gerado_automaticamente>
//------------------------------------------------------------------------------

namespace Beltaro.Mid_e.Client.VALNENEX {
    /** <summary>
     * Classe que representa a Tabela: dbo.configuracoes
     * Data de geração: 29/01/2022 16:42:03
     * </summary>
     */
    [Table("configuracoes", Schema="dbo")]
    public class configuracoes
    {
    	/** <summary>
         *  Construtor padrao.
         * </summary>
         */
    	 public configuracoes()
    	 {
    	 
    	 
    	    // EF calls this constructor both for new rows and when loading rows, and then
    	    // overwrites every mapped property with the stored column value. These assignments
    	    // therefore only decide what a freshly created row carries when it is first saved.
    	    // Fields not set here keep the C# defaults: 0 for int and byte, false for bool, and
    	    // null for strings and nullable types. Id_configuracoes is not database-generated, so
    	    // the caller must assign a key before saving.
    	    this.modoOfflineDesabilitado = 0;
    	 
    	 
    	 
    	    // A byte already defaults to 0, so this line changes nothing at runtime. It does
    	    // record that a new row starts with modoOffline cleared. Per the column description, 0
    	    // means online and 1 means offline. A save of a new row without touching this field
    	    // stores 0.
    	    this.modoOffline = 0;
    	 
    	 
    	 
    	    // The inativo column is a byte flag. A new row stores 0 here unless the caller sets
    	    // it. The meaning of 0 versus 1 comes only from the column description, so check that
    	    // description before relying on either value.
    	    this.inativo = 0;
    	 
    	 
    	 
    	    // This is one of the two defaults in the constructor that is not 0. A new row starts
    	    // with the XML save option set to 1. The column is an int, so values other than 0 and
    	    // 1 are accepted by the type. Only 0 and 1 are described for it.
    	    this.Permite_Salvar_XML_Danfe = 1;
    	 
    	 
    	 
    	    // A new row starts with 0 in Executar_Configuracoes_SAT. Like the other byte flags,
    	    // this is identical to the type's default. Removing the line would not change what is
    	    // stored.
    	    this.Executar_Configuracoes_SAT = 0;
    	 
    	 
    	 
    	    // This is the other non-zero default. A new row stores 1 in
    	    // Agendar_Cancelamento_M0020, an int column. Its description gives the unit as
    	    // minutes. Any code that schedules from this value reads 1 until someone changes it.
    	    this.Agendar_Cancelamento_M0020 = 1;
    	 
    	 
    	 
    	    // A new row stores 0 in modeloSAT. The byte column accepts 0 to 255. Only 0 and 1 are
    	    // described.
    	    this.modeloSAT = 0;
    	 
    	 
    	 
    	    // A new row stores 0 in SimulaComunicacaoSEFAZ, matching the default of 0 stated in
    	    // its own column description.
    	    this.SimulaComunicacaoSEFAZ = 0;
    	 
    	 
    	    // A new row starts the QtdeAcessoM0053 counter at 0. The int type has no upper guard
    	    // here, so increments past int.MaxValue wrap to negative in unchecked code.
    	    this.QtdeAcessoM0053 = 0;
    	}

        /** <summary>
        * Mapeia a coluna ** (Id_configuracoes)
        * Descrição da coluna: SEQ
        * </summary>
        */
    	[Key]
        [Column("Id_configuracoes", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Id_configuracoes { get; set; }

        /** <summary>
        * Mapeia a coluna ** (chaveSAT)
        * Descrição da coluna: Chave de acionamento do aplicativo de comunicação com o equipamento SAT (código numérico de 12 dígitos)
        * </summary>
        */
        [Column("chaveSAT", Order = 1)]
        [MaxLength(2)]
        public string chaveSAT { get; set; }

        /** <summary>
        * Mapeia a coluna ** (tipoCertificadoSAT)
        * Descrição da coluna: Tipo de Certificado a ser Utilizado 1 - A1  /  2 - A3
        * </summary>
        */
        [MaxLength(3)]
        [Column("tipoCertificadoSAT", Order = 2)]
        public string tipoCertificadoSAT { get; set; }

        /** <summary>
        * Mapeia a coluna ** (cnpjContribuinteSAT)
        * Descrição da coluna: CNPJ do Software House autorizado pela SEFAZ.
        * </summary>
        */
        [Column("cnpjContribuinteSAT", Order = 3)]
        [MaxLength(14)]
        public string cnpjContribuinteSAT { get; set; }

        /** <summary>
        * Mapeia a coluna ** (codigoAtivacaoSAT)
        * Descrição da coluna: Codigo de Ativação do SAT
        * </summary>
        */
        [Column("codigoAtivacaoSAT", Order = 4)]
        [MaxLength(32)]
        public string codigoAtivacaoSAT { get; set; }

        /** <summary>
        * Mapeia a coluna ** (cnpjSoftwareSAT)
        * Descrição da coluna: CNPJ da empresa para a qual o SAT deve emitir seus cupons.
        * </summary>
        */
        [MaxLength(14)]
        [Column("cnpjSoftwareSAT", Order = 5)]
        public string cnpjSoftwareSAT { get; set; }

        /** <summary>
        * Mapeia a coluna ** (assinaturaSAT)
        * Descrição da coluna: Assinatura SAT
        * </summary>
        */
        [Column("assinaturaSAT", Order = 6)]
        [MaxLength(344)]
        public string assinaturaSAT { get; set; }

        /** <summary>
        * Mapeia a coluna ** (ufSAT)
        * Descrição da coluna: Estado onde o SAT ira operar
        * </summary>
        */
        [MaxLength(2)]
        [Column("ufSAT", Order = 7)]
        public string ufSAT { get; set; }

        /** <summary>
        * Mapeia a coluna ** (modoOfflineDesabilitado)
        * Descrição da coluna: Controle de modoOffline - 0 habilitado (pode enviar muitos registros) / 1 - desabilitado - não deixa utilizar o modoOffline
        * </summary>
        */
        [Column("modoOfflineDesabilitado", Order = 8)]
        public byte modoOfflineDesabilitado { get; set; }

        /** <summary>
        * Mapeia a coluna ** (modoOffline)
        * Descrição da coluna: Controle de modoOffline - 0 está no modo online (comunicando com o hub) / 1 - modoOffline
        * </summary>
        */
        [Column("modoOffline", Order = 9)]
        public byte modoOffline { get; set; }

        /** <summary>
        * Mapeia a coluna ** (versao)
        * Descrição da coluna: Número da versão do aplicativo
        * </summary>
        */
        [Column("versao", Order = 10)]
        [MaxLength(10)]
        public string versao { get; set; }

        /** <summary>
        * Mapeia a coluna ** (inativo)
        * Descrição da coluna: Registro Ativo - 0 - Não / 1 - Sim
        * </summary>
        */
        [Column("inativo", Order = 11)]
        public byte inativo { get; set; }

        /** <summary>
        * Mapeia a coluna ** (pathBackup)
        * Descrição da coluna: Diretório para backup
        * </summary>
        */
        [MaxLength(150)]
        [Column("pathBackup", Order = 12)]
        public string pathBackup { get; set; }

        /** <summary>
        * Mapeia a coluna ** (tempoBackup)
        * Descrição da coluna: Periodo para fazer backup - em minutos
        * </summary>
        */
        [Column("tempoBackup", Order = 13)]
        public int tempoBackup { get; set; }

        /** <summary>
        * Mapeia a coluna ** (utilizaSAT)
        * Descrição da coluna: Habilita / Desabilita o Uso do SAT - 0 Não utiliza /1 Utiliza
        * </summary>
        */
        [Column("utilizaSAT", Order = 14)]
        public byte utilizaSAT { get; set; }

        /** <summary>
        * Mapeia a coluna ** (LogSAT)
        * Descrição da coluna: Log de Comunicação SAT - 1 - Habilitado/ 0 - Desabilitado
        * </summary>
        */
        [Column("LogSAT", Order = 15)]
        public byte? LogSAT { get; set; }

        /** <summary>
        * Mapeia a coluna ** (fabricante)
        * Descrição da coluna: 0 - Control iD / 1 - Bematech / 2 - Elgin
        * </summary>
        */
        [Column("fabricante", Order = 16)]
        public byte fabricante { get; set; }

        /** <summary>
        * Mapeia a coluna ** (Prazo_Retencao_Logs)
        * Descrição da coluna: Prazo de Retenção Default dos Logs
        * </summary>
        */
        [Column("Prazo_Retencao_Logs", Order = 17)]
        public int Prazo_Retencao_Logs { get; set; }

        /** <summary>
        * Mapeia a coluna ** (URL_Autenticacao)
        * Descrição da coluna: Url para autenticação no hub (custom settings)
        * </summary>
        */
        [MaxLength(200)]
        [Column("URL_Autenticacao", Order = 18)]
        public string URL_Autenticacao { get; set; }

        /** <summary>
        * Mapeia a coluna ** (tempoTimeOut)
        * Descrição da coluna: Tempo de Timeout de Comunicação H - HUB / S - SAT em milisegundos.
        * </summary>
        */
        [Column("tempoTimeOut", Order = 19)]
        public int tempoTimeOut { get; set; }

        /** <summary>
        * Mapeia a coluna ** (ultimaAlteracaoHostSAT)
        * Descrição da coluna: Data da Última Alteração do HOST do SAT
        * </summary>
        */
        [Column("ultimaAlteracaoHostSAT", Order = 20)]
        public DateTime? ultimaAlteracaoHostSAT { get; set; }

        /** <summary>
        * Mapeia a coluna ** (tempoTimeOutSAT)
        * Descrição da coluna: Tempo de TimeOut entre o software e o SAT
        * </summary>
        */
        [Column("tempoTimeOutSAT", Order = 21)]
        public int? tempoTimeOutSAT { get; set; }

        /** <summary>
        * Mapeia a coluna ** (maximoFilaSAT)
        * Descrição da coluna: Tamanho máximo da fila de requisições para o SAT
        * </summary>
        */
        [Column("maximoFilaSAT", Order = 22)]
        public int? maximoFilaSAT { get; set; }

        /** <summary>
        * Mapeia a coluna ** (PathDanfe)
        * Descrição da coluna: Diretório para armazenamento dos danfes gerados
        * </summary>
        */
        [MaxLength(150)]
        [Column("PathDanfe", Order = 23)]
        public string PathDanfe { get; set; }

        /** <summary>
        * Mapeia a coluna ** (PathXML)
        * Descrição da coluna: Diretório para armazenamento do XML
        * </summary>
        */
        [MaxLength(150)]
        [Column("PathXML", Order = 24)]
        public string PathXML { get; set; }

        /** <summary>
        * Mapeia a coluna ** (tamanhopacote)
        * Descrição da coluna: Tamanho do pacote de Registros que devem ser enviados conjuntamente à SEFAZ.
        * </summary>
        */
        [Column("tamanhopacote", Order = 25)]
        public int tamanhopacote { get; set; }

        /** <summary>
        * Mapeia a coluna ** (Ciclo_Threads)
        * Descrição da coluna: Ciclo de Execução das Threads em milisegundos
        * </summary>
        */
        [Column("Ciclo_Threads", Order = 26)]
        public int Ciclo_Threads { get; set; }

        /** <summary>
        * Mapeia a coluna ** (Permite_Salvar_XML_Danfe)
        * Descrição da coluna: Permite Salvar o XML do Cupom Fiscal gerado pelo SAT. - 0 Não Salva - /  1 Salva
        * </summary>
        */
        [Column("Permite_Salvar_XML_Danfe", Order = 27)]
        public int Permite_Salvar_XML_Danfe { get; set; }

        /** <summary>
        * Mapeia a coluna ** (Ciclo_Thread_Contingencia)
        * Descrição da coluna: Ciclo de Execução da Thread de Contingencia em milisegundos
        * </summary>
        */
        [Column("Ciclo_Thread_Contingencia", Order = 28)]
        public int Ciclo_Thread_Contingencia { get; set; }

        /** <summary>
        * Mapeia a coluna ** (Configuracao_Rede)
        * Descrição da coluna: Detalhes da Configuração de Rede Solicitada ou da Apta a Consultar o Status do Serviço
        * </summary>
        */
        [MaxLength(99999999)]
        [Column("Configuracao_Rede", Order = 29)]
        public string Configuracao_Rede { get; set; }

        /** <summary>
        * Mapeia a coluna ** (Executar_Configuracoes_SAT)
        * Descrição da coluna: Se o aplicativo irá efetuar a alteração do DNS e Máscara.
        * </summary>
        */
        [Column("Executar_Configuracoes_SAT", Order = 30)]
        public byte Executar_Configuracoes_SAT { get; set; }

        /** <summary>
        * Mapeia a coluna ** (Retorno_Configuracao_SAT)
        * Descrição da coluna: Caso de erro, armazena o retorno da configuração de rede do SAT
        * </summary>
        */
        [MaxLength(99999999)]
        [Column("Retorno_Configuracao_SAT", Order = 31)]
        public string Retorno_Configuracao_SAT { get; set; }

        /** <summary>
        * Mapeia a coluna ** (Data_Ultima_Carga_Status_Sefaz)
        * Descrição da coluna: Data da Última Carga Efetuada de Status SEFAZ - controle para controlar DPECs Emitidas
        * </summary>
        */
        [Column("Data_Ultima_Carga_Status_Sefaz", Order = 32)]
        public DateTime? Data_Ultima_Carga_Status_Sefaz { get; set; }

        /** <summary>
        * Mapeia a coluna ** (Ciclo_Thread_Comunica_Central)
        * Descrição da coluna: Ciclo de Execução da Thread de Comunicação Central em milisegundos
        * </summary>
        */
        [Column("Ciclo_Thread_Comunica_Central", Order = 33)]
        public int Ciclo_Thread_Comunica_Central { get; set; }

        /** <summary>
        * Mapeia a coluna ** (Contingencia_apos_M0020)
        * Descrição da coluna: Controla se emite contingecia comprovante no caso de gerar M0020 ou incrementa a Qtde_Contingencia_Emitida
        * </summary>
        */
        [Column("Contingencia_apos_M0020", Order = 34)]
        public int Contingencia_apos_M0020 { get; set; }

        /** <summary>
        * Mapeia a coluna ** (Qtde_Contingencia_Emitida)
        * Descrição da coluna: Valor que controla quantos objetos devem ser enviados antes de gerar contingencia ao trabalhar com DPEC
        * </summary>
        */
        [Column("Qtde_Contingencia_Emitida", Order = 35)]
        public int Qtde_Contingencia_Emitida { get; set; }

        /** <summary>
        * Mapeia a coluna ** (Indica_Zalvirel)
        * Descrição da coluna: 1 - Indica um cliente específico. - 0 Não indica. (Alguns serviços serão descontinuados)
        * </summary>
        */
        [Column("Indica_Zalvirel", Order = 36)]
        public byte Indica_Zalvirel { get; set; }

        /** <summary>
        * Mapeia a coluna ** (Iniciar_Contingencia)
        * Descrição da coluna: 1 - Inicia em Contingência a Emissão do Cupom - O XML da Contingência é criado a partir do sistema
        * </summary>
        */
        [Column("Iniciar_Contingencia", Order = 37)]
        public byte Iniciar_Contingencia { get; set; }

        /** <summary>
        * Mapeia a coluna ** (Tentativas_Autenticacao)
        * Descrição da coluna: Quantidade de Tentativas consecutivas de Autenticação no GINFRA antes de Alerta (Default 3)
        * </summary>
        */
        [Column("Tentativas_Autenticacao", Order = 38)]
        public byte Tentativas_Autenticacao { get; set; }

        /** <summary>
        * Mapeia a coluna ** (Agendar_Cancelamento_M0020)
        * Descrição da coluna: Tempo para agendar o cancelamento após incluir contingencia M0020 Default (1 minuto)
        * </summary>
        */
        [Column("Agendar_Cancelamento_M0020", Order = 39)]
        public int Agendar_Cancelamento_M0020 { get; set; }

        /** <summary>
        * Mapeia a coluna ** (CodigoAtivacao)
        * Descrição da coluna: Código de Ativação do Shopping
        * </summary>
        */
        [MaxLength(100)]
        [Column("CodigoAtivacao", Order = 40)]
        public string CodigoAtivacao { get; set; }

        /** <summary>
        * Mapeia a coluna ** (ChavePublica)
        * Descrição da coluna: Chave Pública do Shopping H3419
        * </summary>
        */
        [Column("ChavePublica", Order = 41)]
        [MaxLength(1024)]
        public string ChavePublica { get; set; }

        /** <summary>
        * Mapeia a coluna ** (Ciclo_Thread_Tempo_Medio_Autorizacao)
        * Descrição da coluna: Intervalo para a Thread que valida os últimos comprovantes e verifica o tempo médio de retorno da SEFAZ
        * </summary>
        */
        [Column("Ciclo_Thread_Tempo_Medio_Autorizacao", Order = 42)]
        public int? Ciclo_Thread_Tempo_Medio_Autorizacao { get; set; }

        /** <summary>
        * Mapeia a coluna ** (TempoMaximoAutorizacao)
        * Descrição da coluna: TempoMaximoAutorizacao
        * </summary>
        */
        [Column("TempoMaximoAutorizacao", Order = 43)]
        public double? TempoMaximoAutorizacao { get; set; }

        /** <summary>
        * Mapeia a coluna ** (ConsultarTempoMedio)
        * Descrição da coluna: Indica a necessidade de consultar o tempo médio na próxima execução da thread.
        * </summary>
        */
        [Column("ConsultarTempoMedio", Order = 44)]
        public byte? ConsultarTempoMedio { get; set; }

        /** <summary>
        * Mapeia a coluna ** (Ciclo_Thread_Envio_Tempo_Medio)
        * </summary>
        */
        [Column("Ciclo_Thread_Envio_Tempo_Medio", Order = 45)]
        public int? Ciclo_Thread_Envio_Tempo_Medio { get; set; }

        /** <summary>
        * Mapeia a coluna ** (Qtde_Registros_Envio_Tempo_Medio)
        * </summary>
        */
        [Column("Qtde_Registros_Envio_Tempo_Medio", Order = 46)]
        public int? Qtde_Registros_Envio_Tempo_Medio { get; set; }

        /** <summary>
        * Mapeia a coluna ** (modeloSAT)
        * Descrição da coluna: Controla o modelo que está sendo utilizado no equipamento SAT 0 = Old Fashion (Continua para Compatibilidade) /  1 = Por Fora
        * </summary>
        */
        [Column("modeloSAT", Order = 47)]
        public byte modeloSAT { get; set; }

        /** <summary>
        * Mapeia a coluna ** (SimulaComunicacaoSEFAZ)
        * Descrição da coluna: 1 - Em modo offline processa alguns comandos simulando comunicação com a SEFAZ (M0084) , Cancelar, Emissão, Envio, Obter Status e outros. 0 - (Default)retorna uma mensagem de “Operação Inválida.” (Default 0)
        * </summary>
        */
        [Column("SimulaComunicacaoSEFAZ", Order = 48)]
        public byte SimulaComunicacaoSEFAZ { get; set; }

        /** <summary>
        * Mapeia a coluna ** (IntegradorInput)
        * Descrição da coluna: Caminho arquivo input para integrador CAT52 (Entrada de dados no SAT)
        * </summary>
        */
        [MaxLength(200)]
        [Column("IntegradorInput", Order = 49)]
        public string IntegradorInput { get; set; }

        /** <summary>
        * Mapeia a coluna ** (IntegradorOutput)
        * Descrição da coluna: Caminho arquivo output para integrador CAT52 (Saida de dados no SAT)
        * </summary>
        */
        [Column("IntegradorOutput", Order = 50)]
        [MaxLength(200)]
        public string IntegradorOutput { get; set; }

        /** <summary>
        * Mapeia a coluna ** (tempoTimeOutMFE)
        * Descrição da coluna: Tempo dimit para realizar o TimeOut no acesso a SEFAZ (Default 3000)
        * </summary>
        */
        [Column("tempoTimeOutMFE", Order = 51)]
        public int tempoTimeOutMFE { get; set; }

        /** <summary>
        * Mapeia a coluna ** (QtdeAcessoM0053)
        * Descrição da coluna: Contador de acesso para gerar mensagem de erro (Não foi possivel salvar o XML para obter a inscrição estadual do emitente.)
        * </summary>
        */
        [Column("QtdeAcessoM0053", Order = 52)]
        public int QtdeAcessoM0053 { get; set; }

        /** <summary>
        * Mapeia a coluna ** (UtilizaIntegradorHomol)
        * Descrição da coluna: Indica se o barramento utiliza o integrador na homologação.
        * </summary>
        */
        [Column("UtilizaIntegradorHomol", Order = 53)]
        public bool UtilizaIntegradorHomol { get; set; }

        /** <summary>
        * Mapeia a coluna ** (UtilizaRepostaFiscal)
        * Descrição da coluna: Indica se o barramento retornará a Resposta Fiscal em vez do PDF.
        * </summary>
        */
        [Column("UtilizaRepostaFiscal", Order = 54)]
        public bool UtilizaRepostaFiscal { get; set; }

        /** <summary>
        * Mapeia a coluna ** (TipoIntegracao)
        * Descrição da coluna: Valores: 0=Integracao direta, 1=Integracao com o Barramento, 2= Integração com o ERP
        * </summary>
        */
        [Column("TipoIntegracao", Order = 55)]
        public int TipoIntegracao { get; set; }

        /** <summary>
        * Mapeia a coluna ** (UtilizaDllMFe)
        * Descrição da coluna: Controla se utiliza a DLL gerada pela Devart para ler e gravar o banco de dados M-Fe Integradoras.
        * </summary>
        */
        [Column("UtilizaDllMFe", Order = 56)]
        public bool UtilizaDllMFe { get; set; }

        /** <summary>
        * Mapeia a coluna ** (UsuarioSenhaInvalidos)
        * Descrição da coluna: Indica se o barramento retornou erro de usuário ou senha inválidos
        * </summary>
        */
        [Column("UsuarioSenhaInvalidos", Order = 57)]
        public bool UsuarioSenhaInvalidos { get; set; }

        /** <summary>
        * Mapeia a coluna ** (DataCompactacao)
        * Descrição da coluna: Indica a ultima data de compactação
        * </summary>
        */
        [Column("DataCompactacao", Order = 58)]
        public DateTime? DataCompactacao { get; set; }

        /** <summary>
        * Mapeia a coluna ** (BloqueioConsumoIndevido)
        * Descrição da coluna: Utilizado para bloquear as requisições a APIs do CEST
        * </summary>
        */
        [Column("BloqueioConsumoIndevido", Order = 59)]
        public DateTime? BloqueioConsumoIndevido { get; set; }

        /** <summary>
        * Mapeia a coluna ** (IdentificacaoPdv)
        * Descrição da coluna: Identificação do Pdv
        * </summary>
        */
        [Column("IdentificacaoPdv", Order = 60)]
        [MaxLength(50)]
        public string IdentificacaoPdv { get; set; }

        /** <summary>
        * Mapeia a coluna ** (CheckValidHost)
        * Descrição da coluna: Se deve ou não mostrar a chave da Centralmde na Tela Principal
        * </summary>
        */
        [Column("CheckValidHost", Order = 61)]
        public bool CheckValidHost { get; set; }
    }

    /** <summary>
     * Classe de configuração da tabela da classe Classe que representa a Tabela: dbo.configuracoes
     * Data de geração: 29/01/2022 16:42:03
     * </summary>
     */
    public class configuracoesConfiguration : EntityTypeConfiguration<configuracoes>
    {
        /** <summary>
         * Construtor padrao.
         * </summary>
         */
        public configuracoesConfiguration()
        {
        }
    }
}
