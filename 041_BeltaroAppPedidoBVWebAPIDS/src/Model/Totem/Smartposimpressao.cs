namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    /// <summary>
    /// One line the smart POS prints for a prepared sale (PreparaVenda.SmartPosImpressao); lines of type 2 carry the
    /// exchange receipt's text (BaseTotem.MapearComprovanteTroca).
    /// </summary>
    public class Smartposimpressao
    {
        public int TipoImpressao { get; set; }
        public string ConteudoImpressao { get; set; }
    }
}
