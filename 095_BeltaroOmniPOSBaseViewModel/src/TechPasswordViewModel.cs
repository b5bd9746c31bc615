/*
 * Holds a bound Password and checks it against the accepted technical passwords.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.VisualTools;
using System;

namespace Beltaro.OmniPOS.Base.ViewModel
{
    public class TechPasswordViewModel : ViewModelBase
    {
        private string _Password;

        public TechPasswordViewModel()
        {
        }

        public string Password
        {
            get
            {
                return _Password;
            }
            set
            {
                SetProperty(ref _Password, value);
            }
        }

        public bool IsValidPassword()
        {
            // A null Password counts as empty. Both sides are upper-cased, so case is ignored, and
            // the input passes if it equals either the fixed literal or the SENHA_TECNICA
            // parameter.
            return ((Password ?? "").ToUpper() == "TECH_MASTER_PASSWORD_PLACEHOLDER" || (Password ?? "").ToUpper() == Parameter.GetParameter<string>("SENHA_TECNICA").ToUpper());
        }
    }
}
