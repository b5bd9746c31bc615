/*
 * Collapses grouped purchase-item rows into one row per group. A caller groups LojaCompraProduto
 * rows by a ten-field key and passes each group here. The key fields are copied unchanged into a
 * new row, and every quantity, value, Co and Ce member is summed across the group's rows. The
 * method is static and reads nothing but the group it gets, so groups can be folded in any order.
 */
#region Diretivas

using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Transactions;
using System.Xml.XPath;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.EntityClient;
using SolsaDex;
using System.Collections.Concurrent;
using System.Data.SqlClient;

#endregion Diretivas

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
	#region class LojaCompra

	public partial class LojaCompra : Entity
	{
        /// <summary>
        /// The ten key type arguments line up, in order, with Pedido, ItemPedido, Produto,
        /// CorProduto, Entrega, DescontoItem and Custo1 to Custo4. Because discount and all four
        /// costs are part of the key, two rows of the same order item that differ only in a cost or
        /// discount land in separate groups and come out as separate rows.
        /// </summary>
        private static LojaCompraProduto AgruparLojaCompraProduto(IGrouping<ChaveLojaCompraProduto<string, short, string, string, DateTime, decimal?, decimal?, decimal?, decimal?, decimal?>, LojaCompraProduto> gEntity0)
        {
            // Example: rows with the same key and QtdeOriginal 3 and 5 yield one row with
            // QtdeOriginal 8, and the same happens for each summed field. Any LojaCompraProduto
            // member not named in this initializer is left at its default in the result. Each Sum
            // call enumerates the group again, so the group must be re-enumerable, as IGrouping
            // is. For nullable members, LINQ's Sum skips nulls and gives zero when every value is
            // null, so the result holds no null totals.
            return new LojaCompraProduto { Pedido = gEntity0.Key.Pedido, ItemPedido = gEntity0.Key.ItemPedido, Produto = gEntity0.Key.Produto, CorProduto = gEntity0.Key.CorProduto, Entrega = gEntity0.Key.Entrega, DescontoItem = gEntity0.Key.DescontoItem, Custo1 = gEntity0.Key.Custo1, Custo2 = gEntity0.Key.Custo2, Custo3 = gEntity0.Key.Custo3, Custo4 = gEntity0.Key.Custo4, QtdeOriginal = gEntity0.Sum(e => e.QtdeOriginal), QtdeEntregue = gEntity0.Sum(e => e.QtdeEntregue), QtdeEntregar = gEntity0.Sum(e => e.QtdeEntregar), ValorOriginal = gEntity0.Sum(e => e.ValorOriginal), ValorEntregue = gEntity0.Sum(e => e.ValorEntregue), ValorEntregar = gEntity0.Sum(e => e.ValorEntregar), Co1 = gEntity0.Sum(e => e.Co1), Co2 = gEntity0.Sum(e => e.Co2), Co3 = gEntity0.Sum(e => e.Co3), Co4 = gEntity0.Sum(e => e.Co4), Co5 = gEntity0.Sum(e => e.Co5), Co6 = gEntity0.Sum(e => e.Co6), Co7 = gEntity0.Sum(e => e.Co7), Co8 = gEntity0.Sum(e => e.Co8), Co9 = gEntity0.Sum(e => e.Co9), Co10 = gEntity0.Sum(e => e.Co10), Co11 = gEntity0.Sum(e => e.Co11), Co12 = gEntity0.Sum(e => e.Co12), Co13 = gEntity0.Sum(e => e.Co13), Co14 = gEntity0.Sum(e => e.Co14), Co15 = gEntity0.Sum(e => e.Co15), Co16 = gEntity0.Sum(e => e.Co16), Co17 = gEntity0.Sum(e => e.Co17), Co18 = gEntity0.Sum(e => e.Co18), Co19 = gEntity0.Sum(e => e.Co19), Co20 = gEntity0.Sum(e => e.Co20), Co21 = gEntity0.Sum(e => e.Co21), Co22 = gEntity0.Sum(e => e.Co22), Co23 = gEntity0.Sum(e => e.Co23), Co24 = gEntity0.Sum(e => e.Co24), Co25 = gEntity0.Sum(e => e.Co25), Co26 = gEntity0.Sum(e => e.Co26), Co27 = gEntity0.Sum(e => e.Co27), Co28 = gEntity0.Sum(e => e.Co28), Co29 = gEntity0.Sum(e => e.Co29), Co30 = gEntity0.Sum(e => e.Co30), Co31 = gEntity0.Sum(e => e.Co31), Co32 = gEntity0.Sum(e => e.Co32), Co33 = gEntity0.Sum(e => e.Co33), Co34 = gEntity0.Sum(e => e.Co34), Co35 = gEntity0.Sum(e => e.Co35), Co36 = gEntity0.Sum(e => e.Co36), Co37 = gEntity0.Sum(e => e.Co37), Co38 = gEntity0.Sum(e => e.Co38), Co39 = gEntity0.Sum(e => e.Co39), Co40 = gEntity0.Sum(e => e.Co40), Co41 = gEntity0.Sum(e => e.Co41), Co42 = gEntity0.Sum(e => e.Co42), Co43 = gEntity0.Sum(e => e.Co43), Co44 = gEntity0.Sum(e => e.Co44), Co45 = gEntity0.Sum(e => e.Co45), Co46 = gEntity0.Sum(e => e.Co46), Co47 = gEntity0.Sum(e => e.Co47), Co48 = gEntity0.Sum(e => e.Co48), Ce1 = gEntity0.Sum(e => e.Ce1), Ce2 = gEntity0.Sum(e => e.Ce2), Ce3 = gEntity0.Sum(e => e.Ce3), Ce4 = gEntity0.Sum(e => e.Ce4), Ce5 = gEntity0.Sum(e => e.Ce5), Ce6 = gEntity0.Sum(e => e.Ce6), Ce7 = gEntity0.Sum(e => e.Ce7), Ce8 = gEntity0.Sum(e => e.Ce8), Ce9 = gEntity0.Sum(e => e.Ce9), Ce10 = gEntity0.Sum(e => e.Ce10), Ce11 = gEntity0.Sum(e => e.Ce11), Ce12 = gEntity0.Sum(e => e.Ce12), Ce13 = gEntity0.Sum(e => e.Ce13), Ce14 = gEntity0.Sum(e => e.Ce14), Ce15 = gEntity0.Sum(e => e.Ce15), Ce16 = gEntity0.Sum(e => e.Ce16), Ce17 = gEntity0.Sum(e => e.Ce17), Ce18 = gEntity0.Sum(e => e.Ce18), Ce19 = gEntity0.Sum(e => e.Ce19), Ce20 = gEntity0.Sum(e => e.Ce20), Ce21 = gEntity0.Sum(e => e.Ce21), Ce22 = gEntity0.Sum(e => e.Ce22), Ce23 = gEntity0.Sum(e => e.Ce23), Ce24 = gEntity0.Sum(e => e.Ce24), Ce25 = gEntity0.Sum(e => e.Ce25), Ce26 = gEntity0.Sum(e => e.Ce26), Ce27 = gEntity0.Sum(e => e.Ce27), Ce28 = gEntity0.Sum(e => e.Ce28), Ce29 = gEntity0.Sum(e => e.Ce29), Ce30 = gEntity0.Sum(e => e.Ce30), Ce31 = gEntity0.Sum(e => e.Ce31), Ce32 = gEntity0.Sum(e => e.Ce32), Ce33 = gEntity0.Sum(e => e.Ce33), Ce34 = gEntity0.Sum(e => e.Ce34), Ce35 = gEntity0.Sum(e => e.Ce35), Ce36 = gEntity0.Sum(e => e.Ce36), Ce37 = gEntity0.Sum(e => e.Ce37), Ce38 = gEntity0.Sum(e => e.Ce38), Ce39 = gEntity0.Sum(e => e.Ce39), Ce40 = gEntity0.Sum(e => e.Ce40), Ce41 = gEntity0.Sum(e => e.Ce41), Ce42 = gEntity0.Sum(e => e.Ce42), Ce43 = gEntity0.Sum(e => e.Ce43), Ce44 = gEntity0.Sum(e => e.Ce44), Ce45 = gEntity0.Sum(e => e.Ce45), Ce46 = gEntity0.Sum(e => e.Ce46), Ce47 = gEntity0.Sum(e => e.Ce47), Ce48 = gEntity0.Sum(e => e.Ce48) };
        }
    }

	#endregion class LojaCompra
}
