/*
 * Extends the cash-entry type model with a one-to-many list of cash entries that loads on first
 * read, plus two read-only display strings: an "id - description" label and an Entrada/Saída
 * label.
 */
using Beltaro.OmniPOS.Base.Business;
using System.Collections.ObjectModel;

namespace Beltaro.OmniPOS.CashManagement.Business
{
    public class LjvLancamentoTipo : LjvLancamentoTipoModel
    {
        #region Propriedades

        private ObservableCollection<LjvCaixaLancamento> _LjvCaixaLancamentoList;

        [SQLite.One2Many(typeof(LjvCaixaLancamento))]
        public ObservableCollection<LjvCaixaLancamento> LjvCaixaLancamentoList 
        { 
            get 
            {
                // GetOne2Many runs only while the field is null, so a list assigned through the
                // setter is returned without a reload.
                if (_LjvCaixaLancamentoList == null)
                    GetOne2Many<LjvCaixaLancamento>(ref _LjvCaixaLancamentoList);
                
                return _LjvCaixaLancamentoList;
            } 
            set
            {
                SetProperty(ref _LjvCaixaLancamentoList, value, "LjvCaixaLancamentoList");
            }
        }

        public string IdAndDescLancamento
        {
            get
            {
                // Empty when the id is 0 or the description is null; e.g. id 7 with " Troco "
                // gives "7 - Troco".
                return IdLancamentoTipo == 0 || DescLancamento == null
                    ? ""
                    : IdLancamentoTipo.ToString().Trim() + " - " + DescLancamento.Trim();
            }
        }

        /// <summary>
        /// Entrada ou Saída
        /// </summary>
        [DisplayInGrid]
        public string EntradaSaida
        {
            get
            {
                // Any IndicaSaida value other than false shows as Saída.
                return IndicaSaida == false ? "Entrada" : "Saída";
            }
        }

        #endregion
    }
}
