#pragma warning disable 1591

namespace SolsaDex.App.SolsaDexApp {
    
    
    /// <summary>
    /// There are no comments for SolsaDex.App.SolsaDexApp.EtlOrigem in the schema.
    /// </summary>
    public enum EtlOrigem {
        
        /// <summary>
        /// There are no comments for PriviNia in the schema.
        /// </summary>
        PriviNia = 1,
        
        /// <summary>
        /// There are no comments for RetaguardaLoja in the schema.
        /// </summary>
        RetaguardaLoja = 2,
        
        /// <summary>
        /// There are no comments for ClienteGen in the schema.
        /// </summary>
        ClienteGen = 3,
        
        /// <summary>
        /// There are no comments for ServidorGen in the schema.
        /// </summary>
        ServidorGen = 4,
    }
    
    /// <summary>
    /// There are no comments for SolsaDex.App.SolsaDexApp.StatusDownload in the schema.
    /// </summary>
    public enum StatusDownload {
        
        /// <summary>
        /// There are no comments for Pendente in the schema.
        /// </summary>
        Pendente = 1,
        
        /// <summary>
        /// There are no comments for Processando in the schema.
        /// </summary>
        Processando = 2,
        
        /// <summary>
        /// There are no comments for Processado in the schema.
        /// </summary>
        Processado = 3,
    }
    
    /// <summary>
    /// There are no comments for SolsaDex.App.SolsaDexApp.StatusProcessamento in the schema.
    /// </summary>
    public enum StatusProcessamento {
        
        /// <summary>
        /// There are no comments for SucessoLote in the schema.
        /// </summary>
        SucessoLote = 3,
        
        /// <summary>
        /// There are no comments for Sucesso in the schema.
        /// </summary>
        Sucesso = 0,
        
        /// <summary>
        /// There are no comments for Erro in the schema.
        /// </summary>
        Erro = -1,
        
        /// <summary>
        /// There are no comments for CriticaValidacao in the schema.
        /// </summary>
        CriticaValidacao = -2,
        
        /// <summary>
        /// There are no comments for FalhaLote in the schema.
        /// </summary>
        FalhaLote = -3,
    }
    
    /// <summary>
    /// There are no comments for SolsaDex.App.SolsaDexApp.StatusUpload in the schema.
    /// </summary>
    public enum StatusUpload {
        
        /// <summary>
        /// There are no comments for Pendente in the schema.
        /// </summary>
        Pendente = 1,
        
        /// <summary>
        /// There are no comments for Enviando in the schema.
        /// </summary>
        Enviando = 2,
        
        /// <summary>
        /// There are no comments for Enviado in the schema.
        /// </summary>
        Enviado = 3,
    }
}

#pragma warning restore 1591
