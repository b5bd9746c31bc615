namespace Beltaro.POSConector.BM
{
    public partial class ContextStartEvents
    {
    }
}
