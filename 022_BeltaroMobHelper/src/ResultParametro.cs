/*
 * Reply shape of GetParametro. Resultado tells success, Type names the kind of value, and one of
 * the nullable Value fields carries it; on failure only Resultado is set.
 */
namespace Beltaro.MobHelper
{
    public class ResultParametro
    {
        public string Type { get; set; }
        public string ValueString { get; set; }
        public bool? ValueBool { get; set; }
        public int? ValueInt { get; set; }
        public short? ValueShort { get; set; }
        public byte? ValueByte { get; set; }
        public decimal? ValueDecimal { get; set; }
        public double? ValueDouble { get; set; }
        public bool Resultado { get; set; }
        public string MensagemErro { get; set; }
    }
}
