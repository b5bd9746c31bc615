/*
 * Publishes a read-only query, inside a partial domain service built on Entity Framework, that
 * reshapes rows of the PRODUTOS_TAMANHOS set into ProdutosTamanhos objects. The method only builds
 * a query and returns it as IQueryable, so nothing is read until the hosting framework or a caller
 * enumerates it. Any filtering, sorting or paging added in between is folded into the same
 * database query. Only the columns named in the projection are carried across, and anything not
 * listed there stays behind.
 */
namespace Beltaro.TCS0101PV.BO.SizeGridDS
{
    using System.Data;
    using System.Data.Objects;
    using System.Data.SqlTypes;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Xml.XPath;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.TCS0101PV.EDM;

    public partial class SizeGridDSDomainService : LinqToEntitiesDomainService<TCS0101PV>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects set to true makes RIA Services send this query from the client as an HTTP
        /// POST instead of a GET, so the call is not made as a cacheable GET request.
        /// </summary>
        [ProdutosTamanhosQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosTamanhos> GetProdutosTamanhosNoAssociations()
        {
            // ObjectContext comes from the LinqToEntitiesDomainService base, and taking the set
            // here does not yet touch the database.
            var proc = this.ObjectContext.PRODUTOS_TAMANHOS;
            // Each property copies one column straight across under a new name, for example
            // TAMANHO_1 becomes Tamanho1 and QUEBRA_5 becomes Quebra5. The list covers 48 size
            // columns and 5 break columns, so a new column must be added here by hand before it
            // can reach the client.
            return proc.Select((entity) => new ProdutosTamanhos
            {
                Grade = entity.GRADE,
                NumeroTamanhos = entity.NUMERO_TAMANHOS,
                NumeroQuebras = entity.NUMERO_QUEBRAS,
                Quebra1 = entity.QUEBRA_1,
                Quebra2 = entity.QUEBRA_2,
                Quebra3 = entity.QUEBRA_3,
                Quebra4 = entity.QUEBRA_4,
                Quebra5 = entity.QUEBRA_5,
                Tamanho1 = entity.TAMANHO_1,
                Tamanho2 = entity.TAMANHO_2,
                Tamanho3 = entity.TAMANHO_3,
                Tamanho4 = entity.TAMANHO_4,
                Tamanho5 = entity.TAMANHO_5,
                Tamanho6 = entity.TAMANHO_6,
                Tamanho7 = entity.TAMANHO_7,
                Tamanho8 = entity.TAMANHO_8,
                Tamanho9 = entity.TAMANHO_9,
                Tamanho10 = entity.TAMANHO_10,
                Tamanho11 = entity.TAMANHO_11,
                Tamanho12 = entity.TAMANHO_12,
                Tamanho13 = entity.TAMANHO_13,
                Tamanho14 = entity.TAMANHO_14,
                Tamanho15 = entity.TAMANHO_15,
                Tamanho16 = entity.TAMANHO_16,
                Tamanho17 = entity.TAMANHO_17,
                Tamanho18 = entity.TAMANHO_18,
                Tamanho19 = entity.TAMANHO_19,
                Tamanho20 = entity.TAMANHO_20,
                Tamanho21 = entity.TAMANHO_21,
                Tamanho22 = entity.TAMANHO_22,
                Tamanho23 = entity.TAMANHO_23,
                Tamanho24 = entity.TAMANHO_24,
                Tamanho25 = entity.TAMANHO_25,
                Tamanho26 = entity.TAMANHO_26,
                Tamanho27 = entity.TAMANHO_27,
                Tamanho28 = entity.TAMANHO_28,
                Tamanho29 = entity.TAMANHO_29,
                Tamanho30 = entity.TAMANHO_30,
                Tamanho31 = entity.TAMANHO_31,
                Tamanho32 = entity.TAMANHO_32,
                Tamanho33 = entity.TAMANHO_33,
                Tamanho34 = entity.TAMANHO_34,
                Tamanho35 = entity.TAMANHO_35,
                Tamanho36 = entity.TAMANHO_36,
                Tamanho37 = entity.TAMANHO_37,
                Tamanho38 = entity.TAMANHO_38,
                Tamanho39 = entity.TAMANHO_39,
                Tamanho40 = entity.TAMANHO_40,
                Tamanho41 = entity.TAMANHO_41,
                Tamanho42 = entity.TAMANHO_42,
                Tamanho43 = entity.TAMANHO_43,
                Tamanho44 = entity.TAMANHO_44,
                Tamanho45 = entity.TAMANHO_45,
                Tamanho46 = entity.TAMANHO_46,
                Tamanho47 = entity.TAMANHO_47,
                Tamanho48 = entity.TAMANHO_48,
                TamanhosDigitados = entity.TAMANHOS_DIGITADOS,
                GradeCodigo = entity.GRADE_CODIGO,
                
            });
            }
        }
}
