/*
 * Confirms the online payment data window. Execute either moves focus, for strings starting with
 * "#>", or runs ValidateRequestArgs and closes the Window parameter only when that passes.
 * ValidateRequestArgs works in two passes over RequestArgs.Type: the first builds
 * RequestArgs.Value from the view model's input fields, and the second checks that Value by
 * length, an optional custom regex and a per-type rule. Each failure writes MessageError, moves
 * focus to the field to fix through SelectText or a named RaiseMoveFocus, and returns false so the
 * window stays open.
 */
using Beltaro.OmniPOS.Base.Business;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Base.ViewModel.Command
{
    public sealed class OnlinePaymentDataConfirmCommand : ICommand
    {
        private OnlinePaymentDataViewModel _ViewModel;

        public OnlinePaymentDataConfirmCommand(OnlinePaymentDataViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            // A string starting with "#>" is a focus request, not a confirmation: the text after
            // those two characters names the control. For example, "#>Banco" moves focus to
            // "Banco" and nothing is validated.
            if (parameter is string && (parameter as string).Left(2) == "#>")
            {
                _ViewModel.RaiseMoveFocus((parameter as string).Right((parameter as string).Length - 2));
                return;
            }

            if (ValidateRequestArgs())
            {
                // The error text is cleared only on success, and the parameter must then be a
                // Window.
                _ViewModel.MessageError = "";
                (parameter as Window).Close();
            }
        }

        /// <summary>
        /// Writes Message, prefixed with "* ", into MessageError when value does not match
        /// Expression, and returns whether it matched. A match leaves MessageError untouched.
        /// </summary>
        private bool ValidateRegex(string Expression, string value, string Message)
        {
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(Expression);

            if (!regex.IsMatch(value))
            {
                _ViewModel.MessageError = "* " + Message;
            }

            return regex.IsMatch(value);
        }

        /// <summary>
        /// Returns true only when Value was built and passed every check below. validateDocument is
        /// set only for "X" and for unlisted types, so the CPF and CNPJ checks run only for those.
        /// </summary>
        private bool ValidateRequestArgs()
        {
            bool validateDocument = false;

            switch (_ViewModel.RequestArgs.Type)
            {
                case "N":

                    // Numeric input is written with two decimals and its separators removed. For
                    // example, 12.5 becomes "12.50" or "12,50", depending on culture, and then
                    // "1250".
                    if (_ViewModel.NumericInput)
                    {
                        _ViewModel.RequestArgs.Value = _ViewModel.ValueNumeric.ToString("F2").Replace(".", "").Replace(",", "");
                        break;
                    }

                    // Parsed with the current culture. Text that is not a number is refused here.
                    if (!decimal.TryParse(_ViewModel.ValueString, out decimal valueDecimal))
                    {
                        _ViewModel.MessageError = "* Digite apenas numéros decimais no formato [00,00].";
                        SelectText();
                        return false;
                    }

                    // Typed text gets the same encoding as the numeric box; for example, "7,3"
                    // parsed in a comma culture gives "730".
                    _ViewModel.RequestArgs.Value = valueDecimal.ToString("F2").Replace(".", "").Replace(",", "");

                    break;

                case "V":
                case "D":

                    // With the date picker, an empty date is allowed only when MinLength is 0, and
                    // it gives an empty Value. Otherwise "V" is written as MMyy and "D" as
                    // ddMMyyyy, so 15 March 2024 gives "0324" or "15032024".
                    if (_ViewModel.DateInput)
                    {
                        if (_ViewModel.RequestArgs.MinLength > 0 && _ViewModel.ValueDate == null)
                        {
                            _ViewModel.MessageError = "Data inválida.";
                            SelectText();
                            return false;
                        }
                        else
                        {
                            _ViewModel.RequestArgs.Value = _ViewModel.ValueDate.HasValue ? _ViewModel.ValueDate.Value.ToString(((_ViewModel.RequestArgs.Type is "V") ? "" : "dd") + "MMyy" + ((_ViewModel.RequestArgs.Type is "V") ? "" : "yy")) : "";
                        }
                        break;
                    }

                    // An empty entry is accepted as it is when the field is optional.
                    if (_ViewModel.RequestArgs.MinLength == 0 && _ViewModel.ValueString.Length == 0)
                    {
                        _ViewModel.RequestArgs.Value = _ViewModel.ValueString;
                    }
                    else
                    {
                        // For any TEF type other than Padrao, the typed digits are padded with
                        // zeros and must parse as a date before use. For example, "V" text "125"
                        // becomes "0125", is read as "01/01/25" and passes.
                        if (_ViewModel.MainWindowViewModel.OnlinePayment != null && _ViewModel.MainWindowViewModel.OnlinePayment.TEFType != OnlinePayment.TEFType.Padrao)
                        {
                            _ViewModel.ValueString = _ViewModel.ValueString.PadLeft((_ViewModel.RequestArgs.Type == "V") ? 4 : 6, '0');
                            string dt = ((_ViewModel.RequestArgs.Type == "V") ? "01" : "") + _ViewModel.ValueString;
                            dt = ((_ViewModel.RequestArgs.Type == "V") ? "01" : dt.Left(2)) + "/" + dt.Substring(2, 2) + "/" + dt.Right((_ViewModel.RequestArgs.Type == "V") ? 2 : 4);

                            try
                            {
                                DateTime.ParseExact(dt, "dd/MM/yy" + ((_ViewModel.RequestArgs.Type == "V") ? "" : "yy"), System.Globalization.CultureInfo.CurrentCulture);
                            }
                            catch (Exception)
                            {
                                // On a failed parse, an all-zero entry ("0000" or "000000") is
                                // cleared from the box; any other text stays for correction.
                                _ViewModel.ValueString = StringExtension.InList(_ViewModel.ValueString, "000000", "0000") ? "" : _ViewModel.ValueString;
                                _ViewModel.MessageError = "Data inválida.";
                                SelectText();
                                return false;
                            }
                        }

                        _ViewModel.RequestArgs.Value = _ViewModel.ValueString;
                    }

                    break;

                case "X":

                    // With the TEF_CHEQUE_CMC7 parameter off, each cheque field is checked in
                    // screen order, and the first blank one gets focus.
                    if (!Parameter.GetParameter<bool>("TEF_CHEQUE_CMC7"))
                    {
                        if (string.IsNullOrWhiteSpace(_ViewModel.Compensacao))
                        {
                            _ViewModel.MessageError = "O campo \"Comp.\" não pode ficar em branco.";
                            _ViewModel.RaiseMoveFocus("Compensacao");
                            return false;
                        }

                        if (string.IsNullOrWhiteSpace(_ViewModel.Banco))
                        {
                            _ViewModel.MessageError = "O campo \"Banco\" não pode ficar em branco.";
                            _ViewModel.RaiseMoveFocus("Banco");
                            return false;
                        }

                        if (string.IsNullOrWhiteSpace(_ViewModel.Agencia))
                        {
                            _ViewModel.MessageError = "O campo \"Agência\" não pode ficar em branco.";
                            _ViewModel.RaiseMoveFocus("Agencia");
                            return false;
                        }

                        if (string.IsNullOrWhiteSpace(_ViewModel.C1))
                        {
                            _ViewModel.MessageError = "O campo \"C1\" não pode ficar em branco.";
                            _ViewModel.RaiseMoveFocus("C1");
                            return false;
                        }

                        if (string.IsNullOrWhiteSpace(_ViewModel.ContaCorrente))
                        {
                            _ViewModel.MessageError = "O campo \"Conta corrente\" não pode ficar em branco.";
                            _ViewModel.RaiseMoveFocus("ContaCorrente");
                            return false;
                        }

                        if (string.IsNullOrWhiteSpace(_ViewModel.C2))
                        {
                            _ViewModel.MessageError = "O campo \"C2\" não pode ficar em branco.";
                            _ViewModel.RaiseMoveFocus("C2");
                            return false;
                        }

                        if (string.IsNullOrWhiteSpace(_ViewModel.NumeroCheque))
                        {
                            _ViewModel.MessageError = "O campo \"Número\" não pode ficar em branco.";
                            _ViewModel.RaiseMoveFocus("NumeroCheque");
                            return false;
                        }

                        if (string.IsNullOrWhiteSpace(_ViewModel.C3))
                        {
                            _ViewModel.MessageError = "O campo \"C3\" não pode ficar em branco.";
                            _ViewModel.RaiseMoveFocus("C3");
                            return false;
                        }

                        // C3 must equal the digit CheckTools.CalculateC3 derives from the cheque
                        // number.
                        if (_ViewModel.C3 != CheckTools.CalculateC3(_ViewModel.NumeroCheque))
                        {
                            _ViewModel.MessageError = "C3 inválido, verifique o número do cheque.";
                            _ViewModel.RaiseMoveFocus("C3");
                            return false;
                        }

                        // Fields are zero-padded to fixed widths and joined. For example, Comp
                        // "18", Banco "1", Agencia "123", C1 "5", Conta "4567", C2 "8", Numero
                        // "42" and C3 "9" give "018001012350000004567800004 29" without the space,
                        // a string of 29 characters.
                        _ViewModel.RequestArgs.Value = _ViewModel.Compensacao.PadLeft(3, '0') + _ViewModel.Banco.PadLeft(3, '0') +
                                                       _ViewModel.Agencia.PadLeft(4, '0') + _ViewModel.C1 +
                                                       _ViewModel.ContaCorrente.PadLeft(10, '0') + _ViewModel.C2 +
                                                       _ViewModel.NumeroCheque.PadLeft(6, '0') + _ViewModel.C3;

                        _ViewModel.RequestArgs.CheckFirstLine = _ViewModel.CheckFirstLine;
                    }
                    else
                    {
                        // With the parameter on, the single text field is used unchanged.
                        _ViewModel.RequestArgs.Value = _ViewModel.ValueString;
                    }

                    validateDocument = true;

                    break;

                default:
                    _ViewModel.RequestArgs.Value = _ViewModel.ValueString;
                    validateDocument = true;
                    break;
            }

            // Field 502 is checked against ValueString, the text as typed, not the built Value:
            // document type 0 must be a valid CPF and type 1 a valid CNPJ.
            if (validateDocument && _ViewModel.RequestArgs.Field == 502 && _ViewModel.RequestArgs.DocumentType == 0 && !_ViewModel.ValueString.IsValidCPF())
            {
                _ViewModel.MessageError = "CPF inválido.";
                return false;
            }

            if (validateDocument && _ViewModel.RequestArgs.Field == 502 && _ViewModel.RequestArgs.DocumentType == 1 && !_ViewModel.ValueString.IsValidCNPJ())
            {
                _ViewModel.MessageError = "CNPJ inválido.";
                return false;
            }

            // The minimum length is checked before the empty-value shortcut, so an empty Value
            // passes only when MinLength is 0.
            if (_ViewModel.RequestArgs.MinLength > 0 && _ViewModel.RequestArgs.Value.Length < _ViewModel.RequestArgs.MinLength)
            {
                _ViewModel.MessageError = "Digite ao menos [ " + _ViewModel.RequestArgs.MinLength + " ] caractere(s).";
                SelectText();
                return false;
            }

            // An empty Value skips truncation, the custom regex and all per-type checks.
            if (_ViewModel.RequestArgs.Value.IsNullOrEmpty())
            {
                return true;
            }

            // Longer values are cut to MaxLength (MaxLength 4 turns "12345" into "1234"), so the
            // checks below see the cut text.
            _ViewModel.RequestArgs.Value = _ViewModel.RequestArgs.Value.Length > _ViewModel.RequestArgs.MaxLength ? _ViewModel.RequestArgs.Value.Substring(0, _ViewModel.RequestArgs.MaxLength) : _ViewModel.RequestArgs.Value;

            // A custom expression replaces the per-type checks entirely, and its own error message
            // is shown on failure.
            if (_ViewModel.RequestArgs.ExpressionRegexValidation != "" && _ViewModel.RequestArgs.ExpressionRegexValidation != null)
            {
                return ValidateRegex(_ViewModel.RequestArgs.ExpressionRegexValidation, _ViewModel.RequestArgs.Value, _ViewModel.RequestArgs.ErrorMessageRegex);
            }

            switch (_ViewModel.RequestArgs.Type)
            {
                case "C":
                    return ValidateRegex("^\\d+$", _ViewModel.RequestArgs.Value, "Digite apenas caracteres numéricos.");

                case "D":
                    // These formats are accepted only when the TEF type is not Padrao;
                    // RequestArgs.DateFormat is added last.
                    string[] formats = { "MMyyyy", "ddMMyyyy", "dd/MM/yyyy", "dd/M/yyyy", "d/M/yyyy", "d/MM/yyyy", "dd/MM/yy", "dd/M/yy", "d/M/yy", "d/MM/yy", "MMyy", "MM/yy", "ddmm", _ViewModel.RequestArgs.DateFormat };

                    // With the Padrao type, only the exact RequestArgs.DateFormat is accepted.
                    if (_ViewModel.MainWindowViewModel.OnlinePayment != null && _ViewModel.MainWindowViewModel.OnlinePayment.TEFType != OnlinePayment.TEFType.Padrao)
                    {
                        var result = DateTime.TryParseExact(_ViewModel.RequestArgs.Value, formats, null, System.Globalization.DateTimeStyles.None, out DateTime dateResult);

                        if (!result)
                        {
                            if (_ViewModel.RequestArgs.DateFormat == null || _ViewModel.RequestArgs.DateFormat.Length == 0 || _ViewModel.RequestArgs.DateFormat == "")
                            {
                                _ViewModel.MessageError = "* Digite a data corretamente.";
                            }
                            else
                            {
                                _ViewModel.MessageError = "* Digite a data no formato [ " + _ViewModel.RequestArgs.DateFormat + " ].";
                            }

                            SelectText();
                        }

                        return result;
                    }
                    else
                    {
                        var result = DateTime.TryParseExact(_ViewModel.RequestArgs.Value, _ViewModel.RequestArgs.DateFormat, null, System.Globalization.DateTimeStyles.None, out DateTime dateResult);

                        if (!result)
                        {
                            if (_ViewModel.RequestArgs.DateFormat == null || _ViewModel.RequestArgs.DateFormat.Length == 0 || _ViewModel.RequestArgs.DateFormat == "")
                            {
                                _ViewModel.MessageError = "* Digite a data corretamente.";
                            }
                            else
                            {
                                _ViewModel.MessageError = "* Digite a data no formato [ " + _ViewModel.RequestArgs.DateFormat + " ].";
                            }

                            SelectText();
                        }

                        return result;
                    }

                case "I":
                    return ValidateRegex("^\\d+$", _ViewModel.RequestArgs.Value, "Digite apenas números inteiros.");

                case "N":
                    // Digits with an optional comma and one or two decimals: "12,5" passes, while
                    // "12.5" and "12,505" fail. Values built in the first pass have no separator,
                    // so they pass as plain digits.
                    return ValidateRegex("^[0-9]+(\\,[0-9]{1,2})?$", _ViewModel.RequestArgs.Value, "Digite apenas numéros decimais no formato [00,00].");

                case "T":
                    // "T" is matched against DateFormat alone.
                    var data = DateTime.TryParseExact(_ViewModel.RequestArgs.Value, _ViewModel.RequestArgs.DateFormat, null, System.Globalization.DateTimeStyles.None, out DateTime DataResult);

                    if (!data)
                    {
                        _ViewModel.MessageError = "* Digite data e hora no formato [ " + _ViewModel.RequestArgs.DateFormat + " ].";
                        SelectText();
                    }

                    return data;

                // "S", "X" and any other type need no further check.
                case "S":
                    return true;

                case "X":
                    return true;

                default:
                    return true;
            }
        }

        /// <summary>
        /// Focuses whichever input is shown: the text box first, then the numeric box, and
        /// otherwise the date field.
        /// </summary>
        private void SelectText()
        {
            if (_ViewModel.TextBoxStringVisible)
            {
                _ViewModel.RaiseMoveFocus("ValueString");
            }
            else if (_ViewModel.TextBoxNumericVisible)
            {
                _ViewModel.RaiseMoveFocus("ValueNumeric");
            }
            else
            {
                _ViewModel.RaiseMoveFocus("ValueDate");
            }
        }
    }
}
