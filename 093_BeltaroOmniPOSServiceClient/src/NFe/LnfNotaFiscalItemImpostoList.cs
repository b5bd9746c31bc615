/*
 * Holds one tax entry of a note item: the rate, the base and the amount, a tax id, two optional
 * references to a tax rule, and an IndicaImpostoAgregado flag. Instances sit in
 * LnfNotaFiscalItemList.LnfNotaFiscalItemImpostoList. The amounts are stored as given, and no
 * property computes ValorImposto from the base and the rate, so keeping them consistent falls to
 * whoever fills them.
 */
using System;

namespace Beltaro.OmniPOS.ServiceClient.NFe
{
    public class LnfNotaFiscalItemImpostoList
    {
        private decimal _aliquotaImposto;
        private int _idImposto;
        /// <summary>
        /// IdImpostoRegra (long?) and UIdImpostoRegra (Guid?) are independent, and either, both or
        /// neither may be null. IdImposto is a plain int, so it reads 0 when unset.
        /// </summary>
        private long? _idImpostoRegra;
        private bool _indicaImpostoAgregado;
        private decimal _valorBaseImposto;
        private decimal _valorImposto;
        private Guid? _uidImpostoRegra;

        // Properties
        public decimal AliquotaImposto
        {
            get
            {
                return this._aliquotaImposto;
            }
            set
            {
                this._aliquotaImposto = value;
            }
        }

        public int IdImposto
        {
            get
            {
                return this._idImposto;
            }
            set
            {
                this._idImposto = value;
            }
        }

        public long? IdImpostoRegra
        {
            get
            {
                return this._idImpostoRegra;
            }
            set
            {
                this._idImpostoRegra = value;
            }
        }

        public bool IndicaImpostoAgregado
        {
            get
            {
                return this._indicaImpostoAgregado;
            }
            set
            {
                this._indicaImpostoAgregado = value;
            }
        }

        public decimal ValorBaseImposto
        {
            get
            {
                return this._valorBaseImposto;
            }
            set
            {
                this._valorBaseImposto = value;
            }
        }

        public decimal ValorImposto
        {
            get
            {
                return this._valorImposto;
            }
            set
            {
                this._valorImposto = value;
            }
        }

        public Guid? UIdImpostoRegra
        {
            get
            {
                return this._uidImpostoRegra;
            }
            set
            {
                this._uidImpostoRegra = value;
            }
        }
    }
}
