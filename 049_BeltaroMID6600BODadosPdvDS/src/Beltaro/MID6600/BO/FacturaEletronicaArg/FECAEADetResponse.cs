namespace Beltaro.MID6600.BO.FacturaEletronicaArg
{
    using System.Collections.Generic;

    /// <summary>
    /// Classe de retorno dos dados da CAEA.
    /// </summary>
    public class FECAEADetResponse
    {
        private int _concepto;

        /// <summary>
        /// With _cbteHasta this bounds an inclusive range: 101 to 110 covers ten invoices. No order
        /// between them is enforced here.
        /// </summary>
        private long _cbteDesde;

        private long _cbteHasta;

        /// <summary>
        /// Not initialized here, so it stays null until assigned; callers must check for null
        /// before iterating.
        /// </summary>
        private List<RetornoPadraoArgentinaErrosCAEA> _observaciones;

        /// <summary>
        /// Concepto do comprovante (1: productos, 2: Servicios, 3: Productos y Servicios).
        /// </summary>
        public int concepto
        {
            get
            {
                return this._concepto;
            }

            set
            {
                // Stored as given, with no check against the values 1 to 3.
                this._concepto = value;
            }
        }

        /// <summary>
        /// Primer comprobante autorizado.
        /// </summary>
        public long cbteDesde
        {
            get
            {
                return this._cbteDesde;
            }
            set 
            { 
                this._cbteDesde = value;
            }
        }

        /// <summary>
        /// Último comprobante obtenido.
        /// </summary>
        public long cbteHasta
        {
            get
            {
                return this._cbteHasta;
            }
            set
            {
                this._cbteHasta = value;
            }
        }

        /// <summary>
        /// Errores obtenidos.
        /// </summary>
        public List<RetornoPadraoArgentinaErrosCAEA> observaciones
        {
            get
            {
                return this._observaciones;
            }
            set
            {
                this._observaciones = value;
            }
        }
    }
}
