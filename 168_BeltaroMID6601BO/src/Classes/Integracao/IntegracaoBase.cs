namespace Beltaro.MID6601.BO.Classes.Integracao
{
    /// <summary>
    /// Base of the records the integration answers in batches (IntegracaoResponse&lt;T&gt;): each carries
    /// the version of its row (hex text), from which the batch's highest version is taken.
    /// </summary>
    public abstract class IntegracaoBase
    {
        public string RecordVersion { get; set; }
    }
}
