using System.Web.Http;

namespace Beltaro.Tools
{
    /// <summary>
    /// Base of the Web API controllers that answer for a resource of a module: T is the resource's
    /// contract, modulo the assembly that implements it and recurso its name there (the MIDe sites'
    /// controllers name "Beltaro.MID6600.BO.MIDe"/"NF" and call the implementation themselves).
    /// </summary>
    public abstract class BeltaroApiController<T> : ApiController
    {
        protected BeltaroApiController(string modulo, string recurso)
        {
            this.Modulo = modulo;
            this.Recurso = recurso;
        }

        protected string Modulo { get; private set; }

        protected string Recurso { get; private set; }
    }
}
