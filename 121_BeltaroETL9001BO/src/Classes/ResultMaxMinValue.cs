/*
 * Entity carrying an integer minimum and maximum returned together.
 */
namespace Beltaro.ETL9001.BO.Classes
{
	public class ResultMaxMinValue:Beltaro.Data.Entity
	{
		public int MinValue { get; set; }
		public int MaxValue { get; set; }
	}
}
