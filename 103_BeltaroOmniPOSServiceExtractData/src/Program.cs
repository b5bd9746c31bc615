/*
 * Command-line entry point that fills ExtractDatabase from four positional arguments, runs Execute
 * and prints any exception instead of letting it escape.
 */
using Beltaro.Tools;
using System;

namespace Beltaro.OmniPOS.Service.ExtractDatabase
{
    public class Program
    {
        public static void Main(string[] args)
        {
            try
            {
                var product = new ExtractDatabase();

                // The expected order is ExistsDatabase, CurrentVersion, RequestId, IsFromMaster.
                // EnableTrace stays false, so no trace lines print.
                product.ExistsDatabase = Convert.ToBoolean(args[0]);
                product.CurrentVersion = Convert.ToInt32(args[1]);
                product.RequestId = Guid.Parse(args[2]);
                product.IsFromMaster = Convert.ToBoolean(args[3]);

                product.Execute();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.GetCompleteMessage());
            }
        }
    }
}
