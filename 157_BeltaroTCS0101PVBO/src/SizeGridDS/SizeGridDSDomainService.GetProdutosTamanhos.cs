/*
 * Exposes the PRODUTOS_TAMANHOS table of the TCS0101PV object context to clients as a queryable
 * set of ProdutosTamanhos objects, one per row. The query method builds a LINQ to Entities
 * projection that copies each column into its matching property. It returns the query unexecuted,
 * so the domain service framework can add the caller's filtering, sorting and paging before the
 * database is reached. This part of the partial class reads only through the ObjectContext
 * supplied by the LinqToEntitiesDomainService base.
 */
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.TCS0101PV.EDM;
using System.Data.Objects.DataClasses;


namespace Beltaro.TCS0101PV.BO.SizeGridDS
{
    using TCS0101PV = Beltaro.TCS0101PV.EDM.TCS0101PV;
    // Implements application logic using the TCS0101PV context.
    public partial class SizeGridDSDomainService : LinqToEntitiesDomainService<TCS0101PV>, IDataServiceContext
    {

        /// <summary>
        /// HasSideEffects = true makes WCF RIA Services send this query as an HTTP POST rather than
        /// a GET; the authorization attribute below is checked by the framework before the query is
        /// invoked.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ProdutosTamanhosQueryCustomAuthorization]
        public IQueryable<ProdutosTamanhos> GetProdutosTamanhos()
        {
            // There is no where clause, so every row is projected and callers narrow the results
            // with composed query operators. Projecting into ProdutosTamanhos through an object
            // initializer is translated into a SQL column list, which needs that type to have a
            // parameterless constructor and settable properties.
            var _result = from _item in ObjectContext.PRODUTOS_TAMANHOS
                          select new ProdutosTamanhos
                          {
                              // Each column maps unchanged to one property. All 5 QUEBRA columns
                              // and all 48 TAMANHO columns are copied whatever NUMERO_QUEBRAS and
                              // NUMERO_TAMANHOS hold, and nothing here trims or checks those slots
                              // against the counts.
                              Grade = _item.GRADE,
                              NumeroTamanhos = _item.NUMERO_TAMANHOS,
                              NumeroQuebras = _item.NUMERO_QUEBRAS,
                              Quebra1 = _item.QUEBRA_1,
                              Quebra2 = _item.QUEBRA_2,
                              Quebra3 = _item.QUEBRA_3,
                              Quebra4 = _item.QUEBRA_4,
                              Quebra5 = _item.QUEBRA_5,
                              Tamanho1 = _item.TAMANHO_1,
                              Tamanho2 = _item.TAMANHO_2,
                              Tamanho3 = _item.TAMANHO_3,
                              Tamanho4 = _item.TAMANHO_4,
                              Tamanho5 = _item.TAMANHO_5,
                              Tamanho6 = _item.TAMANHO_6,
                              Tamanho7 = _item.TAMANHO_7,
                              Tamanho8 = _item.TAMANHO_8,
                              Tamanho9 = _item.TAMANHO_9,
                              Tamanho10 = _item.TAMANHO_10,
                              Tamanho11 = _item.TAMANHO_11,
                              Tamanho12 = _item.TAMANHO_12,
                              Tamanho13 = _item.TAMANHO_13,
                              Tamanho14 = _item.TAMANHO_14,
                              Tamanho15 = _item.TAMANHO_15,
                              Tamanho16 = _item.TAMANHO_16,
                              Tamanho17 = _item.TAMANHO_17,
                              Tamanho18 = _item.TAMANHO_18,
                              Tamanho19 = _item.TAMANHO_19,
                              Tamanho20 = _item.TAMANHO_20,
                              Tamanho21 = _item.TAMANHO_21,
                              Tamanho22 = _item.TAMANHO_22,
                              Tamanho23 = _item.TAMANHO_23,
                              Tamanho24 = _item.TAMANHO_24,
                              Tamanho25 = _item.TAMANHO_25,
                              Tamanho26 = _item.TAMANHO_26,
                              Tamanho27 = _item.TAMANHO_27,
                              Tamanho28 = _item.TAMANHO_28,
                              Tamanho29 = _item.TAMANHO_29,
                              Tamanho30 = _item.TAMANHO_30,
                              Tamanho31 = _item.TAMANHO_31,
                              Tamanho32 = _item.TAMANHO_32,
                              Tamanho33 = _item.TAMANHO_33,
                              Tamanho34 = _item.TAMANHO_34,
                              Tamanho35 = _item.TAMANHO_35,
                              Tamanho36 = _item.TAMANHO_36,
                              Tamanho37 = _item.TAMANHO_37,
                              Tamanho38 = _item.TAMANHO_38,
                              Tamanho39 = _item.TAMANHO_39,
                              Tamanho40 = _item.TAMANHO_40,
                              Tamanho41 = _item.TAMANHO_41,
                              Tamanho42 = _item.TAMANHO_42,
                              Tamanho43 = _item.TAMANHO_43,
                              Tamanho44 = _item.TAMANHO_44,
                              Tamanho45 = _item.TAMANHO_45,
                              Tamanho46 = _item.TAMANHO_46,
                              Tamanho47 = _item.TAMANHO_47,
                              Tamanho48 = _item.TAMANHO_48,
                              TamanhosDigitados = _item.TAMANHOS_DIGITADOS,
                              GradeCodigo = _item.GRADE_CODIGO,
                          };
            // Returning the IQueryable without materializing it defers execution, so the SQL runs
            // only when the framework enumerates the composed query, and database errors surface
            // then rather than inside this method.
            return _result;
        }
    }
}
