/*
 * Holds a flat set of store, terminal and feature settings read from a reply, plus four read-only
 * properties that pull values out of the JSON text kept in MobParametersObject. Each of those
 * getters first repairs the escaping of that text with a fixed chain of string replacements. It
 * then deserializes the text into ParametrosMob with Json.NET and returns one field of its
 * Mobparams block. Nothing is cached, so every read parses the whole text again and reflects later
 * changes to MobParametersObject. ParametrosMob keeps its TrocaFacilParams entry as raw JSON text
 * through a private converter.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    /// <summary>
    /// The bool, int and decimal members cannot hold null and read as false or 0 when the reply
    /// omits them. Members typed object, such as Email, IdGerenteLoja and IdTerminal, accept any
    /// JSON value.
    /// </summary>
    public class ParametrosIniciaisResponse
    {
        public bool AlteraDesconto { get; set; }
        public string Ambiente { get; set; }
        public string CnpjCpf { get; set; }
        public string CodBandeiraRede { get; set; }
        public string CodFilial { get; set; }
        public string CodigoTabPreco { get; set; }
        public string CodLoja { get; set; }
        public bool CrmBonusHabilita { get; set; }
        public string DescBandeiraRede { get; set; }
        public string DescDefinicaoVariante01 { get; set; }
        public string DescDefinicaoVariante02 { get; set; }
        public string DescDefinicaoVariante03 { get; set; }
        public string DescDefinicaoVariante04 { get; set; }
        public string DescDefinicaoVariante05 { get; set; }
        /// <summary>
        /// DescontoOperacaoVenda and the Limite* amounts are decimal, so they keep base-10 values
        /// exact and need explicit casts to mix with double or float.
        /// </summary>
        public decimal DescontoOperacaoVenda { get; set; }
        public string DescOperacaoVenda { get; set; }
        public object Email { get; set; }
        public string Filial { get; set; }
        public string GerenteLoja { get; set; }
        public bool HabilitaValeCreditoReshop { get; set; }
        public int IdFilialPfj { get; set; }
        public object IdGerenteLoja { get; set; }
        public int IdLoja { get; set; }
        public object IdOperacaoVenda { get; set; }
        public object IdTabPreco { get; set; }
        public object IdTerminal { get; set; }
        public int MobIdMoedaPadrao { get; set; }
        public bool MobHabilitaBalancaAgranel { get; set; }
        public string MobLayoutBalancaAgranel { get; set; }
        public bool IsDescontoItemVenda { get; set; }
        public decimal LimiteDesconto { get; set; }
        public decimal LimiteDescontoGerente { get; set; }
        public decimal LimiteDescontoGerenteItem { get; set; }
        public decimal LimiteDescontoItem { get; set; }
        public string Loja { get; set; }
        public bool MobAltCliTipoBloq { get; set; }
        public bool MobAtualizaCarrinho { get; set; }
        public string MobChaveAppdynamics { get; set; }
        public string MobCodEmpresaLanranix { get; set; }
        public bool MobEnsembleFidelidade { get; set; }
        public bool MobExibeFilaVendedor { get; set; }
        public bool MobExibePopupArredondar { get; set; }
        public bool MobExigeIdentificacaoPedido { get; set; }
        public bool MobGatilhoDescontoManualItem { get; set; }
        public decimal MobGiftVlMaximo { get; set; }
        public decimal MobGiftVlMinimo { get; set; }
        public decimal MobGiftVlMultiplo { get; set; }
        public bool MobHabilitaPromoBoti { get; set; }
        public bool MobHabValeomni { get; set; }
        public bool MobImprimeTicketPresente { get; set; }
        public string MobIpServidorPos { get; set; }
        public string MobIpLanranix { get; set; }
        public string MobLayoutCadastro { get; set; }
        public string MobLayoutCadastroPj { get; set; }
        public string MobListaDominio { get; set; }
        public string MobListaUfNfce { get; set; }
        public string MobNumEstab { get; set; }
        public bool MobOmsShPrecoLoja { get; set; }
        public bool MobOmsShwEstoqueFilial { get; set; }
        public int MobOmsShwFretePromo { get; set; }
        public decimal MobOmsShwMinFreteGratis { get; set; }
        public string ValidaCliente { get; set; }
        public string ValidaClienteShw { get; set; }
        public string MobOmsShwCli { get; set; }
        public string MobOmsShwCliChn { get; set; }
        public string MobOmsShwClienteId { get; set; }
        public string MobOmsShwCliPsw { get; set; }
        public string MobOmsShwCliUsr { get; set; }
        public bool MobOmsShwExibeImagem { get; set; }
        public string MobOmsShwPwdCad { get; set; }
        public string MobOmsShwSepSku { get; set; }
        public bool MobOmsShwUpdCad { get; set; }
        public string MobOmsShwUrlCad { get; set; }
        public string MobOmsShwUrlImg { get; set; }
        public bool MobOmsShwUtilizaEan { get; set; }
        public bool MobOmsShwValidaEan { get; set; }
        public int MobOmsShwVersao { get; set; }
        public string MobOmsSkuComposicao { get; set; }
        public string MobOperacaoVendaCliente { get; set; }
        /// <summary>
        /// This is the source text for VendedorTotem, AmbienteDTEF, SenhaDTEF and CnpjDTEF. It may
        /// hold escaped quotes and quoted nested objects, which those getters strip before parsing.
        /// </summary>
        public string MobParametersObject { get; set; }
        public string MobPortaServidorPos { get; set; }
        public string MobPortaServidorTef { get; set; }
        public bool MobPromoMotorSomaDescItem { get; set; }
        public bool MobReshopLgpdHabilita { get; set; }
        public string MobSenhaTecnica { get; set; }
        public bool MobServiceHubHabilita { get; set; }
        public bool MobSolicitaSenhaTecnica { get; set; }
        public bool MobTefCartaoDigitado { get; set; }
        public bool MobTefGiftCard { get; set; }
        public int MobTipoDocumentoFiscal { get; set; }
        public string MobServicoMidEClient { get; set; }
        public string MobUfExigeIdcliNfceConti { get; set; }
        public string MobUfLoja { get; set; }
        public bool MobUnicoCampanha { get; set; }
        public bool MobUnicoHabilita { get; set; }
        public bool MobUnicoOficina { get; set; }
        public string MobUnicoPassword { get; set; }
        public string MobUnicoUrl { get; set; }
        public string MobUnicoUsername { get; set; }
        public bool MobUnicoVcMais { get; set; }
        public bool MobUnicoVitrine { get; set; }
        public string MobUrlMideClient { get; set; }
        public string MobUrlPromo { get; set; }
        public bool MobValidaCadastroCliente { get; set; }
        public string OperacaoVenda { get; set; }
        public bool OperacaoVendaObgCliente { get; set; }
        public int PayHubs { get; set; }
        public bool PedeSenhaVendedor { get; set; }
        public string Terminal { get; set; }
        public int TipoEstoqueNegativo { get; set; }
        public bool UtilizaBeltaroOmniPromo { get; set; }
        public bool UtilizaPadraoDtef { get; set; }
        public bool UtilizaPromoOmni { get; set; }
        public bool MobLogReversaHabilita { get; set; }
        public bool MobLogReversaAgrupaDesc { get; set; }
        public bool ObrigaNumeroTitulo { get; set; }
        public bool MobExibeFotos { get; set; }
        public bool MobOmsShwDescManual { get; set; }
        public bool MobOmsShwHabHibrida { get; set; }
        public string MobIpLanranix1 { get; set; }
        public string MobIpLanranix2 { get; set; }
        public string MobIpLanranix3 { get; set; }
        public string MobIpLanranix4 { get; set; }
        /// <summary>
        /// Returns TotVendedor from the MobParams block, or an empty string when
        /// MobParametersObject is null, empty or whitespace. After the replacements, the text must
        /// parse into a ParametrosMob with a non-null MobParams. Otherwise reading throws: bad JSON
        /// makes the deserializer throw, and a missing MobParams block makes the member access
        /// throw.
        /// </summary>
        public string VendedorTotem
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this.MobParametersObject))
                {
                    // The replacements run in order: \" becomes ", then "{" becomes {", then "}"
                    // becomes "}, then }" becomes }. For example,
                    // {\"MobParams\":\"{\"TotVendedor\":\"10\"}\"} becomes
                    // {"MobParams":"{"TotVendedor":"10"}"} after step one. Step two turns it into
                    // {"MobParams":{"TotVendedor":"10"}"}, and step three gives
                    // {"MobParams":{"TotVendedor":"10"}}, which parses and yields "10". The later
                    // steps only find bare quotes once the first step has removed the backslashes.
                    return JsonConvert.DeserializeObject<ParametrosMob>(
                        this.MobParametersObject.Replace(@"\""", @"""").Replace(@"""{""", @"{""").Replace(@"""}""", @"""}").Replace(@"}""", @"}")).MobParams.TotVendedor;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// This uses the same parse as VendedorTotem but returns TotAmbDtef. The four getters each
        /// repeat the replacement chain, so any change to it must be made in all of them.
        /// </summary>
        public string AmbienteDTEF
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this.MobParametersObject))
                {
                    return JsonConvert.DeserializeObject<ParametrosMob>(
                        this.MobParametersObject.Replace(@"\""", @"""").Replace(@"""{""", @"{""").Replace(@"""}""", @"""}").Replace(@"}""", @"}")).MobParams.TotAmbDtef;
                }

                return string.Empty;
            }
        }
        /// <summary>
        /// Returns TotSenhaDtef by the same parse, with an empty string when MobParametersObject is
        /// blank.
        /// </summary>
        public string SenhaDTEF
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this.MobParametersObject))
                {
                    return JsonConvert.DeserializeObject<ParametrosMob>(
                        this.MobParametersObject.Replace(@"\""", @"""").Replace(@"""{""", @"{""").Replace(@"""}""", @"""}").Replace(@"}""", @"}")).MobParams.TotSenhaDtef;
                }

                return string.Empty;
            }
        }
        /// <summary>
        /// Returns TotCnpjDtef by the same parse and throws on the same inputs as VendedorTotem.
        /// </summary>
        public string CnpjDTEF
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this.MobParametersObject))
                {
                    return JsonConvert.DeserializeObject<ParametrosMob>(
                        this.MobParametersObject.Replace(@"\""", @"""").Replace(@"""{""", @"{""").Replace(@"""}""", @"""}").Replace(@"}""", @"}")).MobParams.TotCnpjDtef;
                }

                return string.Empty;
            }
        }


    }


    /// <summary>
    /// This is the target of the getters' parse. They read only MobParams, but ReshopParams and
    /// TrocaFacilParams are filled from the same text, and missing keys leave them null.
    /// </summary>
    public class ParametrosMob
    {
        public Mobparams MobParams { get; set; }
        public Reshopparams ReshopParams { get; set; }
        /// <summary>
        /// TrocaFacilParams stays a string; a nested object for it is kept as its JSON text.
        /// </summary>
        [JsonConverter(typeof(JsonTextConverter))]
        public string TrocaFacilParams { get; set; }

        /// <summary>
        /// Bound to TrocaFacilParams by the attribute above. It lets that string property accept a
        /// nested object or array, which Json.NET would otherwise refuse to read into a string.
        /// </summary>
        private sealed class JsonTextConverter : JsonConverter
        {
            public override bool CanConvert(Type objectType)
            {
                // Limits the converter to string targets, matching the one property it decorates.
                return objectType == typeof(string);
            }

            public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
            {
                // JToken.Load consumes the whole current value, nested parts included, so the
                // reader ends after it. An object or array comes back as compact text: {"a": 1}
                // becomes the string {"a":1}. A string token is returned as is, a number as its
                // text, and JSON null as null.
                var token = JToken.Load(reader);
                return token.Type == JTokenType.Object || token.Type == JTokenType.Array
                    ? token.ToString(Formatting.None)
                    : token.ToObject<string>();
            }

            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
            {
                // Writes the value back as a JSON string, so text captured from an object
                // serializes as a quoted string rather than a nested object.
                writer.WriteValue((string)value);
            }
        }
    }

    /// <summary>
    /// Every member is a string, so any flag or number in this block is read and compared as text;
    /// Json.NET turns a JSON number here into its text.
    /// </summary>
    public class Mobparams
    {
        public string GiftcardChaveInt { get; set; }
        public string GiftcardCodLoja { get; set; }
        public string GiftcardUrl { get; set; }
        public string TotVendedor { get; set; }
        public string TotAmbDtef { get; set; }
        public string TotSenhaDtef { get; set; }
        public string TotCnpjDtef { get; set; }
        public string UtilizaDescPgto { get; set; }
        public string UtilizaGiftcard { get; set; }
        public string MobHabilitaBeltaroPay { get; set; }
        public string MobHabilitaDevolucaoPriviNia { get; set; }
        public string MobHabilitaAlteracaoPrecoTroca { get; set; }
        public string MobHabilitaIntermediadorVenda { get; set; }
        public string MobIntermediadorIdOmsPadrao { get; set; }
        public string MobDesabilitaTrocaVendedor { get; set; }

    }

    /// <summary>
    /// This block is typed: StoreId and CurrentUserProgramsVersion are int and most of the rest are
    /// bool. A value that doesn't fit these types makes the whole ParametrosMob parse throw. That
    /// parse also backs VendedorTotem and the other getters, so they throw too even though they
    /// never read this block.
    /// </summary>
    public class Reshopparams
    {
        public int StoreId { get; set; }
        public bool CustomFlag1 { get; set; }
        public bool CustomFlag2 { get; set; }
        public bool Loyalty { get; set; }
        public bool Credit { get; set; }
        public bool CampaignOnItem { get; set; }
        public bool CampaignBeforePayment { get; set; }
        public bool CampaignButton { get; set; }
        public bool UploadSalesman { get; set; }
        public bool EcommerceSplitDiscount { get; set; }
        public bool InStorePickup { get; set; }
        public bool InStorePickupCurrentOnly { get; set; }
        public bool InStorePickupConfirm { get; set; }
        public bool DistributeCampaignDiscount { get; set; }
        public bool CampaignOnReturnItem { get; set; }
        public bool BlockClientVersion { get; set; }
        public bool BlockUserProgramsVersion { get; set; }
        public string CurrentClientVersion { get; set; }
        public int CurrentUserProgramsVersion { get; set; }
        public bool EcommerceConfirmAddress { get; set; }
        public bool EcommerceForceCustomer { get; set; }
        public bool EcommerceShippingFirstItem { get; set; }
        public bool EcommerceFreeShippingCustomer { get; set; }
        public bool EcommerceInvoiceSale { get; set; }
        public bool EcommerceShowStoreDelivery { get; set; }
        public bool FindSellerByCepCustomer { get; set; }
        public bool RequestConfirmationPhoneNumber { get; set; }
        public bool RequestConfirmationEmail { get; set; }
        public bool ClientUpdated { get; set; }
        public bool Result { get; set; }
        public string Message { get; set; }
        public bool IsException { get; set; }
    }

}
