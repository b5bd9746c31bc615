/*
 * Maps rows of LJV_DATABASE through sqlite-net, one row per IdLoja value, since that integer is
 * the only primary key. Each property stores into its own private field and forwards writes to the
 * base class's SetProperty with the property's nameof name. Renaming a property therefore keeps
 * that name in step, while the Column attribute keeps the stored column name fixed.
 */
using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_DATABASE")]
    public class LjvDatabaseModel : ModelBase<LjvDatabaseModel>
    {
        #region Properties
        private int _IdLoja;
        /// <summary>
        /// There is no AutoIncrement here, so the caller supplies IdLoja. Inserting a second row
        /// with the same value fails SQLite's primary key constraint, while sqlite-net's
        /// InsertOrReplace overwrites the existing row instead.
        /// </summary>
        [PrimaryKey]
        [Column("ID_LOJA")]
        public int IdLoja
        {
            get { return _IdLoja; }
            set { base.SetProperty(ref _IdLoja, value, nameof(IdLoja)); }
        }

        private DateTime _DataGeracao;
        [Column("DATA_GERACAO")]
        public DateTime DataGeracao
        {
            get { return _DataGeracao; }
            set { base.SetProperty(ref _DataGeracao, value, nameof(DataGeracao)); }
        }

        private int _NumeroLote;
        [Column("NUMERO_LOTE")]
        public int NumeroLote
        {
            get { return _NumeroLote; }
            set { base.SetProperty(ref _NumeroLote, value, nameof(NumeroLote)); }
        }

        /// <summary>
        /// DataAtualizacao and DataUltimoExpurgo are nullable, so a row can hold no date at all,
        /// which a plain DateTime like DataGeracao cannot express; readers must check HasValue
        /// before using Value.
        /// </summary>
        private DateTime? _DataAtualizacao;
        [Column("DATA_ATUALIZACAO")]
        public DateTime? DataAtualizacao
        {
            get { return _DataAtualizacao; }
            set { base.SetProperty(ref _DataAtualizacao, value, nameof(DataAtualizacao)); }
        }

        private Guid _UltimoIdRequisicao;
        [Column("ULTIMO_ID_REQUISICAO")]
        public Guid UltimoIdRequisicao
        {
            get { return _UltimoIdRequisicao; }
            set { base.SetProperty(ref _UltimoIdRequisicao, value, nameof(UltimoIdRequisicao)); }
        }

        private bool _RequisicaoRecebida;
        [Column("REQUISICAO_RECEBIDA")]
        public bool RequisicaoRecebida
        {
            get { return _RequisicaoRecebida; }
            set { base.SetProperty(ref _RequisicaoRecebida, value, nameof(RequisicaoRecebida)); }
        }

        private string _VersaoDataBase;
        [Column("VERSAO_DATABASE")]
        public string VersaoDataBase
        {
            get { return _VersaoDataBase; }
            set { base.SetProperty(ref _VersaoDataBase, value, nameof(VersaoDataBase)); }
        }

        private DateTime? _DataUltimoExpurgo;
        [Column("DATA_ULTIMO_EXPURGO")]
        public DateTime? DataUltimoExpurgo
        {
            get { return _DataUltimoExpurgo; }
            set { base.SetProperty(ref _DataUltimoExpurgo, value, nameof(DataUltimoExpurgo)); }
        }

        #endregion
    }
}
