namespace Beltaro.Resources.Localization
{
    /// <summary>
    /// Brazilian Portuguese display names that entity properties name through
    /// [Display(Name = "...", ResourceType = typeof(BrazilianPortugueseBeltaroResource))]; the Name
    /// given there is the name of the property read here.
    /// </summary>
    public static class BrazilianPortugueseBeltaroResource
    {
        public static string Id { get { return "Id"; } }

        public static string IdCadastroEmissor { get { return "Emissor"; } }

        public static string CNPJ { get { return "CNPJ"; } }
    }
}
