/*
 * Maps LJV_CTRL_NUMERACAO for sqlite-net. Each row is keyed by a Guid Id and carries IdLoja, a
 * LxTipoNumeracao code, UltimoUtilizado, DataUltimaUtilizacao and Inativo. No code in this class
 * increments or reserves a number; it only carries the values through SetProperty from ModelBase.
 */
using SQLite;
using System;

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// Table<br/>
    ///     LJV_CTRL_NUMERACAO
    ///  </summary>
    [Table("LJV_CTRL_NUMERACAO")]
    public class LjvCtrlNumeracaoModel : ModelBase<LjvCtrlNumeracaoModel>
    {

        #region Backing Fields

        private Guid _Id;
        private Int32 _IdLoja;
        /// <summary>
        /// LxTipoNumeracao is a plain Int32, not an enum, so any integer is accepted.
        /// </summary>
        private Int32 _LxTipoNumeracao;
        /// <summary>
        /// As an Int64, UltimoUtilizado can reach 9,223,372,036,854,775,807, far past the Int32
        /// limit of 2,147,483,647.
        /// </summary>
        private Int64 _UltimoUtilizado;
        /// <summary>
        /// DataUltimaUtilizacao is a non-nullable DateTime, so a new instance holds
        /// DateTime.MinValue until it is set.
        /// </summary>
        private DateTime _DataUltimaUtilizacao;
        private Boolean _Inativo;
        private Int32 _Sequency;

        #endregion

        #region Properties

        /// <summary>
        /// Real Name<br/>
        ///     ID
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Column("ID")]
        public Guid Id
        {

            get { return _Id; }
            set { SetProperty(ref _Id, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     ID_LOJA
        /// </summary>
        [Column("ID_LOJA")]
        public Int32 IdLoja
        {

            get { return _IdLoja; }
            set { SetProperty(ref _IdLoja, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     LX_TIPO_NUMERACAO
        /// </summary>
        [Column("LX_TIPO_NUMERACAO")]
        public Int32 LxTipoNumeracao
        {

            get { return _LxTipoNumeracao; }
            set { SetProperty(ref _LxTipoNumeracao, value); }
        }

        /// <summary>
        /// Real Name<br/>
        ///     ULTIMO_UTILIZADO
        /// </summary>
        [Column("ULTIMO_UTILIZADO")]
        public Int64 UltimoUtilizado
        {

            get { return _UltimoUtilizado; }
            set { SetProperty(ref _UltimoUtilizado, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     DATA_ULTIMA_UTILIZACAO
        /// </summary>
        [Column("DATA_ULTIMA_UTILIZACAO")]
        public DateTime DataUltimaUtilizacao
        {

            get { return _DataUltimaUtilizacao; }
            set { SetProperty(ref _DataUltimaUtilizacao, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     INATIVO
        /// </summary>
        [Column("INATIVO")]
        public Boolean Inativo
        {
            get { return _Inativo; }
            set { SetProperty(ref _Inativo, value); }
        }


        /// <summary>
        /// Sequency has no Column attribute and is not marked Ignore, so sqlite-net maps it as a
        /// column under its own property name.
        /// </summary>
        public Int32 Sequency { get { return _Sequency; } set { SetProperty(ref _Sequency, value); } }

        #endregion

    }
}
