using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Configuration;

namespace Beltaro.Framework.ControleSistema.BM
{
    /// <summary>
    /// Configuração da entidade TCS_USUARIO.
    /// </summary>
    public class TCS_USUARIOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<TCS_USUARIO>
    {
        /// <summary>
        /// Construtor.
        /// </summary>
        public TCS_USUARIOConfiguration()
        {

        }

    }

}
