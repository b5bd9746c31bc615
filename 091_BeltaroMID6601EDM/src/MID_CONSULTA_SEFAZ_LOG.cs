/*
 * Defines an Entity Framework entity for the MID_CONSULTA_SEFAZ_LOG type, with a key, six further
 * scalars and references to a MID_NOTA and a MID_SERVICO_DETALHE. Every scalar setter brackets its
 * store with ReportPropertyChanging and ReportPropertyChanged and passes the value through
 * StructuralObject.SetValidValue. The two navigation properties keep no state in the class; each
 * resolves through the RelationshipManager, one by relationship XFK_MID_NOTA_11 and the other by
 * XFK_MID_SERVICO_DETALHE. Scalar IDs such as ID_NOTA and ID_SERVICO_DETALHE are stored separately
 * from those navigation references, and no code here keeps the two in step.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Beltaro.MID6601.EDM
{
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_CONSULTA_SEFAZ_LOG")]
    public class MID_CONSULTA_SEFAZ_LOG : EntityObject
    {
        /// <summary>
        /// Sets the key and all five non-nullable scalars; MENSAGEM and both references are left
        /// unset. For example, CreateMID_CONSULTA_SEFAZ_LOG(7, 10, start, 1500, 3, false) gives
        /// TEMPO 1500, IS_SUCESSO false and MENSAGEM null.
        /// </summary>
        public static MID_CONSULTA_SEFAZ_LOG CreateMID_CONSULTA_SEFAZ_LOG(int iD_CONSULTA_SEFAZ_LOG, int iD_NOTA, global::System.DateTime iNICIO, global::System.Int64 tEMPO, int iD_SERVICO_DETALHE, global::System.Boolean iS_SUCESSO)
        {
            MID_CONSULTA_SEFAZ_LOG mID_CONSULTA_SEFAZ_LOG = new MID_CONSULTA_SEFAZ_LOG();
            mID_CONSULTA_SEFAZ_LOG.ID_CONSULTA_SEFAZ_LOG = iD_CONSULTA_SEFAZ_LOG;
            mID_CONSULTA_SEFAZ_LOG.ID_NOTA = iD_NOTA;
            mID_CONSULTA_SEFAZ_LOG.INICIO = iNICIO;
            mID_CONSULTA_SEFAZ_LOG.TEMPO = tEMPO;
            mID_CONSULTA_SEFAZ_LOG.ID_SERVICO_DETALHE = iD_SERVICO_DETALHE;
            mID_CONSULTA_SEFAZ_LOG.IS_SUCESSO = iS_SUCESSO;
            return mID_CONSULTA_SEFAZ_LOG;
        }

        private int _ID_CONSULTA_SEFAZ_LOG;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_CONSULTA_SEFAZ_LOG
        {
            get
            {
                return _ID_CONSULTA_SEFAZ_LOG;
            }
            set
            {
                // Only the key setter skips the notifications when the new value equals the stored
                // one; the other setters notify on every write.
                if (_ID_CONSULTA_SEFAZ_LOG != value)
                {
                    ReportPropertyChanging("ID_CONSULTA_SEFAZ_LOG");
                    _ID_CONSULTA_SEFAZ_LOG = StructuralObject.SetValidValue(value, "ID_CONSULTA_SEFAZ_LOG");
                    ReportPropertyChanged("ID_CONSULTA_SEFAZ_LOG");
                }
            }
        }
        private int _ID_NOTA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_NOTA
        {
            get
            {
                return _ID_NOTA;
            }
            set
            {
                ReportPropertyChanging("ID_NOTA");
                _ID_NOTA = StructuralObject.SetValidValue(value, "ID_NOTA");
                ReportPropertyChanged("ID_NOTA");
            }
        }
        /// <summary>
        /// Non-nullable, so an instance built with the parameterless constructor instead of the
        /// factory holds DateTime.MinValue here until it is assigned.
        /// </summary>
        private global::System.DateTime _INICIO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime INICIO
        {
            get
            {
                return _INICIO;
            }
            set
            {
                ReportPropertyChanging("INICIO");
                _INICIO = StructuralObject.SetValidValue(value, "INICIO");
                ReportPropertyChanged("INICIO");
            }
        }
        /// <summary>
        /// Stored as Int64 rather than int, so values above int.MaxValue (2147483647) fit without
        /// overflow.
        /// </summary>
        private global::System.Int64 _TEMPO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 TEMPO
        {
            get
            {
                return _TEMPO;
            }
            set
            {
                ReportPropertyChanging("TEMPO");
                _TEMPO = StructuralObject.SetValidValue(value, "TEMPO");
                ReportPropertyChanged("TEMPO");
            }
        }
        private int _ID_SERVICO_DETALHE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_SERVICO_DETALHE
        {
            get
            {
                return _ID_SERVICO_DETALHE;
            }
            set
            {
                ReportPropertyChanging("ID_SERVICO_DETALHE");
                _ID_SERVICO_DETALHE = StructuralObject.SetValidValue(value, "ID_SERVICO_DETALHE");
                ReportPropertyChanged("ID_SERVICO_DETALHE");
            }
        }
        /// <summary>
        /// A plain Boolean with IsNullable=false, so a new instance reads false until set.
        /// </summary>
        private global::System.Boolean _IS_SUCESSO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IS_SUCESSO
        {
            get
            {
                return _IS_SUCESSO;
            }
            set
            {
                ReportPropertyChanging("IS_SUCESSO");
                _IS_SUCESSO = StructuralObject.SetValidValue(value, "IS_SUCESSO");
                ReportPropertyChanged("IS_SUCESSO");
            }
        }
        private string _MENSAGEM;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MENSAGEM
        {
            get
            {
                return _MENSAGEM;
            }
            set
            {
                ReportPropertyChanging("MENSAGEM");
                // The true argument lets SetValidValue accept null, matching IsNullable=true on
                // the attribute, so MENSAGEM may be cleared to null.
                _MENSAGEM = StructuralObject.SetValidValue(value, true, "MENSAGEM");
                ReportPropertyChanged("MENSAGEM");
            }
        }

        /// <summary>
        /// Reading returns the Value of the EntityReference for XFK_MID_NOTA_11, and writing sets
        /// that Value; it is left out of XML and SOAP serialization but kept as a data-contract
        /// member.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_11", "MID_NOTA")]
        public MID_NOTA MID_NOTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_11", "MID_NOTA").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_11", "MID_NOTA").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_NOTA> MID_NOTAReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_11", "MID_NOTA");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_11", "MID_NOTA", value);
                }
            }
        }

        /// <summary>
        /// Same pattern as MID_NOTA above, but bound to the relationship XFK_MID_SERVICO_DETALHE
        /// and typed as MID_SERVICO_DETALHE.
        /// </summary>
        [XmlIgnore]
        [DataMemberAttribute()]
        [SoapIgnore]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_SERVICO_DETALHE", "MID_SERVICO_DETALHE")]
        public MID_SERVICO_DETALHE MID_SERVICO_DETALHE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_SERVICO_DETALHE", "MID_SERVICO_DETALHE").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_SERVICO_DETALHE", "MID_SERVICO_DETALHE").Value = value;
            }
        }

        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<MID_SERVICO_DETALHE> MID_SERVICO_DETALHEReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_SERVICO_DETALHE", "MID_SERVICO_DETALHE");
            }
            set
            {
                // As with MID_NOTAReference, only a non-null reference is passed to
                // InitializeRelatedReference; null is ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_SERVICO_DETALHE", "MID_SERVICO_DETALHE", value);
                }
            }
        }
    }
}
