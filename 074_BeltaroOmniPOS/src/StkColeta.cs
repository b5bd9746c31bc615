/*
 * Extends StkColetaModel with a lazily loaded item collection, a text view of the nullable
 * DataColeta date, and two notifying strings. DataColetaMostra keeps text exactly as typed while
 * pushing the parsed date, or today on bad input, into DataColeta.
 */
using SQLite;
using System.Collections.ObjectModel;
using System;

namespace Beltaro.OmniPOS
{
    public class StkColeta : StkColetaModel
    {
        //StkColetaItemList
        ObservableCollection<StkColetaItem> _StkColetaItemList;

        [One2Many(typeof(StkColetaItem))]
        public ObservableCollection<StkColetaItem> StkColetaItemList
        {
            get
            {
                if (_StkColetaItemList == null)
                    GetOne2Many(ref _StkColetaItemList);

                return _StkColetaItemList;
            }
            set { SetProperty(ref _StkColetaItemList, value); }
        }

        string _DataColetaMostra;
        public string DataColetaMostra
        {
            get
            {
                // Once text is set it wins, so later changes to DataColeta stay hidden until this
                // field is reset to null.
                if (_DataColetaMostra != null)
                    return _DataColetaMostra;

                if (DataColeta != null)
                    return DataColeta.Value.ToString("ddMMyyyy");
                else
                    return "";
            }
            set
            {
                SetProperty(ref _DataColetaMostra, value);

                DateTime result = DateTime.Today;
                // On failure TryParseExact sets result to DateTime.MinValue, overwriting the Today
                // initialiser, hence the next check.
                DateTime.TryParseExact(value, "ddMMyyyy", System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out result);

                // Null, empty or mismatched text, such as seven digits, falls back to today while
                // the typed text stays shown.
                if (result == default(DateTime))
                    result = DateTime.Today;

                DataColeta = result;
            }
        }
        string _CriticaColeta;
        public string CriticaColeta
        {
            get
            {
                return _CriticaColeta;
            }
            set { SetProperty(ref _CriticaColeta, value); }
        }

        string _ErroCaptacao;
        public string ErroCaptacao
        {
            get
            {
                return _ErroCaptacao;
            }
            set { SetProperty(ref _ErroCaptacao, value); }
        }
    }
}
