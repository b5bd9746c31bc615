/*
 * Describes one item of a note: its fiscal item id, sequence, IdSku, CFOP code and the list of its
 * tax entries. AprovacaoResult and SituacaoNotaResult carry lists of these.
 */
using System.Collections.Generic;

namespace Beltaro.OmniPOS.ServiceClient.NFe
{
    public class LnfNotaFiscalItemList
    {
        /// <summary>
        /// The three ids are nullable, so a missing value stays null instead of 0.
        /// </summary>
        private int? _idItemFiscal;
        private int? _sequencia;
        private int? _idSku;
        private string _cfop;
        /// <summary>
        /// Begins as an empty list, so an item with no taxes enumerates without error. Only an
        /// explicit null assignment makes the getter return null.
        /// </summary>
        private List<LnfNotaFiscalItemImpostoList> _lnfNotaFiscalItemImpostoList = new List<LnfNotaFiscalItemImpostoList>();

        // Properties
        public int? IdItemFiscal
        {
            get
            {
                return this._idItemFiscal;
            }
            set
            {
                this._idItemFiscal = value;
            }
        }

        public int? Sequencia
        {
            get
            {
                return this._sequencia;
            }
            set
            {
                this._sequencia = value;
            }
        }

        public int? IdSku
        {
            get
            {
                return this._idSku;
            }
            set
            {
                this._idSku = value;
            }
        }

        public string CFOP
        {
            get
            {
                return this._cfop;
            }
            set
            {
                this._cfop = value;
            }
        }

        public List<LnfNotaFiscalItemImpostoList> LnfNotaFiscalItemImpostoList
        {
            get
            {
                return this._lnfNotaFiscalItemImpostoList;
            }
            set
            {
                this._lnfNotaFiscalItemImpostoList = value;
            }
        }
    }
}
