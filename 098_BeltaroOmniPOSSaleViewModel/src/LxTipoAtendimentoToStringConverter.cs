/*
 * Turns a service type into display text for bindings, accepting either an LxTipoAtendimentoEnum
 * value or a raw byte. Anything unrecognised, including null, falls back to "Atendimento".
 * Converting back returns the value unchanged.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Runtime.CompilerServices;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
    public sealed class LxTipoAtendimentoToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only the two listed enum members are mapped. Any other member falls through to the
            // byte check and then to the default.
            if (value is LxTipoAtendimentoEnum valor)
            {
                switch (valor)
                {
                    case LxTipoAtendimentoEnum.Atendimento:
                        return "Atendimento";
                    case LxTipoAtendimentoEnum.Devolucao:
                        return "Devolução";
                }
            }

            // Byte path for values held as numbers: 1 gives "Atendimento" and 2 gives "Devolução",
            // while a value such as 5 falls to the default.
            if (value is byte valorByte)
            {
                switch (valorByte)
                {
                    case 1:
                        return "Atendimento";
                    case 2:
                        return "Devolução";
                }
            }

            return "Atendimento";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;  
        }

        /// <summary>
        /// Overload that takes a language string instead of a culture, so WPF does not call it
        /// through IValueConverter. Here every enum member except Atendimento becomes "Devolução",
        /// and bytes are not handled.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            if (value is LxTipoAtendimentoEnum valor)
            {
                switch (valor)
                {
                    case LxTipoAtendimentoEnum.Atendimento:
                        return "Atendimento";
                    default:
                        return "Devolução";
                }
            }

            return "Atendimento";
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            return value;
        }
    }
}
