namespace Beltaro.MID6601.BO.Classes.ExportaXml
{
    /// <summary>
    /// Flag utilizada para indicar os parâmetros de retorno que são utilizados por programas de exportação de XML's
    /// </summary>
    public enum ChaveExportaXml
    {
        /// <summary>
        /// No XML, campo "DataUltimaAtualizacaoConfiguracao"
        /// </summary>
        DataUltimaAtualizacaoConfiguracao = 0,
        
        /// <summary>
        /// No XML, campo "DiasManutencaoArquivosDebug"
        /// </summary>
        DiasManutencaoArquivosDebug = 1,
        
        /// <summary>
        /// No XML, campo "DiasManutencaoArquivosXML"
        /// </summary>
        DiasManutencaoArquivosXML = 2,
        
        /// <summary>
        /// No XML, campo "DiasManutencaoMonitoracao"
        /// </summary>
        DiasManutencaoMonitoracao = 3,
        
        /// <summary>
        /// No XML, campo "DiasRetroativosGeracaoXML"
        /// </summary>
        DiasRetroativosGeracaoXML = 4,
        
        /// <summary>
        /// No XML, campo "DiretorioAuditoria"
        /// </summary>
        DiretorioAuditoria = 5,
        
        /// <summary>
        /// No XML, campo "DiretorioGeracao"
        /// </summary>
        DiretorioGeracao = 6,
        
        /// <summary>
        /// No XML, campo "DiretorioTemporarioLocal"
        /// </summary>
        DiretorioTemporarioLocal = 7,
        
        /// <summary>
        /// No XML, campo "GruposEconomicos"
        /// </summary>
        GruposEconomicos = 8,
        
        /// <summary>
        /// No XML, campo "HorarioFimGeracao"
        /// </summary>
        HorarioFimGeracao = 9,
        
        /// <summary>
        /// No XML, campo "HorarioInicioGeracao"
        /// </summary>
        HorarioInicioGeracao = 10,
        
        /// <summary>
        /// No XML, campo "NivelDebug"
        /// </summary>
        NivelDebug = 11,
        
        /// <summary>
        /// No XML, campo "TamanhoMaximoArquivosDebug"
        /// </summary>
        TamanhoMaximoArquivosDebug = 12,
        
        /// <summary>
        /// No XML, campo "TempoReconexaoBD"
        /// </summary>
        TempoReconexaoBD = 13,
        
        /// <summary>
        /// No XML, campo "DiasManutencaoArquivosXMLLink"
        /// </summary>
        DiasManutencaoArquivosXMLLink = 14,
        /// <summary>
        /// No XML, campo "VERSAO_LAYOUT_PADRAO". 15 to 17 are chosen (no file gives them): GetConfig
        /// reads CHAVE by name, so only the names must match the stored keys.
        /// </summary>
        VERSAO_LAYOUT_PADRAO = 15,
        /// <summary>
        /// No XML, campo "DIRETORIO_XML_EXPORTA_SISTEMA_FISCAL_FTP_TERCEIRO"
        /// </summary>
        DIRETORIO_XML_EXPORTA_SISTEMA_FISCAL_FTP_TERCEIRO = 16,
        /// <summary>
        /// No XML, campo "DIRETORIO_XML_EXPORTA_SISTEMA_FISCAL_FTP_EMPRESA_PARCEIRA"
        /// </summary>
        DIRETORIO_XML_EXPORTA_SISTEMA_FISCAL_FTP_EMPRESA_PARCEIRA = 17,
    }
}
