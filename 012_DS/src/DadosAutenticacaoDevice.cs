/// <summary>
/// Plain data holder of eleven string properties, all prefixed Store, with no logic or validation,
/// so unset values stay null.
/// </summary>
public class DadosAutenticacaoDevice
{
    public string StoreDeviceModel { get; set; }

    public string StoreDeviceOS { get; set; }

    public string StoreDeviceId { get; set; }

    public string StoreVersion { get; set; }

    public string StoreVersionApk { get; set; }

    public string StoreApplicationName { get; set; }

    public string StoreCnpj { get; set; }

    public string StoreName { get; set; }

    public string StoreCode { get; set; }

    public string StoreCodeTerminal { get; set; }

    public string StoreEnvironment { get; set; }

}
