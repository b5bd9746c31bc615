/*
 * Maps LJV_CONFIG_VERSAO_UF for sqlite-net. Each row pairs a Uf string with a Versao, a Sistema
 * and a CodCred, plus an Inativo flag. The Id key has no AutoIncrement, so the caller supplies
 * each row's Id, and two new rows both left at 0 would collide on the key.
 */
using SQLite;
using System;

namespace Beltaro.OmniPOS
{

    /// <summary>
    /// Table<br/>
    ///     LJV_CONFIG_VERSAO_UF
    ///  </summary>
    [Table("LJV_CONFIG_VERSAO_UF")]
    public class LjvConfigVersaoUfModel : ModelBase<LjvConfigVersaoUfModel>
    {

        #region Backing Fields

        private Int32 _Id;
        /// <summary>
        /// Uf is free text; nothing here limits it to two letters or enforces one row per Uf, so
        /// several rows can share a Uf and differ in Sistema or Versao.
        /// </summary>
        private String _Uf;
        /// <summary>
        /// Versao is a string, so versions compare as text; for example "10" sorts before "9".
        /// </summary>
        private String _Versao;
        private String _Sistema;
        private String _CodCred;
        private Boolean _Inativo;

        #endregion

        #region Properties

        /// <summary>
        /// Real Name<br/>
        ///     ID
        /// </summary>
        [PrimaryKey]
        [Column("ID")]
        public Int32 Id
        {
            get { return _Id; }
            set { SetProperty(ref _Id, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     UF
        /// </summary>
        [Column("UF")]
        public String Uf
        {
            get { return _Uf; }
            set { SetProperty(ref _Uf, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     VERSAO
        /// </summary>
        [Column("VERSAO")]
        public String Versao
        {
            get { return _Versao; }
            set { SetProperty(ref _Versao, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     SISTEMA
        /// </summary>
        [Column("SISTEMA")]
        public String Sistema
        {
            get { return _Sistema; }
            set { SetProperty(ref _Sistema, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     COD_CRED
        /// </summary>
        [Column("COD_CRED")]
        public String CodCred
        {
            get { return _CodCred; }
            set { SetProperty(ref _CodCred, value); }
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

        #endregion

    }


}
