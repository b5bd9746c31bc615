/*
 * Holds two string values, xCampoDet and xTextoDet, each kept in its own backing field and
 * assigned through SetProperty from BindableBase.
 */
using System.Runtime.Serialization;
using Beltaro.NFCe.FoxPro;

namespace Beltaro.NFCe.FoxPro
{
    public class ObsItemFisco : BindableBase
    {
        private string _xCampoDet;
        private string _xTextoDet;

        [DataMember(EmitDefaultValue = false)]
        public string xCampoDet
        {
            get => _xCampoDet;
            set => SetProperty(ref _xCampoDet, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string xTextoDet
        {
            get => _xTextoDet;
            set => SetProperty(ref _xTextoDet, value);
        }

    }
}
