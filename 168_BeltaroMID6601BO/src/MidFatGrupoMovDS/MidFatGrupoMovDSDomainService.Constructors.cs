namespace Beltaro.MID6601.BO.MidFatGrupoMovDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
#if!SILVERLIGHT && !WINDOWS_PHONE
    using System.Data.Entity;
#endif
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.EntityFramework;
    using Beltaro.MID6601.EDM;
    using Beltaro.MID6601.BO.Classes;
    using Beltaro.Tools;
    using Beltaro.MID6601.BO.Domains;
    using BO.MidFatGrupoMovDS;
#if!SILVERLIGHT
#endif
    using Beltaro.Data;
    using System.Linq.Expressions;
    using SDS=System.ServiceModel.DomainServices.Server;
	using Beltaro.TCS0101.BO.TcsAutorizacao;
    using Beltaro.Resources.Localization;
    using Beltaro.Business.Tools;
	using System.Transactions;
    using Ionic.Zip; 
	using System.Xml.Serialization;
	using Beltaro.MID6601.BO.Classes;


    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewMidFatGrupoMovDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [MidFatGrupoMovDSDomainServiceCustomAuthorization]
    public partial class MidFatGrupoMovDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
		private EDM.ExtendedMID6601 edm = new EDM.ExtendedMID6601();
		private byte Autorizado = byte.Parse(dmvLxStatusNota.AUTORIZADO.Value);
		private byte Cancelado = byte.Parse(dmvLxStatusNota.CANCELADO.Value);
		private byte Inutilizado = byte.Parse(dmvLxStatusNota.INUTILIZADO.Value);
		private byte Denegado = byte.Parse(dmvLxStatusNota.DENEGADO.Value);
		private byte Rejeitado = byte.Parse(dmvLxStatusNota.REJEITADO.Value);
		private byte InutilizacaoRejeitado = byte.Parse(dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value);
		
		#region Gravar faturamento N2
		
		[Invoke(HasSideEffects = true)]
        public void DeletaFaturamento(MidFatGrupoMov current)
        {
            try 
            {
				this.DeleteMidFatGrupoMov(current);
				this.SaveCustomChanges();
			}
            catch (Exception Ex)
           {
                Classes.Util.GravaLog("Portal_Bilhetagem_DeletaFaturamento", Ex.ToString());
                throw new Exception(Ex.Message);
           }
		}


		#endregion 
		public bool IsSecure { get; set; }
		public Dictionary<string, string> Headers { get; set; }

		public MidFatGrupoMovDSDomainService():this("", null, null)
        {
        }

        public MidFatGrupoMovDSDomainService(Dictionary<string, string> headers) : this("", null, headers) { }
        public MidFatGrupoMovDSDomainService(String connectionString) : this(connectionString, null, null) { }
        public MidFatGrupoMovDSDomainService(MID6601 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        public MidFatGrupoMovDSDomainService(String connectionString, MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            this._keyMappings.Clear();
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return this._keyMappings;
        }

        /// <summary>
        /// Inicializa o serviço de domínio.
        /// </summary>
        /// <param name="context">
        /// DomainServiceContext do serviço.
        /// </param>
        public override void Initialize(SDS::DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                base.AuthorizationContext = new AuthorizationContext(new MidFatGrupoMovDSServiceProvider(this));

                this._isInitialized = true;
            }
        }

		protected override MID6601 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                this.dataContext = new EDM.ExtendedMID6601(this.connectionString, this.Headers);
                ((global::System.Data.Objects.ObjectContext)this.dataContext).CommandTimeout = int.MaxValue;
                this.dataContext.RefreshMetadata();
            }

            return this.dataContext;
        }


        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }        

    }
}
