/*
 * Keeps a fixed catalog of parameter codes, each written out in four parallel places: a
 * code-to-label dictionary, a code-to-name dictionary, a private static DomainKeyPair field with
 * Value and DisplayName, and a read-only property whose FunctionalPoint attribute repeats both.
 * Callers either take a whole table from GetValues or GetNames, which build a fresh dictionary on
 * each call, or take one entry through its property, which returns the field set by the type
 * initializer. Codes are strings: 6 and 7 never occur, and 29 sits after 82 in all four lists.
 * Only matching text ties the four places together, so every edit is made by hand in each place.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.Domains
{
    /// <summary>
    /// Has only static members and no instance state, so it acts as a container for the catalog,
    /// and an instance would offer nothing the static members don't. The class is not partial, so
    /// every member that touches the backing fields is here. Each field is assigned once by its
    /// initializer, and nothing in the class reassigns it.
    /// </summary>
    public class dmvLxParametros
    {
        //GetValues e GetNames devem ter a mesma quantidade de registros
        public static Dictionary<string, string> GetValues()
        {
            // Each call allocates a new dictionary through a collection initializer, which calls
            // Add once per entry in written order. A caller can change its copy without affecting
            // later results. A repeated key would make Add throw ArgumentException on every call,
            // not at compile time, so a new code must be unique. The default string comparer is
            // ordinal and case-sensitive. Looking up "1" gives "Mensagem Tratada", but "01" or "
            // 1" throws KeyNotFoundException through the indexer and returns false through
            // TryGetValue.
            return new Dictionary<string, string>()
            {
                { "1", "Mensagem Tratada" },
                { "2", "Status Sefaz Adicionar Contingência UF" },
                { "3", "Hash QRCode Caixa Alta" },
                { "4", "Validar Schema" },
                { "5", "Estado Permite Nota de Serviço" },
                { "8", "Mensagem Pesquisa SAT" },
                { "9", "Estado Permite Contingência" },
                { "10", "Limite de Dias para emissão Notas" },
                { "11", "Estado Permite CFe" },
                { "12", "Caracteres Inválidos" },
                { "13", "Tempo Contingência Aguarda Fila" },
                { "14", "Retira Terceiro Contingência por Autorização" },
                { "15", "Tempo Aguarda Processo Incompleto" },
                { "16", "Timeout Comunicação" },
                { "17", "Prazo Retenção Logs(TXT)" },
                { "18", "Limite Notas Processo Correção" },
                { "19", "Códigos Reenviar Autorização" },
                { "20", "Códigos Contingência Automática" },
                { "21", "Códigos Reenviar Inutilização" },
                { "22", "Códigos Serviço Paralisado" },
                { "23", "Códigos Duplicidade Autorização" },
                { "24", "Códigos Duplicidade Evento" },
                { "25", "Códigos Duplcidade Inutilização" },
                { "26", "Status não Gerar Novo Lote" },
                { "27", "Quantidade Notas Contingência" },
                { "28", "Ciclo Thread Consulta Status CNPJ" },
                { "30", "Ciclo Thread Atualiza Status SAT" },
                { "31", "Autenticação Criptografada" },
                { "32", "Protocolo Inutilização" },
                { "33", "Nome App Mobile UF" },
                { "34", "Mensagem parametrizada para Retorno de Consulta M0020" },
                { "35", "Local do template do e-mail padrão" },
                { "36", "Endereço para download dos XMLs enviados por e-mail proveniente da Agenda de Download" },
                { "37", "Diretorio que será gravado os XMLs para envio por e-mail proveniente da Agenda de Download" },
                { "38", "Qtde registros para pesquisa na Atualização de Status CFe (número inteiro)" },
                { "39", "Qtde horas para atualizar erros na Atualização de Status CFe (número inteiro)" },
                { "40", "Minutos que serão consultados para obter tempo médio das autorizações (número inteiro)" },
                { "41", "Filtrar tempo médio por Emissor (true/false)" },
                { "42", "Filtrar tempo médio por UF (true/false)" },
                { "43", "Filtrar tempo médio por Servidor (true/false)" },
                { "44", "Tempo médio máximo para autorização (número decimal)" },
                { "45", "Ciclo Thread tempo médio de autorização (número inteiro)" },
                { "46", "Tempo máximo para autorização no MIDe Client (número decimal)" },
                { "47", "Ciclo Thread de envio do tempo de autorização do Client (número inteiro)" },
                { "48", "Qtde de registros para envio por ciclo do tempo de autorização do Client (número inteiro)" },
                { "49", "Habilita exportação imediata do XML SAT para a nuvem (true/false)" },
                { "50", "Habilita Cancelamento/Inutilização no Servidor" },
                { "51", "Limite Dias Reprocessamento Rejeitadas" },
                { "52", "Limite Dias Reprocessamento Duplicidades" },
                { "53", "Códigos Servidor não Sincronizado" },
                { "54", "Quantidade Horas Reprocessar Rejeitadas" },
                { "55", "Estado Utiliza Integrador Sefaz" },
                { "56", "Versão de Schema Atual" },
                { "57", "Códigos Consulta entre Servidores" },
                { "58", "Dias Retroativos para Sincronizar a Nota" },
                { "59", "Quantidade de registros para Sincronizar a Nota" },
                { "60", "Relação SQL Limpeza PDE" },
                { "61", "Prazo Emissão em Contingência" },
                { "62", "Valida se emite Nota em Contingência" },
                { "63", "Nivel Logs MID-e Central" },
                { "64", "Mensagens de erro 402(UTF8)" },
                { "65", "Url de Consulta da DANFE SAT/MFE" },
                { "66", "Servidor de e-mail padrão (Cadastro de Terceiros)" },
                { "67", "Grava Logs em Banco de Dados" },
                { "68", "Menor Versão de Schema Válida" },
                { "69", "Simular Retono Sefaz (Acao|Enviar|cStat|XmlRetorno)" },
                { "70", "Utiliza Consumo Indevido" },
                { "71", "Bloqueia Nota Consumo Indevido" },
                { "72", "Quantidade E-mails Envio Consumo Indevido" },
                { "73", "Corpo E-mail Consumo Indevido" },
                { "74", "Utiliza Danfe Ecologica" },
                { "75", "Grupo Econômico Multi CNPJ" },
                { "76", "Tempo Inatividade URL por Consumo Indevido" },
                { "77", "Utiliza NT 2016.002 V1.60" },
                { "78", "Remove Caracter Especial no XML" },
                { "79", "Executar Limpeza em 2 Partes" },
                { "80", "Validar Inscrição Estadual por UF (true/false)" },
                { "81", "Solução Multi CNPJ" },
                { "82", "Endereço API SAP" },
                { "29", "Tempo aguardar para Nova Consulta" },
                { "83", "Usuário/Senha do SAP" },
                { "84", "Não Permite EPEC NFe" },
                { "85", "Limite de donwload de XML - Único PFJ" },
                { "86", "Quantidade de Dias para Retroagir consulta de Notas Canc/Inut" },
                { "87", "Quantidade de consultas simultâneas do CAEA" },
                { "88", "Hora adicional para autenticação na AFIP - Token" },
                { "89", "ID Perfil MIDe Cliente" },
                { "90", "ID Perfil MIDe Client" },
                { "91", "ID Servidor" },
                { "92", "Limite de download de XML- Multi PFJ" },
                { "93", "Argentina - Valor para identificação do PtoVta CAEA" },
                { "94", "Inclusão de Zeros na Inscrição Estadual" },
                { "95", "Validar as informações no Sincronismo dos Terceiros (true/false)" },
                { "96", "Quantidade de Notas Limite para Consulta" },
                { "97", "Quantidade de consultas simultâneas do Pto Vta" },
                { "98", "Quantidade de threads simultâneas para os serviços da Argentina" },
                { "99", "Horas para consultar/reconsultar os Pto Vta" },
                { "100", "Argentina - Valor para identificação do PtoVta CAE" },
                { "101", "Ciclo Thread Envio Processo Incompleto" }
            };
        }

        //GetValues e GetNames devem ter a mesma quantidade de registros
        public static Dictionary<string, string> GetNames()
        {
            // Built the same way as GetValues, with the same keys in the same written sequence, so
            // a caller can join the two results by key. For "56", GetValues gives "Versão de
            // Schema Atual" and this gives "VERSAO_SCHEMA". Pairing them by enumeration position
            // instead depends on both initializers inserting in the same sequence, and Dictionary
            // does not promise an enumeration order, so joining by key survives reordering. Most
            // strings are upper case with underscores, but codes 85 and 89 to 92 use mixed case.
            return new Dictionary<string, string>()
            {
                { "1", "MENSAGEM_TRATADA" },
                { "2", "STATUS_SEFAZ_CONTINGENCIA_UF" },
                { "3", "HASHQRCODECAIXAALTA" },
                { "4", "VALIDAR_SCHEMA" },
                { "5", "ESTADO_PERMITE_NOTA_SERVICO" },
                { "8", "MENSAGEM_PESQUISA_SAT" },
                { "9", "ESTADO_PERMITE_CONTINGENCIA" },
                { "10", "DIAS_EMISSAO_NOTA" },
                { "11", "ESTADO_PERMITE_CFE" },
                { "12", "CARACTERES_INVALIDOS" },
                { "13", "TEMPO_CONTINGENCIA_AGUARDA_FILA" },
                { "14", "RETIRA_TERCEIRO_CONTINGENCIA_POR_AUTORIZACAO" },
                { "15", "TEMPO_AGUARDA_PROCESSO_INCOMPLETO" },
                { "16", "TIMEOUT_COMUNICACAO" },
                { "17", "PRAZO_LIMPEZA_LOGS" },
                { "18", "LIMITE_NOTAS_CORRECAO" },
                { "19", "CODIGOS_REENVIAR_AUTORIZACAO" },
                { "20", "CODIGOS_CONTINGENCIA_AUTOMATICA" },
                { "21", "CODIGOS_REENVIAR_INUTILIZACAO" },
                { "22", "CODIGOS_SERVICO_PARALISADO" },
                { "23", "CODIGOS_DUPLICIDADE_AUTORIZACAO" },
                { "24", "CODIGOS_DUPLICIDADE_EVENTO" },
                { "25", "CODIGOS_DUPLICIDADE_INUTILIZACAO" },
                { "26", "STATUS_NAO_GERAR_NOVO_LOTE" },
                { "27", "QUANTIDADE_NOTAS_CONTINGENCIA" },
                { "28", "CICLO_THREAD_CONSULTA_STATUS_CNPJ" },
                { "30", "CICLO_THREAD_ATUALIZA_STATUS_SAT" },
                { "31", "AUTENTICACAO_CRIPTOGRAFADA" },
                { "32", "PROTOCOLO_INUTILIZACAO" },
                { "33", "NOME_APP_MOBILE_UF" },
                { "34", "MENSAGEM_CONSULTA_M0020" },
                { "35", "LOCAL_TEMPLATE_EMAIL_PADRAO" },
                { "36", "ENDERECO_AGENDA_DOWNLOAD_XML" },
                { "37", "DIRETORIO_AGENDA_DOWNLOAD_XML" },
                { "38", "QTDE_REGISTROS_ATUALIZA_STATUS_CFE" },
                { "39", "QTDE_HORAS_ATUALIZA_STATUS_CFE" },
                { "40", "TEMPO_MEDIO_AUTORIZACAO_ULTIMOS_MINUTOS" },
                { "41", "TEMPO_MEDIO_AUTORIZACAO_FILTRAR_POR_EMISSOR" },
                { "42", "TEMPO_MEDIO_AUTORIZACAO_FILTRAR_POR_UF" },
                { "43", "TEMPO_MEDIO_AUTORIZACAO_FILTRAR_POR_SERVIDOR" },
                { "44", "TEMPO_MEDIO_AUTORIZACAO_MAXIMO" },
                { "45", "TEMPO_MEDIO_AUTORIZACAO_THREAD" },
                { "46", "TEMPO_MEDIO_AUTORIZACAO_MAXIMO_CLIENT" },
                { "47", "TEMPO_CLIENT_CICLO_THREAD" },
                { "48", "TEMPO_CLIENT_QTDE_REGISTROS" },
                { "49", "EXPORTACAO_IMEDIATA_XML_SAT" },
                { "50", "CANCELAMENTO_NO_SERVIDOR" },
                { "51", "LIMITE_DIAS_REPROCESSAMENTO_REJEITADAS" },
                { "52", "LIMITE_DIAS_REPROCESSAMENTO_DUPLICIDADES" },
                { "53", "CODIGOS_SERVIDOR_NAO_SINCRONIZADO" },
                { "54", "QUANTIDADES_HORAS_REPROCESSAR_REJEITADAS" },
                { "55", "ESTADO_UTILIZA_INTEGRADOR_SEFAZ" },
                { "56", "VERSAO_SCHEMA" },
                { "57", "CODIGOS_CONSULTA_ENTRE_SERVIDORES" },
                { "58", "DIAS_RETROATIVOS_SINCRONIZAR_NOTA" },
                { "59", "QUANTIDADE_REGISTROS_SINCRONIZAR_NOTA" },
                { "60", "COMANDOS_LIMPEZA_PDE" },
                { "61", "PRAZO_EMISSAO_CONTINGENCIA" },
                { "62", "VALIDA_EXISTE_NOTA_AUTORIZADA" },
                { "63", "NIVEL_LOGS_MIDE_CENTRAL" },
                { "64", "MENSAGEM_ERRO_402" },
                { "65", "URL_CONSULTA_SAT_MFE" },
                { "66", "SERVIDOR_EMAIL_PADRAO_PFJ" },
                { "67", "GRAVAR_LOGS_BD" },
                { "68", "VERSAO_SCHEMA_PADRAO" },
                { "69", "SIMULAR_RETORNO_SEFAZ" },
                { "70", "UTILIZA_CONSUMO_INDEVIDO" },
                { "71", "BLOQUEIA_NOTA_CONSUMO_INDEVIDO" },
                { "72", "QTD_EMAILS_ENVIO_CONSUMO_INDEVIDO" },
                { "73", "CORPO_EMAIL_CONSUMO_INDEVIDO" },
                { "74", "DANFE_ECOLOGICA" },
                { "75", "GRUPO_ECONOMICO_MULTI_CNPJ" },
                { "76", "TEMPO_INATIVIDADE_URL_CONSUMO_INDEVIDO" },
                { "77", "NT_2016_002_V160" },
                { "78", "REMOVE_CARACTER_ESPECIAL" },
                { "79", "LIMPEZA_EM_2_PARTES" },
                { "80", "VALIDAR_IE" },
                { "81", "SOLUCAO_MULTI_CNPJ" },
                { "82", "ENDERECO_API_SAP" },
                { "29", "TEMPO_NOVA_CONSULTA" },
                { "83", "USUARIO_SENHA_SAP" },
                { "84", "NAO_PERMITE_EPEC_NFE"},
                { "85", "LimiteDownloadXmlUnicoPfj" },
                { "86", "DIAS_RETROAGIR_CANC_INUT" },
                { "87", "QTDE_CONSULTA_SIMULTANEAS_CAEA" },
                { "88", "DATA_HORA_AUTENTICACAO_AFIP_TOKEN" },
                { "89", "IdPerfilMIDeCliente" },
                { "90", "IdPerfilMIDeClient" },
                { "91", "IdServidor" },
                { "92", "LimiteDownloadXmlMultiPfj" },
                { "93", "VALOR_PTOVTA_CAEA" },
                { "94", "INCLUSAO_DE_ZEROS_INSCRICAO_ESTADUAL " },
                { "95", "VALIDAR_INFORMACOES_SINCRONISMO_TERCEIROS" },
                { "96", "QUANTIDADE_LIMITE_CONSULTA" },
                { "97", "QTDE_CONSULTA_SIMULTANEAS_PTOVTA" },
                { "98", "QTDE_THREADS_SIMULTANEAS_ARGENTINA" },
                { "99", "HORAS_CONSULTA_PTOVTA" },
                { "100", "VALOR_PTOVTA_CAE" },
                { "101", "CICLO_THREAD_ENVIO_PROCESSO_INCOMPLETO" }
            };
        }

        //Atentar para seguir sempre a ordem que orignalmente foi criada
        //para que o GetValues e GetNames retornem uma ordem igual

        #region Referência Domínios

        [FunctionalPoint("Value[1];DisplayName[Mensagem Tratada]")]
        public static DomainKeyPair MENSAGEM_TRATADA
        {
            // Every property in this region follows one pattern: a getter with no logic that
            // returns its private field. Reading a property has no side effects and yields the
            // DomainKeyPair the type initializer built. For this entry the property name, the
            // field name without its leading underscore and the GetNames string all agree, which
            // lets a text search find the matching pieces together.
            get { return _MENSAGEM_TRATADA; }
        }

        /// <summary>
        /// The attribute string has the form Value[code];DisplayName[label] and holds a second copy
        /// of both. It must be changed together with the field initializer and both dictionaries;
        /// here code 2 and its label appear in all four places. The code is written as text inside
        /// a string, so the compiler does not check it against the field's Value.
        /// </summary>
        [FunctionalPoint("Value[2];DisplayName[Status Sefaz Adicionar Contingência UF]")]
        public static DomainKeyPair STATUS_SEFAZ_CONTINGENCIA_UF
        {
            get { return _STATUS_SEFAZ_CONTINGENCIA_UF; }
        }

        [FunctionalPoint("Value[3];DisplayName[Hash QRCode Caixa Alta]")]
        public static DomainKeyPair HASHQRCODECAIXAALTA
        {
            get { return _HASHQRCODECAIXAALTA; }
        }

        /// <summary>
        /// Code 4 is a separate entry from the schema version codes 56 and 68. Nothing in this
        /// class relates them beyond the wording of their labels.
        /// </summary>
        [FunctionalPoint("Value[4];DisplayName[Validar Schema]")]
        public static DomainKeyPair VALIDAR_SCHEMA
        {
            get { return _VALIDAR_SCHEMA; }
        }

        [FunctionalPoint("Value[5];DisplayName[Estado Permite Nota de Serviço]")]
        public static DomainKeyPair ESTADO_PERMITE_NOTA_SERVICO
        {
            get { return _ESTADO_PERMITE_NOTA_SERVICO; }
        }
        /// <summary>
        /// Code 5 is followed directly by 8. No dictionary, property or field defines codes 6 or 7,
        /// so GetValues()["6"] throws KeyNotFoundException, and no DomainKeyPair exists for either
        /// code.
        /// </summary>
        [FunctionalPoint("Value[8];DisplayName[Mensagem Pesquisa SAT]")]
        public static DomainKeyPair MENSAGEM_PESQUISA_SAT
        {
            get { return _MENSAGEM_PESQUISA_SAT; }
        }
        [FunctionalPoint("Value[9];DisplayName[Estado Permite Contingência]")]
        public static DomainKeyPair ESTADO_PERMITE_CONTINGENCIA
        {
            get { return _ESTADO_PERMITE_CONTINGENCIA; }
        }
        /// <summary>
        /// Code 10 is the first two-digit code. Keys are strings, so sorting them with string
        /// ordering gives "1", "10", "11" … "19", "2", "20". Parsing them to int first gives 1, 2,
        /// 3 …. Neither sort matches the written sequence, which places 29 after 82.
        /// </summary>
        [FunctionalPoint("Value[10];DisplayName[Limite de Dias para emissão Notas]")]
        public static DomainKeyPair DIAS_EMISSAO_NOTA
        {
            get { return _DIAS_EMISSAO_NOTA; }
        }
        [FunctionalPoint("Value[11];DisplayName[Estado Permite CFe]")]
        public static DomainKeyPair ESTADO_PERMITE_CFE
        {
            get { return _ESTADO_PERMITE_CFE; }
        }
        [FunctionalPoint("Value[12];DisplayName[Caracteres Inválidos]")]
        public static DomainKeyPair CARACTERES_INVALIDOS
        {
            get { return _CARACTERES_INVALIDOS; }
        }
        [FunctionalPoint("Value[13];DisplayName[Tempo Contingência Aguarda Fila]")]
        public static DomainKeyPair TEMPO_CONTINGENCIA_AGUARDA_FILA
        {
            get { return _TEMPO_CONTINGENCIA_AGUARDA_FILA; }
        }
        [FunctionalPoint("Value[14];DisplayName[Retira Terceiro Contingência por Autorização]")]
        public static DomainKeyPair RETIRA_TERCEIRO_CONTINGENCIA_POR_AUTORIZACAO
        {
            get { return _RETIRA_TERCEIRO_CONTINGENCIA_POR_AUTORIZACAO; }
        }
        [FunctionalPoint("Value[15];DisplayName[Tempo Aguarda Processo Incompleto]")]
        public static DomainKeyPair TEMPO_AGUARDA_PROCESSO_INCOMPLETO
        {
            get { return _TEMPO_AGUARDA_PROCESSO_INCOMPLETO; }
        }
        [FunctionalPoint("Value[16];DisplayName[Timeout Comunicação]")]
        public static DomainKeyPair TIMEOUT_COMUNICACAO
        {
            get { return _TIMEOUT_COMUNICACAO; }
        }
        /// <summary>
        /// The property name and GetNames string (PRAZO_LIMPEZA_LOGS) speak of "limpeza", while the
        /// label speaks of retaining TXT logs. Only code 17 joins them, so a text search by label
        /// will not find the name, and a search by name will not find the label.
        /// </summary>
        [FunctionalPoint("Value[17];DisplayName[Prazo Retenção Logs(TXT)]")]
        public static DomainKeyPair PRAZO_LIMPEZA_LOGS
        {
            get { return _PRAZO_LIMPEZA_LOGS; }
        }
        [FunctionalPoint("Value[18];DisplayName[Limite Notas Processo Correção]")]
        public static DomainKeyPair LIMITE_NOTAS_CORRECAO
        {
            get { return _LIMITE_NOTAS_CORRECAO; }
        }
        /// <summary>
        /// Codes 19 to 25 form a run whose labels each name a list of codes (reenviar,
        /// contingência, paralisado, duplicidade). This class stores only the catalog entry for
        /// each one, not the lists themselves or their format.
        /// </summary>
        [FunctionalPoint("Value[19];DisplayName[Códigos Reenviar Autorização]")]
        public static DomainKeyPair CODIGOS_REENVIAR_AUTORIZACAO
        {
            get { return _CODIGOS_REENVIAR_AUTORIZACAO; }
        }
        [FunctionalPoint("Value[20];DisplayName[Códigos Contingência Automática]")]
        public static DomainKeyPair CODIGOS_CONTINGENCIA_AUTOMATICA
        {
            get { return _CODIGOS_CONTINGENCIA_AUTOMATICA; }
        }
        [FunctionalPoint("Value[21];DisplayName[Códigos Reenviar Inutilização]")]
        public static DomainKeyPair CODIGOS_REENVIAR_INUTILIZACAO
        {
            get { return _CODIGOS_REENVIAR_INUTILIZACAO; }
        }
        [FunctionalPoint("Value[22];DisplayName[Códigos Serviço Paralisado]")]
        public static DomainKeyPair CODIGOS_SERVICO_PARALISADO
        {
            get { return _CODIGOS_SERVICO_PARALISADO; }
        }
        [FunctionalPoint("Value[23];DisplayName[Códigos Duplicidade Autorização]")]
        public static DomainKeyPair CODIGOS_DUPLICIDADE_AUTORIZACAO
        {
            get { return _CODIGOS_DUPLICIDADE_AUTORIZACAO; }
        }
        [FunctionalPoint("Value[24];DisplayName[Códigos Duplicidade Evento]")]
        public static DomainKeyPair CODIGOS_DUPLICIDADE_EVENTO
        {
            get { return _CODIGOS_DUPLICIDADE_EVENTO; }
        }
        /// <summary>
        /// The label for code 25 is written identically in GetValues, in this attribute and in the
        /// field initializer. Any edit to it must be copied to all three, because nothing keeps the
        /// copies in step.
        /// </summary>
        [FunctionalPoint("Value[25];DisplayName[Códigos Duplcidade Inutilização]")]
        public static DomainKeyPair CODIGOS_DUPLICIDADE_INUTILIZACAO
        {
            get { return _CODIGOS_DUPLICIDADE_INUTILIZACAO; }
        }
        [FunctionalPoint("Value[26];DisplayName[Status não Gerar Novo Lote]")]
        public static DomainKeyPair STATUS_NAO_GERAR_NOVO_LOTE
        {
            get { return _STATUS_NAO_GERAR_NOVO_LOTE; }
        }
        [FunctionalPoint("Value[27];DisplayName[Quantidade Notas Contingência]")]
        public static DomainKeyPair QUANTIDADE_NOTAS_CONTINGENCIA
        {
            get { return _QUANTIDADE_NOTAS_CONTINGENCIA; }
        }
        /// <summary>
        /// Code 28 is followed by 30 in every list. Code 29 does exist as TEMPO_NOVA_CONSULTA, but
        /// it is declared further down, after 82, so a search for it must look past this point.
        /// </summary>
        [FunctionalPoint("Value[28];DisplayName[Ciclo Thread Consulta Status CNPJ]")]
        public static DomainKeyPair CICLO_THREAD_CONSULTA_STATUS_CNPJ
        {
            get { return _CICLO_THREAD_CONSULTA_STATUS_CNPJ; }
        }
        [FunctionalPoint("Value[30];DisplayName[Ciclo Thread Atualiza Status SAT]")]
        public static DomainKeyPair CICLO_THREAD_ATUALIZA_STATUS_SAT
        {
            get { return _CICLO_THREAD_ATUALIZA_STATUS_SAT; }
        }
        [FunctionalPoint("Value[31];DisplayName[Autenticação Criptografada]")]
        public static DomainKeyPair AUTENTICACAO_CRIPTOGRAFADA
        {
            get { return _AUTENTICACAO_CRIPTOGRAFADA; }
        }
        [FunctionalPoint("Value[32];DisplayName[Protocolo Inutilização]")]
        public static DomainKeyPair PROTOCOLO_INUTILIZACAO
        {
            get { return _PROTOCOLO_INUTILIZACAO; }
        }
        [FunctionalPoint("Value[33];DisplayName[Nome App Mobile UF]")]
        public static DomainKeyPair NOME_APP_MOBILE_UF
        {
            get { return _NOME_APP_MOBILE_UF; }
        }
        [FunctionalPoint("Value[34];DisplayName[Mensagem parametrizada para Retorno de Consulta M0020]")]
        public static DomainKeyPair MENSAGEM_CONSULTA_M0020
        {
            get { return _MENSAGEM_CONSULTA_M0020; }
        }
        [FunctionalPoint("Value[35];DisplayName[Local do template do e-mail padrão]")]
        public static DomainKeyPair LOCAL_TEMPLATE_EMAIL_PADRAO
        {
            get { return _LOCAL_TEMPLATE_EMAIL_PADRAO; }
        }
        /// <summary>
        /// The labels for codes 36 and 37 are full sentences, much longer than most others. Any
        /// consumer of DisplayName or GetValues receives the whole text, because nothing here
        /// shortens it.
        /// </summary>
        [FunctionalPoint("Value[36];DisplayName[Endereço para download dos XMLs enviados por e-mail proveniente da Agenda de Download]")]
        public static DomainKeyPair ENDERECO_AGENDA_DOWNLOAD_XML
        {
            get { return _ENDERECO_AGENDA_DOWNLOAD_XML; }
        }
        [FunctionalPoint("Value[37];DisplayName[Diretorio que será gravado os XMLs para envio por e-mail proveniente da Agenda de Download]")]
        public static DomainKeyPair DIRETORIO_AGENDA_DOWNLOAD_XML
        {
            get { return _DIRETORIO_AGENDA_DOWNLOAD_XML; }
        }
        /// <summary>
        /// From code 38 on, several labels end with a type hint such as (número inteiro), (número
        /// decimal) or (true/false). The hint is only part of the label text; nothing in this class
        /// parses or checks parameter values against it.
        /// </summary>
        [FunctionalPoint("Value[38];DisplayName[Qtde registros para pesquisa na Atualização de Status CFe (número inteiro)]")]
        public static DomainKeyPair QTDE_REGISTROS_ATUALIZA_STATUS_CFE
        {
            get { return _QTDE_REGISTROS_ATUALIZA_STATUS_CFE; }
        }
        [FunctionalPoint("Value[39];DisplayName[Qtde horas para atualizar erros na Atualização de Status CFe (número inteiro)]")]
        public static DomainKeyPair QTDE_HORAS_ATUALIZA_STATUS_CFE
        {
            get { return _QTDE_HORAS_ATUALIZA_STATUS_CFE; }
        }
        /// <summary>
        /// Codes 40 to 45 share the TEMPO_MEDIO_AUTORIZACAO prefix, and their labels concern
        /// average authorization time. Code 46 shares the prefix too, but its label speaks of a
        /// maximum time in the Client. A prefix search therefore returns 40 to 46, not only the
        /// averaging entries.
        /// </summary>
        [FunctionalPoint("Value[40];DisplayName[Minutos que serão consultados para obter tempo médio das autorizações (número inteiro)]")]
        public static DomainKeyPair TEMPO_MEDIO_AUTORIZACAO_ULTIMOS_MINUTOS
        {
            get { return _TEMPO_MEDIO_AUTORIZACAO_ULTIMOS_MINUTOS; }
        }
        [FunctionalPoint("Value[41];DisplayName[Filtrar tempo médio por Emissor (true/false)]")]
        public static DomainKeyPair TEMPO_MEDIO_AUTORIZACAO_FILTRAR_POR_EMISSOR
        {
            get { return _TEMPO_MEDIO_AUTORIZACAO_FILTRAR_POR_EMISSOR; }
        }
        [FunctionalPoint("Value[42];DisplayName[Filtrar tempo médio por UF (true/false)]")]
        public static DomainKeyPair TEMPO_MEDIO_AUTORIZACAO_FILTRAR_POR_UF
        {
            get { return _TEMPO_MEDIO_AUTORIZACAO_FILTRAR_POR_UF; }
        }
        [FunctionalPoint("Value[43];DisplayName[Filtrar tempo médio por Servidor (true/false)]")]
        public static DomainKeyPair TEMPO_MEDIO_AUTORIZACAO_FILTRAR_POR_SERVIDOR
        {
            get { return _TEMPO_MEDIO_AUTORIZACAO_FILTRAR_POR_SERVIDOR; }
        }
        /// <summary>
        /// Code 44's hint says decimal, while its neighbours 40 and 45 say integer. The label is
        /// the only place in this class where the expected kind of value appears. Changing that
        /// kind means editing the label in GetValues, the attribute and the field.
        /// </summary>
        [FunctionalPoint("Value[44];DisplayName[Tempo médio máximo para autorização (número decimal)]")]
        public static DomainKeyPair TEMPO_MEDIO_AUTORIZACAO_MAXIMO
        {
            get { return _TEMPO_MEDIO_AUTORIZACAO_MAXIMO; }
        }
        [FunctionalPoint("Value[45];DisplayName[Ciclo Thread tempo médio de autorização (número inteiro)]")]
        public static DomainKeyPair TEMPO_MEDIO_AUTORIZACAO_THREAD
        {
            get { return _TEMPO_MEDIO_AUTORIZACAO_THREAD; }
        }
        [FunctionalPoint("Value[46];DisplayName[Tempo máximo para autorização no MIDe Client (número decimal)]")]
        public static DomainKeyPair TEMPO_MEDIO_AUTORIZACAO_MAXIMO_CLIENT
        {
            get { return _TEMPO_MEDIO_AUTORIZACAO_MAXIMO_CLIENT; }
        }
        /// <summary>
        /// Codes 47 and 48 use the TEMPO_CLIENT prefix rather than TEMPO_MEDIO_AUTORIZACAO. Name
        /// prefixes are not a grouping the code depends on, since both dictionaries are keyed by
        /// the code string.
        /// </summary>
        [FunctionalPoint("Value[47];DisplayName[Ciclo Thread de envio do tempo de autorização do Client (número inteiro)]")]
        public static DomainKeyPair TEMPO_CLIENT_CICLO_THREAD
        {
            get { return _TEMPO_CLIENT_CICLO_THREAD; }
        }
        [FunctionalPoint("Value[48];DisplayName[Qtde de registros para envio por ciclo do tempo de autorização do Client (número inteiro)]")]
        public static DomainKeyPair TEMPO_CLIENT_QTDE_REGISTROS
        {
            get { return _TEMPO_CLIENT_QTDE_REGISTROS; }
        }
        [FunctionalPoint("Value[49];DisplayName[Habilita exportação imediata do XML SAT para a nuvem (true/false)]")]
        public static DomainKeyPair EXPORTACAO_IMEDIATA_XML_SAT
        {
            get { return _EXPORTACAO_IMEDIATA_XML_SAT; }
        }
        /// <summary>
        /// The property name mentions only cancelamento, while the label for code 50 covers both
        /// cancelamento and inutilização. The label is the text GetValues hands to callers.
        /// </summary>
        [FunctionalPoint("Value[50];DisplayName[Habilita Cancelamento/Inutilização no Servidor]")]
        public static DomainKeyPair CANCELAMENTO_NO_SERVIDOR
        {
            get { return _CANCELAMENTO_NO_SERVIDOR; }
        }
        [FunctionalPoint("Value[51];DisplayName[Limite Dias Reprocessamento Rejeitadas]")]
        public static DomainKeyPair LIMITE_DIAS_REPROCESSAMENTO_REJEITADAS
        {
            get { return _LIMITE_DIAS_REPROCESSAMENTO_REJEITADAS; }
        }
        [FunctionalPoint("Value[52];DisplayName[Limite Dias Reprocessamento Duplicidades]")]
        public static DomainKeyPair LIMITE_DIAS_REPROCESSAMENTO_DUPLICIDADES
        {
            get { return _LIMITE_DIAS_REPROCESSAMENTO_DUPLICIDADES; }
        }
        [FunctionalPoint("Value[53];DisplayName[Códigos Servidor não Sincronizado]")]
        public static DomainKeyPair CODIGOS_SERVIDOR_NAO_SINCRONIZADO
        {
            get { return _CODIGOS_SERVIDOR_NAO_SINCRONIZADO; }
        }
        /// <summary>
        /// The name for code 54 begins with QUANTIDADES in the property, the field and GetNames
        /// alike. A search by name must use that exact spelling.
        /// </summary>
        [FunctionalPoint("Value[54];DisplayName[Quantidade Horas Reprocessar Rejeitadas]")]
        public static DomainKeyPair QUANTIDADES_HORAS_REPROCESSAR_REJEITADAS
        {
            get { return _QUANTIDADES_HORAS_REPROCESSAR_REJEITADAS; }
        }
        [FunctionalPoint("Value[55];DisplayName[Estado Utiliza Integrador Sefaz]")]
        public static DomainKeyPair ESTADO_UTILIZA_INTEGRADOR_SEFAZ
        {
            get { return _ESTADO_UTILIZA_INTEGRADOR_SEFAZ; }
        }
        /// <summary>
        /// Code 56 is labelled as the current schema version, and code 68 as the lowest valid one,
        /// although 68's name is VERSAO_SCHEMA_PADRAO. They are separate entries, and nothing here
        /// orders or compares their values.
        /// </summary>
        [FunctionalPoint("Value[56];DisplayName[Versão de Schema Atual]")]
        public static DomainKeyPair VERSAO_SCHEMA
        {
            get { return _VERSAO_SCHEMA; }
        }
        [FunctionalPoint("Value[57];DisplayName[Códigos Consulta entre Servidores]")]
        public static DomainKeyPair CODIGOS_CONSULTA_ENTRE_SERVIDORES
        {
            get { return _CODIGOS_CONSULTA_ENTRE_SERVIDORES; }
        }
        [FunctionalPoint("Value[58];DisplayName[Dias Retroativos para Sincronizar a Nota]")]
        public static DomainKeyPair DIAS_RETROATIVOS_SINCRONIZAR_NOTA
        {
            get { return _DIAS_RETROATIVOS_SINCRONIZAR_NOTA; }
        }
        [FunctionalPoint("Value[59];DisplayName[Quantidade de registros para Sincronizar a Nota]")]
        public static DomainKeyPair QUANTIDADE_REGISTROS_SINCRONIZAR_NOTA
        {
            get { return _QUANTIDADE_REGISTROS_SINCRONIZAR_NOTA; }
        }
        [FunctionalPoint("Value[60];DisplayName[Relação SQL Limpeza PDE]")]
        public static DomainKeyPair COMANDOS_LIMPEZA_PDE
        {
            get { return _COMANDOS_LIMPEZA_PDE; }
        }
        [FunctionalPoint("Value[61];DisplayName[Prazo Emissão em Contingência]")]
        public static DomainKeyPair PRAZO_EMISSAO_CONTINGENCIA
        {
            get { return _PRAZO_EMISSAO_CONTINGENCIA; }
        }
        /// <summary>
        /// Code 62's name speaks of checking for an authorized note, while its label asks whether
        /// to issue in contingency. The value "62" is what ties the name, label and field together,
        /// so go by the code rather than by either wording.
        /// </summary>
        [FunctionalPoint("Value[62];DisplayName[Valida se emite Nota em Contingência]")]
        public static DomainKeyPair VALIDA_EXISTE_NOTA_AUTORIZADA
        {
            get { return _VALIDA_EXISTE_NOTA_AUTORIZADA; }
        }
        [FunctionalPoint("Value[63];DisplayName[Nivel Logs MID-e Central]")]
        public static DomainKeyPair NIVEL_LOGS_MIDE_CENTRAL
        {
            get { return _NIVEL_LOGS_MIDE_CENTRAL; }
        }
        [FunctionalPoint("Value[64];DisplayName[Mensagens de erro 402(UTF8)]")]
        public static DomainKeyPair MENSAGEM_ERRO_402
        {
            get { return _MENSAGEM_ERRO_402; }
        }
        [FunctionalPoint("Value[65];DisplayName[Url de Consulta da DANFE SAT/MFE]")]
        public static DomainKeyPair URL_CONSULTA_SAT_MFE
        {
            get { return _URL_CONSULTA_SAT_MFE; }
        }
        [FunctionalPoint("Value[66];DisplayName[Servidor de e-mail padrão (Cadastro de Terceiros)]")]
        public static DomainKeyPair SERVIDOR_EMAIL_PADRAO_PFJ
        {
            get { return _SERVIDOR_EMAIL_PADRAO_PFJ; }
        }
        [FunctionalPoint("Value[67];DisplayName[Grava Logs em Banco de Dados]")]
        public static DomainKeyPair GRAVAR_LOGS_BD
        {
            get { return _GRAVAR_LOGS_BD; }
        }
        [FunctionalPoint("Value[68];DisplayName[Menor Versão de Schema Válida]")]
        public static DomainKeyPair VERSAO_SCHEMA_PADRAO
        {
            get { return _VERSAO_SCHEMA_PADRAO; }
        }
        /// <summary>
        /// The label for code 69 contains a pipe-separated list of four items in parentheses. It is
        /// plain label text, copied verbatim into the attribute, the field and GetValues, and
        /// nothing in this class splits it.
        /// </summary>
        [FunctionalPoint("Value[69];DisplayName[Simular Retono Sefaz (Acao|Enviar|cStat|XmlRetorno)]")]
        public static DomainKeyPair SIMULAR_RETORNO_SEFAZ
        {
            get { return _SIMULAR_RETORNO_SEFAZ; }
        }
        /// <summary>
        /// Codes 70 to 73 and 76 share the CONSUMO_INDEVIDO wording. They are not contiguous,
        /// because 74 and 75 sit between them, so selecting by the range 70 to 73 would miss 76.
        /// </summary>
        [FunctionalPoint("Value[70];DisplayName[Utiliza Consumo Indevido]")]
        public static DomainKeyPair UTILIZA_CONSUMO_INDEVIDO
        {
            get { return _UTILIZA_CONSUMO_INDEVIDO; }
        }
        [FunctionalPoint("Value[71];DisplayName[Bloqueia Nota Consumo Indevido]")]
        public static DomainKeyPair BLOQUEIA_NOTA_CONSUMO_INDEVIDO
        {
            get { return _BLOQUEIA_NOTA_CONSUMO_INDEVIDO; }
        }
        [FunctionalPoint("Value[72];DisplayName[Quantidade E-mails Envio Consumo Indevido]")]
        public static DomainKeyPair QTD_EMAILS_ENVIO_CONSUMO_INDEVIDO
        {
            get { return _QTD_EMAILS_ENVIO_CONSUMO_INDEVIDO; }
        }
        [FunctionalPoint("Value[73];DisplayName[Corpo E-mail Consumo Indevido]")]
        public static DomainKeyPair CORPO_EMAIL_CONSUMO_INDEVIDO
        {
            get { return _CORPO_EMAIL_CONSUMO_INDEVIDO; }
        }
        [FunctionalPoint("Value[74];DisplayName[Utiliza Danfe Ecologica]")]
        public static DomainKeyPair DANFE_ECOLOGICA
        {
            get { return _DANFE_ECOLOGICA; }
        }
        [FunctionalPoint("Value[75];DisplayName[Grupo Econômico Multi CNPJ]")]
        public static DomainKeyPair GRUPO_ECONOMICO_MULTI_CNPJ
        {
            get { return _GRUPO_ECONOMICO_MULTI_CNPJ; }
        }
        [FunctionalPoint("Value[76];DisplayName[Tempo Inatividade URL por Consumo Indevido]")]
        public static DomainKeyPair TEMPO_INATIVIDADE_URL_CONSUMO_INDEVIDO
        {
            get { return _TEMPO_INATIVIDADE_URL_CONSUMO_INDEVIDO; }
        }
        /// <summary>
        /// The name NT_2016_002_V160 writes the label's dotted version with underscores, or with
        /// the dots dropped, because C# identifiers cannot contain dots. The label keeps the dotted
        /// form "NT 2016.002 V1.60".
        /// </summary>
        [FunctionalPoint("Value[77];DisplayName[Utiliza NT 2016.002 V1.60]")]
        public static DomainKeyPair NT_2016_002_V160
        {
            get { return _NT_2016_002_V160; }
        }
        [FunctionalPoint("Value[78];DisplayName[Remove Caracter Especial no XML]")]
        public static DomainKeyPair REMOVE_CARACTER_ESPECIAL
        {
            get { return _REMOVE_CARACTER_ESPECIAL; }
        }
        [FunctionalPoint("Value[79];DisplayName[Executar Limpeza em 2 Partes]")]
        public static DomainKeyPair LIMPEZA_EM_2_PARTES
        {
            get { return _LIMPEZA_EM_2_PARTES; }
        }
        [FunctionalPoint("Value[80];DisplayName[Validar Inscrição Estadual por UF (true/false)]")]
        public static DomainKeyPair VALIDAR_IE
        {
            get { return _VALIDAR_IE; }
        }
        /// <summary>
        /// Codes 75 and 81 both mention Multi CNPJ in their labels but are distinct entries with
        /// distinct codes. Choosing one by a label substring such as "Multi CNPJ" would match both.
        /// </summary>
        [FunctionalPoint("Value[81];DisplayName[Solução Multi CNPJ]")]
        public static DomainKeyPair SOLUCAO_MULTI_CNPJ
        {
            get { return _SOLUCAO_MULTI_CNPJ; }
        }
        /// <summary>
        /// Code 82 is the last entry before the out-of-sequence 29. The next property carries Value
        /// 29, not 83.
        /// </summary>
        [FunctionalPoint("Value[82];DisplayName[Endereço API SAP]")]
        public static DomainKeyPair ENDERECO_API_SAP
        {
            get { return _ENDERECO_API_SAP; }
        }
        /// <summary>
        /// Code 29 is declared here, between 82 and 83, in GetValues, GetNames, this region and the
        /// field region alike. Moving it to its numeric place in only one dictionary would make the
        /// two dictionaries enumerate in different orders, even though their key sets still match.
        /// </summary>
        [FunctionalPoint("Value[29];DisplayName[Tempo aguardar para Nova Consulta]")]
        public static DomainKeyPair TEMPO_NOVA_CONSULTA
        {
            get { return _TEMPO_NOVA_CONSULTA; }
        }
        /// <summary>
        /// Code 83's label names a user and password pair. The catalog entry holds only the code
        /// and the label, not any credential value.
        /// </summary>
        [FunctionalPoint("Value[83];DisplayName[Usuário/Senha do SAP]")]
        public static DomainKeyPair USUARIO_SENHA_SAP
        {
            get { return _USUARIO_SENHA_SAP; }
        }

        [FunctionalPoint("Value[84];DisplayName[Não Permite EPEC NFe]")]
        public static DomainKeyPair NAO_PERMITE_EPEC_NFE
        {
            get { return _NAO_PERMITE_EPEC_NFE; }
        }

        /// <summary>
        /// The name, the field and the GetNames string are in mixed case here
        /// (LimiteDownloadXmlUnicoPfj), unlike the upper-case names around them. Comparisons on
        /// these strings are case-sensitive by default, so "LIMITEDOWNLOADXMLUNICOPFJ" would not
        /// match.
        /// </summary>
        [FunctionalPoint("Value[85];DisplayName[Limite de donwload de XML - Único PFJ]")]
        public static DomainKeyPair LimiteDownloadXmlUnicoPfj
        {
            get { return _LimiteDownloadXmlUnicoPfj; }
        }

        [FunctionalPoint("Value[86];DisplayName[Quantidade de Dias para Retroagir consulta de Notas Canc/Inut]")]
        public static DomainKeyPair DIAS_RETROAGIR_CANC_INUT
        {
            get { return _DIAS_RETROAGIR_CANC_INUT; }
        }

        /// <summary>
        /// Codes 87, 97 and 98 each hold a count of simultaneous queries or threads, according to
        /// their labels. They are separate parameters, and nothing here relates their values.
        /// </summary>
        [FunctionalPoint("Value[87];DisplayName[Quantidade de consultas simultâneas do CAEA]")]
        public static DomainKeyPair QTDE_CONSULTA_SIMULTANEAS_CAEA
        {
            get { return _QTDE_CONSULTA_SIMULTANEAS_CAEA; }
        }

        /// <summary>
        /// The name says DATA_HORA, while the label for code 88 speaks of an additional hour.
        /// GetNames and GetValues return each string as written, so the two texts cannot be relied
        /// on to describe the value the same way.
        /// </summary>
        [FunctionalPoint("Value[88];DisplayName[Hora adicional para autenticação na AFIP - Token]")]
        public static DomainKeyPair DATA_HORA_AUTENTICACAO_AFIP_TOKEN
        {
            get { return _DATA_HORA_AUTENTICACAO_AFIP_TOKEN; }
        }

        /// <summary>
        /// Codes 89 and 90 differ in label and name only by a final "e" (Cliente versus Client).
        /// Passing one property where the other was meant compiles without complaint and selects a
        /// different parameter.
        /// </summary>
        [FunctionalPoint("Value[89];DisplayName[ID Perfil MIDe Cliente]")]
        public static DomainKeyPair IdPerfilMIDeCliente
        {
            get { return _IdPerfilMIDeCliente; }
        }

        [FunctionalPoint("Value[90];DisplayName[ID Perfil MIDe Client]")]
        public static DomainKeyPair IdPerfilMIDeClient
        {
            get { return _IdPerfilMIDeClient; }
        }

        [FunctionalPoint("Value[91];DisplayName[ID Servidor]")]
        public static DomainKeyPair IdServidor
        {
            get { return _IdServidor; }
        }

        /// <summary>
        /// Code 92 pairs with 85: their labels distinguish multiple PFJ from a single PFJ. The two
        /// are declared far apart in the sequence, so a change to one will not show the other
        /// nearby.
        /// </summary>
        [FunctionalPoint("Value[92];DisplayName[Limite de download de XML- Multi PFJ]")]
        public static DomainKeyPair LimiteDownloadXmlMultiPfj
        {
            get { return _LimiteDownloadXmlMultiPfj; }
        }

        /// <summary>
        /// Codes 93 and 100 carry the CAEA and CAE variants of the same label text. They differ by
        /// one letter in both name and label, so compare whole strings, not prefixes.
        /// </summary>
        [FunctionalPoint("Value[93];DisplayName[Argentina - Valor para identificação do PtoVta CAEA]")]
        public static DomainKeyPair VALOR_PTOVTA_CAEA
        {
            get { return _VALOR_PTOVTA_CAEA; }
        }

        [FunctionalPoint("Value[94];DisplayName[Inclusão de Zeros na Inscrição Estadual]")]
        public static DomainKeyPair INCLUSAO_DE_ZEROS_INSCRICAO_ESTADUAL
        {
            get { return _INCLUSAO_DE_ZEROS_INSCRICAO_ESTADUAL; }
        }

        [FunctionalPoint("Value[95];DisplayName[Validar as informações no Sincronismo dos Terceiros (true/false)]")]
        public static DomainKeyPair VALIDAR_INFORMACOES_SINCRONISMO_TERCEIROS
        {
            get { return _VALIDAR_INFORMACOES_SINCRONISMO_TERCEIROS; }
        }

        [FunctionalPoint("Value[96];DisplayName[Quantidade de Notas Limite para Consulta]")]
        public static DomainKeyPair QUANTIDADE_LIMITE_CONSULTA
        {
            get { return _QUANTIDADE_LIMITE_CONSULTA; }
        }

        [FunctionalPoint("Value[97];DisplayName[Quantidade de consultas simultâneas do Pto Vta]")]
        public static DomainKeyPair QTDE_CONSULTA_SIMULTANEAS_PTOVTA
        {
            get { return _QTDE_CONSULTA_SIMULTANEAS_PTOVTA; }
        }

        [FunctionalPoint("Value[98];DisplayName[Quantidade de threads simultâneas para os serviços da Argentina]")]
        public static DomainKeyPair QTDE_THREADS_SIMULTANEAS_ARGENTINA
        {
            get { return _QTDE_THREADS_SIMULTANEAS_ARGENTINA; }
        }

        [FunctionalPoint("Value[99];DisplayName[Horas para consultar/reconsultar os Pto Vta]")]
        public static DomainKeyPair HORAS_CONSULTA_PTOVTA
        {
            get { return _HORAS_CONSULTA_PTOVTA; }
        }

        /// <summary>
        /// "VALOR_PTOVTA_CAE" is a prefix of "VALOR_PTOVTA_CAEA" (code 93). A StartsWith test on
        /// the name "VALOR_PTOVTA_CAE" matches both codes, while an exact comparison selects only
        /// "100".
        /// </summary>
        [FunctionalPoint("Value[100];DisplayName[Argentina - Valor para identificação do PtoVta CAE]")]
        public static DomainKeyPair VALOR_PTOVTA_CAE
        {
            get { return _VALOR_PTOVTA_CAE; }
        }
        /// <summary>
        /// Code 101 is the highest code and the last entry in all four lists. Its getter, like the
        /// others, returns the field declared at the end of the field region.
        /// </summary>
        [FunctionalPoint("Value[101];DisplayName[Ciclo Thread Envio Processo Incompleto]")]
        public static DomainKeyPair CICLO_THREAD_ENVIO_PROCESSO_INCOMPLETO
        {
            get { return _CICLO_THREAD_ENVIO_PROCESSO_INCOMPLETO; }
        }

        #endregion

        #region Referência Variáveis Estáticas do Domínio

        /// <summary>
        /// Static field initializers run in textual order when the type is initialized, before any
        /// static member is first used, so each property getter above returns an initialized
        /// object. Each initializer sets Value to the code string and DisplayName to the label, the
        /// same two strings found in the attribute and in GetValues. The GetNames strings are not
        /// set here.
        /// </summary>
        private static DomainKeyPair _MENSAGEM_TRATADA = new DomainKeyPair { Value = "1", DisplayName = "Mensagem Tratada" };
        private static DomainKeyPair _STATUS_SEFAZ_CONTINGENCIA_UF = new DomainKeyPair { Value = "2", DisplayName = "Status Sefaz Adicionar Contingência UF" };
        private static DomainKeyPair _HASHQRCODECAIXAALTA = new DomainKeyPair { Value = "3", DisplayName = "Hash QRCode Caixa Alta" };
        private static DomainKeyPair _VALIDAR_SCHEMA = new DomainKeyPair { Value = "4", DisplayName = "Validar Schema" };
        private static DomainKeyPair _ESTADO_PERMITE_NOTA_SERVICO = new DomainKeyPair { Value = "5", DisplayName = "Estado Permite Nota de Serviço" };
        /// <summary>
        /// Field for code 8. As in the other lists, codes 6 and 7 have no field, so there is no
        /// DomainKeyPair for them.
        /// </summary>
        private static DomainKeyPair _MENSAGEM_PESQUISA_SAT = new DomainKeyPair { Value = "8", DisplayName = "Mensagem Pesquisa SAT" };
        private static DomainKeyPair _ESTADO_PERMITE_CONTINGENCIA = new DomainKeyPair { Value = "9", DisplayName = "Estado Permite Contingência" };
        /// <summary>
        /// Value is a string even for multi-digit codes. "10" here matches the key "10" in both
        /// dictionaries only by exact ordinal text, so "010" would not match, nor would the number
        /// 10 converted with a different format.
        /// </summary>
        private static DomainKeyPair _DIAS_EMISSAO_NOTA = new DomainKeyPair { Value = "10", DisplayName = "Limite de Dias para emissão Notas" };
        private static DomainKeyPair _ESTADO_PERMITE_CFE = new DomainKeyPair { Value = "11", DisplayName = "Estado Permite CFe" };
        private static DomainKeyPair _CARACTERES_INVALIDOS = new DomainKeyPair { Value = "12", DisplayName = "Caracteres Inválidos" };
        private static DomainKeyPair _TEMPO_CONTINGENCIA_AGUARDA_FILA = new DomainKeyPair { Value = "13", DisplayName = "Tempo Contingência Aguarda Fila" };
        private static DomainKeyPair _RETIRA_TERCEIRO_CONTINGENCIA_POR_AUTORIZACAO = new DomainKeyPair { Value = "14", DisplayName = "Retira Terceiro Contingência por Autorização" };
        private static DomainKeyPair _TEMPO_AGUARDA_PROCESSO_INCOMPLETO = new DomainKeyPair { Value = "15", DisplayName = "Tempo Aguarda Processo Incompleto" };
        private static DomainKeyPair _TIMEOUT_COMUNICACAO = new DomainKeyPair { Value = "16", DisplayName = "Timeout Comunicação" };
        private static DomainKeyPair _PRAZO_LIMPEZA_LOGS = new DomainKeyPair { Value = "17", DisplayName = "Prazo Retenção Logs(TXT)" };
        private static DomainKeyPair _LIMITE_NOTAS_CORRECAO = new DomainKeyPair { Value = "18", DisplayName = "Limite Notas Processo Correção" };
        private static DomainKeyPair _CODIGOS_REENVIAR_AUTORIZACAO = new DomainKeyPair { Value = "19", DisplayName = "Códigos Reenviar Autorização" };
        private static DomainKeyPair _CODIGOS_CONTINGENCIA_AUTOMATICA = new DomainKeyPair { Value = "20", DisplayName = "Códigos Contingência Automática" };
        private static DomainKeyPair _CODIGOS_REENVIAR_INUTILIZACAO = new DomainKeyPair { Value = "21", DisplayName = "Códigos Reenviar Inutilização" };
        private static DomainKeyPair _CODIGOS_SERVICO_PARALISADO = new DomainKeyPair { Value = "22", DisplayName = "Códigos Serviço Paralisado" };
        private static DomainKeyPair _CODIGOS_DUPLICIDADE_AUTORIZACAO = new DomainKeyPair { Value = "23", DisplayName = "Códigos Duplicidade Autorização" };
        private static DomainKeyPair _CODIGOS_DUPLICIDADE_EVENTO = new DomainKeyPair { Value = "24", DisplayName = "Códigos Duplicidade Evento" };
        private static DomainKeyPair _CODIGOS_DUPLICIDADE_INUTILIZACAO = new DomainKeyPair { Value = "25", DisplayName = "Códigos Duplcidade Inutilização" };
        private static DomainKeyPair _STATUS_NAO_GERAR_NOVO_LOTE = new DomainKeyPair { Value = "26", DisplayName = "Status não Gerar Novo Lote" };
        private static DomainKeyPair _QUANTIDADE_NOTAS_CONTINGENCIA = new DomainKeyPair { Value = "27", DisplayName = "Quantidade Notas Contingência" };
        private static DomainKeyPair _CICLO_THREAD_CONSULTA_STATUS_CNPJ = new DomainKeyPair { Value = "28", DisplayName = "Ciclo Thread Consulta Status CNPJ" };
        /// <summary>
        /// After 28 comes 30. The field for 29 is declared near the end, between 82 and 83,
        /// matching the position it has in the other three lists.
        /// </summary>
        private static DomainKeyPair _CICLO_THREAD_ATUALIZA_STATUS_SAT = new DomainKeyPair { Value = "30", DisplayName = "Ciclo Thread Atualiza Status SAT" };
        private static DomainKeyPair _AUTENTICACAO_CRIPTOGRAFADA = new DomainKeyPair { Value = "31", DisplayName = "Autenticação Criptografada" };
        private static DomainKeyPair _PROTOCOLO_INUTILIZACAO = new DomainKeyPair { Value = "32", DisplayName = "Protocolo Inutilização" };
        private static DomainKeyPair _NOME_APP_MOBILE_UF = new DomainKeyPair { Value = "33", DisplayName = "Nome App Mobile UF" };
        private static DomainKeyPair _MENSAGEM_CONSULTA_M0020 = new DomainKeyPair { Value = "34", DisplayName = "Mensagem parametrizada para Retorno de Consulta M0020" };
        private static DomainKeyPair _LOCAL_TEMPLATE_EMAIL_PADRAO = new DomainKeyPair { Value = "35", DisplayName = "Local do template do e-mail padrão" };
        private static DomainKeyPair _ENDERECO_AGENDA_DOWNLOAD_XML = new DomainKeyPair { Value = "36", DisplayName = "Endereço para download dos XMLs enviados por e-mail proveniente da Agenda de Download" };
        private static DomainKeyPair _DIRETORIO_AGENDA_DOWNLOAD_XML = new DomainKeyPair { Value = "37", DisplayName = "Diretorio que será gravado os XMLs para envio por e-mail proveniente da Agenda de Download" };
        private static DomainKeyPair _QTDE_REGISTROS_ATUALIZA_STATUS_CFE = new DomainKeyPair { Value = "38", DisplayName = "Qtde registros para pesquisa na Atualização de Status CFe (número inteiro)" };
        private static DomainKeyPair _QTDE_HORAS_ATUALIZA_STATUS_CFE = new DomainKeyPair { Value = "39", DisplayName = "Qtde horas para atualizar erros na Atualização de Status CFe (número inteiro)" };
        private static DomainKeyPair _TEMPO_MEDIO_AUTORIZACAO_ULTIMOS_MINUTOS = new DomainKeyPair { Value = "40", DisplayName = "Minutos que serão consultados para obter tempo médio das autorizações (número inteiro)" };
        private static DomainKeyPair _TEMPO_MEDIO_AUTORIZACAO_FILTRAR_POR_EMISSOR = new DomainKeyPair { Value = "41", DisplayName = "Filtrar tempo médio por Emissor (true/false)" };
        private static DomainKeyPair _TEMPO_MEDIO_AUTORIZACAO_FILTRAR_POR_UF = new DomainKeyPair { Value = "42", DisplayName = "Filtrar tempo médio por UF (true/false)" };
        private static DomainKeyPair _TEMPO_MEDIO_AUTORIZACAO_FILTRAR_POR_SERVIDOR = new DomainKeyPair { Value = "43", DisplayName = "Filtrar tempo médio por Servidor (true/false)" };
        private static DomainKeyPair _TEMPO_MEDIO_AUTORIZACAO_MAXIMO = new DomainKeyPair { Value = "44", DisplayName = "Tempo médio máximo para autorização (número decimal)" };
        private static DomainKeyPair _TEMPO_MEDIO_AUTORIZACAO_THREAD = new DomainKeyPair { Value = "45", DisplayName = "Ciclo Thread tempo médio de autorização (número inteiro)" };
        private static DomainKeyPair _TEMPO_MEDIO_AUTORIZACAO_MAXIMO_CLIENT = new DomainKeyPair { Value = "46", DisplayName = "Tempo máximo para autorização no MIDe Client (número decimal)" };
        private static DomainKeyPair _TEMPO_CLIENT_CICLO_THREAD = new DomainKeyPair { Value = "47", DisplayName = "Ciclo Thread de envio do tempo de autorização do Client (número inteiro)" };
        private static DomainKeyPair _TEMPO_CLIENT_QTDE_REGISTROS = new DomainKeyPair { Value = "48", DisplayName = "Qtde de registros para envio por ciclo do tempo de autorização do Client (número inteiro)" };
        private static DomainKeyPair _EXPORTACAO_IMEDIATA_XML_SAT = new DomainKeyPair { Value = "49", DisplayName = "Habilita exportação imediata do XML SAT para a nuvem (true/false)" };
        private static DomainKeyPair _CANCELAMENTO_NO_SERVIDOR = new DomainKeyPair { Value = "50", DisplayName = "Habilita Cancelamento/Inutilização no Servidor" };
        private static DomainKeyPair _LIMITE_DIAS_REPROCESSAMENTO_REJEITADAS = new DomainKeyPair { Value = "51", DisplayName = "Limite Dias Reprocessamento Rejeitadas" };
        private static DomainKeyPair _LIMITE_DIAS_REPROCESSAMENTO_DUPLICIDADES = new DomainKeyPair { Value = "52", DisplayName = "Limite Dias Reprocessamento Duplicidades" };
        private static DomainKeyPair _CODIGOS_SERVIDOR_NAO_SINCRONIZADO = new DomainKeyPair { Value = "53", DisplayName = "Códigos Servidor não Sincronizado" };
        private static DomainKeyPair _QUANTIDADES_HORAS_REPROCESSAR_REJEITADAS = new DomainKeyPair { Value = "54", DisplayName = "Quantidade Horas Reprocessar Rejeitadas" };
        private static DomainKeyPair _ESTADO_UTILIZA_INTEGRADOR_SEFAZ = new DomainKeyPair { Value = "55", DisplayName = "Estado Utiliza Integrador Sefaz" };
        private static DomainKeyPair _VERSAO_SCHEMA = new DomainKeyPair { Value = "56", DisplayName = "Versão de Schema Atual" };
        private static DomainKeyPair _CODIGOS_CONSULTA_ENTRE_SERVIDORES = new DomainKeyPair { Value = "57", DisplayName = "Códigos Consulta entre Servidores" };
        private static DomainKeyPair _DIAS_RETROATIVOS_SINCRONIZAR_NOTA = new DomainKeyPair { Value = "58", DisplayName = "Dias Retroativos para Sincronizar a Nota" };
        private static DomainKeyPair _QUANTIDADE_REGISTROS_SINCRONIZAR_NOTA = new DomainKeyPair { Value = "59", DisplayName = "Quantidade de registros para Sincronizar a Nota" };
        private static DomainKeyPair _COMANDOS_LIMPEZA_PDE = new DomainKeyPair { Value = "60", DisplayName = "Relação SQL Limpeza PDE" };
        private static DomainKeyPair _PRAZO_EMISSAO_CONTINGENCIA = new DomainKeyPair { Value = "61", DisplayName = "Prazo Emissão em Contingência" };
        private static DomainKeyPair _VALIDA_EXISTE_NOTA_AUTORIZADA = new DomainKeyPair { Value = "62", DisplayName = "Valida se emite Nota em Contingência" };
        private static DomainKeyPair _NIVEL_LOGS_MIDE_CENTRAL = new DomainKeyPair { Value = "63", DisplayName = "Nivel Logs MID-e Central" };
        private static DomainKeyPair _MENSAGEM_ERRO_402 = new DomainKeyPair { Value = "64", DisplayName = "Mensagens de erro 402(UTF8)" };
        private static DomainKeyPair _URL_CONSULTA_SAT_MFE = new DomainKeyPair { Value = "65", DisplayName = "Url de Consulta da DANFE SAT/MFE" };
        private static DomainKeyPair _SERVIDOR_EMAIL_PADRAO_PFJ = new DomainKeyPair { Value = "66", DisplayName = "Servidor de e-mail padrão (Cadastro de Terceiros)" };
        private static DomainKeyPair _GRAVAR_LOGS_BD = new DomainKeyPair { Value = "67", DisplayName = "Grava Logs em Banco de Dados" };
        private static DomainKeyPair _VERSAO_SCHEMA_PADRAO = new DomainKeyPair { Value = "68", DisplayName = "Menor Versão de Schema Válida" };
        private static DomainKeyPair _SIMULAR_RETORNO_SEFAZ = new DomainKeyPair { Value = "69", DisplayName = "Simular Retono Sefaz (Acao|Enviar|cStat|XmlRetorno)" };
        private static DomainKeyPair _UTILIZA_CONSUMO_INDEVIDO = new DomainKeyPair { Value = "70", DisplayName = "Utiliza Consumo Indevido" };
        private static DomainKeyPair _BLOQUEIA_NOTA_CONSUMO_INDEVIDO = new DomainKeyPair { Value = "71", DisplayName = "Bloqueia Nota Consumo Indevido" };
        private static DomainKeyPair _QTD_EMAILS_ENVIO_CONSUMO_INDEVIDO = new DomainKeyPair { Value = "72", DisplayName = "Quantidade E-mails Envio Consumo Indevido" };
        private static DomainKeyPair _CORPO_EMAIL_CONSUMO_INDEVIDO = new DomainKeyPair { Value = "73", DisplayName = "Corpo E-mail Consumo Indevido" };
        private static DomainKeyPair _DANFE_ECOLOGICA = new DomainKeyPair { Value = "74", DisplayName = "Utiliza Danfe Ecologica" };
        private static DomainKeyPair _GRUPO_ECONOMICO_MULTI_CNPJ = new DomainKeyPair { Value = "75", DisplayName = "Grupo Econômico Multi CNPJ" };
        private static DomainKeyPair _TEMPO_INATIVIDADE_URL_CONSUMO_INDEVIDO = new DomainKeyPair { Value = "76", DisplayName = "Tempo Inatividade URL por Consumo Indevido" };
        private static DomainKeyPair _NT_2016_002_V160 = new DomainKeyPair { Value = "77", DisplayName = "Utiliza NT 2016.002 V1.60" };
        private static DomainKeyPair _REMOVE_CARACTER_ESPECIAL = new DomainKeyPair { Value = "78", DisplayName = "Remove Caracter Especial no XML" };
        private static DomainKeyPair _LIMPEZA_EM_2_PARTES = new DomainKeyPair { Value = "79", DisplayName = "Executar Limpeza em 2 Partes" };
        private static DomainKeyPair _VALIDAR_IE = new DomainKeyPair { Value = "80", DisplayName = "Validar Inscrição Estadual por UF (true/false)" };
        private static DomainKeyPair _SOLUCAO_MULTI_CNPJ = new DomainKeyPair { Value = "81", DisplayName = "Solução Multi CNPJ" };
        private static DomainKeyPair _ENDERECO_API_SAP = new DomainKeyPair { Value = "82", DisplayName = "Endereço API SAP" };
        /// <summary>
        /// Field for code 29, placed after 82 to keep the position it has in GetValues, GetNames
        /// and the property region. Moving only this field changes nothing at run time, because
        /// field order only sets initialization order and none of these initializers reads another
        /// field.
        /// </summary>
        private static DomainKeyPair _TEMPO_NOVA_CONSULTA = new DomainKeyPair { Value = "29", DisplayName = "Tempo aguardar para Nova Consulta" };
        private static DomainKeyPair _USUARIO_SENHA_SAP = new DomainKeyPair { Value = "83", DisplayName = "Usuário/Senha do SAP" };
        private static DomainKeyPair _NAO_PERMITE_EPEC_NFE = new DomainKeyPair { Value = "84", DisplayName = "Não Permite EPEC NFe"};
        private static DomainKeyPair _LimiteDownloadXmlUnicoPfj = new DomainKeyPair { Value = "85", DisplayName = "Limite de donwload de XML - Único PFJ" };
        private static DomainKeyPair _DIAS_RETROAGIR_CANC_INUT = new DomainKeyPair { Value = "86", DisplayName = "Quantidade de Dias para Retroagir consulta de Notas Canc/Inut" };
        private static DomainKeyPair _QTDE_CONSULTA_SIMULTANEAS_CAEA = new DomainKeyPair { Value = "87", DisplayName = "Quantidade de consultas simultâneas do CAEA" };
        private static DomainKeyPair _DATA_HORA_AUTENTICACAO_AFIP_TOKEN = new DomainKeyPair { Value = "88", DisplayName = "Hora adicional para autenticação na AFIP - Token" };
        private static DomainKeyPair _IdPerfilMIDeCliente = new DomainKeyPair { Value = "89", DisplayName = "ID Perfil MIDe Cliente" };
        private static DomainKeyPair _IdPerfilMIDeClient = new DomainKeyPair { Value = "90", DisplayName = "ID Perfil MIDe Client" };
        private static DomainKeyPair _IdServidor = new DomainKeyPair { Value = "91", DisplayName = "ID Servidor" };
        private static DomainKeyPair _LimiteDownloadXmlMultiPfj = new DomainKeyPair { Value = "92", DisplayName = "Limite de download de XML- Multi PFJ" };
        private static DomainKeyPair _VALOR_PTOVTA_CAEA = new DomainKeyPair { Value = "93", DisplayName = "Argentina - Valor para identificação do PtoVta CAEA" };
        private static DomainKeyPair _INCLUSAO_DE_ZEROS_INSCRICAO_ESTADUAL = new DomainKeyPair { Value = "94", DisplayName = "Inclusão de Zeros na Inscrição Estadual" };
        private static DomainKeyPair _VALIDAR_INFORMACOES_SINCRONISMO_TERCEIROS = new DomainKeyPair { Value = "95", DisplayName = "Validar as informações no Sincronismo dos Terceiros (true/false)" };
        private static DomainKeyPair _QUANTIDADE_LIMITE_CONSULTA = new DomainKeyPair { Value = "96", DisplayName = "Quantidade de Notas Limite para Consulta" };
        private static DomainKeyPair _QTDE_CONSULTA_SIMULTANEAS_PTOVTA = new DomainKeyPair { Value = "97", DisplayName = "Quantidade de consultas simultâneas do Pto Vta" };
        private static DomainKeyPair _QTDE_THREADS_SIMULTANEAS_ARGENTINA = new DomainKeyPair { Value = "98", DisplayName = "Quantidade de threads simultâneas para os serviços da Argentina" };
        /// <summary>
        /// Last field before the entries for 100 and 101. Like every other initializer, it is an
        /// object initializer built from literal strings, so its value does not depend on when it
        /// runs relative to its neighbours.
        /// </summary>
        private static DomainKeyPair _HORAS_CONSULTA_PTOVTA = new DomainKeyPair { Value = "99", DisplayName = "Horas para consultar/reconsultar os Pto Vta" };
        /// <summary>
        /// A new field goes after the last one, and the same entry must be added in the other three
        /// places.
        /// </summary>
        private static DomainKeyPair _VALOR_PTOVTA_CAE = new DomainKeyPair { Value = "100", DisplayName = "Argentina - Valor para identificação do PtoVta CAE" };
        /// <summary>
        /// Code 101 is chosen (no file gives it): Util lists it between codes 28 and 30, but 29 is
        /// TEMPO_NOVA_CONSULTA here, so it takes the next free code.
        /// </summary>
        private static DomainKeyPair _CICLO_THREAD_ENVIO_PROCESSO_INCOMPLETO = new DomainKeyPair { Value = "101", DisplayName = "Ciclo Thread Envio Processo Incompleto" };

        #endregion
    }
}
