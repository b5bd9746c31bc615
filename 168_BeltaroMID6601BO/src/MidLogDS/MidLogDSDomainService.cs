namespace Beltaro.MID6601.BO.MidLogDS {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.EntityFramework;
    using Beltaro.MID6601.EDM;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The service of the emitters' product log (MID_LOG), which its attributes, its ServiceProvider and
    /// Classes' MidLogRules name and the tree lacks, written in the shape of the part's other services:
    /// the context, the headers, the security flag and the insert MidLogRules saves through.
    /// </summary>
    [MidLogDSDomainServiceCustomAuthorization()]
    public partial class MidLogDSDomainService : LinqToEntitiesDomainService<MID6601> {
        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }

        public MidLogDSDomainService() : this("", null, null) {}

        public MidLogDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers) {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        private MID6601 dataContext;
        private string connectionString;
        private bool _isInitialized;

        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                AuthorizationContext = new AuthorizationContext(new MidLogDSServiceProvider(this));
                _isInitialized = true;
            }
        }

        protected override MID6601 CreateObjectContext() {
            if (this.dataContext == null) {
                this.dataContext = new ExtendedMID6601(connectionString, this.Headers);
                this.dataContext.CommandTimeout = int.MaxValue;
                this.dataContext.RefreshMetadata();
            }
            return this.dataContext;
        }

        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public void SaveCustomChanges(){
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        [Insert]
        [MidLogInsertCustomAuthorization()]
        [MidLogInsertCustomAuthorizationAuto()]
        public void InsertMidLog(MidLog entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidLog")
                {
                    AuthorizationResult __autorizationResult = new MidLogInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (__autorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__autorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
    }
}
