#region Usings

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

#endregion

namespace Beltaro.MID6601.BO.MidStatusSefazDS {

    #region Entity Class
    /// <summary>
    /// A status a reply can carry (MID_STATUS_SEFAZ): the SEFAZ's cStat codes and the MID's own
    /// M-codes, with what each means for a note (approved, rejected, denied, contingency, whether
    /// an e-mail goes out, whether a new batch is made) and the products it applies to
    /// (MidStatusSefazProdutoList). The entity MidStatusSefazDSDomainService reads, saves and
    /// hands to its hooks; written from that service and the rules that read it, in the shape of
    /// the other MID6601 entities; no file held it.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "MidStatusSefaz")]
    [BeltaroPublicationView(PrimaryKeys = "MID_STATUS_SEFAZ.ID_STATUS_SEFAZ", IsUpdatable = true, EdmName = "Beltaro.MID6601.EDM.MID6601")]
    public class MidStatusSefaz : Entity {

        #region private fields
        private String _CodStatusSefaz;
        private String _DescrStatusSefaz;
        private Boolean? _GerarNovoLote;
        private Int32 _IdStatusSefaz;
        private Boolean _IndicaAprovado;
        private Boolean _IndicaContingencia;
        private Boolean _IndicaDenegado;
        private Boolean _IndicaEnvioEmail;
        private String _IndicaPdvAutorizacao;
        private String _IndicaPdvCancInut;
        private String _IndicaPdvConsulta;
        private Boolean _IndicaRejeicao;
        private Boolean _IndicaStatusMid;
        private List<MidStatusSefazProduto> _MidStatusSefazProdutoList;
        #endregion

        #region Properties
        [DataMember(IsRequired = true, Name = "CodStatusSefaz", EmitDefaultValue = true)]
        [BeltaroStringLength(10)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_STATUS_SEFAZ.COD_STATUS_SEFAZ")]
        public String CodStatusSefaz {
            get { return _CodStatusSefaz; }
            set { if (_CodStatusSefaz != value) { RaiseDataMemberChanging("CodStatusSefaz"); _CodStatusSefaz = value; RaiseDataMemberChanged("CodStatusSefaz"); } }
        }

        [DataMember(IsRequired = true, Name = "DescrStatusSefaz", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_STATUS_SEFAZ.DESCR_STATUS_SEFAZ")]
        public String DescrStatusSefaz {
            get { return _DescrStatusSefaz; }
            set { if (_DescrStatusSefaz != value) { RaiseDataMemberChanging("DescrStatusSefaz"); _DescrStatusSefaz = value; RaiseDataMemberChanged("DescrStatusSefaz"); } }
        }

        [DataMember(IsRequired = false, Name = "GerarNovoLote", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_STATUS_SEFAZ.GERAR_NOVO_LOTE")]
        public Boolean? GerarNovoLote {
            get { return _GerarNovoLote; }
            set { if (_GerarNovoLote != value) { RaiseDataMemberChanging("GerarNovoLote"); _GerarNovoLote = value; RaiseDataMemberChanged("GerarNovoLote"); } }
        }

        [DataMember(IsRequired = true, Name = "IdStatusSefaz", EmitDefaultValue = true)]
        [Key]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_STATUS_SEFAZ.ID_STATUS_SEFAZ")]
        public Int32 IdStatusSefaz {
            get { return _IdStatusSefaz; }
            set { if (_IdStatusSefaz != value) { RaiseDataMemberChanging("IdStatusSefaz"); _IdStatusSefaz = value; RaiseDataMemberChanged("IdStatusSefaz"); } }
        }

        [DataMember(IsRequired = true, Name = "IndicaAprovado", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_STATUS_SEFAZ.INDICA_APROVADO")]
        public Boolean IndicaAprovado {
            get { return _IndicaAprovado; }
            set { if (_IndicaAprovado != value) { RaiseDataMemberChanging("IndicaAprovado"); _IndicaAprovado = value; RaiseDataMemberChanged("IndicaAprovado"); } }
        }

        [DataMember(IsRequired = true, Name = "IndicaContingencia", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_STATUS_SEFAZ.INDICA_CONTINGENCIA")]
        public Boolean IndicaContingencia {
            get { return _IndicaContingencia; }
            set { if (_IndicaContingencia != value) { RaiseDataMemberChanging("IndicaContingencia"); _IndicaContingencia = value; RaiseDataMemberChanged("IndicaContingencia"); } }
        }

        [DataMember(IsRequired = true, Name = "IndicaDenegado", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_STATUS_SEFAZ.INDICA_DENEGADO")]
        public Boolean IndicaDenegado {
            get { return _IndicaDenegado; }
            set { if (_IndicaDenegado != value) { RaiseDataMemberChanging("IndicaDenegado"); _IndicaDenegado = value; RaiseDataMemberChanged("IndicaDenegado"); } }
        }

        [DataMember(IsRequired = true, Name = "IndicaEnvioEmail", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_STATUS_SEFAZ.INDICA_ENVIO_EMAIL")]
        public Boolean IndicaEnvioEmail {
            get { return _IndicaEnvioEmail; }
            set { if (_IndicaEnvioEmail != value) { RaiseDataMemberChanging("IndicaEnvioEmail"); _IndicaEnvioEmail = value; RaiseDataMemberChanged("IndicaEnvioEmail"); } }
        }

        [DataMember(IsRequired = false, Name = "IndicaPdvAutorizacao", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_STATUS_SEFAZ.INDICA_PDV_AUTORIZACAO")]
        public String IndicaPdvAutorizacao {
            get { return _IndicaPdvAutorizacao; }
            set { if (_IndicaPdvAutorizacao != value) { RaiseDataMemberChanging("IndicaPdvAutorizacao"); _IndicaPdvAutorizacao = value; RaiseDataMemberChanged("IndicaPdvAutorizacao"); } }
        }

        [DataMember(IsRequired = false, Name = "IndicaPdvCancInut", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_STATUS_SEFAZ.INDICA_PDV_CANC_INUT")]
        public String IndicaPdvCancInut {
            get { return _IndicaPdvCancInut; }
            set { if (_IndicaPdvCancInut != value) { RaiseDataMemberChanging("IndicaPdvCancInut"); _IndicaPdvCancInut = value; RaiseDataMemberChanged("IndicaPdvCancInut"); } }
        }

        [DataMember(IsRequired = false, Name = "IndicaPdvConsulta", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_STATUS_SEFAZ.INDICA_PDV_CONSULTA")]
        public String IndicaPdvConsulta {
            get { return _IndicaPdvConsulta; }
            set { if (_IndicaPdvConsulta != value) { RaiseDataMemberChanging("IndicaPdvConsulta"); _IndicaPdvConsulta = value; RaiseDataMemberChanged("IndicaPdvConsulta"); } }
        }

        [DataMember(IsRequired = true, Name = "IndicaRejeicao", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_STATUS_SEFAZ.INDICA_REJEICAO")]
        public Boolean IndicaRejeicao {
            get { return _IndicaRejeicao; }
            set { if (_IndicaRejeicao != value) { RaiseDataMemberChanging("IndicaRejeicao"); _IndicaRejeicao = value; RaiseDataMemberChanged("IndicaRejeicao"); } }
        }

        [DataMember(IsRequired = true, Name = "IndicaStatusMid", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_STATUS_SEFAZ.INDICA_STATUS_MID")]
        public Boolean IndicaStatusMid {
            get { return _IndicaStatusMid; }
            set { if (_IndicaStatusMid != value) { RaiseDataMemberChanging("IndicaStatusMid"); _IndicaStatusMid = value; RaiseDataMemberChanged("IndicaStatusMid"); } }
        }

        /// <summary>
        /// The products the status applies to (MID_STATUS_SEFAZ_PRODUTO), saved with the status as
        /// its composition; never null.
        /// </summary>
        [Include]
        [Composition]
        [Association("MidStatusSefaz_MidStatusSefazProduto", "IdStatusSefaz", "IdStatusSefaz")]
        [XmlIgnore()]
        public List<MidStatusSefazProduto> MidStatusSefazProdutoList {
            get {
                if (_MidStatusSefazProdutoList == null)
                    _MidStatusSefazProdutoList = new List<MidStatusSefazProduto>();
                return _MidStatusSefazProdutoList;
            }
            set { _MidStatusSefazProdutoList = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Maps the properties to MID_STATUS_SEFAZ's columns, IdStatusSefaz being the key.
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps() {
            var lResult = base.CreateMetaDataMaps();
            var lMetaData = lResult.Where(e => e.QualifiedEntitySetName == "MID6601.MID_STATUS_SEFAZ").FirstOrDefault();
            if (lMetaData == null) {
                lMetaData = new EdmEntityMetaData() {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_STATUS_SEFAZ),
                    QualifiedEntitySetName = "MID6601.MID_STATUS_SEFAZ"
                };
                lResult.Add(lMetaData);
            }
            lMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdStatusSefaz", Target = "ID_STATUS_SEFAZ", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_STATUS_SEFAZ", RelationPropertyName = "MID_STATUS_SEFAZ" });
            lMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodStatusSefaz", Target = "COD_STATUS_SEFAZ", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_STATUS_SEFAZ", RelationPropertyName = "MID_STATUS_SEFAZ" });
            lMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescrStatusSefaz", Target = "DESCR_STATUS_SEFAZ", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_STATUS_SEFAZ", RelationPropertyName = "MID_STATUS_SEFAZ" });
            lMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "GerarNovoLote", Target = "GERAR_NOVO_LOTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_STATUS_SEFAZ", RelationPropertyName = "MID_STATUS_SEFAZ" });
            lMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaAprovado", Target = "INDICA_APROVADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_STATUS_SEFAZ", RelationPropertyName = "MID_STATUS_SEFAZ" });
            lMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaContingencia", Target = "INDICA_CONTINGENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_STATUS_SEFAZ", RelationPropertyName = "MID_STATUS_SEFAZ" });
            lMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaDenegado", Target = "INDICA_DENEGADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_STATUS_SEFAZ", RelationPropertyName = "MID_STATUS_SEFAZ" });
            lMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaEnvioEmail", Target = "INDICA_ENVIO_EMAIL", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_STATUS_SEFAZ", RelationPropertyName = "MID_STATUS_SEFAZ" });
            lMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaPdvAutorizacao", Target = "INDICA_PDV_AUTORIZACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_STATUS_SEFAZ", RelationPropertyName = "MID_STATUS_SEFAZ" });
            lMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaPdvCancInut", Target = "INDICA_PDV_CANC_INUT", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_STATUS_SEFAZ", RelationPropertyName = "MID_STATUS_SEFAZ" });
            lMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaPdvConsulta", Target = "INDICA_PDV_CONSULTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_STATUS_SEFAZ", RelationPropertyName = "MID_STATUS_SEFAZ" });
            lMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaRejeicao", Target = "INDICA_REJEICAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_STATUS_SEFAZ", RelationPropertyName = "MID_STATUS_SEFAZ" });
            lMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaStatusMid", Target = "INDICA_STATUS_MID", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_STATUS_SEFAZ", RelationPropertyName = "MID_STATUS_SEFAZ" });
            return lResult;
        }

        /// <summary>
        /// Per-status hook of the service's save; a status has nothing to do of its own.
        /// </summary>
        public void OnSavingChanges(MidStatusSefazDSDomainService context, ChangeOperation changeOperation) {
        }

        /// <summary>
        /// Hook of the service's save over all the statuses of a change set: each inserted or
        /// updated status's products point at its IdStatusSefaz.
        /// </summary>
        public static void OnSavingContextChanges(MidStatusSefazDSDomainService context, ChangeSetEntry[] entities) {
            foreach (ChangeSetEntry entry in entities) {
                MidStatusSefaz status = (MidStatusSefaz)entry.Entity;
                foreach (MidStatusSefazProduto produto in status.MidStatusSefazProdutoList)
                    produto.IdStatusSefaz = status.IdStatusSefaz;
            }
        }

        /// <summary>
        /// Hook of the service's transaction over the statuses of a change set; nothing is kept
        /// elsewhere for a status.
        /// </summary>
        public static void OnTransactingContextChanges(MidStatusSefazDSDomainService context, ChangeSetEntry[] entities) {
        }

        /// <summary>
        /// Links the product entries that reached the server without associations to this status
        /// (same IdStatusSefaz), so the save takes them as its composition, as the other MID6601
        /// compositions do; true when it linked any.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet) {
            List<ChangeSetEntry> produtos = changeSet.ChangeSetEntries.Where(e => e.Entity is MidStatusSefazProduto && e.Associations == null && e.OriginalAssociations == null && ((MidStatusSefazProduto)e.Entity).IdStatusSefaz == IdStatusSefaz).ToList();

            if (produtos.Count == 0 || MidStatusSefazProdutoList.Count > 0)
                return false;

            MidStatusSefazProdutoList = produtos.Select(e => (MidStatusSefazProduto)e.Entity).ToList();

            int indice = changeSet.ChangeSetEntries.IndexOf(entity);
            List<int> indices = new List<int>();
            foreach (ChangeSetEntry produto in produtos) {
                indices.Add(changeSet.ChangeSetEntries.IndexOf(produto));
                produto.Associations = new Dictionary<string, int[]>();
                produto.Associations.Add("MidStatusSefaz", new int[] { indice });
            }

            if (entity.Associations == null)
                entity.Associations = new Dictionary<string, int[]>();
            entity.Associations.Add("MidStatusSefazProdutoList", indices.ToArray());

            return true;
        }

        public void OnAfterAdd() {
        }

        public void OnBeforeDelete() {
        }
        #endregion
    }

    /// <summary>
    /// A product a status applies to (MID_STATUS_SEFAZ_PRODUTO), as MidStatusSefazDSDomainService
    /// lists it under its status; the key is the pair IdProduto, IdStatusSefaz. Written from that
    /// service, in the shape of MidStatusSefazProdutoDS's entity of the same table; no file held it.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "MidStatusSefazProduto")]
    [BeltaroPublicationView(PrimaryKeys = "MID_STATUS_SEFAZ_PRODUTO.MPRODUTO.ID_PRODUTO,MID_STATUS_SEFAZ_PRODUTO.MSTATUS_SEFAZ.ID_STATUS_SEFAZ", IsUpdatable = true, EdmName = "Beltaro.MID6601.EDM.MID6601")]
    public class MidStatusSefazProduto : Entity {

        private String _DescrProduto;
        private Int32 _IdProduto;
        private Int32 _IdStatusSefaz;

        [DataMember(IsRequired = true, Name = "DescrProduto", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_STATUS_SEFAZ_PRODUTO.MPRODUTO.DESCR_PRODUTO")]
        public String DescrProduto {
            get { return _DescrProduto; }
            set { if (_DescrProduto != value) { RaiseDataMemberChanging("DescrProduto"); _DescrProduto = value; RaiseDataMemberChanged("DescrProduto"); } }
        }

        [DataMember(IsRequired = true, Name = "IdProduto", EmitDefaultValue = true)]
        [Key]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_STATUS_SEFAZ_PRODUTO.MPRODUTO.ID_PRODUTO")]
        public Int32 IdProduto {
            get { return _IdProduto; }
            set { if (_IdProduto != value) { RaiseDataMemberChanging("IdProduto"); _IdProduto = value; RaiseDataMemberChanged("IdProduto"); } }
        }

        [DataMember(IsRequired = true, Name = "IdStatusSefaz", EmitDefaultValue = true)]
        [Key]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_STATUS_SEFAZ_PRODUTO.MSTATUS_SEFAZ.ID_STATUS_SEFAZ")]
        public Int32 IdStatusSefaz {
            get { return _IdStatusSefaz; }
            set { if (_IdStatusSefaz != value) { RaiseDataMemberChanging("IdStatusSefaz"); _IdStatusSefaz = value; RaiseDataMemberChanged("IdStatusSefaz"); } }
        }

        /// <summary>
        /// Both keys are foreign keys, into MID_PRODUTO and MID_STATUS_SEFAZ.
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps() {
            var lResult = base.CreateMetaDataMaps();
            var lMetaData = lResult.Where(e => e.QualifiedEntitySetName == "MID6601.MID_STATUS_SEFAZ_PRODUTO").FirstOrDefault();
            if (lMetaData == null) {
                lMetaData = new EdmEntityMetaData() {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_STATUS_SEFAZ_PRODUTO),
                    QualifiedEntitySetName = "MID6601.MID_STATUS_SEFAZ_PRODUTO"
                };
                lResult.Add(lMetaData);
            }
            lMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdProduto", Target = "ID_PRODUTO", TargetKeyName = "ID_PRODUTO", IsKey = true, IsFK = true, QualifiedEntitySetName = "MID6601.MID_PRODUTO", RelationPropertyName = "MPRODUTO" });
            lMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdStatusSefaz", Target = "ID_STATUS_SEFAZ", TargetKeyName = "ID_STATUS_SEFAZ", IsKey = true, IsFK = true, QualifiedEntitySetName = "MID6601.MID_STATUS_SEFAZ", RelationPropertyName = "MSTATUS_SEFAZ" });
            return lResult;
        }

        public void OnAfterAdd() {
        }

        public void OnBeforeDelete() {
        }
    }

    /// <summary>
    /// Hands on the service it was built with for any type asked, as the other MID6601 services'
    /// providers do; the service's authorization context is built on it.
    /// </summary>
    public class MidStatusSefazDSServiceProvider : IServiceProvider {
        private MidStatusSefazDSDomainService instance;
        public MidStatusSefazDSServiceProvider(MidStatusSefazDSDomainService serviceInstance) {
            instance = serviceInstance;
        }
        public object GetService(Type serviceType) {
            return instance;
        }
    }
    #endregion
}
