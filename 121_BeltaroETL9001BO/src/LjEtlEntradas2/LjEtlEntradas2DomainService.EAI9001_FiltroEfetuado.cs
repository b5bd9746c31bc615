/*
 * Adds a static test, shared by the partial domain service, that matches search expressions named
 * Field whose value is TabelaRep or the quoted 'ENTRADAS'.
 */
#pragma warning disable 1591
#pragma warning disable 1573

using System.ComponentModel.DataAnnotations;
using System.Data.Objects.SqlClient;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using System.Transactions;
using System.Security.Cryptography;

using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Tools;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9522.EDM;

namespace Beltaro.ETL9001.BO.LjEtlEntradas2
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
	public partial class LjEtlEntradas2DomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
	{
		#region Codigo Adicionado
		/// <summary>
		/// The comparisons are case-sensitive and ordinal, so "field" or "entradas" returns false.
		/// </summary>
		private static bool EAI9001_FiltroEfetuado(EntitySearchExpression e)
		{
			// The single quotes are part of the match: unquoted ENTRADAS fails, and Value is read
			// only once Name equals Field.
			return (e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'ENTRADAS'"));
		}
		#endregion
	}
}
