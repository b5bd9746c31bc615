/// <summary>
/// Plain data holder with three string fields and two integer fields, and no behavior.
/// </summary>
public class ControleMobile
    {
    public string data_tentativa { get; set; }
    public string dataSucesso { get; set; }
    public int limiteOffLine{ get; set; }
    public int diasOffLine { get; set; }
    public string idDipositivo{ get; set; }


}
