namespace MotorSynthesis.Model.Unico
{
    /// <summary>
    /// Base of the results read back from the Unico API.
    /// </summary>
    public class UnicoApiResult
    {
    }
}
