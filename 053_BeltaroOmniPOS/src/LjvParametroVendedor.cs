/*
 * Links a per-salesperson parameter value to its parameter (ID_PARAMETRO) and its salesperson
 * (ID_VENDEDOR), each fetched on first read and left out of serialization.
 */
using Beltaro.OmniPOS.Base.Business;
using SQLite;

namespace Beltaro.OmniPOS
{
    public partial class LjvParametroVendedor : LjvParametroVendedorModel
    {
        private LjvParametro _LjvParametroRef;
        [One2One(typeof(LjvParametro), myColumn: "ID_PARAMETRO")]
        public LjvParametro LjvParametroRef
        {
            get { if (_LjvParametroRef == null) GetOne2One(ref _LjvParametroRef); return _LjvParametroRef; }
            set { SetProperty(ref _LjvParametroRef, value); }
        }

        /// <summary>
        /// Returning false stops the serializer from reading the property, which would otherwise
        /// run the lookup and embed the parent parameter.
        /// </summary>
        public bool ShouldSerializeLjvParametroRef() { return false; }

        private LjvVendedor _LjvVendedorRef;
        [One2One(typeof(LjvVendedor), myColumn: "ID_VENDEDOR")]
        public LjvVendedor LjvVendedorRef
        {
            get { if (_LjvVendedorRef == null) GetOne2One(ref _LjvVendedorRef); return _LjvVendedorRef; }
            set { SetProperty(ref _LjvVendedorRef, value); }
        }

        public bool ShouldSerializeLjvVendedorRef() { return false; }
    }
}
