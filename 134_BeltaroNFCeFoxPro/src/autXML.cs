/*
 * Carries a CPF and a CNPJ string, each stored through BindableBase.SetProperty and marked
 * DataMember with EmitDefaultValue false.
 */
namespace Beltaro.NFCe.FoxPro
{
    public class autXML : BindableBase
    {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string CPF
        {
            get => _CPF;
            set => SetProperty(ref _CPF, value);
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]

        public string CNPJ
        {
            get => _CNPJ;
            set => SetProperty(ref _CNPJ, value);
        }


        private string _CPF;

        private string _CNPJ;
    }
}
