using Beltaro.MID6601.EDM;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using BelneVo.Library;
using System.Security.Cryptography.X509Certificates;
using Beltaro.MID6601.BO.Classes.Integracao.Emissor;
using Beltaro.Data;
using System.Security.Cryptography;
using System.Transactions;
using Beltaro.Tools;
using MideEdm = Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO.Classes;
using Beltaro.TCS0101.EDM;

namespace Beltaro.MID6601.BO.Classes
{
    public partial class IntegracaoEmissorRules
    {
        /// <summary>
        /// Tipo auxiliar para passar os dados para os métodos de associar os certificados
        /// </summary>
        private class AssignCertificadoData
        {
            public int ID_MID_PFJ { get; set; }
            /// <summary>
            /// Holds the entity object itself rather than its key, so the certificate methods can
            /// read the group's data without another lookup.
            /// </summary>
            public MideEdm.TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }
            /// <summary>
            /// Nullable, so callers must handle a missing head-office key rather than assume every
            /// record points to one.
            /// </summary>
            public int? ID_CADASTRO_MATRIZ_FK { get; set; }
        }



        /// <summary>
        /// Tipo auxiliar para passar os dados para os métodos de associar os tokens
        /// </summary>
        private class AssignTokenData
        {
            public int ID_MID_PFJ { get; set; }
            public int? ID_CADASTRO_MATRIZ_FK { get; set; }
            /// <summary>
            /// The token travels with its owner's keys so one object carries everything the
            /// token-linking methods need.
            /// </summary>
            public Token Token { get; set; }
        }


        /// <summary>
        /// Tipo auxiliar para dizer se o registro é uma filial e o Id da matriz
        /// </summary>
        private class MatrizFilialData
        {
            public bool IsFilialRecord { get; set; }
            /// <summary>
            /// Nullable; read it together with IsFilialRecord instead of treating null as zero.
            /// </summary>
            public int? MatrizId { get; set; }
        }
    }
}
