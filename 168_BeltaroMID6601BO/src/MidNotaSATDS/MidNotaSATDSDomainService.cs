namespace Beltaro.MID6601.BO.MidNotaSATDS {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.EntityFramework;
    using Beltaro.MID6601.EDM;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The service of the SAT receipts (MID_NOTA_SAT), their e-mails (MID_NOTA_SAT_EMAIL) and their XML
    /// (MID_NOTA_SAT_XML), which the folder's attributes, its ServiceProvider and Classes' MidNotaSATRules
    /// name and the tree lacks, written in the shape of the part's other services: the context, the headers,
    /// the security flag, each entity's query and insert behind its own authorization attributes, the custom
    /// changes and the save MidNotaSATRules calls. The model's context has no property for the e-mail and XML
    /// sets (its csdl declares them), so they are read through CreateObjectSet.
    /// </summary>
    [MidNotaSATDSDomainServiceCustomAuthorization()]
    public partial class MidNotaSATDSDomainService : LinqToEntitiesDomainService<MID6601> {
        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }

        public MidNotaSATDSDomainService() : this("", null, null) {}

        public MidNotaSATDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers) {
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
                AuthorizationContext = new AuthorizationContext(new MidNotaSATDSServiceProvider(this));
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

        [Ignore]
        public MID6601 GetEDM()
        {
            return this.ObjectContext;
        }

        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>The automatic check of an operation called from another one (or from code), once per service.</summary>
        void Authorize(Func<AuthorizationResult> authorize, string operations)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                || !operations.Contains("," + ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult result = authorize();
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
        }

        [Query(HasSideEffects = true)]
        [MidNotaSatQueryCustomAuthorization()]
        [MidNotaSatQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaSat> GetMidNotaSat()
        {
            this.Authorize(() => new MidNotaSatQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidNotaSat,GetJsonMidNotaSat,");
            return this.ObjectContext.MID_NOTA_SAT.Select(e => new MidNotaSat { ChaveAcessoMid = e.CHAVE_ACESSO_MID, ChaveAcessoRecebida = e.CHAVE_ACESSO_RECEBIDA, CodStatus = e.COD_STATUS, DataExportXmlS3 = e.DATA_EXPORT_XML_S3, DataHoraAutorizacao = e.DATA_HORA_AUTORIZACAO, DataHoraCancelamento = e.DATA_HORA_CANCELAMENTO, DataHoraRecepcao = e.DATA_HORA_RECEPCAO, DescrStatus = e.DESCR_STATUS, DtIntegracao = e.DT_INTEGRACAO, IdCadastroEmissor = e.ID_CADASTRO_EMISSOR, IdGpecon = e.ID_GPECON, IdNota = (int)e.ID_NOTA, LxStatusNota = e.LX_STATUS_NOTA, NfEmissao = e.NF_EMISSAO, NfNumero = e.NF_NUMERO, NfSerie = e.NF_SERIE, Qrcode = e.QRCODE, Servidor = e.SERVIDOR, VersaoSchema = e.VERSAO_SCHEMA, XmlExportPath = e.XML_EXPORT_PATH });
        }

        [Query(HasSideEffects = true)]
        [MidNotaSatEmailQueryCustomAuthorization()]
        [MidNotaSatEmailQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaSatEmail> GetMidNotaSatEmail()
        {
            this.Authorize(() => new MidNotaSatEmailQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidNotaSatEmail,GetJsonMidNotaSatEmail,");
            return this.ObjectContext.CreateObjectSet<MID_NOTA_SAT_EMAIL>().Select(e => new MidNotaSatEmail { DataEnvio = e.DATA_ENVIO, DataRetorno = e.DATA_RETORNO, EmailEnvio = e.EMAIL_ENVIO, IdNota = (int)e.ID_NOTA, IdNotaSatEmail = e.ID_NOTA_SAT_EMAIL, LxStatusEmail = e.LX_STATUS_EMAIL, NrReenvios = e.NR_REENVIOS, Obs = e.OBS });
        }

        [Query(HasSideEffects = true)]
        [MidNotaSatXmlQueryCustomAuthorization()]
        [MidNotaSatXmlQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaSatXml> GetMidNotaSatXml()
        {
            this.Authorize(() => new MidNotaSatXmlQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidNotaSatXml,GetJsonMidNotaSatXml,");
            return this.ObjectContext.CreateObjectSet<MID_NOTA_SAT_XML>().Select(e => new MidNotaSatXml { IdNota = (int)e.ID_NOTA, XmlDistribuicao = e.XML_DISTRIBUICAO });
        }

        [Insert]
        [MidNotaSatInsertCustomAuthorization()]
        [MidNotaSatInsertCustomAuthorizationAuto()]
        public void InsertMidNotaSat(MidNotaSat entity)
        {
            this.Authorize(() => new MidNotaSatInsertCustomAuthorizationAutoAttribute().Authorize(this), ",InsertMidNotaSat,");
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        [Insert]
        [MidNotaSatEmailInsertCustomAuthorization()]
        [MidNotaSatEmailInsertCustomAuthorizationAuto()]
        public void InsertMidNotaSatEmail(MidNotaSatEmail entity)
        {
            this.Authorize(() => new MidNotaSatEmailInsertCustomAuthorizationAutoAttribute().Authorize(this), ",InsertMidNotaSatEmail,");
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        [Insert]
        [MidNotaSatXmlInsertCustomAuthorization()]
        [MidNotaSatXmlInsertCustomAuthorizationAuto()]
        public void InsertMidNotaSatXml(MidNotaSatXml entity)
        {
            this.Authorize(() => new MidNotaSatXmlInsertCustomAuthorizationAutoAttribute().Authorize(this), ",InsertMidNotaSatXml,");
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
    }
}
