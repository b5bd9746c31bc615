/*
 * Holds the date range and file choice for option 06's dialog. Each typed text property is parsed
 * into StartDate or EndDate on every set. VerifyDates checks the text again before
 * FiscalMenuViewModel generates the file, and Fiscal5795 decides which file class that generation
 * uses.
 */
using System.ComponentModel;
using System.Windows;
using Beltaro.OmniPOS.Base.ViewModel;
using System;
using System.Globalization;

namespace Beltaro.OmniPOS.FiscalRegister.ViewModel
{
    public class FiscalSaleViewModel : ViewModelBase
    {
        #region Construtor

        public FiscalSaleViewModel()
        {
            if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
                return;
        }

        #endregion

        #region Campos

        /// <summary>
        /// Each date is kept twice: as the DateTime parsed by the text setters below and as the
        /// text the user types.
        /// </summary>
        private DateTime _StartDate;
        private DateTime _EndDate;
        private string _StartDateMostra;
        private string _EndDateMostra;
        private bool _Fiscal5795;

        #endregion

        #region Propriedades

        public DateTime StartDate
        {
            get { return _StartDate; }
            set { SetProperty(ref _StartDate, value, "StartDate"); }
        }

        public DateTime EndDate
        {
            get { return _EndDate; }
            set { SetProperty(ref _EndDate, value, "EndDate"); }
        }

        public string StartDateMostra
        {
            get { return _StartDateMostra; }
            set 
            { 
                SetProperty(ref _StartDateMostra, value, "StartDateMostra");
                DateTime dt = DateTime.Today;
                // Parses with the culture's short date pattern minus its slashes, so a dd/MM/yyyy
                // culture expects eight digits as ddMMyyyy; on failure TryParseExact sets dt to
                // DateTime.MinValue, so the Today initializer never survives bad text.
                DateTime.TryParseExact(value, CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.Replace("/", string.Empty), CultureInfo.CurrentCulture, DateTimeStyles.None, out dt);
                // Assigned after the text's own notification, so StartDate changes on every edit,
                // whether or not the text is valid.
                StartDate = dt;
            }
        }

        public string EndDateMostra
        {
            get { return _EndDateMostra; }
            set 
            { 
                SetProperty(ref _EndDateMostra, value, "EndDateMostra");
                DateTime dt = DateTime.Today;
                // Same parse as the start date: slashless short date pattern, with
                // DateTime.MinValue when the text does not match.
                DateTime.TryParseExact(value, CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.Replace("/", string.Empty), CultureInfo.CurrentCulture, DateTimeStyles.None, out dt);
                EndDate = dt;
            }
        }

        public bool Fiscal5795
        {
            get { return _Fiscal5795; }
            set { SetProperty(ref _Fiscal5795, value, "Fiscal5795"); }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Checks in order: blank fields, then the start format, the end format and finally the
        /// order of the dates. The first failure shows a message, moves focus to the field at fault
        /// and returns false.
        /// </summary>
        public bool VerifyDates()
        {
            if (string.IsNullOrWhiteSpace(StartDateMostra) || string.IsNullOrWhiteSpace(EndDateMostra))
            {
                // The message names both fields, only the start, or only the end; focus goes to
                // the start field whenever it is blank.
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = ((string.IsNullOrWhiteSpace(StartDateMostra) && string.IsNullOrWhiteSpace(EndDateMostra)) ? "As datas inicial e final não podem ficar em branco." : (string.IsNullOrWhiteSpace(StartDateMostra) ? "A data inicial não pode ficar em branco." : "A data final não pode ficar em branco.")) });
                RaiseMoveFocus(string.IsNullOrWhiteSpace(StartDateMostra) ? "StartDateMostra" : "EndDateMostra");
                return false;
            }

            try
            {
                // ParseExact throws on any text that the setter's TryParseExact rejected, so a bad
                // date stops here before the MinValue it left in StartDate is compared.
                DateTime.ParseExact(StartDateMostra, CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.Replace("/", string.Empty), CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Data inicial inválida." });
                RaiseMoveFocus("StartDateMostra");
                return false;
            }

            try
            {
                DateTime.ParseExact(EndDateMostra, CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.Replace("/", string.Empty), CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Data final inválida." });
                RaiseMoveFocus("EndDateMostra");
                return false;
            }

            // Compares the parsed properties, not the text; equal dates pass, so a single-day
            // range is allowed.
            if (StartDate > EndDate)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "A data inicial não pode ser maior que a data final." });
                RaiseMoveFocus("StartDateMostra");
                return false;
            }

            return true;
        }

        #endregion
    }
}
