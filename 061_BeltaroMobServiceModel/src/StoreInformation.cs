namespace Beltaro.MobService.Model
{
    /// <summary>
    /// Armazena informações da loja, tais como termos e condições e contatos.
    /// </summary>
    public class StoreInformation
    {
        public string StoreId { get; set; }
        public string TermAndConditions { get; set; }
        public string ContactUs { get; set; }
    }
}
