/*
 * Carries a single SQL text string in a read-write property.
 */
namespace Beltaro.MID6600.BO.WebAPI {
    public class DadosSQL {
        public string SQL {
            get;
            set;
        }
    }
}
