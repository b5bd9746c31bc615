/*
 * Maps one row of LJV_ID_PAF_ECF_AUTORIZADO through sqlite-net. The row links an IdPafEcf, an
 * IdBeltaro and an IdTerminal to a Guid IdEcf under its own Guid key. All setters forward to
 * ModelBase.SetProperty with the property name written as a string literal.
 */
#region using...
using SQLite;
using System;
#endregion using

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// Armazena os ECFs que estão atualmente autorizados a serem utilizados pelo PAF
    /// </summary>
    [Table("LJV_ID_PAF_ECF_AUTORIZADO")]
    public class LjvIdPafEcfAutorizadoModel : ModelBase<LjvIdPafEcfAutorizadoModel>
    {
        #region variaveis
        private Guid _IdPafEcfAutorizado;
        /// <summary>
        /// This has the same int type as the key of LjvIdPafEcfModel. A row refers to that table
        /// only by holding the same value, and no foreign key is declared here.
        /// </summary>
        private int _IdPafEcf;
        private int _IdBeltaro;
        /// <summary>
        /// IdTerminal and IdEcf are plain value types, so neither can hold null. A row always
        /// carries some terminal and ECF value, even if only the type default.
        /// </summary>
        private int _IdTerminal;
        private Guid _IdEcf;
        #endregion variaveis

        public LjvIdPafEcfAutorizadoModel()
        {

        }

        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_PAF_ECF_AUTORIZADO")]
        public Guid IdPafEcfAutorizado
        {
            get { return _IdPafEcfAutorizado; }
            set { SetProperty<Guid>(ref _IdPafEcfAutorizado, value, "IdPafEcfAutorizado"); }
        }

        [Column("ID_PAF_ECF")]
        public int IdPafEcf
        {
            get { return _IdPafEcf; }
            set { SetProperty<int>(ref _IdPafEcf, value, "IdPafEcf"); }
        }

        [Column("ID_BELTARO")]
        public int IdBeltaro
        {
            get { return _IdBeltaro; }
            set { SetProperty<int>(ref _IdBeltaro, value, "IdBeltaro"); }
        }

        [Column("ID_TERMINAL")]
        public int IdTerminal
        {
            get { return _IdTerminal; }
            set { SetProperty<int>(ref _IdTerminal, value, "IdTerminal"); }
        }

        [Column("ID_ECF")]
        public Guid IdEcf
        {
            get { return _IdEcf; }
            set { SetProperty<Guid>(ref _IdEcf, value, "IdEcf"); }
        }
    }
}
