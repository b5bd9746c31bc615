/*
 * Holds the two optional intermediary tags, CNPJ and idCadIntTran, as data-contract properties
 * whose getters turn an unset value into an empty string and whose setters pass through
 * SetProperty with the tag name.
 */
using System.Runtime.Serialization;

namespace Beltaro.NFCe.FoxPro
{
    [DataContract]
    public class InfIntermediador : BindableBase
    {
        private string _CNPJ;
        public string _idCadIntTran;

        // Tag: CNPJ (Opcional)
        [DataMember(EmitDefaultValue = false)]
        public string CNPJ
        {
            get => _CNPJ ?? "";
            set => SetProperty(ref _CNPJ, value, "CNPJ");
        }

        // Tag: idCadIntTran (Opcional)
        [DataMember(EmitDefaultValue = false)]
        public string idCadIntTran
        {
            get => _idCadIntTran ?? "";
            set => SetProperty(ref _idCadIntTran, value, "idCadIntTran");
        }
    }
}
