/*
 * Extends the look catalog view with a cached count of its composition rows and a price range.
 * EnumLooks reads looks matching a predicate from the SQLite connection, loads the given price
 * table's prices valid today, then sets each look's lowest and highest price.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using SQLite;
using System.Collections.ObjectModel;

namespace Beltaro.OmniPOS.Catalog.Business
{
	public class CatVwLook : CatVwLookModel
	{
		private decimal? _MenorPreco;
		public decimal? MenorPreco
		{
			get
			{
				return _MenorPreco;
			}

			set
			{
				SetProperty(ref _MenorPreco, value, "MenorPreco");
			}
		}

		private decimal? _MaiorPreco;
		public decimal? MaiorPreco
		{
			get
			{
				return _MaiorPreco;
			}

			set
			{
				SetProperty(ref _MaiorPreco, value, "MaiorPreco");
			}
		}

		private int? _ProductCount;
		public int ProductCount
		{
			get
			{
				// Counted on first read and cached, so later composition changes are not reflected
				// in this instance.
				if (!_ProductCount.HasValue)
				{
					var lookId = IdArtigoLook;
                    _ProductCount = ModelBase<CatSkuLookComposicaoModel>.Query<CatSkuLookComposicao>(it => it.IdArtigoLook == lookId).Count;
				}
				return _ProductCount.Value;
			}
		}

		public static ObservableCollection<CatVwLook> EnumLooks(int priceTableId, Expression<Func<CatVwLook, bool>> predicate = null)
		{
			if (predicate == null)
			{
                // A null predicate matches every look.
                predicate = it => true;
			}
			var result = DatabaseModel.Connection.Table<CatVwLook>().Where(predicate).AsQueryable().Select(master => master);
			// With no looks, returns an empty collection without querying prices.
			if (result.Count() == 0)
			{
				return new ObservableCollection<CatVwLook>(result);
			}
			// A missing start or end date counts as today, so open-ended ranges apply; a price
			// ending yesterday is excluded.
			var prices = new ObservableCollection<CatSkuPreco>(
                ModelBase<CatSkuPrecoModel>.Query<CatSkuPreco>(it => it.IdTabPreco == priceTableId).Where(it => (it.DataIniVigencia ?? DateTime.Today) <= DateTime.Today && (it.DataFimVigencia ?? DateTime.Today) >= DateTime.Today)
                );
			var returnObject = new ObservableCollection<CatVwLook>(result);
			Parallel.ForEach(returnObject, item =>
			{
				// Inactive prices are skipped; a price belongs to the look when its SKU's article
				// id equals the look's id.
				var prices_look = prices
                    .Where(it => !it.Inativo && it.CatSkuRef.IdArtigo == item.IdArtigoLook)
                    .OrderByDescending(it => it.Peso)
                    .ThenByDescending(it => it.DataIniVigencia)
                    .ThenBy(it => it.DataFimVigencia != null ? it.DataFimVigencia.Value : DateTime.MaxValue);
				// With no matching price both bounds become 0, not null.
				item.MenorPreco = prices_look.Count() > 0 ? prices_look.Min(it => it.Preco) : 0;
				item.MaiorPreco = prices_look.Count() > 0 ? prices_look.Max(it => it.Preco) : 0;
			});
			return returnObject;
		}
	}
}
