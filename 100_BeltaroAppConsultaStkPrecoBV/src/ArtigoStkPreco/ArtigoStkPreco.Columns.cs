// The columns of ArtigoStkPreco whose fields stand in ArtigoStkPreco.cs but whose properties are in none of its files;
// written in the form of the other properties (validate, raise changing, assign, raise changed).
using System.ComponentModel.DataAnnotations;

namespace Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco {
    public partial class ArtigoStkPreco : Beltaro.Data.Entity {

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdItemKit", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        public int IdItemKit {
            get {
                return _IdItemKit;
            }
            set {
                if (_IdItemKit != value) {
                    ValidateProperty("IdItemKit", value);
                    RaiseDataMemberChanging("IdItemKit");
                    _IdItemKit = value;
                    RaiseDataMemberChanged("IdItemKit");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="LxHash", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        public string LxHash {
            get {
                return _LxHash;
            }
            set {
                if (_LxHash != value) {
                    ValidateProperty("LxHash", value);
                    RaiseDataMemberChanging("LxHash");
                    _LxHash = value;
                    RaiseDataMemberChanged("LxHash");
                }
            }
        }
    }
}
