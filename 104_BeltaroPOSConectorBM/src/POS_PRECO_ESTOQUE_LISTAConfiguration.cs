/*
 * Fluent configuration for POS_PRECO_ESTOQUE_LISTA; its constructor adds no rules, so Entity
 * Framework conventions apply unchanged.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.MobService.Service;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.POSConector.BM
{
	public class POS_PRECO_ESTOQUE_LISTAConfiguration: EntityTypeConfiguration<POS_PRECO_ESTOQUE_LISTA>
	{
		public POS_PRECO_ESTOQUE_LISTAConfiguration()
		{
		}			
	}	
}
