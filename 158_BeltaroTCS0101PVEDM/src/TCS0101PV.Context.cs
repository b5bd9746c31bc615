using System.Data.Objects;

namespace Beltaro.TCS0101PV.EDM
{
    /// <summary>
    /// Object context of the TCS0101PV model (container TCS0101PV): the entity sets its callers use.
    /// </summary>
    public partial class TCS0101PV : ObjectContext
    {
        public TCS0101PV()
            : base("name=TCS0101PV", "TCS0101PV")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        public TCS0101PV(string connectionString)
            : base(connectionString, "TCS0101PV")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        public ObjectSet<PARAMETROS> PARAMETROS
        {
            get { return _PARAMETROS ?? (_PARAMETROS = CreateObjectSet<PARAMETROS>("PARAMETROS")); }
        }
        private ObjectSet<PARAMETROS> _PARAMETROS;

        public ObjectSet<PRODUTOS_TAMANHOS> PRODUTOS_TAMANHOS
        {
            get { return _PRODUTOS_TAMANHOS ?? (_PRODUTOS_TAMANHOS = CreateObjectSet<PRODUTOS_TAMANHOS>("PRODUTOS_TAMANHOS")); }
        }
        private ObjectSet<PRODUTOS_TAMANHOS> _PRODUTOS_TAMANHOS;
    }
}
