/*
 * Maps LJV_REPOSITORIO_DOCUMENTO rows for sqlite-net. Each row stores a document's content and
 * directory as text, a print document type, a required ID_CAIXA_CTRL, and optional ID_ATENDIMENTO
 * and ID_ECF_OPERACAO links. Setters go through SetProperty from ModelBase.
 */
using SQLite;
using System;

namespace Beltaro.OmniPOS
{
    [SQLite.Table("LJV_REPOSITORIO_DOCUMENTO")]
    public class LjvRepositorioDocumentoModel : ModelBase<LjvRepositorioDocumentoModel>
    {
        private Guid _IdDocumento;
        /// <summary>
        /// Column is listed before PrimaryKey and AutoIncrement here, but attribute order does not
        /// matter. The Guid key is generated by sqlite-net on insert.
        /// </summary>
        [SQLite.Column("ID_DOCUMENTO")]
        [SQLite.PrimaryKey]
        [SQLite.AutoIncrement]
        public Guid IdDocumento
        {
            get { return _IdDocumento; }
            set { SetProperty(ref _IdDocumento, value); }
        }

        private Guid _IdCaixaCtrl;
        [SQLite.Column("ID_CAIXA_CTRL")]
        public Guid IdCaixaCtrl
        {
            get { return _IdCaixaCtrl; }
            set { SetProperty(ref _IdCaixaCtrl, value); }
        }

        /// <summary>
        /// This link and IdEcfOperacao are both nullable, so a row may carry either, both or
        /// neither. IdCaixaCtrl has no null state.
        /// </summary>
        private Guid? _IdAtendimento;
        [SQLite.Column("ID_ATENDIMENTO")]
        public Guid? IdAtendimento
        {
            get { return _IdAtendimento; }
            set { SetProperty(ref _IdAtendimento, value); }
        }

        private Guid? _IdEcfOperacao;
        [SQLite.Column("ID_ECF_OPERACAO")]
        public Guid? IdEcfOperacao
        {
            get { return _IdEcfOperacao; }
            set { SetProperty(ref _IdEcfOperacao, value); }
        }

        /// <summary>
        /// The property is named LxTipoDocumento, but its type is LxTipoDocumentoImpressaoEnum, not
        /// the LxTipoDocumentoEnum used in LjvDadosOfflineModel. sqlite-net stores it as an integer
        /// unless the enum is marked for text.
        /// </summary>
        private LxTipoDocumentoImpressaoEnum _LxTipoDocumento;
        [SQLite.Column("LX_TIPO_DOCUMENTO")]
        public LxTipoDocumentoImpressaoEnum LxTipoDocumento
        {
            get { return _LxTipoDocumento; }
            set { SetProperty(ref _LxTipoDocumento, value); }
        }

        private string _ConteudoDocumento;
        [SQLite.Column("CONTEUDO_DOCUMENTO")]
        public string ConteudoDocumento
        {
            get { return _ConteudoDocumento; }
            set { SetProperty(ref _ConteudoDocumento, value); }
        }

        private string _DiretorioDocumento;
        [SQLite.Column("DIRETORIO_DOCUMENTO")]
        public string DiretorioDocumento
        {
            get { return _DiretorioDocumento; }
            set { SetProperty(ref _DiretorioDocumento, value); }
        }
    }
}
