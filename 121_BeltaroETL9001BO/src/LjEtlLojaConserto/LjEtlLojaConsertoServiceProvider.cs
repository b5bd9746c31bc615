/*
 * Hands out one domain service instance captured at construction, stored unchecked so it may be
 * null; GetService returns it for every request.
 */
using System;
using System.Data.Common;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.EntityFramework;






namespace Beltaro.ETL9001.BO.LjEtlLojaConserto {
    public class LjEtlLojaConsertoServiceProvider : System.IServiceProvider {
		private LjEtlLojaConsertoDomainService instance;

		public LjEtlLojaConsertoServiceProvider(LjEtlLojaConsertoDomainService serviceInstance) {
            this.instance = serviceInstance;
        }

        /// <summary>
        /// The requested serviceType is ignored, so even an unrelated type yields this same object.
        /// </summary>
        public object GetService(Type serviceType) {
            return this.instance;
        }
    }

}
