using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Beltaro.OmniPOS;
using Beltaro.OmniPOS.Base.Business;
using SQLite;
using Xunit;

namespace Backend.Tests.PosServices
{
    public class ChangedParametersTests
    {
        /// <summary>
        /// The changed parameters' list of 141's main menu (Parameter.GetChangedParameters): only those
        /// it holds whose stored value now reads as another, and the list leaves later reads as they were.
        /// </summary>
        [Fact]
        public void ListsTheHeldParametersWhoseStoredValueChangedAndLeavesLaterReadsAlone()
        {
            var file = Path.Combine(Path.GetTempPath(), "pos-parameters-" + Guid.NewGuid().ToString("N") + ".sqlite");
            PosFolder.CreateDatabase(file, new Dictionary<string, string> { ["CHG_FLAG"] = "", ["CHG_RATE"] = "1.5", ["CHG_UNREAD"] = "", ["CHG_NAME"] = "A" });
            DatabaseModel.Connection = new SQLiteConnection(file);
            try
            {
                Assert.False(Parameter.GetParameter<bool>("CHG_FLAG", true));
                Assert.Equal(1.5, Parameter.GetParameter<double>("CHG_RATE"));
                Assert.Equal("A", Parameter.GetParameter<string>("CHG_NAME"));
                Assert.Empty(Parameter.GetChangedParameters().Where(it => it.ParameterName.StartsWith("CHG_")));

                DatabaseModel.Connection.Execute("UPDATE LJV_PARAMETRO SET VALOR_PARAMETRO = '2.5' WHERE TITULO_PARAMETRO = 'CHG_RATE'");
                DatabaseModel.Connection.Execute("UPDATE LJV_PARAMETRO SET VALOR_PARAMETRO = 'B' WHERE TITULO_PARAMETRO = 'CHG_UNREAD'");
                var changed = Parameter.GetChangedParameters().Where(it => it.ParameterName.StartsWith("CHG_")).ToList();

                Assert.Equal(new[] { "CHG_RATE" }, changed.Select(it => it.ParameterName));
                Assert.Equal(new object[] { "1,5", "2.5" }, new[] { changed[0].CurrentValue, changed[0].NewValue });
                DatabaseModel.Connection.Execute("UPDATE LJV_PARAMETRO SET VALOR_PARAMETRO = '' WHERE TITULO_PARAMETRO = 'CHG_UNREAD'");
                Assert.False(Parameter.GetParameter<bool>("CHG_UNREAD", true));
            }
            finally
            {
                DatabaseModel.Connection.Close();
                DatabaseModel.Connection = null;
                File.Delete(file);
            }
        }

        /// <summary>A double parameter read a second time, from the cache, reads as the first time.</summary>
        [Fact]
        public void ReadsACachedDoubleParameterAsItsFirstRead()
        {
            var file = Path.Combine(Path.GetTempPath(), "pos-parameters-" + Guid.NewGuid().ToString("N") + ".sqlite");
            PosFolder.CreateDatabase(file, new Dictionary<string, string> { ["CACHED_RATE"] = "1.5" });
            DatabaseModel.Connection = new SQLiteConnection(file);
            try
            {
                Assert.Equal(1.5, Parameter.GetParameter<double>("CACHED_RATE"));
                Assert.Equal(1.5, Parameter.GetParameter<double>("CACHED_RATE"));
            }
            finally
            {
                DatabaseModel.Connection.Close();
                DatabaseModel.Connection = null;
                File.Delete(file);
            }
        }
    }
}
