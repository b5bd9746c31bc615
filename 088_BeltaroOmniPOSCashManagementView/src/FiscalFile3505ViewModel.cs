/*
 * Holds a start and end date that the user types as digit-only text, turns each typed string into
 * a DateTime as it is set, and checks the pair before use. The text setters StartDateMostra and
 * EndDateMostra parse with the current culture's short date pattern stripped of slashes, then push
 * the result into StartDate and EndDate, so the DateTime properties track the last text written
 * through those setters. VerifyDates rejects blank text, text that fails the same parse, and a
 * start later than the end, showing a message and naming the text property to focus in each case.
 */
using System;
using System.Globalization;
using Beltaro.OmniPOS.Base.ViewModel;
using System.ComponentModel;
using System.Windows;


namespace Beltaro.OmniPOS.CashManagement.ViewModel
{
    public class FiscalFile3505ViewModel : ViewModelBase
    {
        public FiscalFile3505ViewModel()
        {
            DesignerProperties.GetIsInDesignMode(new DependencyObject());
        }

        private DateTime _StartDate;
        public DateTime StartDate
        {
            get { return _StartDate; }
            set { SetProperty(ref _StartDate, value, "StartDate"); }
        }

        private DateTime _EndDate;
        public DateTime EndDate
        {
            get { return _EndDate; }
            set { SetProperty(ref _EndDate, value, "EndDate"); }
        }
         
        private string _StartDateMostra;
        public string StartDateMostra
        {
            get { return _StartDateMostra; }
            set
            {
                SetProperty(ref _StartDateMostra, value, "StartDateMostra");

                DateTime dataConvert = DateTime.Today;
                // Removing the slashes turns a pattern such as dd/MM/yyyy into ddMMyyyy, so the
                // expected input is eight digits with no separators. When parsing fails,
                // TryParseExact sets dataConvert to DateTime.MinValue rather than leaving Today,
                // so StartDate then holds MinValue until valid text arrives.
                DateTime.TryParseExact(value, CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.Replace("/", ""), CultureInfo.CurrentCulture, DateTimeStyles.None, out dataConvert);

                this.StartDate = dataConvert;
            }
        }

        private string _EndDateMostra;
        public string EndDateMostra
        {
            get { return _EndDateMostra; }
            set
            {
                SetProperty(ref _EndDateMostra, value, "EndDateMostra");

                DateTime dataConvert = DateTime.Today;
                // This is the same parse as for the start date, so unparsable end text sets
                // EndDate to DateTime.MinValue.
                DateTime.TryParseExact(value, CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.Replace("/", ""), CultureInfo.CurrentCulture, DateTimeStyles.None, out dataConvert);

                this.EndDate = dataConvert;
            }
        }

        public bool VerifyDates()
        {
            // Blank checks run first so the message can say whether one or both fields are empty,
            // and focus goes to the start field whenever it is blank.
            if (string.IsNullOrWhiteSpace(this.StartDateMostra) || string.IsNullOrWhiteSpace(this.EndDateMostra))
            {
                this.DisplayMessage(new DisplayMessageWindowEventArgs()
                {
                    Message = string.IsNullOrWhiteSpace(this.StartDateMostra) && string.IsNullOrWhiteSpace(this.EndDateMostra)
                                ? "As datas inicial e final não podem ficar em branco."
                                : string.IsNullOrWhiteSpace(this.StartDateMostra)
                                    ? "A data inicial não pode ficar em branco."
                                    : "A data final não pode ficar em branco."
                });
                this.RaiseMoveFocus(string.IsNullOrWhiteSpace(this.StartDateMostra) ? "StartDateMostra" : "EndDateMostra");

                return false;
            }

            try
            {
                // This parse only detects invalid text and its value is discarded, because the
                // setter has already stored the parsed date in StartDate.
                DateTime.ParseExact(this.StartDateMostra, CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.Replace("/", ""), DateTimeFormatInfo.CurrentInfo);
            }
            catch (Exception)
            {
                this.DisplayMessage(new DisplayMessageWindowEventArgs()
                {
                    Message = "Data inicial inválida."
                });
                this.RaiseMoveFocus("StartDateMostra");

                return false;
            }

            try
            {
                DateTime.ParseExact(this.EndDateMostra, CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.Replace("/", ""), DateTimeFormatInfo.CurrentInfo);
            }
            catch (Exception)
            {
                this.DisplayMessage(new DisplayMessageWindowEventArgs()
                {
                    Message = "Data final inválida."
                });
                this.RaiseMoveFocus("EndDateMostra");

                return false;
            }

            // This line is reached only when both texts parsed, so unless StartDate or EndDate
            // were set directly afterwards they hold the setters' results, and equal start and end
            // dates pass.
            if (this.StartDate > this.EndDate)
            {
                this.DisplayMessage(new DisplayMessageWindowEventArgs()
                {
                    Message = "A data inicial não pode ser maior que a data final."
                });
                this.RaiseMoveFocus("StartDateMostra");

                return false;
            }

            return true;
        }
    }
}
