/*
 * Holds six product values as plain strings behind get/set properties, with no validation, parsing
 * or XML attributes. Whatever a caller assigns, including null or empty text, is returned
 * unchanged.
 */
namespace Beltaro.MID6600.BO.SEFAZ.Transformadores
{
    public class clsProdutos
    {
        private string _cProd;
        private string _cEAN;
        private string _xProd;
        private string _ncm;
        private string _cest;
        /// <summary>
        /// vProd is a string like the other fields. Any number formatting or decimal separator is
        /// whatever the caller supplied, because nothing here converts or checks it.
        /// </summary>
        private string _vProd;

        public string cProd
        {
            get
            {
                return this._cProd;
            }
            set
            {
                this._cProd = value;
            }
        }

        public string cEAN
        {
            get
            {
                return this._cEAN;
            }
            set
            {
                this._cEAN = value;
            }
        }

        public string xProd
        {
            get
            {
                return this._xProd;
            }
            set
            {
                this._xProd = value;
            }
        }

        /// <summary>
        /// The property names NCM and CEST differ in case from their backing fields _ncm and _cest,
        /// but both are still direct pass-throughs.
        /// </summary>
        public string NCM
        {
            get
            {
                return this._ncm;
            }
            set
            {
                this._ncm = value;
            }
        }

        public string CEST
        {
            get
            {
                return this._cest;
            }
            set
            {
                this._cest = value;
            }
        }

        public string vProd
        {
            get
            {
                return this._vProd;
            }
            set
            {
                this._vProd = value;
            }
        }

        /// <summary>
        /// The empty constructor leaves every field null until a caller sets it.
        /// </summary>
        public clsProdutos()
        {
        }
    }
}
