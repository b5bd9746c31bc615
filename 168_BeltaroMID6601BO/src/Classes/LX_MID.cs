namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// The LX_MID schema, named as the first type argument of TSQLBlockCommandBuilder's table commands
    /// (InsertInto&lt;LX_MID, MID_NOTA_SAT&gt; writes LX_MID.MID_NOTA_SAT).
    /// </summary>
    public sealed class LX_MID
    {
        private LX_MID()
        {
        }
    }
}
