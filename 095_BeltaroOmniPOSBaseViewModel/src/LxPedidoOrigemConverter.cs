/*
 * Turns an order-origin value into either a Portuguese label or a colour brush for WPF bindings,
 * chosen by whether the binding target type is Brush. A converter parameter of "1" gives a
 * translucent variant of each colour, and ConvertBack passes the value back unchanged.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;

namespace Beltaro.OmniPOS.Base.ViewModel
{
    public sealed class LxPedidoOrigemConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Any target type other than Brush, including object or string, gets the text.
            bool isAsTxt = (!targetType.Equals(typeof(Brush)));

            BrushConverter bc = new BrushConverter();

            // Only the exact string "1" selects the translucent variant; no parameter, or any
            // other value, gives opaque colours.
            bool isBgCalled = (parameter != null && (string)parameter == "1");


            // Origins with no case below keep these defaults: "não definido" and opaque black.
            string outTxt = "não definido";
            Brush outBrush = (Brush)bc.ConvertFromString("#FF000000");
            // The value must be a boxed int; each case compares it with a PedidoOrigemEnum member
            // cast to int.
            switch ((int)value)
            {
                case (int)PedidoOrigemEnum.Indefinido:
                    outTxt = "indefinido";
                    // The translucent variant keeps the RGB part and lowers alpha from FF to 25,
                    // so Caixa gives #FF00C500 normally and #2500C500 with parameter "1".
                    outBrush = (Brush)bc.ConvertFromString((isBgCalled ? "#25000000" : "#FF000000"));
                    break;
                case (int)PedidoOrigemEnum.Caixa:
                    outTxt = "caixa";
                    outBrush = (Brush)bc.ConvertFromString((isBgCalled ? "#2500C500" : "#FF00C500"));
                    break;
                case (int)PedidoOrigemEnum.Microterminal:
                    outTxt = "microterminal";
                    outBrush = (Brush)bc.ConvertFromString((isBgCalled ? "#254DB7D8" : "#FF4DB7D8"));
                    break;
                case (int)PedidoOrigemEnum.Mobile:
                    outTxt = "mobile";
                    outBrush = (Brush)bc.ConvertFromString((isBgCalled ? "#25F51616" : "#FFF51616"));
                    break;
                case (int)PedidoOrigemEnum.OMS:
                    outTxt = "OMS";
                    outBrush = (Brush)bc.ConvertFromString((isBgCalled ? "#25101BF2" : "#FF101BF2"));
                    break;
                case (int)PedidoOrigemEnum.Showrooming:
                    outTxt = "showrooming";
                    // Both showrooming origins share one opaque colour, whichever variant is asked
                    // for.
                    outBrush = (Brush)bc.ConvertFromString((isBgCalled ? "#FFE49E07" : "#FFE49E07"));
                    break;
                case (int)PedidoOrigemEnum.ShowroomingVitrine:
                    outTxt = "showrooming-vitrine";
                    outBrush = (Brush)bc.ConvertFromString((isBgCalled ? "#FFE49E07" : "#FFE49E07"));
                    break;
            }

            if (isAsTxt)
                return outTxt;

            return outBrush;
        }

        /// <summary>
        /// Returns its input untouched, so two-way bindings get back whatever they sent.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }
    }
}
