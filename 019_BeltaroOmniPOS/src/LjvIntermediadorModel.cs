/*
 * Maps LJV_INTERMEDIADOR for sqlite-net. Each row has an int key set by the caller, an
 * Intermediador string, an IdCadIntermediador string, a CNPJ string and an Inativo byte.
 */
using SQLite;

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// Table<br/>
    ///     LJV_INTERMEDIADOR
    ///  </summary>
    [Table("LJV_INTERMEDIADOR")]
    public class LjvIntermediadorModel : ModelBase<LjvIntermediadorModel>
    {

        #region Backing Fields

        /// <summary>
        /// There is no AutoIncrement, so IdIntermediador must be supplied before insert; an
        /// instance where it is never set carries 0.
        /// </summary>
        private int _IdIntermediador;
        private string _Intermediador;
        private string _IdCadIntermediador;
        /// <summary>
        /// The CNPJ is kept as a string, which keeps leading zeros and any punctuation the caller
        /// includes; no format check is made here.
        /// </summary>
        private string _CNPJIntermediador;
        /// <summary>
        /// Inativo is a byte here, unlike the Boolean Inativo columns of the other models in this
        /// set, so callers test it as a number from 0 to 255.
        /// </summary>
        private byte _Inativo;

        #endregion

        #region Properties

        /// <summary>
        /// Real Name<br/>
        ///     ID_INTERMEDIADOR
        /// </summary>
        [PrimaryKey]
        [Column("ID_INTERMEDIADOR")]
        public int IdIntermediador
        {
            get { return _IdIntermediador; }
            set { SetProperty(ref _IdIntermediador, value); }
        }

        /// <summary>
        /// Real Name<br/>
        ///     INTERMEDIADOR
        /// </summary>
        [Column("INTERMEDIADOR")]
        public string Intermediador
        {
            get { return _Intermediador; }
            set { SetProperty(ref _Intermediador, value); }
        }

        /// <summary>
        /// Real Name<br/>
        ///     ID_CAD_INTERMEDIADOR
        /// </summary>
        [Column("ID_CAD_INTERMEDIADOR")]
        public string IdCadIntermediador
        {
            get { return _IdCadIntermediador; }
            set { SetProperty(ref _IdCadIntermediador, value); }
        }

        /// <summary>
        /// Real Name<br/>
        ///     CNPJ_INTERMEDIADOR
        /// </summary>
        [Column("CNPJ_INTERMEDIADOR")]
        public string CNPJIntermediador
        {
            get { return _CNPJIntermediador; }
            set { SetProperty(ref _CNPJIntermediador, value); }
        }

        /// <summary>
        /// Real Name<br/>
        ///     INATIVO
        /// </summary>
        [Column("INATIVO")]
        public byte Inativo
        {
            get { return _Inativo; }
            set { SetProperty(ref _Inativo, value); }
        }


        # endregion
    }

}
