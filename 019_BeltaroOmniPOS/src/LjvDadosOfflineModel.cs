/*
 * Maps LJV_DADOS_OFFLINE rows for sqlite-net. Each row holds a JSON payload, the web API address
 * it goes with, a type, a document type and an identifier. DataEntrada records when the row was
 * stored, while the nullable DataSaida and RetornoEnvio stay null until set. Most columns carry
 * LookupDefinition, which attaches a display title and a visibility flag to the property. Setters
 * go through SetProperty from ModelBase.
 */
using SQLite;
using System;

namespace Beltaro.OmniPOS
{
    [SQLite.Table("LJV_DADOS_OFFLINE")]
    public class LjvDadosOfflineModel : ModelBase<LjvDadosOfflineModel>
    {
        private int _IdDadosOffline;
        /// <summary>
        /// This is an integer AutoIncrement key. sqlite-net leaves it out of the INSERT and writes
        /// the new rowid back into this property afterwards, so a value set before insert is not
        /// used.
        /// </summary>
        [SQLite.PrimaryKey]
        [SQLite.AutoIncrement]
        [SQLite.Column("ID_DADOS_OFFLINE")]
        [LookupDefinition("ID do dado a ser gravado", isVisible: true)]
        public int IdDadosOffline
        {
            get { return _IdDadosOffline; }
            set { SetProperty(ref _IdDadosOffline, value); }
        }

        /// <summary>
        /// This is an enum column; sqlite-net stores an enum as its integer value unless the enum
        /// type is marked to store as text.
        /// </summary>
        private LxTipoDadoOfflineEnum _LxTipoDadoOffline;
        [SQLite.Column("LX_TIPO_DADO_OFFLINE")]
        [LookupDefinition("Item que será salvo", isVisible: true)]
        public LxTipoDadoOfflineEnum LxTipoDadoOffline
        {
            get { return _LxTipoDadoOffline; }
            set { SetProperty(ref _LxTipoDadoOffline, value); }
        }

        /// <summary>
        /// Unlike the other columns in this class, this one carries no LookupDefinition attribute.
        /// </summary>
        private LxTipoDocumentoEnum _LxTipoDocumento;
        [SQLite.Column("LX_TIPO_DOCUMENTO")]
        public LxTipoDocumentoEnum LxTipoDocumento
        {
            get { return _LxTipoDocumento; }
            set { SetProperty(ref _LxTipoDocumento, value); }
        }

        private string _Identificador;
        [SQLite.Column("IDENTIFICADOR")]
        [LookupDefinition("Chave de identificação do registro", isVisible: true)]
        public string Identificador
        {
            get { return _Identificador; }
            set { SetProperty(ref _Identificador, value); }
        }

        private string _Json;
        [SQLite.Column("JSON")]
        [LookupDefinition("Json do registro que será gravado", isVisible: true)]
        public string Json
        {
            get { return _Json; }
            set { SetProperty(ref _Json, value); }
        }

        private string _UrlWebAPI;
        [SQLite.Column("URL_WEBAPI")]
        [LookupDefinition("Endereço da webapi que será executada", isVisible: true)]
        public string UrlWebAPI
        {
            get { return _UrlWebAPI; }
            set { SetProperty(ref _UrlWebAPI, value); }
        }

        private DateTime _DataEntrada;
        [SQLite.Column("DATA_ENTRADA")]
        [LookupDefinition("Data e hora que o registro foi salvo offline", isVisible: true)]
        public DateTime DataEntrada
        {
            get { return _DataEntrada; }
            set { SetProperty(ref _DataEntrada, value); }
        }

        /// <summary>
        /// It is nullable: a row whose DataSaida is null has no exit time recorded yet.
        /// </summary>
        private DateTime? _DataSaida;
        [SQLite.Column("DATA_SAIDA")]
        [LookupDefinition("Data e hora que o registro foi gravado", isVisible: true)]
        public DateTime? DataSaida
        {
            get { return _DataSaida; }
            set { SetProperty(ref _DataSaida, value); }
        }
        
        private string _RetornoEnvio;
        [SQLite.Column("RETORNO_ENVIO")]
        [LookupDefinition("Retorno do envio dos dados", isVisible: true)]
        public string RetornoEnvio
        {
            get { return _RetornoEnvio; }
            set { SetProperty(ref _RetornoEnvio, value); }
        }
    }
}
