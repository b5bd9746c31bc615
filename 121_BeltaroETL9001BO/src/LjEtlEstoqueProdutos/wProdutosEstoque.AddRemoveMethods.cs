/*
 * Contains no-op add and delete hooks plus a BusinessControl property that always returns null and
 * is excluded from both XML and data-contract serialization.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Entity.Infrastructure;
using Beltaro.POS9531.EDM;
using SolsaDex.EDM;

namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos
{
	public partial class wProdutosEstoque
	{
	    #region [ Methods Add/Remove ]

	    public void OnAfterAdd()
		{
		}

        public void OnBeforeDelete()
        {
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }
        
	    #endregion
	}
}
