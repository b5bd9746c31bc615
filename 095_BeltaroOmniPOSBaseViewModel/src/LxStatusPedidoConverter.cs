/*
 * Maps an order-status code to a Portuguese label or a colour brush, depending on whether the
 * binding target is Brush. Parameter "1" selects colours with alpha 25 in place of FF. For
 * example, status 4 gives "cancelado" as text and #FFF51616 as a brush.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;

namespace Beltaro.OmniPOS.Base.ViewModel {
    public sealed class LxStatusPedidoConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            bool isAsTxt = (!targetType.Equals(typeof(Brush)));

            BrushConverter bc = new BrushConverter();

            // Only the exact string "1" counts; anything else gives opaque colours.
            bool isBgCalled = (parameter != null && (string)parameter == "1");

            string outTxt = "não definido";
            Brush outBrush = (Brush)bc.ConvertFromString("#FF000000");


            // The value is unboxed as byte, so the source must supply exactly a byte. Codes
            // without a case, such as 0, 6 and 8, keep "não definido" and black.
            switch ((byte)value) {
                case 1:
                    outTxt = "montando";
                    outBrush = (Brush)bc.ConvertFromString((isBgCalled ? "#25000000" : "#FF000000"));
                    break;
                case 2:
                    outTxt = "pronto";
                    outBrush = (Brush)bc.ConvertFromString((isBgCalled ? "#2500C500" : "#FF00C500"));
                    break;
                case 3:
                    outTxt = "encerrando";
                    outBrush = (Brush)bc.ConvertFromString((isBgCalled ? "#254DB7D8" : "#FF4DB7D8"));
                    break;
                case 4:
                    outTxt = "cancelado";
                    outBrush = (Brush)bc.ConvertFromString((isBgCalled ? "#25F51616" : "#FFF51616"));
                    break;
                case 5:
                    outTxt = "encerrado";
                    outBrush = (Brush)bc.ConvertFromString((isBgCalled ? "#25101BF2" : "#FF101BF2"));
                    break;
				// Codes 9 and 7 share one opaque colour in both variants.
				case 9:
					outTxt = "mobile";
					outBrush = (Brush)bc.ConvertFromString((isBgCalled ? "#FFE49E07" : "#FFE49E07"));
					break;
				case 7:
					outTxt = "separado";
					outBrush = (Brush)bc.ConvertFromString((isBgCalled ? "#FFE49E07" : "#FFE49E07"));
					break;

				default:

                    break;
            }

            if (isAsTxt)
                return outTxt;

            return outBrush;
        }

        /// <summary>
        /// Passes the value back unchanged.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            return value;
        }
    }
}
