namespace Beltaro.MID6601.BO.Classes.Integracao
{
    /// <summary>
    /// A child record of an integration record (a conciliation of a CF-e, an event of a note),
    /// told apart by its Id in the rows the stored queries return.
    /// </summary>
    public abstract class EntityIdentity
    {
        public int Id { get; set; }
    }
}
