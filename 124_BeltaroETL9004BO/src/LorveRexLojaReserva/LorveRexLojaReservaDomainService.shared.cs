/*
 * Attaches a metadata class to LojaReservaProduto through MetadataTypeAttribute, so an attribute
 * placed on a property here applies to the same-named property of LojaReservaProduto. The nested
 * class has only a private constructor, so it is never instantiated. Its properties mirror, by
 * name and type, the ones filled by the GetLojaReservaProduto projection. None of these properties
 * carries an attribute, so the metadata class currently adds no rules to the entity.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
namespace Beltaro.ETL9004.BO.LorveRexLojaReserva
{

    // The MetadataTypeAttribute identifies LojaReservaProdutoMetadata as the class
    // that carries additional metadata for the LojaReservaProduto class.
    [MetadataTypeAttribute(typeof(LojaReservaProduto.LojaReservaProdutoMetadata))]
    public partial class LojaReservaProduto
    {

        // This class allows you to attach custom attributes to properties
        // of the LojaReservaProduto class.

        public class LojaReservaProdutoMetadata
        {

            // Metadata classes are not meant to be instantiated.
            private LojaReservaProdutoMetadata()
            {
            }

            /// <summary>
            /// CorProduto pairs by name with the LojaReservaProduto property that the query fills
            /// from COR_PRODUTO.
            /// </summary>
            public string CorProduto { get; set; }

            /// <summary>
            /// Like most value-typed properties here, this one is declared nullable, so a missing
            /// value stays null rather than becoming a default.
            /// </summary>
            public System.Nullable<System.DateTime> DataParaTransferencia { get; set; }

            /// <summary>
            /// En1 is the only En property typed decimal; En2 through En48 are all int.
            /// </summary>
            public System.Nullable<decimal> En1 { get; set; }

            /// <summary>
            /// The En properties follow text order, so En10 through En19 come before En2.
            /// </summary>
            public System.Nullable<int> En10 { get; set; }

            public System.Nullable<int> En11 { get; set; }

            public System.Nullable<int> En12 { get; set; }

            public System.Nullable<int> En13 { get; set; }

            public System.Nullable<int> En14 { get; set; }

            public System.Nullable<int> En15 { get; set; }

            public System.Nullable<int> En16 { get; set; }

            public System.Nullable<int> En17 { get; set; }

            public System.Nullable<int> En18 { get; set; }

            public System.Nullable<int> En19 { get; set; }

            public System.Nullable<int> En2 { get; set; }

            public System.Nullable<int> En20 { get; set; }

            public System.Nullable<int> En21 { get; set; }

            public System.Nullable<int> En22 { get; set; }

            public System.Nullable<int> En23 { get; set; }

            public System.Nullable<int> En24 { get; set; }

            public System.Nullable<int> En25 { get; set; }

            public System.Nullable<int> En26 { get; set; }

            public System.Nullable<int> En27 { get; set; }

            public System.Nullable<int> En28 { get; set; }

            public System.Nullable<int> En29 { get; set; }

            public System.Nullable<int> En3 { get; set; }

            public System.Nullable<int> En30 { get; set; }

            public System.Nullable<int> En31 { get; set; }

            public System.Nullable<int> En32 { get; set; }

            public System.Nullable<int> En33 { get; set; }

            public System.Nullable<int> En34 { get; set; }

            public System.Nullable<int> En35 { get; set; }

            public System.Nullable<int> En36 { get; set; }

            public System.Nullable<int> En37 { get; set; }

            public System.Nullable<int> En38 { get; set; }

            public System.Nullable<int> En39 { get; set; }

            public System.Nullable<int> En4 { get; set; }

            public System.Nullable<int> En40 { get; set; }

            public System.Nullable<int> En41 { get; set; }

            public System.Nullable<int> En42 { get; set; }

            public System.Nullable<int> En43 { get; set; }

            public System.Nullable<int> En44 { get; set; }

            public System.Nullable<int> En45 { get; set; }

            public System.Nullable<int> En46 { get; set; }

            public System.Nullable<int> En47 { get; set; }

            public System.Nullable<int> En48 { get; set; }

            public System.Nullable<int> En5 { get; set; }

            public System.Nullable<int> En6 { get; set; }

            public System.Nullable<int> En7 { get; set; }

            public System.Nullable<int> En8 { get; set; }

            public System.Nullable<int> En9 { get; set; }

            /// <summary>
            /// Filial, NumeroReserva, CorProduto and Produto are plain strings and can hold null.
            /// </summary>
            public string Filial { get; set; }

            public string NumeroReserva { get; set; }

            /// <summary>
            /// The four Preco properties share the nullable decimal type used by QtdeSaida and
            /// Valor.
            /// </summary>
            public System.Nullable<decimal> Preco1 { get; set; }

            public System.Nullable<decimal> Preco2 { get; set; }

            public System.Nullable<decimal> Preco3 { get; set; }

            public System.Nullable<decimal> Preco4 { get; set; }

            public string Produto { get; set; }

            /// <summary>
            /// QtdeSaida is decimal rather than int, so it can hold fractional quantities.
            /// </summary>
            public System.Nullable<decimal> QtdeSaida { get; set; }

            /// <summary>
            /// Timestamp is the only byte array here, assigned from the TIMESTAMP column by the
            /// query.
            /// </summary>
            public byte[] Timestamp { get; set; }

            /// <summary>
            /// Valor is the last property, matching the last assignment in the query's projection.
            /// </summary>
            public System.Nullable<decimal> Valor { get; set; }
        }
    }
}
